/*
 * Declares a control class that the runtime creates from its class GUID. Its single member, reset,
 * is forwarded to the native object by dispatch ID.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl), Guid("1E2E8703-D9FD-48D0-9002-8B673A58920A"), ComSourceInterfaces("obreMex.__Matrix\x0\x0")]
    public class MatrixClass : _Matrix, Matrix, __Matrix_Event
    {
        /// <summary>
        /// This dispatch ID matches _Matrix.reset, so calls through the class and through the
        /// interface reach the same native method.
        /// </summary>
        [DispId(0x6003000c)]
        public extern virtual void reset();
    }
}
