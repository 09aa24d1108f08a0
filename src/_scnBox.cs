/*
 * Declares the hidden dual interface with a BottomHeight method and the Style and Caption
 * properties, which use BoxStyleEnum and string. Declaration order defines the vtable slots.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("27A351C3-F989-4EF5-86E0-316CA23E72AB")]
    public interface _scnBox
    {
        /// <summary>
        /// BottomHeight uses dispatch ID 0x60030002 here but 0x60030003 on _ScrollBox, so
        /// late-bound calls must use the ID of the interface in hand.
        /// </summary>
        [DispId(0x60030002)]
        int BottomHeight();
        [DispId(0x68030001)]
        BoxStyleEnum get_Style();
        [DispId(0x68030001)]
        void set_Style(ref BoxStyleEnum value);
        [DispId(0x68030000)]
        string get_Caption();
        [DispId(0x68030000)]
        void set_Caption(ref string value);
    }
}
