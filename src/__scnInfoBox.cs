/*
 * Declares __scnInfoBox, an empty hidden dispatch source interface, and __scnInfoBox_Event,
 * invisible to COM and used by .NET code. The attribute on the event interface names __scnInfoBox
 * and __scnInfoBox_EventProvider, which is created on a cast.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("AAAE7C53-C78D-4A35-9943-26B623747B78"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __scnInfoBox
    {
    }

    [ComEventInterface(typeof(__scnInfoBox), typeof(__scnInfoBox_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __scnInfoBox_Event
    {
    }
}
