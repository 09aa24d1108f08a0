/*
 * Gives three character modes, numbered 1 to 3, for the toolbar's SchOptionChar property. Zero is
 * not a named value.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [Guid("22A07E5A-CBE8-4254-BCAB-60B6849A4A95")]
    public enum TypeOfCharEnum
    {
        SchLChar = 2,
        SchNumber = 1,
        SchUChar = 3
    }
}
