/*
 * Defines the link control's single outgoing event, GoToURL, in three parts. These are the
 * dispatch source interface the control calls with ID 1, its managed delegate, and the event
 * interface wired through __URLLink_EventProvider.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    /// URL is marshalled as a BSTR and Cancel as a bool. Both are in and out, so values a handler
    /// assigns are sent back to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void __URLLink_GoToURLEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string URL, [In, Out] ref bool Cancel);

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("E75B3EDC-A5BB-4383-9F18-83516DF9C475"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __URLLink
    {
        [PreserveSig, DispId(1)]
        void GoToURL([In, Out, MarshalAs(UnmanagedType.BStr)] ref string URL, [In, Out] ref bool Cancel);
    }

    [ComEventInterface(typeof(__URLLink), typeof(__URLLink_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __URLLink_Event
    {
        event __URLLink_GoToURLEventHandler GoToURL;
    }
}
