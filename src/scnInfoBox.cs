/*
 * Declares scnInfoBox as the caller-facing COM interface, combining _scnInfoBox's members with
 * __scnInfoBox_Event's events; [CoClass] makes `new scnInfoBox()` build a scnInfoBoxClass.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("5AA353E6-E4B8-4CD5-9827-65A214E1FB99"), CoClass(typeof(scnInfoBoxClass))]
    public interface scnInfoBox : _scnInfoBox, __scnInfoBox_Event
    {
    }
}
