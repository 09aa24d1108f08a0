/*
 * Wraps a COM link control that exposes its text, its URL and a tooltip flag as get_/set_ pairs,
 * plus one GoToURL event. That event is raised through the __URLLink source interface.
 */
namespace obreMex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl), Guid("E94BEDCC-7B05-4D33-A5BA-AFEA22599C75"), ComSourceInterfaces("obreMex.__URLLink\x0\x0")]
    public class URLLinkClass : _URLLink, URLLink, __URLLink_Event
    {
        /// <summary>
        /// -517 is the standard DISPID_TEXT, so containers treat this pair as the control's Text
        /// property.
        /// </summary>
        [DispId(-517)]
        public virtual extern string get_Text();
        [DispId(-517)]
        public virtual extern void set_Text(ref string value);
        /// <summary>
        /// FUiDefault marks URL as the member a designer shows by default.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FUiDefault), DispId(0x68030001)]
        public virtual extern string get_URL();
        [DispId(0x68030001), TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
        public virtual extern void set_URL(ref string value);
        [DispId(0x68030000)]
        public virtual extern bool get_ShowToolTip();
        [DispId(0x68030000)]
        public virtual extern void set_ShowToolTip(ref bool value);
        /// <summary>
        /// Handlers get the URL and the Cancel flag by ref, so values they assign go back to the
        /// control.
        /// </summary>
        public virtual extern event __URLLink_GoToURLEventHandler GoToURL;
    }
}
