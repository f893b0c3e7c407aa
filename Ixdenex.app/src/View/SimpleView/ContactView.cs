/*
 * Holds a two-column contact table in memory and shows it in a grid. The table is loaded once from
 * an XML file under the program folder and written back after each cell edit or row deletion. The
 * table is static, so every ContactView and any other reader share the same rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The telephone contacts (name, number), kept in Config\Contacts.xml beside the program; the
    /// dialler searches them by number.
    /// </summary>
    [ToolboxItem(false)]
    public class ContactView : BaseView
    {
        /// <summary>
        /// Static initializers run in text order, so this path must be declared before the table;
        /// if the table came first, LoadContacts would read a null path.
        /// </summary>
        private static readonly string ContactsPath = Path.Combine(Application.StartupPath, "Config", "Contacts.xml");

        /// <summary>
        /// Built once when the type is first used; all instances bind the same table.
        /// </summary>
        public static DataTable Mytablel { get; } = LoadContacts();

        private readonly DataGridViewEx _grid = new DataGridViewEx { Dock = DockStyle.Fill, AutoGenerateColumns = true };

        public ContactView()
        {
            CanCopy = false;
            Controls.Add(_grid);
            _grid.DataSource = Mytablel;
            // Saving follows cell edits and row deletions only, so a new row reaches the file once
            // one of its cells is edited.
            _grid.CellEndEdit += (s, e) => SaveContacts();
            _grid.UserDeletedRow += (s, e) => SaveContacts();
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            Mytablel.Columns[0].Caption = Resources.TEL_Contact;
            Mytablel.Columns[1].Caption = Resources.TEL_Num;
            // The grid makes its columns from the data source, so the check avoids indexing before
            // both columns exist.
            if (_grid.Columns.Count > 1)
            {
                _grid.Columns[0].HeaderText = Resources.TEL_Contact;
                _grid.Columns[1].HeaderText = Resources.TEL_Num;
            }
        }

        private static DataTable LoadContacts()
        {
            var table = new DataTable("Contact");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Number", typeof(string));
            // When the file is missing, the table stays empty with its two columns, and the first
            // save creates the file.
            if (File.Exists(ContactsPath))
                table.ReadXml(ContactsPath);
            return table;
        }

        private static void SaveContacts()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ContactsPath));
            // The schema is written with the rows, so the file keeps the column names and types.
            Mytablel.WriteXml(ContactsPath, XmlWriteMode.WriteSchema);
        }
    }
}
