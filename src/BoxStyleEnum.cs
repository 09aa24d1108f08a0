/*
 * Defines the numeric style codes a box control takes through its Style property. The values are
 * fixed integers passed over COM, and they are not consecutive.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    /// The codes run from 0 to 5 and then jump to 10, so code that loops over a range or casts raw
    /// integers needs to allow for that gap.
    /// </summary>
    [Guid("D1F7D940-EDD5-4102-9B82-5E5D9D334138")]
    public enum BoxStyleEnum
    {
        Baby_FireFox = 5,
        Baby_reddarkbox = 4,
        Classicbox = 10,
        Natural_bluebox = 1,
        Natural_greenbox = 2,
        Natural_redlightbox = 3,
        Office2007box = 0
    }
}
