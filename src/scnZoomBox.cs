/*
 * Declares scnZoomBox as the caller-facing interface, uniting _scnZoomBox's members with
 * __scnZoomBox_Event's events; [CoClass] turns `new scnZoomBox()` into a scnZoomBoxClass.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("056FFB84-1CFE-46E3-9DB6-E76CD12A949C"), CoClass(typeof(scnZoomBoxClass))]
    public interface scnZoomBox : _scnZoomBox, __scnZoomBox_Event
    {
    }
}
