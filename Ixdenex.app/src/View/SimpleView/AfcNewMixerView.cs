/*
 * Binds one AFC mixer data object to this view's routing buttons, drop-downs, EQ band editors and
 * response diagram, and owner-draws the routing buttons. UpdateData fills the level and type
 * drop-down lists. UpdateParam then sets which buttons exist from the module configuration, copies
 * the current values into the controls, attaches change handlers and calls BindValue. From then
 * on, PropertyChanged handlers carry data changes back to the drop-downs, the diagram and single
 * repainted buttons. UnBindValue detaches the BindValue handlers and runs from ViewDispose before
 * the control is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.Lib;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(true)]
    public partial class AfcNewMixerView : BaseView
    {
        /// <summary>
        /// Runs when one ExtBypass flag changes. The sender's position in ExtBypass picks both its
        /// ExtMixer row and the routing column index + 16 in MixerValues; for example, ExtBypass[1]
        /// maps to column 17. The path counts as active if any ExtMixer entry in that row is set
        /// and bypass is off. When it is inactive, the output buttons are disabled and that column
        /// is cleared for outputs 0–15, with the current device flagged for sending.
        /// </summary>
        void ExtBypass_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            var index = Array.IndexOf( _allMixerViewData.ExtBypass, sender );
            bool isActive = Array.Exists(  _allMixerViewData.ExtMixer[index],d => d.Value ) && !_allMixerViewData.ExtBypass[index].Value;
            // The bound of 16 is fixed, so _mixOutButtonList and MixerValues must have at least 16
            // entries here.
            for ( int i = 0; i < 16; i++ )
            {
                _mixOutButtonList[i].Enabled = isActive;
                if ( !isActive )
                {
                    if ( DevManager.CurrentVertex != null ) DevManager.CurrentVertex.IsSendToDevice = true;
                    _allMixerViewData.MixerValues[i][index + 16].Value = false;
                }
            }
            checkedButton_USB.Enabled = isActive;
            checkedButton_USB2.Enabled = isActive;
            checkedButton_TEL.Enabled = isActive;
        }

        /// <summary>
        /// Looks up the AllMixerViewData type by name in this view's own namespace, without
        /// throwing if it is missing, and asks the view-data service for its instance. The `as`
        /// cast gives null when the returned object is of another type.
        /// </summary>
        AllMixerViewData GetAllMixDataView()
        {
            Type t = Assembly.GetExecutingAssembly().GetType( this.GetType().Namespace + ".AllMixerViewData", false );
            return ( Service.ViewDataService.GetViewData( t ) as AllMixerViewData );
        }
        /// <summary>
        /// 更新选中的通道对应的数据
        /// </summary>
        private void UpdateParam()
        {
            // Visibility of the extra routing buttons comes only from the module description. The
            // auto-mixer button is always hidden here.
            checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            checkedButton_USB2.Visible = BasicConfig.ModuleInfo.IsHaveUSB && BasicConfig.ModuleInfo.IsHaveUsbStereo;
            checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
            checkedButton_AutoMixer.Visible = false;
            checkedButton_Ducker.Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsDante1616;
            checkedButton_SPL.Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;

            if ( _afcMixerData != null )
            {
                textbox_Time.Value = _afcMixerData.DecTime;
                checkedButton_Enable.Value = _afcMixerData.IsEnabled;
                checkedButton_Bypass.Value = _afcMixerData.ByPass;


                // An input button shows only below InChnnNum, and only those buttons get a data
                // value. On IsUnNormal modules the visibility is overwritten so that indexes 4–7
                // are hidden: for example, i = 5 is hidden, while i = 3 and i = 8 are shown.
                for ( int i = 0; i < _mixButtonList.Count; i++ )
                {
                    _mixButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    if ( i < BasicConfig.ModuleInfo.InChnnNum ) _mixButtonList[i].IsChecked = _afcMixerData.MixerValues[i];
                    if ( BasicConfig.ModuleInfo.IsUnNormal )
                        _mixButtonList[i].Visible = i < 4 || !( i < 8 );
                }
                for ( int i = 0; i < _danteMixButtonList.Count; i++ )
                {
                    _danteMixButtonList[i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum;
                    if ( i < BasicConfig.ModuleInfo.InDigitChnNum ) _danteMixButtonList[i].IsChecked = _afcMixerData.DanteMixerValues[i];
                }
                for ( int i = 0; i < _danteOutMixButtonList.Count; i++ )
                {
                    _danteOutMixButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutDigitChnNum;

                    if ( i < BasicConfig.ModuleInfo.OutDigitChnNum ) _danteOutMixButtonList[i].IsChecked = _afcMixerData.DanteOutMixerValues[i];
                }
                // Only combo boxes with a matching EQ band get a value; extra boxes keep whatever
                // they had.
                for ( int i = 0; i < _comboBoxList.Count; i++ )
                {
                    if ( i < _afcMixerData.EQFilter.Count ) _comboBoxList[i].Value = _afcMixerData.EQFilter[i].FType;

                }

                // The auto-mixer and ducker buttons are both bound to DuckerMixerValues, so they
                // always show the same state.
                checkedButton_AutoMixer.IsChecked = _afcMixerData.DuckerMixerValues;
                checkedButton_Ducker.IsChecked = _afcMixerData.DuckerMixerValues;
                checkedButton_SPL.IsChecked = _afcMixerData.SplMixerValues;

                checkedButton_USB.IsChecked = _afcMixerData.UsbMixerValue;
                checkedButton_USB2.IsChecked = _afcMixerData.UsbMixerValue2;
                _comboBoxLevel.Value = _afcMixerData.AfcLevel;
                AfcTypeBox.Value = _afcMixerData.AfcType;
                // The handler is attached and then called once right away, so the drop-down shows
                // the current value and not only later changes. Detaching first keeps it to a
                // single subscription when UpdateParam runs more than once.
                _afcMixerData.AfcLevel.PropertyChanged -= ANSLevel_PropertyChanged;
                _afcMixerData.AfcLevel.PropertyChanged += ANSLevel_PropertyChanged;
                ANSLevel_PropertyChanged( null, null );
                _afcMixerData.AfcType.PropertyChanged -= AfcType_PropertyChanged;
                _afcMixerData.AfcType.PropertyChanged += AfcType_PropertyChanged;
                AfcType_PropertyChanged( null, null );
                // Each band's type drop-down is resynced right away with the band's own FType as
                // sender, because Resonance_Changed finds the band from the sender.
                for ( int i = 0; i < _afcMixerData.EQFilter.Count; i++ )
                {
                    _afcMixerData.EQFilter[i].FType.PropertyChanged -= Resonance_Changed;
                    _afcMixerData.EQFilter[i].FType.PropertyChanged += Resonance_Changed;
                    Resonance_Changed( _afcMixerData.EQFilter[i].FType, null );
                }


                // Unlike the input loop, every output button gets its LocalOutMixerValues entry,
                // including hidden ones, so LocalOutMixerValues needs at least as many entries as
                // _mixOutButtonList.
                for ( int i = 0; i < _mixOutButtonList.Count; i++ )
                {
                    _mixOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    _mixOutButtonList[i].IsChecked = _afcMixerData.LocalOutMixerValues[i];
                    if ( BasicConfig.ModuleInfo.IsUnNormal )
                        _mixOutButtonList[i].Visible = i < 4 || !( i < 8 );
                }

                // Subscribing to each button's checked value lets a single button be repainted
                // when its value changes; buttons without a bound value are skipped.
                for ( int i = 0; i < _allButtonList.Count; i++ )
                {
                    if ( _allButtonList[i].IsChecked != null )
                    {
                        _allButtonList[i].IsChecked.PropertyChanged -= AllButtonList_IsChecked_Changed;
                        _allButtonList[i].IsChecked.PropertyChanged += AllButtonList_IsChecked_Changed;
                    }
                }
                IsShowColseBox = !BasicConfig.ModuleInfo.IsHaveAEC;
            }
            if ( _allMixerViewData != null )
            {
                // The TEL button is bound to row 17, column 16 of the shared mixer matrix, not to
                // the AFC data.
                checkedButton_TEL.IsChecked = _allMixerViewData.MixerValues[17][16];
            }

            // These calls run with null arguments so that enable states and labels are worked out
            // from the current data once, before BindValue attaches the same handlers for later
            // changes.
            IsOutButtonEnabledd();
            InANCMixerView_PropertyChanged( null, null );
            InDuckerMixerView_PropertyChanged( null, null );
            InAutoMixerView_PropertyChanged( null, null );
            afcMixerView_PropertyChanged( null, null );
            BindValue();
            // The AFC settings panel is shown only when the AFC type is not 0.
            if ( _afcMixerData != null ) panelafc.Visible = _afcMixerData.AfcType.Value != 0;
            AutoLayOut();
        }

        /// <summary>
        /// Finds the button that owns the changed value and repaints just that button at once.
        /// Invalidate then queues a full repaint through OnPaint. Buttons without a value are
        /// filtered out first, so the Find lambda never reads a null IsChecked.
        /// </summary>
        void AllButtonList_IsChecked_Changed( object sender, PropertyChangedEventArgs e )
        {
            if ( sender != null )
            {
                var mixbtnValue = sender as NotifyValue<bool>;
                List<MixButton> ls = _allButtonList.FindAll( d => d.IsChecked != null );
                MixButton mb = ls.Find( d => d.IsChecked.Equals( mixbtnValue ) );
                if ( mb == null )
                    return;
                using ( Graphics g = CreateGraphics() )
                {
                    UpdateBtn( mb, g );
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Selects the level entry whose value equals AfcLevel. If no entry matches, the current
        /// selection stays as it is. The entry values are unboxed as byte, which works because
        /// UpdateData stores them as boxed bytes.
        /// </summary>
        void ANSLevel_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            if ( _afcMixerData != null )
                if ( ( _comboBoxLevel.DataSource as List<DorpDownPair<string, object>> ).Find( d => ( (byte)d.Value ) == _afcMixerData.AfcLevel.Value ) != null ) _comboBoxLevel.DorpDownSelectItem = ( _comboBoxLevel.DataSource as List<DorpDownPair<string, object>> ).Find( d => ( (byte)d.Value ) == _afcMixerData.AfcLevel.Value );
        }
        /// <summary>
        /// Same lookup for the AFC type, unboxing as short to match the Int16 values built in
        /// UpdateData. It also shows or hides the AFC panel, so a type of 0 hides it.
        /// </summary>
        void AfcType_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            if ( _afcMixerData != null )
                if ( ( AfcTypeBox.DataSource as List<DorpDownPair<string, object>> ).Find( d => ( (short)d.Value ) == _afcMixerData.AfcType.Value ) != null ) AfcTypeBox.DorpDownSelectItem = ( AfcTypeBox.DataSource as List<DorpDownPair<string, object>> ).Find( d => ( (short)d.Value ) == _afcMixerData.AfcType.Value );
            if ( _afcMixerData != null ) panelafc.Visible = _afcMixerData.AfcType.Value != 0;
        }

        /// <summary>
        /// Builds the drop-down sources from comma-separated resource strings, with empty entries
        /// dropped. Each level's value is its position as a byte, so the third name gets value 2.
        /// _levelDic also maps every position, starting at 0, to its name.
        /// </summary>
        void UpdateData()
        {
            _levelDic.Clear();
            _levelName = Ixdenex.app.Properties.Resources.InAfcView_level.Split( new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries );
            List<DorpDownPair<string, object>> levelDataSource = new List<DorpDownPair<string, object>>();
            for ( int i = 0; i < _levelName.Length; i++ )
            {
                DorpDownPair<string, object> d = new DorpDownPair<string, object>( _levelName[i], (byte)i );
                levelDataSource.Add( d );
                _levelDic.Add( (short)(byte)i, _levelName[i] );
            }
            _comboBoxLevel.DataSource = levelDataSource;

            List<DorpDownPair<string, object>> TypeDataSource = new List<DorpDownPair<string, object>>();

            _Type = Ixdenex.app.Properties.Resources.InAfcMixerView_EqType.Split( new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries );


            // The type names are paired by position with these codes, so the first name maps to 1
            // and the second to 4. The resource list must have no more than two names, or
            // values[i] goes out of range.
            var values = new Int16[] { 1,4 };
            for ( int i = 0; i < _Type.Length; i++ )
            {
                DorpDownPair<string, object> d = new DorpDownPair<string, object>( _Type[i], values[i] );
                TypeDataSource.Add( d );
            }
            AfcTypeBox.DataSource = TypeDataSource;
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            DrawMixerButton( e.Graphics );
            e.Dispose();

        }

        /// <summary>
        /// Paints every visible button with a non-empty rectangle, and only while AFC data is
        /// bound. In picture mode, the image follows the enabled and checked state. A disabled
        /// button with no disabled image is skipped completely, including its text. In color mode,
        /// a solid fill is covered on its top half by a translucent gloss.
        /// </summary>
        void DrawMixerButton( Graphics drawingContext )
        {
            if ( _afcMixerData != null )
            {


                for ( int i = 0; i < _allButtonList.Count; i++ )
                {
                    if ( !_allButtonList[i].Visible )
                        continue;
                    if ( _allButtonList[i].MixRect.Width <= 0 || _allButtonList[i].MixRect.Height <= 0 )
                        continue;

                    if ( _allButtonList[i].IsShowPic )
                    {
                        if ( _allButtonList[i].Enabled )
                        {
                            if ( _allButtonList[i].IsChecked.Value )
                            {
                                drawingContext.DrawImage( _allButtonList[i].CheckedBackPic, _allButtonList[i].MixRect );
                            }
                            else
                            {
                                drawingContext.DrawImage( _allButtonList[i].UnCheckedBackPic, _allButtonList[i].MixRect );
                            }
                        }
                        else
                        {
                            if ( null == _allButtonList[i].UnEnablePic )
                                continue;

                            drawingContext.DrawImage( _allButtonList[i].UnEnablePic, _allButtonList[i].MixRect );
                        }

                        FormCommons.UpdateContent( drawingContext, _allButtonList[i].MyText, _allButtonList[i].MixRect, _allButtonList[i].IsChecked.Value, _allButtonList[i].Enabled );
                    }
                    else
                    {
                        if ( _allButtonList[i].Enabled )
                        {
                            Color c = _allButtonList[i].IsChecked.Value ? _allButtonList[i].CheckedColor : _allButtonList[i].UnCheckedColor;
                            using ( Brush b2 = new SolidBrush( c ) )
                            {
                                drawingContext.FillRectangle( b2, _allButtonList[i].MixRect );
                            }
                            // The gradient is laid out over the upper half of the whole control,
                            // not over the button. The gloss shade each button gets therefore
                            // depends on where it sits in the control.
                            using ( var linearGradientBrush = new LinearGradientBrush( new Rectangle( 1, 1, this.Width, this.Height / 2 ), Color.FromArgb( 204, 255, 255, 249 ), Color.FromArgb( 51, 240, 227, 196 ), LinearGradientMode.Vertical ) )
                            {

                                drawingContext.FillRectangle( linearGradientBrush, new Rectangle( _allButtonList[i].MixRect.X, _allButtonList[i].MixRect.Y, _allButtonList[i].MixRect.Width, _allButtonList[i].MixRect.Height / 2 ) );
                            }
                        }
                        else
                        {
                            using ( Brush b2 = new SolidBrush( _allButtonList[i].UnEnabledColor ) )
                            {
                                drawingContext.FillRectangle( b2, _allButtonList[i].MixRect );
                            }
                        }
                        using ( StringFormat sFormat = new StringFormat() )
                        {
                            sFormat.Alignment = StringAlignment.Center;
                            sFormat.LineAlignment = StringAlignment.Center;
                            FormCommons.UpdateContent( drawingContext, _allButtonList[i].MyText, _allButtonList[i].MixRect, sFormat, true );
                        }
                    }

                }


            }

        }
        /// <summary>
        /// Draws one button with the same rules as DrawMixerButton. It does not check whether AFC
        /// data is bound.
        /// </summary>
        void UpdateBtn( MixButton mixButton, Graphics drawingContext )
        {
            if ( !mixButton.Visible )
                return;
            if ( mixButton.MixRect.Width <= 0 || mixButton.MixRect.Height <= 0 )
                return;

            if ( mixButton.IsShowPic )
            {
                if ( mixButton.Enabled )
                {
                    if ( mixButton.IsChecked.Value )
                    {
                        drawingContext.DrawImage( mixButton.CheckedBackPic, mixButton.MixRect );
                    }
                    else
                    {
                        drawingContext.DrawImage( mixButton.UnCheckedBackPic, mixButton.MixRect );
                    }
                }
                else
                {
                    if ( null == mixButton.UnEnablePic )
                        return;

                    drawingContext.DrawImage( mixButton.UnEnablePic, mixButton.MixRect );
                }

                FormCommons.UpdateContent( drawingContext, mixButton.MyText, mixButton.MixRect, mixButton.IsChecked.Value, mixButton.Enabled );
            }
            else
            {
                if ( mixButton.Enabled )
                {
                    Color c = mixButton.IsChecked.Value ? mixButton.CheckedColor : mixButton.UnCheckedColor;
                    using ( Brush b2 = new SolidBrush( c ) )
                    {
                        drawingContext.FillRectangle( b2, mixButton.MixRect );
                    }
                    using ( var linearGradientBrush = new LinearGradientBrush( new Rectangle( 1, 1, this.Width, this.Height / 2 ), Color.FromArgb( 204, 255, 255, 249 ), Color.FromArgb( 51, 240, 227, 196 ), LinearGradientMode.Vertical ) )
                    {
                        drawingContext.FillRectangle( linearGradientBrush, new Rectangle( mixButton.MixRect.X, mixButton.MixRect.Y, mixButton.MixRect.Width, mixButton.MixRect.Height / 2 ) );
                    }
                }
                else
                {
                    using ( Brush b2 = new SolidBrush( mixButton.UnEnabledColor ) )
                    {
                        drawingContext.FillRectangle( b2, mixButton.MixRect );
                    }
                }
                using ( StringFormat sFormat = new StringFormat() )
                {
                    sFormat.Alignment = StringAlignment.Center;
                    sFormat.LineAlignment = StringAlignment.Center;
                    FormCommons.UpdateContent( drawingContext, mixButton.MyText, mixButton.MixRect, sFormat, true );
                }
            }


        }

        /// <summary>
        /// Hands the EQ bands to the diagram and subscribes to every value that affects the
        /// display. DuckerMixerValues feeds both the ducker and auto-mixer handlers. Each handler
        /// is added with no prior removal, and UnBindValue removes the same set.
        /// </summary>
        void BindValue()
        {
            if ( _afcMixerData != null )
            {
                biquadsDiagram1.afcParamList = _afcMixerData.EQFilter;


                _afcMixerData.DuckerMixerValues.PropertyChanged += DuckerMixerValues_PropertyChanged;
                _afcMixerData.DuckerMixerValues.PropertyChanged += AutoMixerValues_PropertyChanged;
                _afcMixerData.SplMixerValues.PropertyChanged += SPLMixerValues_PropertyChanged;
                _afcMixerData.InAnCrouter.PropertyChanged += InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerrouter.PropertyChanged += InDuckerMixerView_PropertyChanged;
                _afcMixerData.ByPass.PropertyChanged += InAutoMixerView_PropertyChanged;
                // The loop length comes from InAutoMixerValues, so InAncMixerValues and
                // InDuckerMixerValues must be at least that long.
                for ( int i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++ )
                {
                    _afcMixerData.InAncMixerValues[i].PropertyChanged += InANCMixerView_PropertyChanged;
                    _afcMixerData.InDuckerMixerValues[i].PropertyChanged += InDuckerMixerView_PropertyChanged;
                    _afcMixerData.InAutoMixerValues[i].PropertyChanged += InAutoMixerView_PropertyChanged;
                }
                // InputChanName is indexed by the number of input buttons, so it needs at least
                // that many entries.
                for ( int i = 0; i < _mixButtonList.Count; i++ ) _afcMixerData.InputChanName[i].PropertyChanged += afcMixerView_PropertyChanged;

                for ( int i = 0; i < _afcMixerData.EQFilter.Count; i++ )
                {
                    _afcMixerData.EQFilter[i].Gain.PropertyChanged += EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].Freq.PropertyChanged += EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].QValue.PropertyChanged += EQ_PropertyChanged;

                    // Each band's current gain, frequency and Q are pushed to the diagram once, so
                    // the curve is right before any change happens.
                    EQ_PropertyChanged( _afcMixerData.EQFilter[i].Gain, null );
                    EQ_PropertyChanged( _afcMixerData.EQFilter[i].Freq, null );
                    EQ_PropertyChanged( _afcMixerData.EQFilter[i].QValue, null );

                    // uiEQ holds three editors per band in the order frequency, gain, Q; band 2,
                    // for example, uses uiEQ[6], [7] and [8].
                    uiEQ[i * 3].Value = _afcMixerData.EQFilter[i].Freq;
                    uiEQ[i * 3 + 1].Value = _afcMixerData.EQFilter[i].Gain;
                    uiEQ[i * 3 + 2].Value = _afcMixerData.EQFilter[i].QValue;
                }
                myTextBox46.Value = _afcMixerData.Threshold;
                myTextBox47.Value = _afcMixerData.Limiter;



            }
        }

        /// <summary>
        /// Finds the band whose FType is the sender, by reference, and selects the matching entry
        /// in that band's combo box; _comboBoxList is assumed to line up with EQFilter by index. A
        /// sender that belongs to no band is ignored, and a type with no matching entry leaves the
        /// selection unchanged.
        /// </summary>
        void Resonance_Changed( object sender, PropertyChangedEventArgs e )
        {
            var rs = sender as NotifyValue<uint>;
            if ( _afcMixerData != null )
            {
                var index = _afcMixerData.EQFilter.FindIndex( d => ( d.FType == rs ) );

                if ( index < 0 )
                    return;

                if ( ( _comboBoxList[index].DataSource as List<DorpDownPair<string, object>> ).Find( d => ( (short)d.Value ) == _afcMixerData.EQFilter[index].FType.Value ) != null ) _comboBoxList[index].DorpDownSelectItem = ( _comboBoxList[index].DataSource as List<DorpDownPair<string, object>> ).Find( d => ( (short)d.Value ) == _afcMixerData.EQFilter[index].FType.Value );
            }
        }

        /// <summary>
        /// Works out which band and which parameter the sender is, updates only that value in the
        /// diagram, and stops at the first match. Gain and Q are stored in hundredths, so 350
        /// becomes 3.5. Frequency is passed through unscaled. The unboxing casts need gain and Q
        /// boxed as int and frequency boxed as ushort.
        /// </summary>
        void EQ_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            if ( sender is INotifyValue )
            {
                var nf = sender as INotifyValue;
                for ( int i = 0; i < _afcMixerData.EQFilter.Count; i++ )
                {
                    if ( nf == _afcMixerData.EQFilter[i].Gain )
                    {
                        biquadsDiagram1.UpdateBandGain( i, ( (int)nf.Value / 100f) );
                        break;
                    }
                    if ( nf == _afcMixerData.EQFilter[i].Freq )
                    {
                        biquadsDiagram1.UpdateBandFreq( i, (float)(ushort)nf.Value );
                        break;
                    }
                    if ( nf == _afcMixerData.EQFilter[i].QValue )
                    {
                        biquadsDiagram1.UpdateBandBW( i, ( (int)nf.Value / 100f ) );
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Removes exactly the handlers BindValue added, using the same loop bounds. Handlers
        /// attached only in UpdateParam, such as those on level, type, FType and button values,
        /// stay attached.
        /// </summary>
        void UnBindValue()
        {
            if ( _afcMixerData != null )
            {
                _afcMixerData.DuckerMixerValues.PropertyChanged -= DuckerMixerValues_PropertyChanged;
                _afcMixerData.DuckerMixerValues.PropertyChanged -= AutoMixerValues_PropertyChanged;
                _afcMixerData.SplMixerValues.PropertyChanged -= SPLMixerValues_PropertyChanged;
                _afcMixerData.InAnCrouter.PropertyChanged -= InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerrouter.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                _afcMixerData.ByPass.PropertyChanged -= InAutoMixerView_PropertyChanged;
                for ( int i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++ )
                {
                    _afcMixerData.InAncMixerValues[i].PropertyChanged -= InANCMixerView_PropertyChanged;
                    _afcMixerData.InDuckerMixerValues[i].PropertyChanged -= InDuckerMixerView_PropertyChanged;
                    _afcMixerData.InAutoMixerValues[i].PropertyChanged -= InAutoMixerView_PropertyChanged;
                }
                for ( int i = 0; i < _mixButtonList.Count; i++ ) _afcMixerData.InputChanName[i].PropertyChanged -= afcMixerView_PropertyChanged;

                for ( int i = 0; i < _afcMixerData.EQFilter.Count; i++ )
                {
                    _afcMixerData.EQFilter[i].Gain.PropertyChanged -= EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].Freq.PropertyChanged -= EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].QValue.PropertyChanged -= EQ_PropertyChanged;
                }


            }
        }

        /// <summary>
        /// Has an empty body, so the calls from UpdateParam, ChangeLanguage and the input-name
        /// subscriptions have no effect.
        /// </summary>
        void afcMixerView_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {

        }

        /// <summary>
        /// Detaching from the data comes before disposal, so later data changes no longer call into
        /// this disposed view.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            this.Dispose();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Freq.Text = Ixdenex.app.Properties.Resources.InAfcMixerView_Freq;
            label_Gain.Text = Ixdenex.app.Properties.Resources.InAfcMixerView_Gain;
            label_QValue.Text = Ixdenex.app.Properties.Resources.InAfcMixerView_Otc;
            label2.Text = Ixdenex.app.Properties.Resources.InAfcMixerView_Mode;
            label20.Text = Ixdenex.app.Properties.Resources.InAfcMixerView_Th;
            label19.Text = Ixdenex.app.Properties.Resources.InAfcMixerView_Limter;
            label21.Text = Ixdenex.app.Properties.Resources.InAfcMixerView_Type;
            checkedButton_Bypass.CheckText = Ixdenex.app.Properties.Resources.AGCView_ByPass_Checked;
            checkedButton_Bypass.UnCheckText = Ixdenex.app.Properties.Resources.AGCView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Ixdenex.app.Properties.Resources.AllMixerView_Clear;
            label22.Text = Ixdenex.app.Properties.Resources.InAfcMixerView_Time;
            checkedButton1.MyText = Ixdenex.app.Properties.Resources.btnSave;
            label_In.Text = Ixdenex.app.Properties.Resources.Local_IN_Text;
            label_Out.Text = Ixdenex.app.Properties.Resources.Local_OUT_Text;
            checkedButton_TEL.MyText = Ixdenex.app.Properties.Resources.TEL_Title;
            checkedButton_USB.MyText = Ixdenex.app.Properties.Resources.RECTitle;
            checkedButton_USB2.MyText = Ixdenex.app.Properties.Resources.RECTitle;
            checkedButton_SPL.MyText = Ixdenex.app.Properties.Resources.AECView_SPL;
            checkedButton_Ducker.MyText = Ixdenex.app.Properties.Resources.PLAYTitle;
            checkedButton_AutoMixer.MyText = Ixdenex.app.Properties.Resources.AECView_AutoMixer;

            Title = Ixdenex.app.Properties.Resources.InAFCMixerView_Text;

            label_DanteInput.Text = Ixdenex.app.Properties.Resources.Dante_IN_Text;
            label_DanteOutput.Text = Ixdenex.app.Properties.Resources.Dante_OUT_Text;

            afcMixerView_PropertyChanged( null, null );
            // Level entries are renamed in place and keep their values, so the selected level
            // survives a language change. The new resource string needs at least as many names as
            // there are entries.
            _levelName = Ixdenex.app.Properties.Resources.InAfcView_level.Split( new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries );
            for ( int i = 0; i < ( _comboBoxLevel.DataSource as List<DorpDownPair<string, object>> ).Count; i++ ) ( _comboBoxLevel.DataSource as List<DorpDownPair<string, object>> )[i].Name = _levelName[i];

            _levelDic.Clear();

            // Unlike UpdateData, this rebuild starts at position 1, so level 0 has no entry in
            // _levelDic after a language change.
            for ( int i = 1; i < _levelName.Length; i++ ) _levelDic.Add( (short)i, _levelName[i] );

            // The displayed text is refreshed from the selected entry's new name, and the level is
            // then reselected from the data.
            if ( _comboBoxLevel.DorpDownSelectItem as DorpDownPair<string, object> != null ) _comboBoxLevel.MyText = ( _comboBoxLevel.DorpDownSelectItem as DorpDownPair<string, object> ).Name;
            ANSLevel_PropertyChanged( null, null );




        }
        private void normalButton_ResetAll_Click( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// A ducker routing change re-evaluates the enable state of the processing buttons and the
        /// output buttons.
        /// </summary>
        void DuckerMixerValues_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            IscheckedButtonApEnable();
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// Same re-evaluation for an SPL routing change.
        /// </summary>
        void SPLMixerValues_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            IscheckedButtonApEnable();
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// Reached through DuckerMixerValues, as BindValue subscribes it there. It runs the same
        /// two checks right after the ducker handler.
        /// </summary>
        void AutoMixerValues_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            IscheckedButtonApEnable();
            IsOutButtonEnabledd();
        }
    }
}
