/*
 * Declares the hidden dual COM interface that MatrixClass implements. Its single reset method is
 * bound by dispatch ID, and its position in the declaration fixes its vtable slot.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("C71F02D4-6B61-468E-AF92-E27A6FC20698")]
    public interface _Matrix
    {
        [DispId(0x6003000c)]
        void reset();
    }
}
