/*
 * Declares scnBox as the interface callers use, joining _scnBox members with __scnBox_Event
 * events; `new scnBox()` creates a scnBoxClass through [CoClass].
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("27A351C3-F989-4EF5-86E0-316CA23E72AB"), CoClass(typeof(scnBoxClass))]
    public interface scnBox : _scnBox, __scnBox_Event
    {
    }
}
