/*
 * Declares __scnBox, an empty dispatch-only source interface, and the .NET-only __scnBox_Event.
 * [ComEventInterface] pairs them and names __scnBox_EventProvider as the class created when a
 * caller casts a control to __scnBox_Event.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("FB7CBDD1-5663-42D4-A645-B7C7843DDB97"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __scnBox
    {
    }

    [ComEventInterface(typeof(__scnBox), typeof(__scnBox_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __scnBox_Event
    {
    }
}
