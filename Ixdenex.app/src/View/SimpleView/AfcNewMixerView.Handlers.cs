/*
 * Event handlers for an AFC mixer view that keep the per-channel mix buttons in step with the
 * ducker, ANC, SPL and auto-mixer settings held in _afcMixerData. IscheckedButtonApEnable stores
 * each channel's mix value in _saveStatus or _saveDanteStatus before overriding it, and writes the
 * stored value back once the channel is no longer held. The property-changed handlers recompute
 * the enable flags from the data and then call the matching mixer handler. The EQ handlers reset
 * all filter bands, or push every band's parameters to the device.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using DanteUi;

namespace Ixdenex.app.View.SimpleView {
    public partial class AfcNewMixerView : BaseView {
        /// <summary>
        /// A button's Enabled state tells whether a channel's value still needs saving. If the
        /// button is enabled, the current value is saved before being overwritten. If it is
        /// disabled, the saved value is written back. This method never changes the analog buttons'
        /// Enabled state; it does toggle the Dante buttons'.
        /// </summary>
        private void IscheckedButtonApEnable() {
            if (_afcMixerData != null) {
                if (_afcMixerData.SplMixerValues.Value) {
                    // With SPL on, ducked channels are saved and cleared, ANC or auto-mixed
                    // channels are only saved, and any other channel with a disabled button gets
                    // its saved value back.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++) {
                        bool enabled = _mixButtonList[i].Enabled;
                        if (_afcMixerData.InDuckerMixerValues[i].Value) {
                            if (enabled) {
                                _saveStatus[i] = _afcMixerData.MixerValues[i].Value;
                                _afcMixerData.MixerValues[i].Value = false;
                            }
                        }else if (_afcMixerData.SplMixerValues.Value && _afcMixerData.InAncMixerValues[i].Value || ((BasicConfig.ModuleInfo.IsHaveAutoMixer && _afcMixerData.InAutoMixerValues[i].Value)))
                        {
                            // The value is saved but left as it is, so the mix keeps running for
                            // this channel.
                            if (enabled) {
                                _saveStatus[i] = _afcMixerData.MixerValues[i].Value;
                            }
                        }
                        else {
                            if(!enabled)
                                _afcMixerData.MixerValues[i].Value=_saveStatus[i];
                        }
                    }
                }
                else {
                    // With SPL off, every analog channel whose button is disabled gets its saved
                    // value back.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++) {
                        bool enabled = _mixButtonList[i].Enabled;
                        if(!enabled)
                            _afcMixerData.MixerValues[i].Value = _saveStatus[i];
                    }
                }

                // The Dante pass runs when either ducker or SPL is on. It also sets Enabled, so
                // the next call can tell which Dante channels hold a saved value.
                if (_afcMixerData != null && (_afcMixerData.DuckerMixerValues.Value || _afcMixerData.SplMixerValues.Value))
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                    {
                        bool enabled = _danteMixButtonList[i].Enabled;
                        if (_afcMixerData.InDuckerMixerValues[i].Value)
                        {
                            if(enabled)
                            {
                                _saveDanteStatus[i] = _afcMixerData.DanteMixerValues[i].Value;
                                _afcMixerData.DanteMixerValues[i].Value = false;
                            }
                            // Disabling the button marks the channel as held, so a later call
                            // restores its saved value only once.
                            _danteMixButtonList[i].Enabled = false;
                        }else if (_afcMixerData.SplMixerValues.Value && _afcMixerData.InAncMixerValues[i].Value || ((BasicConfig.ModuleInfo.IsHaveAutoMixer && _afcMixerData.DanteInAutoMixerValues[i].Value)))
                        {
                            // Because && binds tighter than ||, a Dante auto-mixed channel lands
                            // here even when SPL is off, as long as the module has an auto mixer.
                            if (enabled) {
                                _saveDanteStatus[i] = _afcMixerData.DanteMixerValues[i].Value;
                            }
                            _danteMixButtonList[i].Enabled = false;
                        }
                        else
                        {
                            if (!enabled)
                                _afcMixerData.DanteMixerValues[i].Value = _saveDanteStatus[i];
                            _danteMixButtonList[i].Enabled = true;
                        }
                    }
                }
                else
                {
                    // With neither ducker nor SPL on, every held Dante channel gets its saved
                    // value back and its button is enabled.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                    {
                        bool enabled = _danteMixButtonList[i].Enabled;
                        if(!enabled)
                            _afcMixerData.DanteMixerValues[i].Value = _saveDanteStatus[i];
                        _danteMixButtonList[i].Enabled = true;
                    }
                }
            }
        }
        private void InANCMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (_afcMixerData != null) {
                if (_afcMixerData != null)
                {
                    // The flag is true if any ANC input is set or the router value is below 255.
                    // For example, all inputs off with the router at 255 gives false.
                    IsAncEnable=!_afcMixerData.InAncMixerValues.All(v => !v.Value) || _afcMixerData.InAnCrouter.Value < 255;
                }
                SPLMixerValues_PropertyChanged(null,null);
            }
        }
        private void InDuckerMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (_afcMixerData != null) {
                if (_afcMixerData != null)
                {
                    // Uses the same rule with the ducker inputs and router. It then refreshes the
                    // ducker handler, passing null arguments.
                    IsDuckerEnable = !_afcMixerData.InDuckerMixerValues.All(v => !v.Value) || _afcMixerData.InDuckerrouter.Value < 255;
                }
                DuckerMixerValues_PropertyChanged(null,null);
            }
        }
        private void InAutoMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (_afcMixerData != null) {
                bool state = false;
                // Only the first InDigitChnNum Dante entries are checked. With no digital
                // channels, state stays false, and GetRange throws if the list is shorter than
                // that count.
                if (BasicConfig.ModuleInfo.InDigitChnNum != 0) {
                    state =
                        _afcMixerData.DanteInAutoMixerValues.ToList()
                            .GetRange(0, (int)BasicConfig.ModuleInfo.InDigitChnNum)
                            .Exists(d => d.Value);
                }
                // Dante auto-mix inputs count only while bypass is off.
                IsAutoMixerEnable =
                    !_afcMixerData.InAutoMixerValues.All(v => !v.Value) || (state && !_afcMixerData.ByPass.Value);
                AutoMixerValues_PropertyChanged(null,null);
            }
        }
        private void normalButton_ResetAll_Click_1(object sender, EventArgs e) {
            if (_afcMixerData != null) {
                // Goes through the bands from last to first: with four bands, i=0 writes index 3,
                // then 2, 1 and 0. Each band gets gain 0 and frequency 20, with two 10 ms sleeps
                // on the calling thread, so four bands pause for 80 ms.
                for (int i = 0; i < _afcMixerData.EQFilter.Count; i++) {
                    _afcMixerData.EQFilter[_afcMixerData.EQFilter.Count-1-i].Gain.Value = 0;
                    System.Threading.Thread.Sleep(10);
                    _afcMixerData.EQFilter[_afcMixerData.EQFilter.Count-1-i].Freq.Value = 20;
                    System.Threading.Thread.Sleep(10);
                }
            }
        }

        private void checkedButton1_Click(object sender, System.EventArgs e) {
            if (_afcMixerData == null) return;
            for (int i = 0; i < _afcMixerData.EQFilter.Count; i++) {
                // Sends gain, frequency, Q and filter type for every band, in band order, whether
                // or not they changed.
                VertexCollection.SendValueToDevice(_afcMixerData.EQFilter[i].Gain);
                VertexCollection.SendValueToDevice(_afcMixerData.EQFilter[i].Freq);
                VertexCollection.SendValueToDevice(_afcMixerData.EQFilter[i].QValue);
                VertexCollection.SendValueToDevice(_afcMixerData.EQFilter[i].FType);
            }
        }

        /// <summary>
        /// Frees the designer components only when disposing is true, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
