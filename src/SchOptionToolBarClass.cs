/*
 * Wraps a COM toolbar control that the runtime creates from the class GUID, and each extern member
 * forwards to the native object. Each property appears as a get_/set_ pair that shares one
 * dispatch ID. Setters take their value by ref, as the COM signature expects.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("obreMex.__SchOptionToolBar\x0\x0"), TypeLibType(TypeLibTypeFlags.FControl), Guid("630F64F1-ADF9-4C0A-8814-8530A1E6E1BE")]
    public class SchOptionToolBarClass : _SchOptionToolBar, SchOptionToolBar, __SchOptionToolBar_Event
    {
        /// <summary>
        /// The item count is a 16-bit short, so counts above 32767 cannot be passed. The setter and
        /// getter share dispatch ID 0x68030004.
        /// </summary>
        [DispId(0x68030004)]
        public virtual extern void set_SchCountItems(ref short value);
        [DispId(0x68030004)]
        public virtual extern short get_SchCountItems();
        /// <summary>
        /// Reads and writes the character mode as a TypeOfCharEnum value from 1 to 3.
        /// </summary>
        [DispId(0x68030002)]
        public virtual extern TypeOfCharEnum get_SchOptionChar();
        [DispId(0x68030002)]
        public virtual extern void set_SchOptionChar(ref TypeOfCharEnum value);
        [DispId(0x68030001)]
        public virtual extern TypeOfOptionEnum get_SchOptionBox();
        [DispId(0x68030001)]
        public virtual extern void set_SchOptionBox(ref TypeOfOptionEnum value);
        /// <summary>
        /// SchReset is a plain method with its own dispatch ID and has no matching getter or
        /// setter.
        /// </summary>
        [DispId(0x60030008)]
        public virtual extern void SchReset();
        [DispId(0x68030000)]
        public virtual extern bool get_Enabled();
        [DispId(0x68030000)]
        public virtual extern void set_Enabled(ref bool value);
    }
}
