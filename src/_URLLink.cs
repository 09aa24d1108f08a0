/*
 * Declares the hidden dual interface for the link control, with Text, URL and ShowToolTip as
 * get_/set_ pairs whose IDs match URLLinkClass. Declaration order fixes the vtable slots used by
 * early-bound calls.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CA415A92-9666-44B8-A451-90711359A554")]
    public interface _URLLink
    {
        /// <summary>
        /// -517 is the standard DISPID_TEXT, which lets containers recognise this pair as the Text
        /// property.
        /// </summary>
        [DispId(-517)]
        string get_Text();
        [DispId(-517)]
        void set_Text(ref string value);
        [TypeLibFunc(TypeLibFuncFlags.FUiDefault), DispId(0x68030001)]
        string get_URL();
        [DispId(0x68030001), TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
        void set_URL(ref string value);
        [DispId(0x68030000)]
        bool get_ShowToolTip();
        [DispId(0x68030000)]
        void set_ShowToolTip(ref bool value);
    }
}
