/*
 * Drives the bound WinForms controls through their protected input handlers: small subclasses
 * expose a click, a drag or a key press. Each test binds a control's Value to a NotifyValue, then
 * checks that input changes the value and that a value change updates the control.
 * Win32.LockControl is a static flag that blocks input, so these tests share one non-parallel
 * collection and clear the flag in finally blocks. The last tests cover a change made on another
 * thread, a drop-down list and a scrolling panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Xunit;

namespace Ixdenex.gui.Tests
{
    /// <summary>The controls as the views bind them: Value = a param's NotifyValue.</summary>
    [Collection("Win32 flags")]
    public class ControlTests
    {
        private class Button : CheckedButton
        {
            /// <summary>
            /// OnClick is protected, so this subclass exposes it to the test.
            /// </summary>
            public void Press() => OnClick(EventArgs.Empty);
        }

        private class Radio : RadioCheckButton
        {
            public void Press() => OnClick(EventArgs.Empty);
        }

        private class Knob : TurnKnob
        {
            /// <summary>
            /// One left-button press at fromY, a single move to toY and a release there, all at x
            /// 5.
            /// </summary>
            public void Drag(int fromY, int toY)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, fromY, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, 5, toY, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 5, toY, 0));
            }

            public void Key(Keys k) => OnKeyDown(new KeyEventArgs(k));
        }

        private class Fader : LevelTrackBar
        {
            public void Drag(int fromY, int toY)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, fromY, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, 5, toY, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 5, toY, 0));
            }

            public void Key(Keys k) => OnKeyDown(new KeyEventArgs(k));
        }

        [Fact]
        public void BoundCheckedButtonClickFlipsValueAndFollowsIt()
        {
            var bypass = new NotifyValue<bool>(false);
            var button = new Button { Value = bypass };
            bool seenInClick = false;
            // Records the bound value as seen inside the Click handler, showing that the flip has
            // already happened when Click subscribers run.
            button.Click += (s, e) => seenInClick = bypass.Value;

            button.Press();
            Assert.True(bypass.Value);
            Assert.True(seenInClick);

            // Setting the value from outside unchecks the button without any click.
            bypass.Value = false;
            Assert.False(button.Checked);

            // While the lock is set, a press leaves the value unchanged. The finally block clears
            // the flag so later tests are not blocked.
            Win32.LockControl = true;
            try
            {
                button.Press();
                Assert.False(bypass.Value);
            }
            finally
            {
                Win32.LockControl = false;
            }
        }

        [Fact]
        public void RadioGroupWritesDesiredValueAndChecksTheMatchingButton()
        {
            var router = new NotifyValue<int>(255);
            var buttons = new[] { new Radio { DesiredValue = 0 }, new Radio { DesiredValue = 1 } };
            // 255 is the value the group writes when no button is selected.
            NotifyValueBinding.BindingRadio(router, 255, buttons);

            buttons[1].Press();
            Assert.Equal(1, router.Value);
            Assert.True(buttons[1].Checked);
            Assert.False(buttons[0].Checked);

            // Pressing the button that is already selected deselects it and writes the 255 given
            // at binding.
            buttons[1].Press();
            Assert.Equal(255, router.Value);

            router.Value = 0;
            Assert.True(buttons[0].Checked);

            // After unbinding, presses no longer write to the value.
            NotifyValueBinding.UnBindingRadio(router, buttons);
            buttons[1].Press();
            Assert.Equal(0, router.Value);
        }

        [Fact]
        public void TurnKnobDragAndKeysStayWithinMinMax()
        {
            var threshold = new NotifyValue<int>(-4800, 0) { Value = -2400 };
            // The range -4800..0 split into StepCount 60 gives steps of 4800 / 60 = 80.
            var knob = new Knob { Size = new System.Drawing.Size(30, 30), StepCount = 60, Value = threshold };

            // Dragging up 10 pixels adds 10 steps: -2400 + 10 × 80 = -1600.
            knob.Drag(20, 10);
            Assert.Equal(-2400 + 10 * 4800 / 60, threshold.Value);

            // A 520-pixel drag up would overshoot, so the value stops at the maximum 0, and a
            // further Up key keeps it there.
            knob.Drag(20, -500);
            Assert.Equal(0, threshold.Value);
            knob.Key(Keys.Up);
            Assert.Equal(0, threshold.Value);

            threshold.Value = -4800;
            // At the minimum, Down has no effect, while Up moves one step to -4720.
            knob.Key(Keys.Down);
            Assert.Equal(-4800, threshold.Value);
            knob.Key(Keys.Up);
            Assert.Equal(-4800 + 4800 / 60, threshold.Value);
        }

        [Fact]
        public void LevelTrackBarFollowsDividedPointsAndStopsAtTheEnds()
        {
            var gain = new NotifyValue<short>(-7200, 1200) { Value = 0 };
            // Nine points, eight equal segments: -7200 at the bottom, 1200 at the top.
            var fader = new Fader
            {
                Size = new System.Drawing.Size(16, 170),
                DividedPoints = new[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 },
                Value = gain
            };

            // Dragging from far below to far above the 170-pixel track ends at the top point,
            // 1200, however far the mouse goes.
            fader.Drag(300, -300);
            Assert.Equal(1200, gain.Value);
            fader.Key(Keys.Up);
            Assert.Equal(1200, gain.Value);

            fader.Drag(-300, 500);
            Assert.Equal(-7200, gain.Value);
            fader.Key(Keys.Down);
            Assert.Equal(-7200, gain.Value);

            Win32.LockControl = true;
            try
            {
                // The lock blocks keys as well. Setting IgnoreLock on this fader lets the Up key
                // through.
                fader.Key(Keys.Up);
                Assert.Equal(-7200, gain.Value);
                fader.IgnoreLock = true;
                fader.Key(Keys.Up);
                Assert.True(gain.Value > -7200);
            }
            finally
            {
                Win32.LockControl = false;
            }
        }

        [Fact]
        public void MyTextBoxAcceptsATypedValueInRangeAndRefusesOneOutside()
        {
            var gain = new NotifyValue<short>(-7200, 1200) { Value = -200 };
            var box = new MyTextBox { IsFloat = true, IsDisRealValue = true, DecimalOffset = 1, IsNumberText = true, Value = gain };
            // The raw value is shown divided by 100 with one decimal: -200 reads -2.0, and typing
            // -12.5 stores -1250.
            Assert.Equal("-2.0", box.Text);

            box.Text = "-12.5";
            Assert.True(box.CommitText());
            Assert.Equal(-1250, gain.Value);

            box.Text = "20";
            // 20 would store 2000, above the maximum 1200. CommitText returns false, the value
            // stays -1250 and the text goes back to -12.5.
            Assert.False(box.CommitText());
            Assert.Equal(-1250, gain.Value);
            Assert.Equal("-12.5", box.Text);

            box.Text = "abc";
            Assert.False(box.CommitText());

            var name = new NotifyValue<string>("IN1");
            // With no number settings, the box commits its text unchanged to a string value.
            var nameBox = new MyTextBox { Value = name };
            nameBox.Text = "Podium";
            Assert.True(nameBox.CommitText());
            Assert.Equal("Podium", name.Value);
        }

        [Fact]
        public void AValueChangedOnTheDeviceThreadReachesTheShownControl()
        {
            var gain = new NotifyValue<short>(-7200, 1200) { Value = 0 };
            var box = new MyTextBox { DecimalOffset = 1, Value = gain };
            using (var form = new Form())
            {
                form.Controls.Add(box);
                // The form is shown so the box has a window handle. Application.DoEvents then
                // pumps the messages queued meanwhile, so an update posted to the UI thread is
                // applied before the text is read.
                form.Show();
                var device = new System.Threading.Thread(() => gain.Value = -600);
                device.Start();
                device.Join();
                Application.DoEvents();
                Assert.Equal("-6.0", box.Text);
            }
        }

        [Fact]
        public void ComboFormBoxChoiceSetsValueAndValueSelectsItem()
        {
            var mode = new NotifyValue<byte>(0);
            var items = new List<DorpDownPair<string, object>>
            {
                new DorpDownPair<string, object>("AUTO", (byte)0),
                new DorpDownPair<string, object>("PR", (byte)1),
                new DorpDownPair<string, object>("FIL", (byte)2)
            };
            // Binding selects the item whose object equals the current value, here byte 0.
            var combo = new ComboFormBox { DataSource = items, Value = mode };
            Assert.Same(items[0], combo.DorpDownSelectItem);

            combo.ShowList();
            // Clicking the third list item writes its value 2 into the bound byte.
            combo.List.Items[2].PerformClick();
            combo.List.Close();
            Assert.Equal((byte)2, mode.Value);
            Assert.Same(items[2], combo.DorpDownSelectItem);

            mode.Value = 1;
            Assert.Same(items[1], combo.DorpDownSelectItem);
        }

        [Fact]
        public void SmartPanelScrollPositionFollowsSlideMoveDistance()
        {
            var panel = new SmartPanel { Width = 200 };
            var strips = new Panel { Width = 1000, Left = 0 };
            panel.Controls.Add(strips);
            int slides = 0;
            panel.SlideEvent += () => slides++;

            // A positive distance moves the content left: the scroll position and the inner
            // panel's Left both become -300.
            panel.SlideMoveDistance(300, 0);
            Assert.Equal(-300, panel.GetScrollPosition());
            Assert.Equal(-300, strips.Left);

            // The second call, with -50, is expected to bring both back to 0. Each of the two
            // calls raises SlideEvent once.
            panel.SlideMoveDistance(-50, 0);
            Assert.Equal(0, panel.GetScrollPosition());
            Assert.Equal(0, strips.Left);
            Assert.Equal(2, slides);
        }
    }

    /// <summary>
    /// Groups the tests that touch Win32's static flags and turns off parallel runs, so one test's
    /// lock cannot block another test's input.
    /// </summary>
    [CollectionDefinition("Win32 flags", DisableParallelization = true)]
    public class Win32FlagsCollection
    {
    }
}
