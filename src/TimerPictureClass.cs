/*
 * Wraps a COM control with an on/off flag and a float duration. Each is a get_/set_ pair that
 * forwards to the native object by a shared dispatch ID.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, ComSourceInterfaces("obreMex.__TimerPicture\x0\x0"), TypeLibType(TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), Guid("F77C1ABB-4AEC-4FB0-93F7-B21B700C9CA3")]
    public class TimerPictureClass : _TimerPicture, TimerPicture, __TimerPicture_Event
    {
        [DispId(0x68030001)]
        public virtual extern bool get_Enable();
        [DispId(0x68030001)]
        public virtual extern void set_Enable(ref bool value);
        /// <summary>
        /// Duration crosses COM as a 32-bit float, and the setter receives it by ref.
        /// </summary>
        [DispId(0x68030000)]
        public virtual extern float get_Duration();
        [DispId(0x68030000)]
        public virtual extern void set_Duration(ref float value);
    }
}
