/*
 * Opens the input EQ and the AFC mixer through MainView's flow and drives their private controls
 * by reflection, checking that each edit lands in the live DSP parameter. The EQ test changes band
 * 0's gain by key and by typed text, toggles its bypass and bypass-all, sees the diagram repaint,
 * then resets and expects the old values back. The AFC test types a band gain and clicks a mix
 * button at its rectangle. Both depend on the default topology and reset backup that the static
 * constructor loads once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.app.Tests.ViewTests;

namespace Ixdenex.app.Tests
{
    /// <summary>
    /// The input EQ (EqView2) and the AFC mixer (AfcNewMixerView) as MainView opens them from its
    /// flow, on the default topology.
    /// </summary>
    [Collection("App views")]
    public class EqAfcViewTests
    {
        static EqAfcViewTests()
        {
            LoadDefaultTopo();
        }

        /// <summary>Types text into a box and presses Enter.</summary>
        private static void Type(MyTextBox box, string text)
        {
            box.Text = text;
            // Passes the last character to OnKeyPress and then Enter to OnKeyDown, so the text
            // must not be empty.
            Call(box, "OnKeyPress", new KeyPressEventArgs(text[text.Length - 1]));
            Call(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        private static Bitmap Draw(Control c)
        {
            var bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(Point.Empty, c.Size));
            return bmp;
        }

        private static bool Same(Bitmap a, Bitmap b)
        {
            // Compares pixel by pixel over a's size; both bitmaps here come from one control, so
            // their sizes match.
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }

        [Fact]
        public void EqBandEditBypassAndResetReachTheInputEqAndItsDiagram()
        {
            var view = Assert.IsType<EqView2>(Open("EqView2Data"));
            var eq = Assert.IsType<EqView2Data>(view.ViewData).EqParam;
            // The view must edit the very EQ object stored under INPEQ5 for the current input, not
            // a copy.
            Assert.Same(DevManager.CurrentVertex.DspParamDic["INPEQ5"][CurrentIoView.CurrentInNumber], eq);
            var band = eq.EQFilter[0];
            var diagram = (Control)Field(view, "peqDiagram");
            diagram.Size = new Size(400, 160);
            var before = Draw(diagram);
            var gain = band.Gain.Value;

            Call(Field(view, "turnKnob_Gain0"), "OnKeyDown", new KeyEventArgs(Keys.Up));
            Assert.True(band.Gain.Value > gain && band.Gain.Value <= band.Gain.Max);
            // The asserts accept any gain above the old one up to Max, so 99 may be taken as is or
            // clamped.
            Type((MyTextBox)Field(view, "myTextBox_Gain0"), "99");
            Assert.True(band.Gain.Value > gain && band.Gain.Value <= band.Gain.Max);
            Assert.False(Same(before, Draw(diagram)));

            var bypass = band.ByPass.Value;
            Call(Field(view, "checkedButton_ByPass0"), "OnClick", EventArgs.Empty);
            Assert.Equal(!bypass, band.ByPass.Value);
            var all = eq.ByPassAll.Value;
            Call(Field(view, "checkedButton_ByPassAll"), "OnClick", EventArgs.Empty);
            Assert.Equal(!all, eq.ByPassAll.Value);

            ClickAnsweringOk((Control)Field(view, "normalButton_ResetAll"));
            Assert.Equal(gain, band.Gain.Value);
            Assert.Equal(bypass, band.ByPass.Value);
        }

        [Fact]
        public void AfcBandEditReachesItsFilterAndAMixButtonClickTogglesItsRoute()
        {
            var view = Assert.IsType<AfcNewMixerView>(Open("InAfcMixerViewData"));
            var afc = (AFC)DevManager.CurrentVertex.DspParamDic["AFC"][0];

            // Index 3*2+1 = 7 is the box whose typed -6 must arrive as filter 2's gain of -600, a
            // factor of 100.
            Type(((IList<MyTextBox>)Field(view, "uiEQ"))[3 * 2 + 1], "-6");
            Assert.Equal(-600, afc.EQFilter[2].Gain.Value);

            var route = ((Mixer)DevManager.CurrentVertex.DspParamDic["INAFCMixer"][0]).MixMatrix[0, 0];
            var was = route.Value;
            var button = ((List<MixButton>)Field(view, "_mixButtonList"))[0];
            // A point 2 pixels inside the button's MixRect, sent to the view's OnMouseDown so that
            // the view's own hit test finds the button.
            var at = new Point(button.MixRect.X + 2, button.MixRect.Y + 2);
            Call(view, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
            Assert.Equal(!was, route.Value);
        }
    }
}
