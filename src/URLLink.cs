/*
 * Declares URLLink as the interface callers use, combining _URLLink members with __URLLink_Event
 * events; `new URLLink()` creates a URLLinkClass through [CoClass].
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, Guid("CA415A92-9666-44B8-A451-90711359A554"), CoClass(typeof(URLLinkClass))]
    public interface URLLink : _URLLink, __URLLink_Event
    {
    }
}
