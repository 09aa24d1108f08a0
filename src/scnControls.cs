/*
 * Declares managed wrappers for four COM controls so .NET code can read and write their Caption,
 * Style and related properties and handle their events. Each underscore interface lists one
 * control's dispatch members, and each Class type is a ComImport coclass whose extern methods the
 * runtime forwards to the COM object, matched by GUID and DispId. The getter and setter of one
 * property share a DispId, and setters take their value by ref. Events go through the source
 * interface named in each class's ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace obreMex
{
	/// <summary>
	/// The GUID is what the runtime queries for when a COM object is cast to this interface, so it
	/// has to match the control's type library exactly.
	/// </summary>
	[ComImport]
	[Guid("5AA353E6-E4B8-4CD5-9827-65A214E1FB99")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _scnInfoBox
	{
		[DispId(1745027075)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		BackStyleEnum get_BackStyle();

		/// <summary>
		/// Passed by reference with In and Out, so the COM side gets a pointer and may write back
		/// into the caller's variable; callers must pass a local variable, not a constant.
		/// </summary>
		[DispId(1745027075)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_BackStyle([In] [Out] ref BackStyleEnum value);

		/// <summary>
		/// A plain method rather than a property: it has no paired setter and its DispId is outside
		/// the range the property pairs use.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int BottomHeight();

		[DispId(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		BoxStyleEnum get_Style();

		[DispId(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Style([In] [Out] ref BoxStyleEnum value);

		/// <summary>
		/// The returned BSTR is converted to a managed string and freed by the marshaler.
		/// </summary>
		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Caption();

		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Caption([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string value);

		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Info();

		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Info([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string value);
	}
	/// <summary>
	/// Carries the same two properties as _scnZoomBox but with the DispIds of Caption and Style
	/// swapped, so each interface keeps its own numbering and declarations cannot be shared between
	/// them.
	/// </summary>
	[ComImport]
	[Guid("28AD59AC-3214-4EE2-9B8C-935B5AA0DA40")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _scnSwitch
	{
		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Caption();

		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Caption([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string value);

		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		BoxStyleEnum get_Style();

		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Style([In] [Out] ref BoxStyleEnum value);
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("056FFB84-1CFE-46E3-9DB6-E76CD12A949C")]
	public interface _scnZoomBox
	{
		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		BoxStyleEnum get_Style();

		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Style([In] [Out] ref BoxStyleEnum value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Caption();

		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Caption([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string value);
	}
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so members are reached only
	/// through the listed interfaces. The ComSourceInterfaces string is a null-separated list
	/// ending in a double null, here naming a single event source.
	/// </summary>
	[ComImport]
	[Guid("82C7B846-92B4-497D-923A-9F446E318049")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FControl)]
	[ComSourceInterfaces("obreMex.__scnBox\0\0")]
	public class scnBoxClass : _scnBox, scnBox, __scnBox_Event
	{
		/// <summary>
		/// This DispId differs from the one BottomHeight uses in scnInfoBoxClass, so DispIds cannot
		/// be copied from one control to another.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		public extern virtual int BottomHeight();

		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual BoxStyleEnum get_Style();

		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_Style([In] [Out] ref BoxStyleEnum value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Caption();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027072)]
		public extern virtual void set_Caption([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string value);
	}
	/// <summary>
	/// Each DispId here repeats the one on the matching _scnInfoBox member, so a call through the
	/// class and a call through the interface reach the same member. Changing one without the other
	/// would split them.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B181C7DC-2593-4E69-9A5E-FA944494332E")]
	[ComSourceInterfaces("obreMex.__scnInfoBox\0\0")]
	public class scnInfoBoxClass : _scnInfoBox, scnInfoBox, __scnInfoBox_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027075)]
		public extern virtual BackStyleEnum get_BackStyle();

		[DispId(1745027075)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_BackStyle([In] [Out] ref BackStyleEnum value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		public extern virtual int BottomHeight();

		[DispId(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual BoxStyleEnum get_Style();

		[DispId(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_Style([In] [Out] ref BoxStyleEnum value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027073)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Caption();

		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_Caption([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Info();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027072)]
		public extern virtual void set_Info([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string value);
	}
	/// <summary>
	/// Like the other classes, the GUID identifies the coclass the runtime creates when this type
	/// is instantiated.
	/// </summary>
	[ComImport]
	[Guid("D2410CE3-FA5E-4D39-9866-7C6B4BE9CDCC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FControl)]
	[ComSourceInterfaces("obreMex.__scnSwitch\0\0")]
	public class scnSwitchClass : _scnSwitch, scnSwitch, __scnSwitch_Event
	{
		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Caption();

		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_Caption([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string value);

		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual BoxStyleEnum get_Style();

		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_Style([In] [Out] ref BoxStyleEnum value);
		/// <summary>
		/// Adding a handler hooks into the control's connection point for the __scnSwitch source
		/// interface. The delegate type fixes the arguments the handler receives.
		/// </summary>
		public virtual extern event __scnSwitch_ButtonClickEventHandler ButtonClick;
	}
	[ComImport]
	[ComSourceInterfaces("obreMex.__scnZoomBox\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FControl)]
	[Guid("E050CFAB-5C89-4659-8091-7D8804FD967F")]
	public class scnZoomBoxClass : _scnZoomBox, scnZoomBox, __scnZoomBox_Event
	{
		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual BoxStyleEnum get_Style();

		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_Style([In] [Out] ref BoxStyleEnum value);

		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Caption();

		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_Caption([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string value);
		/// <summary>
		/// Wired the same way as ButtonClick, through the __scnZoomBox source interface named in
		/// this class's ComSourceInterfaces.
		/// </summary>
		public virtual extern event __scnZoomBox_scnZoomBoxClickEventHandler scnZoomBoxClick;
	}
}
