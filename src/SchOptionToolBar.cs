/*
 * Declares SchOptionToolBar as the COM interface callers use, merging _SchOptionToolBar's members
 * with __SchOptionToolBar_Event; [CoClass] makes `new SchOptionToolBar()` build a
 * SchOptionToolBarClass.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("02E38380-FA68-4FF9-80E0-A1BDD45D1CEF"), CoClass(typeof(SchOptionToolBarClass))]
    public interface SchOptionToolBar : _SchOptionToolBar, __SchOptionToolBar_Event
    {
    }
}
