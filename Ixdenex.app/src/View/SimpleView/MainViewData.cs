using System.Collections.Generic;
using System.Drawing;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The stages of the main view's signal flow, read from the layout string.
    /// </summary>
    public class MainViewData
    {
        public List<FlowViewData> FlowViewDatas { get; } = new List<FlowViewData>();
        /// <summary>Namespace of the view and view-data classes the stages name.</summary>
        public string ViewNameSpace { get; set; }
        public int InNumber { get; set; }
        public int OutNumber { get; set; }
    }

    /// <summary>
    /// One stage: its views and their data ('_' joins several), button text key, colour and side.
    /// </summary>
    public class FlowViewData
    {
        public string ViewName { get; set; }
        public EViewType ViewType { get; set; }
        public Color ViewColor { get; set; }
        public string ViewTextKey { get; set; }
        public string ViewDataKey { get; set; }
        public string Key { get; set; }
        /// <summary>True once the stage's panel and views exist.</summary>
        public bool IsCreate { get; set; }
    }
}
