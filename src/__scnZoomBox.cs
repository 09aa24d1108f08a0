/*
 * Defines the single outgoing scnZoomBoxClick event. The native control raises it on the dispatch
 * interface with ID 1. __scnZoomBox_Event exposes it to managed handlers through
 * __scnZoomBox_EventProvider.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    /// Button is passed in and out, so the control sees any value the handler sets.
    /// </summary>
    [ComVisible(false)]
    public delegate void __scnZoomBox_scnZoomBoxClickEventHandler([In, Out] ref short Button);

    [Guid("07C69405-2F1F-44C5-A1E5-7DD21C7F6C13"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __scnZoomBox
    {
        /// <summary>
        /// PreserveSig keeps the void signature, and DispId 1 is the ID the control raises.
        /// </summary>
        [PreserveSig, DispId(1)]
        void scnZoomBoxClick([In, Out] ref short Button);
    }

    [ComEventInterface(typeof(__scnZoomBox), typeof(__scnZoomBox_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __scnZoomBox_Event
    {
        event __scnZoomBox_scnZoomBoxClickEventHandler scnZoomBoxClick;
    }
}
