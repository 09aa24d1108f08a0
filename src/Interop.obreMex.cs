/*
 * Connects managed event handlers to the connection points of several COM controls. Each control
 * has a sink helper class, which COM calls when the control raises an event, and an event provider
 * built from the control's connection point container. On the first subscription the provider
 * looks up the connection point, then advises one new helper per handler and keeps every helper in
 * a list. Removing a handler unadvises its helper, and removing the last one releases the
 * connection point, so the next subscription looks it up again. Of the providers, only the zoom
 * box, scroll box, URL link and switch ones declare add and remove methods.
 */
namespace obreMex
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using System.Threading;

    /// <summary>
    /// Instances are handed to the connection point as the sink, so COM calls scnZoomBoxClick on
    /// them. ClassInterfaceType.None stops the runtime from generating a class interface, so COM
    /// sees the implemented __scnZoomBox interface, and FHidden marks the type hidden in type
    /// library browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __scnZoomBox_SinkHelper : __scnZoomBox
    {
        /// <summary>
        /// Cookie that Advise writes through its out parameter. Unadvise needs the same value to
        /// detach this helper, so it must not change while the helper is listed.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each helper carries one handler; the field stays null between Advise and the assignment
        /// in add_scnZoomBoxClick.
        /// </summary>
        public __scnZoomBox_scnZoomBoxClickEventHandler m_scnZoomBoxClickDelegate;

        /// <summary>
        /// Internal, so only code in this assembly, here the provider, creates helpers.
        /// </summary>
        internal __scnZoomBox_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_scnZoomBoxClickDelegate = null;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public void scnZoomBoxClick(ref short button)
        {
            // A click that arrives before the provider has stored the handler is ignored rather
            // than invoking a null delegate.
            if (this.m_scnZoomBoxClickDelegate != null)
            {
                // The button is passed by ref, so a value the handler assigns goes back to the
                // control that raised the event.
                this.m_scnZoomBoxClickDelegate(ref button);
            }
        }
    }

    /// <summary>
    /// The instance itself is the lock that serialises subscribe and unsubscribe. The connection
    /// point and the helper list are set together by Init and cleared together by the last remove
    /// or by Dispose.
    /// </summary>
    internal sealed class __scnZoomBox_EventProvider : IDisposable, __scnZoomBox_Event
    {
        /// <summary>
        /// Sink helpers in subscription order, one per added handler; null until Init runs and
        /// again after the last handler is removed or Dispose runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Kept for the provider's lifetime so Init can look up the connection point again after it
        /// has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Obtained lazily by Init on the first add and released with Marshal.ReleaseComObject when
        /// the last helper goes away.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public __scnZoomBox_EventProvider(object container)
        {
            // The explicit cast throws InvalidCastException at once for an object without
            // IConnectionPointContainer; a null container passes the cast and fails only when Init
            // uses it.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Each handler gets its own advised helper, so n handlers mean n advisories and the
        /// control calls each helper once per click. The same delegate added twice gets two helpers
        /// and runs twice per click.
        /// </summary>
        public void add_scnZoomBoxClick(__scnZoomBox_scnZoomBoxClickEventHandler handler)
        {
            // Locking here means a concurrent remove cannot release the connection point between
            // the null check and Advise.
            Monitor.Enter(this);
            try
            {
                // A null connection point means there are no live subscriptions, at first use or
                // after the last remove or Dispose, so Init looks it up again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __scnZoomBox_SinkHelper helper = new __scnZoomBox_SinkHelper();
                // Advise hands the helper to COM and writes the cookie straight into the helper's
                // field. If it throws, the helper is never listed and the finally block still
                // releases the lock.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The handler is stored only after Advise, so an event arriving in between hits
                // the helper's null check.
                helper.m_scnZoomBoxClickDelegate = handler;
                // Listing the helper lets remove find it by handler and lets Dispose unadvise it.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Runs even when Init or Advise throws, so a failed subscription never leaves the
                // provider locked.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans the helpers in order and detaches the first whose delegate equals the given one,
        /// so a handler added twice needs two removes. A handler that was never added, or a call
        /// before any add, changes nothing.
        /// </summary>
        public void remove_scnZoomBoxClick(__scnZoomBox_scnZoomBoxClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means Init never ran or everything was already released, so there is
                // nothing to unadvise.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is the size before removal. The loop leaves with break right after
                    // RemoveAt, so the shrunk list is never indexed with the old count.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __scnZoomBox_SinkHelper helper = (__scnZoomBox_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same object and method matches the stored one.
                        if (helper.m_scnZoomBoxClickDelegate != null && helper.m_scnZoomBoxClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie saved by add identifies this helper's advisory, and
                            // unadvising it stops COM from calling the helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Since count was read before RemoveAt, count <= 1 means the helper
                            // just removed was the last. With two helpers count is 2 and the point
                            // is kept; with one, count is 1, the point is released and both fields
                            // become null, so the next add calls Init.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Explicit implementation: callers holding the provider as __scnZoomBox_Event subscribe
        /// with += and -=, and both accessors forward to the public methods, which do the locking.
        /// </summary>
        event __scnZoomBox_scnZoomBoxClickEventHandler __scnZoomBox_Event.scnZoomBoxClick
        {
            add { this.add_scnZoomBoxClick(value); }
            remove { this.remove_scnZoomBoxClick(value); }
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        private void Init()
        {
            // The Guid(byte[]) constructor needs exactly 16 bytes and reads the first eight as
            // little-endian integer fields, so their order differs from the Guid's string form.
            Guid guid = new Guid(new byte[] { 5, 0x94, 0xc6, 7, 0x1f, 0x2f, 0xc5, 0x44, 0xa1, 0xe5, 0x7d, 210, 0x1c, 0x7f, 0x6c, 0x13 });
            // The found connection point goes straight into the field; if the lookup throws, the
            // exception leaves through add, whose finally releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            // The list is created only after the lookup, which is why add can append to it right
            // after its null check.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// This unadvises every helper still listed, releases the connection point and suppresses
        /// finalization. A later add calls Init again and opens a fresh connection point.
        /// </summary>
        public void Dispose()
        {
            // When the connection point is null nothing is advised, so only finalization is
            // suppressed.
            if (this.m_ConnectionPoint != null)
            {
                // Each helper holds its own cookie, so each is unadvised separately before the
                // shared connection point is released.
                foreach (__scnZoomBox_SinkHelper helper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink helper for the box control; this class declares no event methods or delegate fields,
    /// only the cookie slot that Advise fills.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __scnBox_SinkHelper : __scnBox
    {
        public int m_dwCookie;

        internal __scnBox_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Uses the same container, connection point and list fields and the same Init lookup as the
    /// zoom box provider, with its own interface Guid; this class declares no add or remove
    /// methods.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed class __scnBox_EventProvider : IDisposable, __scnBox_Event
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        public __scnBox_EventProvider(object container)
        {
            // As in the other providers, the cast fails at once for a container without
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        private void Init()
        {
            // Identifies this control's event interface; the bytes follow the Guid(byte[]) field
            // order.
            Guid guid = new Guid(new byte[] { 
                0xd1, 0xbd, 0x7c, 0xfb, 0x63, 0x56, 0xd4, 0x42, 0xa6, 0x45, 0xb7, 0xc7, 0x84, 0x3d, 0xdb, 0x97
            });

            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            // Creating the list after the lookup keeps the two fields in step.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Suppresses finalization only; the connection point and list fields are left as they are.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink helper for the banner control, holding only the cookie Advise would write.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __Banner_SinkHelper : __Banner
    {
        public int m_dwCookie;

        internal __Banner_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Same structure as the box provider, with its own event interface Guid and no add or remove
    /// methods.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed class __Banner_EventProvider : IDisposable, __Banner_Event
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        public __Banner_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        private void Init()
        {
            // Sixteen bytes naming the banner's event interface, read in Guid(byte[]) field order.
            Guid guid = new Guid(new byte[] { 
                210, 0x63, 0xa7, 0xbd, 3, 3, 0xbd, 0x45, 0xa6, 0x8d, 140, 0xf8, 0x5e, 0x1a, 140, 0xc0
            });
    
            // A lookup for an interface the control does not expose makes the call throw rather
            // than return.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Only finalization is suppressed here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink helper for the timer picture control; its only state is the advise cookie.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __TimerPicture_SinkHelper : __TimerPicture
    {
        public int m_dwCookie;

        internal __TimerPicture_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Follows the box provider pattern: container cast in the constructor, lookup and list
    /// creation in Init, and a Dispose that only suppresses finalization.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed class __TimerPicture_EventProvider : IDisposable, __TimerPicture_Event
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        public __TimerPicture_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        private void Init()
        {
            // Event interface ID of the timer picture control, in Guid(byte[]) byte order.
            Guid guid = new Guid(new byte[] { 
                0x26, 0x58, 3, 0x90, 40, 0x7d, 0x52, 0x4b, 0x80, 170, 0x45, 0xd9, 0xee, 0x52, 0x29, 0xc9
            });

            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The Guid attribute gives the enum a fixed identity when exported to a type library. With no
    /// explicit values, Transparent_box is 0 and Opaque_box is 1, so reordering the members changes
    /// the numbers COM sees.
    /// </summary>
    [Guid("AB3CA9AD-E592-415A-BBDB-E30C5E6B9614")]
    public enum BackStyleEnum
    {
        Transparent_box,
        Opaque_box
    }

    /// <summary>
    /// Sink helper for the header control, carrying only the cookie.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __scnHeaderExam_SinkHelper : __scnHeaderExam
    {
        public int m_dwCookie;

        internal __scnHeaderExam_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Same layout as the other providers without events, with its own interface Guid.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed class __scnHeaderExam_EventProvider : IDisposable, __scnHeaderExam_Event
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        public __scnHeaderExam_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        private void Init()
        {
            // Sixteen bytes identifying the header control's event interface.
            Guid guid = new Guid(new byte[] { 
                0x8d, 0xe4, 0x3b, 5, 0x43, 90, 12, 0x4c, 0xb8, 0x54, 0xed, 0xc6, 0xc6, 0x74, 7, 0xa8
            });

            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// One helper type serves both scroll box events, but the provider sets only one of its two
    /// delegate fields per instance.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __ScrollBox_SinkHelper : __ScrollBox
    {
        public int m_dwCookie;
        /// <summary>
        /// Set only for helpers created by add_ButtonClick.
        /// </summary>
        public __ScrollBox_ButtonClickEventHandler m_ButtonClickDelegate;
        /// <summary>
        /// Set only for helpers created by add_ButtonDoubleClick.
        /// </summary>
        public __ScrollBox_ButtonDoubleClickEventHandler m_ButtonDoubleClickDelegate;

        internal __ScrollBox_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ButtonClickDelegate = null;
            this.m_ButtonDoubleClickDelegate = null;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public void ButtonClick(ref short button)
        {
            if (this.m_ButtonClickDelegate != null)
            {
                // The button is passed by ref, so a change made by the handler is seen by the
                // control.
                this.m_ButtonClickDelegate(ref button);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public void ButtonDoubleClick(ref short button)
        {
            // Every listed helper is advised, so COM calls this on click helpers too; their
            // double-click field is null and they do nothing here.
            if (this.m_ButtonDoubleClickDelegate != null)
            {
                this.m_ButtonDoubleClickDelegate(ref button);
            }
        }
    }

    /// <summary>
    /// Both events share one connection point and one helper list, so the point is released only
    /// when the list has emptied across both events.
    /// </summary>
    internal sealed class __ScrollBox_EventProvider : IDisposable, __ScrollBox_Event
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        public __ScrollBox_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Subscribing either event advises a fresh helper to the same connection point.
        /// </summary>
        public void add_ButtonClick(__ScrollBox_ButtonClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __ScrollBox_SinkHelper helper = new __ScrollBox_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Only the click field is set, which is what lets remove_ButtonDoubleClick skip
                // this helper.
                helper.m_ButtonClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_ButtonClick(__ScrollBox_ButtonClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __ScrollBox_SinkHelper helper = (__ScrollBox_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Helpers added for double-click have a null click delegate and are
                        // skipped, so this never detaches a double-click subscription.
                        if (helper.m_ButtonClickDelegate != null && helper.m_ButtonClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count covers helpers of both events: with one click and one
                            // double-click helper, count is 2, so removing the click keeps the
                            // connection point for the remaining double-click handler.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Explicit interface event; its accessors forward to the locking add and remove methods.
        /// </summary>
        event __ScrollBox_ButtonClickEventHandler __ScrollBox_Event.ButtonClick
        {
            add { this.add_ButtonClick(value); }
            remove { this.remove_ButtonClick(value); }
        }

        /// <summary>
        /// Mirrors add_ButtonClick but stores the handler in the double-click field.
        /// </summary>
        public void add_ButtonDoubleClick(__ScrollBox_ButtonDoubleClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __ScrollBox_SinkHelper helper = new __ScrollBox_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // After this, COM calls both ButtonClick and ButtonDoubleClick on this helper, and
                // only the double-click one runs a handler.
                helper.m_ButtonDoubleClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_ButtonDoubleClick(__ScrollBox_ButtonDoubleClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __ScrollBox_SinkHelper helper = (__ScrollBox_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Only helpers added for double-click can match, since the others keep a
                        // null double-click delegate.
                        if (helper.m_ButtonDoubleClickDelegate != null && helper.m_ButtonDoubleClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Here too count is the combined size before removal, so the
                            // connection point stays while any click helper remains.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Forwards += and -= through the interface to the locking methods.
        /// </summary>
        event __ScrollBox_ButtonDoubleClickEventHandler __ScrollBox_Event.ButtonDoubleClick
        {
            add { this.add_ButtonDoubleClick(value); }
            remove { this.remove_ButtonDoubleClick(value); }
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        private void Init()
        {
            // Event interface ID of the scroll box, in Guid(byte[]) byte order.
            Guid guid = new Guid(new byte[] { 
                0x71, 0xcc, 190, 0x22, 0x71, 0xbc, 0xd6, 0x44, 0x9a, 0x4f, 0x53, 0xa5, 0xdb, 0x7d, 0x4d, 11
            });

            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void Dispose()
        {
            if (this.m_ConnectionPoint != null)
            {
                // One pass unadvises helpers of both events, since they share the list.
                foreach (__ScrollBox_SinkHelper helper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink helper for the option toolbar, with the cookie as its only state.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __SchOptionToolBar_SinkHelper : __SchOptionToolBar
    {
        public int m_dwCookie;

        internal __SchOptionToolBar_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Same shape as the other providers with no events: constructor cast, lazy Init and a Dispose
    /// that only suppresses finalization.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed class __SchOptionToolBar_EventProvider : IDisposable, __SchOptionToolBar_Event
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        public __SchOptionToolBar_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        private void Init()
        {
            // The option toolbar's event interface ID as sixteen bytes.
            Guid guid = new Guid(new byte[] { 
                0xc0, 0x56, 0x3f, 0xf6, 0x7b, 0x80, 0xf1, 0x41, 0xb3, 0xa8, 0xca, 0xb3, 0xf8, 0xe8, 0x9c, 0xe3
            });

            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink helper for the matrix control, holding only the cookie.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __Matrix_SinkHelper : __Matrix
    {
        public int m_dwCookie;

        internal __Matrix_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Matrix provider in the same form as the other providers without events.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed class __Matrix_EventProvider : IDisposable, __Matrix_Event
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        public __Matrix_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        private void Init()
        {
            // Sixteen bytes identifying the matrix event interface.
            Guid guid = new Guid(new byte[] { 
                0x71, 0xfc, 0x49, 0x36, 0x7c, 0xb7, 0x8b, 0x43, 0xa1, 0xd8, 13, 0xb0, 0xa6, 0xde, 0x74, 0xe4
            });

            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink helper for the URL link control; COM calls GoToURL on every advised instance.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __URLLink_SinkHelper : __URLLink
    {
        public int m_dwCookie;
        /// <summary>
        /// Handler for the link event; null until the provider stores it after Advise.
        /// </summary>
        public __URLLink_GoToURLEventHandler m_GoToURLDelegate;

        internal __URLLink_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_GoToURLDelegate = null;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public void GoToURL(ref string url, ref bool cancel)
        {
            // With no handler stored yet, the call returns and url and cancel go back to the
            // control unchanged.
            if (this.m_GoToURLDelegate != null)
            {
                // The url and cancel are passed by ref, so the handler can change either one and
                // the control reads back the updated values.
                this.m_GoToURLDelegate(ref url, ref cancel);
            }
        }
    }

    /// <summary>
    /// Locks, creates the connection point lazily and releases it with the last helper, in the same
    /// way as the zoom box provider.
    /// </summary>
    internal sealed class __URLLink_EventProvider : IDisposable, __URLLink_Event
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        public __URLLink_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Each call advises one new helper, so the same delegate added twice runs twice per event
        /// and needs two removes.
        /// </summary>
        public void add_GoToURL(__URLLink_GoToURLEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __URLLink_SinkHelper helper = new __URLLink_SinkHelper();
                // The cookie goes straight into the helper, ready for Unadvise in remove or
                // Dispose.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_GoToURLDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_GoToURL(__URLLink_GoToURLEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __URLLink_SinkHelper helper = (__URLLink_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Matches by delegate equality and detaches only the first matching
                        // helper.
                        if (helper.m_GoToURLDelegate != null && helper.m_GoToURLDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The size before RemoveAt decides: 1 means the list is now empty, so
                            // the connection point is released and the next add calls Init.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Interface subscriptions route through the locking methods.
        /// </summary>
        event __URLLink_GoToURLEventHandler __URLLink_Event.GoToURL
        {
            add { this.add_GoToURL(value); }
            remove { this.remove_GoToURL(value); }
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        private void Init()
        {
            // Event interface ID of the URL link control.
            Guid guid = new Guid(new byte[] { 
                220, 0x3e, 0x5b, 0xe7, 0xbb, 0xa5, 0x83, 0x43, 0x9f, 0x18, 0x83, 0x51, 0x6d, 0xf9, 0xc4, 0x75
            });

            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void Dispose()
        {
            // Skips the unadvise loop when nothing has been subscribed or everything was already
            // removed.
            if (this.m_ConnectionPoint != null)
            {
                foreach (__URLLink_SinkHelper helper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same attributes as the other helpers, listed in a different order; the order has no effect.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __scnSwitch_SinkHelper : __scnSwitch
    {
        public int m_dwCookie;
        /// <summary>
        /// One handler per helper; stays null until the provider assigns it after Advise.
        /// </summary>
        public __scnSwitch_ButtonClickEventHandler m_ButtonClickDelegate;

        internal __scnSwitch_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ButtonClickDelegate = null;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public void ButtonClick(ref short button)
        {
            if (this.m_ButtonClickDelegate != null)
            {
                // A change the handler makes to the ref button is returned to the switch control.
                this.m_ButtonClickDelegate(ref button);
            }
        }
    }

    /// <summary>
    /// Single-event provider for the switch control, structured like the zoom box provider.
    /// </summary>
    internal sealed class __scnSwitch_EventProvider : IDisposable, __scnSwitch_Event
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        public __scnSwitch_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Adds a handler by advising a fresh helper under the provider lock.
        /// </summary>
        public void add_ButtonClick(__scnSwitch_ButtonClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __scnSwitch_SinkHelper helper = new __scnSwitch_SinkHelper();
                // If Advise throws, the helper is not listed, but a connection point just found by
                // Init stays set for the next add.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ButtonClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first helper whose delegate equals the handler; no match leaves everything
        /// in place.
        /// </summary>
        public void remove_ButtonClick(__scnSwitch_ButtonClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __scnSwitch_SinkHelper helper = (__scnSwitch_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Null delegates are passed over before Equals is called.
                        if (helper.m_ButtonClickDelegate != null && helper.m_ButtonClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is read before removal, so a value of 1 marks the last helper
                            // and triggers release of the connection point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Routes += and -= through the interface to the locking methods.
        /// </summary>
        event __scnSwitch_ButtonClickEventHandler __scnSwitch_Event.ButtonClick
        {
            add { this.add_ButtonClick(value); }
            remove { this.remove_ButtonClick(value); }
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        private void Init()
        {
            // Sixteen bytes naming the switch control's event interface.
            Guid guid = new Guid(new byte[] { 
                0x86, 0x51, 0xf6, 15, 0x58, 0x1d, 210, 0x42, 0xba, 0x4c, 0x7e, 0xf9, 0xb7, 0x90, 60, 0xda
            });

            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// This unadvises every helper still listed, releases the connection point and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            if (this.m_ConnectionPoint != null)
            {
                // Each helper's own cookie is used, so every advisory on this connection point is
                // ended before it is released.
                foreach (__scnSwitch_SinkHelper helper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink helper for the info box control, with only the cookie field.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __scnInfoBox_SinkHelper : __scnInfoBox
    {
        public int m_dwCookie;

        internal __scnInfoBox_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Info box provider in the same form as the other providers without events.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed class __scnInfoBox_EventProvider : IDisposable, __scnInfoBox_Event
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        public __scnInfoBox_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        private void Init()
        {
            // Event interface ID of the info box, in Guid(byte[]) byte order.
            Guid guid = new Guid(new byte[] { 
                0x53, 0x7c, 0xae, 170, 0x8d, 0xc7, 0x35, 0x4a, 0x99, 0x43, 0x26, 0xb6, 0x23, 0x74, 0x7b, 120
            });

            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Only finalization is suppressed; the fields are left as they are.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
