/*
 * Defines the box control's outgoing events in three parts. First, a dispatch-only source
 * interface that the native control calls. Second, the managed delegates for its two events.
 * Third, an event interface that the runtime maps onto that source through
 * __ScrollBox_EventProvider.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    /// Button is passed in and out, so a handler's change to it is returned to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void __ScrollBox_ButtonClickEventHandler([In, Out] ref short Button);

    [ComVisible(false)]
    public delegate void __ScrollBox_ButtonDoubleClickEventHandler([In, Out] ref short Button);

    [ComImport, Guid("22BECC71-BC71-44D6-9A4F-53A5DB7D4D0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __ScrollBox
    {
        /// <summary>
        /// PreserveSig keeps the void signature unchanged. DispId 1 and 2 are the IDs the control
        /// uses to choose which event to raise.
        /// </summary>
        [PreserveSig, DispId(1)]
        void ButtonClick([In, Out] ref short Button);
        [PreserveSig, DispId(2)]
        void ButtonDoubleClick([In, Out] ref short Button);
    }

    /// <summary>
    /// The runtime uses this interface and the named provider to connect managed handlers to the
    /// __ScrollBox source.
    /// </summary>
    [ComEventInterface(typeof(__ScrollBox), typeof(__ScrollBox_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __ScrollBox_Event
    {
        event __ScrollBox_ButtonClickEventHandler ButtonClick;
        event __ScrollBox_ButtonDoubleClickEventHandler ButtonDoubleClick;
    }
}
