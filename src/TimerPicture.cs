/*
 * Declares TimerPicture as the caller-facing COM interface, uniting _TimerPicture's members and
 * __TimerPicture_Event's events; [CoClass] turns `new TimerPicture()` into a TimerPictureClass.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("C7728E90-CCA2-4D4B-AF4B-2094B8F760D3"), CoClass(typeof(TimerPictureClass))]
    public interface TimerPicture : _TimerPicture, __TimerPicture_Event
    {
    }
}
