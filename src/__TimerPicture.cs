/*
 * Declares __TimerPicture, a hidden dispatch source interface with no members, and
 * __TimerPicture_Event, through which .NET code subscribes. The event interface's attribute ties
 * it to __TimerPicture and to __TimerPicture_EventProvider, which does the wiring.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("90035826-7D28-4B52-80AA-45D9EE5229C9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __TimerPicture
    {
    }

    [ComEventInterface(typeof(__TimerPicture), typeof(__TimerPicture_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __TimerPicture_Event
    {
    }
}
