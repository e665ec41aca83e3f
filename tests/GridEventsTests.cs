/*
 * Checks that handlers added to and removed from the Grid events receive the matching sink calls
 * fired through GridControl, with their arguments, and that ref key values set by a handler reach
 * the caller of the sink. Each test attaches lambdas that record into a shared list, fires sink
 * methods through control.Fire, then compares the list and the control's AdvisedSinks count. The
 * counts show one sink per added handler, removal by the specific delegate, and no sink left
 * advised after the last removal or after Dispose.
 */
namespace MSGrid.Tests
{
    using System.Collections.Generic;
    using MSGrid.Stubs;
    using Xunit;

    // Every handler goes through the library's GridEvents_EventProvider and GridEvents_SinkHelper,
    // joined to the stand-in control's connection point.
    public class GridEventsTests
    {
        /// <summary>
        /// xUnit creates a new class instance per test, so each test starts with a fresh control
        /// and an empty list.
        /// </summary>
        private readonly GridControl control = new GridControl();
        /// <summary>
        /// Holds a label for each handler call, in firing order, for the assertions to compare.
        /// </summary>
        private readonly List<string> seen = new List<string>();

        /// <summary>
        /// The same object as control, reached through its Grid type so the tests subscribe through
        /// the library's events.
        /// </summary>
        private Grid Grid => control;

        [Fact]
        public void EachHandlerGetsItsOwnEventAndNoOther()
        {
            Grid.RowColChange += () => seen.Add("RowColChange");
            Grid.SelChange += () => seen.Add("SelChange");
            Grid.Click += () => seen.Add("Click");
            Grid.DblClick += () => seen.Add("DblClick");
            Grid.KeyDown += (ref short KeyCode, ref short Shift) => seen.Add("KeyDown " + KeyCode + " " + Shift);
            Grid.KeyPress += (ref short KeyAscii) => seen.Add("KeyPress " + KeyAscii);
            Grid.KeyUp += (ref short KeyCode, ref short Shift) => seen.Add("KeyUp " + KeyCode + " " + Shift);
            Grid.MouseDown += (Button, Shift, X, Y) => seen.Add($"MouseDown {Button} {Shift} {X} {Y}");
            Grid.MouseMove += (Button, Shift, X, Y) => seen.Add($"MouseMove {Button} {Shift} {X} {Y}");
            Grid.MouseUp += (Button, Shift, X, Y) => seen.Add($"MouseUp {Button} {Shift} {X} {Y}");
            // These are locals because the key sink methods take ref arguments; 13, 1 and 97
            // should appear unchanged in the labels.
            short code = 13, shift = 1, key = 97;

            control.Fire(sink => sink.RowColChange());
            control.Fire(sink => sink.SelChange());
            control.Fire(sink => sink.Click());
            control.Fire(sink => sink.DblClick());
            control.Fire(sink => sink.KeyDown(ref code, ref shift));
            control.Fire(sink => sink.KeyPress(ref key));
            control.Fire(sink => sink.KeyUp(ref code, ref shift));
            control.Fire(sink => sink.MouseDown(1, 2, 30, 40));
            control.Fire(sink => sink.MouseMove(0, 0, 31, 41));
            control.Fire(sink => sink.MouseUp(1, 0, 32, 42));

            // The labels match the firing order one for one, so each Fire reached only the handler
            // for its own event.
            Assert.Equal(new[]
            {
                "RowColChange", "SelChange", "Click", "DblClick", "KeyDown 13 1", "KeyPress 97", "KeyUp 13 1",
                "MouseDown 1 2 30 40", "MouseMove 0 0 31 41", "MouseUp 1 0 32 42",
            }, seen);
        }

        [Fact]
        public void KeyValuesRewrittenByHandlersComeBackToTheControl()
        {
            // These handlers write new values into their ref parameters instead of reading them.
            Grid.KeyDown += (ref short KeyCode, ref short Shift) => { KeyCode = 40; Shift = 2; };
            // Subtracting 32 turns 97 into 65 in the test's key variable.
            Grid.KeyPress += (ref short KeyAscii) => KeyAscii -= 32;
            Grid.KeyUp += (ref short KeyCode, ref short Shift) => { KeyCode = 38; Shift = 4; };
            short downCode = 13, downShift = 1, key = 97, upCode = 13, upShift = 1;

            control.Fire(sink => sink.KeyDown(ref downCode, ref downShift));
            control.Fire(sink => sink.KeyPress(ref key));
            control.Fire(sink => sink.KeyUp(ref upCode, ref upShift));

            // Traced: downCode 13 becomes 40, downShift 1 becomes 2, key 97 minus 32 gives 65,
            // upCode 13 becomes 38 and upShift 1 becomes 4.
            Assert.Equal(new short[] { 40, 2, 65, 38, 4 }, new[] { downCode, downShift, key, upCode, upShift });
        }

        [Fact]
        public void EachHandlerHasItsOwnSinkAndRemovingOneLeavesTheOther()
        {
            // Kept in a variable so that the same delegate instance can be removed later.
            GridEvents_ClickEventHandler first = () => seen.Add("first");
            Grid.Click += first;
            Grid.Click += () => seen.Add("second");
            // Two handlers on one event give two advised sinks.
            Assert.Equal(2, control.AdvisedSinks);

            Grid.Click -= first;
            control.Fire(sink => sink.Click());

            // Removing first drops one sink and leaves the other one firing.
            Assert.Equal(1, control.AdvisedSinks);
            Assert.Equal(new[] { "second" }, seen);
        }

        [Fact]
        public void TheSameHandlerAddedTwiceTakesTwoRemoves()
        {
            GridEvents_KeyPressEventHandler handler = (ref short KeyAscii) => seen.Add("press");
            Grid.Click += () => seen.Add("click");
            Grid.KeyPress += handler;
            // Adding the same delegate a second time advises a second sink.
            Grid.KeyPress += handler;
            short key = 97;

            // This first removal drops one of the two KeyPress sinks, so the next fire still
            // records one "press".
            Grid.KeyPress -= handler;
            control.Fire(sink => sink.KeyPress(ref key));
            // This drops the last KeyPress sink; the Click sink stays advised, which gives the
            // count of 1.
            Grid.KeyPress -= handler;
            control.Fire(sink => sink.KeyPress(ref key));

            Assert.Equal(new[] { "press" }, seen);
            Assert.Equal(1, control.AdvisedSinks);
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedChangesNothing()
        {
            GridEvents_ClickEventHandler stranger = () => seen.Add("stranger");
            // Removing from an event with no handlers leaves the count at zero and does not throw,
            // since an exception would fail the test.
            Grid.Click -= stranger;
            Assert.Equal(0, control.AdvisedSinks);

            Grid.Click += () => seen.Add("added");
            // With another handler advised, an unknown delegate still removes nothing, so "added"
            // still fires.
            Grid.Click -= stranger;
            control.Fire(sink => sink.Click());

            Assert.Equal(new[] { "added" }, seen);
        }

        [Fact]
        public void RemovingTheLastHandlerUnadvisesItsSink()
        {
            GridEvents_SelChangeEventHandler handler = () => seen.Add("sel");
            Grid.SelChange += handler;

            // The release that follows the Unadvise needs the Windows COM runtime.
            Record.Exception(() => Grid.SelChange -= handler);
            // This fires after the removal whether or not the release threw, and nothing should
            // reach the handler.
            control.Fire(sink => sink.SelChange());

            Assert.Equal(0, control.AdvisedSinks);
            Assert.Empty(seen);
        }

        [Fact]
        public void DisposingTheControlUnadvisesEverySink()
        {
            Grid.Click += () => seen.Add("click");
            Grid.DblClick += () => seen.Add("dblclick");

            // Dispose unadvises both the Click and DblClick sinks, so the fires that follow reach
            // no handler.
            control.Dispose();
            control.Fire(sink => sink.Click());
            control.Fire(sink => sink.DblClick());

            Assert.Equal(0, control.AdvisedSinks);
            Assert.Empty(seen);
        }
    }
}
