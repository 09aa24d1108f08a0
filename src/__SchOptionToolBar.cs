/*
 * Declares __SchOptionToolBar, a memberless source interface reached only through IDispatch, and
 * __SchOptionToolBar_Event, the hidden .NET-only event interface. [ComEventInterface] links the
 * two and names __SchOptionToolBar_EventProvider as the provider made on a cast.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("F63F56C0-807B-41F1-B3A8-CAB3F8E89CE3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __SchOptionToolBar
    {
    }

    [ComEventInterface(typeof(__SchOptionToolBar), typeof(__SchOptionToolBar_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __SchOptionToolBar_Event
    {
    }
}
