/*
 * Declares __Banner, a memberless dispatch-only source interface, and __Banner_Event, which is
 * hidden from COM and used only by .NET subscribers. [ComEventInterface] pairs the two and names
 * __Banner_EventProvider as the class created when a caller casts to __Banner_Event.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("BDA763D2-0303-45BD-A68D-8CF85E1A8CC0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __Banner
    {
    }

    [ComEventInterface(typeof(__Banner), typeof(__Banner_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __Banner_Event
    {
    }
}
