/*
 * Declares Matrix as the COM interface callers use, joining _Matrix's members with
 * __Matrix_Event's events; `new Matrix()` creates a MatrixClass through [CoClass].
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("C71F02D4-6B61-468E-AF92-E27A6FC20698"), CoClass(typeof(MatrixClass))]
    public interface Matrix : _Matrix, __Matrix_Event
    {
    }
}
