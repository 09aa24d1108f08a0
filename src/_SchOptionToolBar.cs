/*
 * Declares the hidden dual COM interface behind the option toolbar, with four properties as
 * get_/set_ pairs and one reset method. SchOptionToolBarClass repeats these members with the same
 * dispatch IDs. Because the interface is dual, the declaration order sets the vtable slots.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("02E38380-FA68-4FF9-80E0-A1BDD45D1CEF"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _SchOptionToolBar
    {
        /// <summary>
        /// Here the setter comes before its getter. Keep that order, because reordering would shift
        /// every later vtable slot.
        /// </summary>
        [DispId(0x68030004)]
        void set_SchCountItems(ref short value);
        [DispId(0x68030004)]
        short get_SchCountItems();
        [DispId(0x68030002)]
        TypeOfCharEnum get_SchOptionChar();
        [DispId(0x68030002)]
        void set_SchOptionChar(ref TypeOfCharEnum value);
        [DispId(0x68030001)]
        TypeOfOptionEnum get_SchOptionBox();
        [DispId(0x68030001)]
        void set_SchOptionBox(ref TypeOfOptionEnum value);
        [DispId(0x60030008)]
        void SchReset();
        [DispId(0x68030000)]
        bool get_Enabled();
        [DispId(0x68030000)]
        void set_Enabled(ref bool value);
    }
}
