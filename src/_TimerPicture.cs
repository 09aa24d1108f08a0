/*
 * Declares the hidden dual interface with two properties, Enable and Duration. Each has a getter
 * and a ref-taking setter that share a dispatch ID. Declaration order fixes the vtable slots, so
 * the sequence must stay as written.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("C7728E90-CCA2-4D4B-AF4B-2094B8F760D3")]
    public interface _TimerPicture
    {
        [DispId(0x68030001)]
        bool get_Enable();
        [DispId(0x68030001)]
        void set_Enable(ref bool value);
        [DispId(0x68030000)]
        float get_Duration();
        [DispId(0x68030000)]
        void set_Duration(ref float value);
    }
}
