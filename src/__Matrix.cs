/*
 * Declares __Matrix, an empty IDispatch source interface that type-library browsers hide, and
 * __Matrix_Event for .NET subscribers. Its [ComEventInterface] points back to __Matrix and names
 * __Matrix_EventProvider to connect handlers.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("3649FC71-B77C-438B-A1D8-0DB0A6DE74E4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __Matrix
    {
    }

    [ComEventInterface(typeof(__Matrix), typeof(__Matrix_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __Matrix_Event
    {
    }
}
