/*
 * Declares scnSwitch as the interface callers use, merging _scnSwitch members and
 * __scnSwitch_Event events; `new scnSwitch()` creates a scnSwitchClass via [CoClass].
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("28AD59AC-3214-4EE2-9B8C-935B5AA0DA40"), CoClass(typeof(scnSwitchClass))]
    public interface scnSwitch : _scnSwitch, __scnSwitch_Event
    {
    }
}
