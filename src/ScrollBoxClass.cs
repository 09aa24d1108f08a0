/*
 * Wraps a COM box control and exposes its caption, style and bottom height through extern members
 * that forward by dispatch ID. The ButtonClick and ButtonDoubleClick events come from the
 * __ScrollBox source interface.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, TypeLibType(TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), Guid("6BB6E398-FC76-42AA-8C4C-604127549B04"), ComSourceInterfaces("obreMex.__ScrollBox\x0\x0")]
    public class ScrollBoxClass : _ScrollBox, ScrollBox, __ScrollBox_Event
    {
        [DispId(0x60030003)]
        public virtual extern int BottomHeight();
        /// <summary>
        /// Style travels as a BoxStyleEnum, and both accessors share dispatch ID 0x68030001.
        /// </summary>
        [DispId(0x68030001)]
        public virtual extern BoxStyleEnum get_Style();
        [DispId(0x68030001)]
        public virtual extern void set_Style(ref BoxStyleEnum value);
        [DispId(0x68030000)]
        public virtual extern string get_Caption();
        [DispId(0x68030000)]
        public virtual extern void set_Caption(ref string value);
        /// <summary>
        /// Handlers receive the button number by ref, so a handler can change it before the value
        /// goes back to the control.
        /// </summary>
        public virtual extern event __ScrollBox_ButtonClickEventHandler ButtonClick;
        public virtual extern event __ScrollBox_ButtonDoubleClickEventHandler ButtonDoubleClick;
    }
}
