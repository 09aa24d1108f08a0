/*
 * Lists four style codes numbered 1 to 4. default(StyleEnum) is 0, which matches no named member.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [Guid("171A9275-B414-4781-9E86-9D20F058719D")]
    public enum StyleEnum
    {
        FireFox2007 = 4,
        Window2k3 = 2,
        WindowXP = 1,
        SchoolNet = 3
    }
}
