/*
 * Gives two option kinds, 1 and 2, for the toolbar's SchOptionBox property. A default value of 0
 * matches neither.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [Guid("3E0E3057-8792-4815-AF3F-1B69A3B2CFC5")]
    public enum TypeOfOptionEnum
    {
        SchCheck = 1,
        SchOption = 2
    }
}
