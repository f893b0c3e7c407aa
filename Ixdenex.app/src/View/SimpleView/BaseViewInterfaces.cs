/*
 * Declares the selection event and four interfaces a view can implement: selection, pasting from a
 * list of view data, being the current view, and drag-and-drop through panel mouse and drag
 * events. Each interface only states members, so the behaviour behind them lies with the
 * implementing view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixdenex.app.View.SimpleView
{
    public delegate void SelectedChangedEventHandler(object sender, SelectedChangedEventArgs e);

    /// <summary>
    /// Carries one flag for the SelectedChanged event, set once in the constructor and read-only
    /// after that.
    /// </summary>
    public class SelectedChangedEventArgs : EventArgs
    {
        public SelectedChangedEventArgs(bool isMultSelected)
        {
            IsMultSelected = isMultSelected;
        }

        /// <summary>True when Ctrl or Shift was held: the view joins the selection.</summary>
        public bool IsMultSelected { get; }
    }

    public interface ISelectedable
    {
        bool CanSelected { get; set; }
        bool IsSelected { get; set; }
        event SelectedChangedEventHandler SelectedChanged;
    }

    public interface IPasteable
    {
        List<IViewData> CopyViewDataList { get; }
        /// <summary>
        /// Takes the same list as Paste, so a caller can test the clipboard data before calling
        /// Paste with it.
        /// </summary>
        bool CanPaste(List<IViewData> clipboardDataList);
        void Paste(List<IViewData> clipboardDataList);
    }

    public interface ICurrentView
    {
        bool CanCurrent { get; set; }
        bool IsCurrent { get; set; }
        bool IsShowCurrent { get; set; }
        event EventHandler CurrentChanged;
    }

    public interface IDragDrop
    {
        bool IsAllowDrop { get; set; }
        event MouseEventHandler PanelMouseDown;
        event DragEventHandler PanelDragEnter;
        event DragEventHandler PanelDragDrop;
    }
}
