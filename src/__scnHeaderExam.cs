/*
 * Declares __scnHeaderExam, a hidden, memberless source interface called through IDispatch, and
 * __scnHeaderExam_Event for .NET subscribers. Its [ComEventInterface] links back to
 * __scnHeaderExam and names __scnHeaderExam_EventProvider as the provider that connects handlers.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("053BE48D-5A43-4C0C-B854-EDC6C67407A8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __scnHeaderExam
    {
    }

    [ComEventInterface(typeof(__scnHeaderExam), typeof(__scnHeaderExam_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __scnHeaderExam_Event
    {
    }
}
