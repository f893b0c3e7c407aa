/*
 * Builds a preset menu entry that lists 16 scenes as checkable items. InitData checks the scenes
 * of a stored entry. Save packs the checked scene numbers (1-based) and the name into a
 * PresetCmdData and passes the row record to EventHandler_PresetEvent as the sender.
 */
using System;
using System.Windows.Forms;
using PanelControlsDLL.CustomClass;

namespace PanelControlsDLL.UserControls
{
    /// <summary>
    /// Menu entry that recalls scenes: a name and the scenes to recall in turn.
    /// </summary>
    public class PresetView : MenuEntryView
    {
        /// <summary>
        /// Static and shared by every PresetView; it receives the SendDataMsg as sender and null
        /// args.
        /// </summary>
        public static EventHandler EventHandler_PresetEvent;

        Label lbl_scene = new Label();
        CheckedListBox clist_scene = new CheckedListBox();

        public PresetView()
        {
            lbl_scene.SetBounds(40, 70, 120, 24);
            clist_scene.SetBounds(170, 68, 260, 300);
            clist_scene.CheckOnClick = true;
            Controls.AddRange(new Control[] { lbl_menuname, tbox_menu, lbl_scene, clist_scene, btn_OK });
            ChangeLanguage(InterfaceFunc.type);
        }

        protected override void ChangeLanguage(int index)
        {
            base.ChangeLanguage(index);
            lbl_scene.Text = LanguageConfig.Preset[index];
            // Clearing the items also clears their checks, so a language change empties the
            // selection.
            clist_scene.Items.Clear();
            for (int i = 1; i <= 16; i++)
                clist_scene.Items.Add(LanguageConfig.Preset[index] + "-" + i);
        }

        public override void initdata()
        {
            tbox_menu.Text = "";
            for (int i = 0; i < clist_scene.Items.Count; i++)
                clist_scene.SetItemChecked(i, false);
        }

        public void InitData(DevManager2.PresetCmdData cmd)
        {
            initdata();
            ShowName(cmd.ThirdArea);
            // Scene bytes are 1-based: 3 checks item 2, and 0 marks an unused slot and is skipped.
            foreach (byte scene in cmd.Value)
                if (scene > 0 && scene <= clist_scene.Items.Count)
                    clist_scene.SetItemChecked(scene - 1, true);
        }

        protected override string Title(int index) => LanguageConfig.Preset[index];

        /// <summary>
        /// At least one scene is required; there is no upper limit because the list has only 16
        /// items.
        /// </summary>
        protected override string Check(int index) => clist_scene.CheckedIndices.Count == 0 ? LanguageConfig.SceneSelect[index] : null;

        protected override void Save()
        {
            DevManager2.PresetCmdData cmd = new DevManager2.PresetCmdData();
            cmd.Value = new byte[16];
            // With at most 16 items, every checked scene fits in the 16-byte Value array, written
            // in ascending order and zero-padded.
            for (int i = 0; i < clist_scene.CheckedIndices.Count; i++)
                cmd.Value[i] = (byte)(clist_scene.CheckedIndices[i] + 1);
            NameAreas(out cmd.FirstArea, out cmd.ThirdArea);
            EventHandler_PresetEvent?.Invoke(Record(DevManager2.MsgType.Preset, cmd), null);
        }
    }
}
