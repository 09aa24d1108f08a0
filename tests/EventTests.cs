/*
 * Tests event wiring by adding .NET handlers through each control's event interface and raising
 * events the way the control would, by calling every advised sink. Handler calls are recorded in
 * m_Calls. The tests cover handler order, ref values passed between handlers and back to the
 * raiser, the separation of one control's events, and which connection a removal drops.
 */
namespace obreMex.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using obreMex.Stubs;
    using Xunit;

    /// <summary>
    /// Each control is subscribed through the provider that the stand-in creates from the event
    /// interface's [ComEventInterface], as the COM runtime does on a cast. No test removes a
    /// provider's last handler: that ends in Marshal.ReleaseComObject, which needs Windows' COM.
    /// </summary>
    public class EventTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this log starts empty every time.
        /// </summary>
        private readonly List<string> m_Calls = new List<string>();

        /// <summary>
        /// Runs call once on each sink in advise order. Sinks returns a copied list, so a handler
        /// that changes subscriptions does not disturb the loop.
        /// </summary>
        private static void Raise<T>(StandInControl control, Action<T> call)
        {
            foreach (T sink in control.Sinks<T>())
            {
                call(sink);
            }
        }

        [Fact]
        public void ZoomBoxHandlersRunInOrderAndTheLastButtonReachesTheControl()
        {
            StandInControl control = new StandInControl(typeof(scnZoomBoxClass));
            __scnZoomBox_Event events = control.Events<__scnZoomBox_Event>();
            events.scnZoomBoxClick += (ref short button) => { this.m_Calls.Add("first " + button); button = 5; };
            events.scnZoomBoxClick += (ref short button) => { this.m_Calls.Add("second " + button); button = 7; };

            short clicked = 1;
            Raise<__scnZoomBox>(control, sink => sink.scnZoomBoxClick(ref clicked));

            // Both handlers share one ref value: the first sees 1 and sets 5, the second sees 5
            // and sets 7, and 7 is what the raiser reads back.
            Assert.Equal(new[] { "first 1", "second 5" }, this.m_Calls);
            Assert.Equal(7, clicked);
        }

        [Fact]
        public void ScrollBoxClickAndDoubleClickReachOnlyTheirOwnHandlers()
        {
            StandInControl control = new StandInControl(typeof(ScrollBoxClass));
            __ScrollBox_Event events = control.Events<__ScrollBox_Event>();
            // Kept in a variable so that the same delegate instance can be passed to -= later.
            __ScrollBox_ButtonClickEventHandler click = (ref short button) => this.m_Calls.Add("click " + button);
            events.ButtonClick += click;
            events.ButtonDoubleClick += (ref short button) => this.m_Calls.Add("double " + button);

            short first = 1, second = 2, third = 3, fourth = 4;
            Raise<__ScrollBox>(control, sink => sink.ButtonClick(ref first));
            Raise<__ScrollBox>(control, sink => sink.ButtonDoubleClick(ref second));
            events.ButtonClick -= click;
            Raise<__ScrollBox>(control, sink => sink.ButtonClick(ref third));
            Raise<__ScrollBox>(control, sink => sink.ButtonDoubleClick(ref fourth));

            // After the click handler is removed, third reaches nobody, while fourth still reaches
            // the double-click handler.
            Assert.Equal(new[] { "click 1", "double 2", "double 4" }, this.m_Calls);
        }

        [Fact]
        public void SwitchHandlerRemovedGetsNoMoreClicksWhileTheOtherStillDoes()
        {
            StandInControl control = new StandInControl(typeof(scnSwitchClass));
            __scnSwitch_Event events = control.Events<__scnSwitch_Event>();
            __scnSwitch_ButtonClickEventHandler removed = (ref short button) => this.m_Calls.Add("removed " + button);
            events.ButtonClick += removed;
            events.ButtonClick += (ref short button) => this.m_Calls.Add("kept " + button);

            short first = 1, second = 2;
            Raise<__scnSwitch>(control, sink => sink.ButtonClick(ref first));
            events.ButtonClick -= removed;
            Raise<__scnSwitch>(control, sink => sink.ButtonClick(ref second));

            // The first raise reaches both handlers in subscription order; after the removal, only
            // the kept one gets 2.
            Assert.Equal(new[] { "removed 1", "kept 1", "kept 2" }, this.m_Calls);
        }

        [Fact]
        public void UrlLinkHandlerChangesTheUrlAndCancelsTheNavigation()
        {
            StandInControl control = new StandInControl(typeof(URLLinkClass));
            control.Events<__URLLink_Event>().GoToURL += (ref string url, ref bool cancel) =>
            {
                this.m_Calls.Add(url + " " + cancel);
                url = "http://localhost/moved";
                cancel = true;
            };

            string target = "http://localhost/start";
            bool cancelled = false;
            Raise<__URLLink>(control, sink => sink.GoToURL(ref target, ref cancelled));

            Assert.Equal(new[] { "http://localhost/start False" }, this.m_Calls);
            Assert.Equal("http://localhost/moved", target);
            Assert.True(cancelled);
        }

        /// <summary>
        /// A method group, so every += and -= of this.Twice passes an equal delegate, unlike two
        /// separately written lambdas.
        /// </summary>
        private void Twice(ref string url, ref bool cancel)
        {
            this.m_Calls.Add("twice");
        }

        [Fact]
        public void RemoveIgnoresUnknownHandlersAndDropsOneConnectionPerCall()
        {
            StandInControl control = new StandInControl(typeof(URLLinkClass));
            __URLLink_Event events = control.Events<__URLLink_Event>();
            events.GoToURL -= this.Twice;
            events.GoToURL += (ref string url, ref bool cancel) => this.m_Calls.Add("kept");
            // Neither this lambda nor the earlier this.Twice was subscribed, so both removals
            // change nothing and throw nothing, and kept's sink stays the only one.
            events.GoToURL -= (ref string url, ref bool cancel) => this.m_Calls.Add("never added");
            Assert.Single(control.Sinks<__URLLink>());

            // Each += advises its own sink, so one raise runs kept first and then Twice twice.
            events.GoToURL += this.Twice;
            events.GoToURL += this.Twice;
            string target = "http://localhost/";
            bool cancelled = false;
            Raise<__URLLink>(control, sink => sink.GoToURL(ref target, ref cancelled));
            Assert.Equal(new[] { "kept", "twice", "twice" }, this.m_Calls);

            // Each -= of an equal delegate drops just one sink, going from three to two and then
            // to one.
            events.GoToURL -= this.Twice;
            Assert.Equal(2, control.Sinks<__URLLink>().Count());
            events.GoToURL -= this.Twice;
            Assert.Single(control.Sinks<__URLLink>());
            this.m_Calls.Clear();
            Raise<__URLLink>(control, sink => sink.GoToURL(ref target, ref cancelled));
            Assert.Equal(new[] { "kept" }, this.m_Calls);
        }
    }
}
