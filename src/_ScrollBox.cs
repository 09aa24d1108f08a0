/*
 * Declares the hidden dual interface for the box control, with a BottomHeight method and the Style
 * and Caption properties. The dispatch IDs match ScrollBoxClass, and member order defines the
 * vtable slots.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("BA32745C-6422-4525-B303-B4822410E4C0")]
    public interface _ScrollBox
    {
        /// <summary>
        /// Returns the height as an int. It is a method with no setter.
        /// </summary>
        [DispId(0x60030003)]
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
