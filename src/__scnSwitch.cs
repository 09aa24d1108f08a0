/*
 * Defines the single outgoing ButtonClick event of the __scnSwitch source. The native control
 * calls the dispatch interface with ID 1, and __scnSwitch_Event lets managed code subscribe
 * through __scnSwitch_EventProvider.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    /// Button is passed by ref in both directions, so a handler's change is returned.
    /// </summary>
    [ComVisible(false)]
    public delegate void __scnSwitch_ButtonClickEventHandler([In, Out] ref short Button);

    [Guid("0FF65186-1D58-42D2-BA4C-7EF9B7903CDA"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __scnSwitch
    {
        /// <summary>
        /// PreserveSig keeps the void signature, and DispId 1 selects this event.
        /// </summary>
        [PreserveSig, DispId(1)]
        void ButtonClick([In, Out] ref short Button);
    }

    [ComEventInterface(typeof(__scnSwitch), typeof(__scnSwitch_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __scnSwitch_Event
    {
        event __scnSwitch_ButtonClickEventHandler ButtonClick;
    }
}
