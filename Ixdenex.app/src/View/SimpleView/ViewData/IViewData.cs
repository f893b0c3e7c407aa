using System;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The data a view shows and edits: references to the live values of the parameters, so an
    /// edit through the view data is an edit of the parameter.
    /// </summary>
    public interface IViewData : ICloneable
    {
        /// <summary>True when this data can be pasted onto the given data (same kind).</summary>
        bool CanPaste(IViewData viewData);

        /// <summary>Copies the values of the given data into this data's values.</summary>
        void Paste(IViewData viewData);

        /// <summary>Restores the default (backup) values.</summary>
        void Reset(EViewType inOrOut);
    }
}
