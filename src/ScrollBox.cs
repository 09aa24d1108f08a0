/*
 * Declares ScrollBox as the interface callers use, combining _ScrollBox members with
 * __ScrollBox_Event events; `new ScrollBox()` creates a ScrollBoxClass via [CoClass].
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("BA32745C-6422-4525-B303-B4822410E4C0"), CoClass(typeof(ScrollBoxClass))]
    public interface ScrollBox : _ScrollBox, __ScrollBox_Event
    {
    }
}
