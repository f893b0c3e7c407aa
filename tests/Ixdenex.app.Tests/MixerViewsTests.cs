using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.app.Tests.ViewTests;

namespace Ixdenex.app.Tests
{
    /// <summary>
    /// The mixer stage and the input stage as MainView opens them from its flow, on the default
    /// topology.
    /// </summary>
    [Collection("App views")]
    public class MixerViewsTests
    {
        static MixerViewsTests()
        {
            LoadDefaultTopo();
        }

        /// <summary>
        /// A click on a cross point of the mixer stage's grid switches that input onto that output
        /// in the processor's mixer; a second click switches it off again; Reset clears the grid.
        /// </summary>
        [Fact]
        public void TheMixerGridsCrossPointTogglesTheMixer()
        {
            Win32.IsAdmin = true;
            Win32.LockControl = false;
            var stage = Assert.IsType<MatrixMixerView>(Open("MatrixMixerViewData"));
            var grid = ViewCollection.GetView<AllMixerViewControl>();
            Assert.Same(stage, grid.Parent);
            var mixer = (Mixer)DevManager.CurrentVertex.DspParamDic["AllMixer"][0];
            var point = ((List<List<AllMixerViewControl.MixerButton>>)Field(grid, "_listMixerButtons"))[2][5].MixRect;
            var click = new MouseEventArgs(MouseButtons.Left, 1, point.X + point.Width / 2, point.Y + point.Height / 2, 0);

            Call(grid, "OnMouseDown", click);
            Assert.True(mixer.MixMatrix[2, 5].Value);
            Assert.False(mixer.MixMatrix[5, 2].Value);
            Call(grid, "OnMouseDown", click);
            Assert.False(mixer.MixMatrix[2, 5].Value);

            Call(grid, "OnMouseDown", click);
            Call(Field(grid, "lbl_reset"), "OnClick", EventArgs.Empty);
            Assert.Equal(((Mixer)ParamResetService.DspParamBackupDic["AllMixer"][0]).MixMatrix[2, 5].Value, mixer.MixMatrix[2, 5].Value);
        }

        /// <summary>
        /// The input stage's mute button mutes its channel; reset, answered with OK, gives the
        /// channel back its default.
        /// </summary>
        [Fact]
        public void TheInputStagesMuteChangesItsChannelAndResetRestoresIt()
        {
            CurrentIoView.CurrentInNumber = 3;
            var view = Assert.IsType<InputSourceView>(Open("InputSourceViewData"));
            // Built before (open all) for another channel: moved to input 3 as a click on its strip does.
            ViewCollection.UpdateViewData(typeof(InputSourceView), 3, Ixdenex.gui.EViewType.Input, 0);
            var input = (Inputter)DevManager.CurrentVertex.DspParamDic["InputSource"][3];
            var mute = input.Mute.Value;

            ((CheckedButton)Field(view, "_mute")).Checked = !mute;
            Assert.Equal(!mute, input.Mute.Value);

            ClickAnsweringOk((Control)Field(view, "_reset"));
            Assert.Equal(((Inputter)ParamResetService.DspParamBackupDic["InputSource"][3]).Mute.Value, input.Mute.Value);
        }
    }
}
