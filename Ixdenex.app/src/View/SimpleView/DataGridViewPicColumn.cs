/*
 * Provides a grid column whose cells draw a centred image, chosen by the cell value, in place of a
 * button. The column builds a cell template from an image array; the grid clones that template for
 * each cell, and Clone passes the array along. When a cell paints, an int value picks the image at
 * that index in DisImages, and any other value shows Resources.Dev_No.
 */
using System.Windows.Forms;
using System.Drawing;
using Ixdenex.app.Properties;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Column with an empty header and a fixed width of 30 pixels.
    /// </summary>
    class DataGridViewPicColumn : DataGridViewColumn
    {
        public DataGridViewPicColumn(Image[] images)
        {
            DataGridViewPicCell cell = new DataGridViewPicCell(images) { DisImages=images};
            this.CellTemplate = cell;
            this.HeaderText = "";
            this.Width = 30;
        }
    }

    public class DataGridViewPicCell : DataGridViewButtonCell
    {
        /// <summary>
        /// Static, so it is shared by all cells; Paint sets it to the last column index.
        /// </summary>
        private static int _nowColIndex;
        /// <summary>
        /// Static and shared by all cells; it is overwritten with the chosen image each time any
        /// cell paints.
        /// </summary>
        private static Image _imageUp=Resources.USB_33;

        public DataGridViewPicCell(Image[] images)
        {
            DisImages = images;
        }
        public DataGridViewPicCell()
        {
           // Three default icons, so cell values 0, 1 and 2 are the valid indexes.
           DisImages = new Image[] {Resources.metering_icon_grey,
               Resources.metering_icon_green,
               Resources.metering_icon_red
           };
        }

        public Image[] DisImages { get; set; }

        /// <summary>
        /// base.Clone builds the copy without this property's value, so the array is assigned here,
        /// and the copy shares the same array.
        /// </summary>
        public override object Clone()
        {
            DataGridViewPicCell cell = (DataGridViewPicCell)base.Clone();
            cell.DisImages = DisImages;
            return cell;
        }

        /// <summary>
        /// Draws only the background, the image and the border instead of the button rendering;
        /// paintParts is not checked, so every paint request draws all three.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            cellBounds = PrivatePaint(graphics, cellBounds, rowIndex, cellStyle, true, value);
            this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            _nowColIndex = (DataGridView.Columns.Count - 1);
        }
        /// <summary>
        /// Example: value 1 with the default icons gives the green icon. A null or non-int value,
        /// or a null DisImages, gives Dev_No.
        /// </summary>
        private Image GetImage(object value)
        {
            if (value is int)
                if (DisImages != null)
                    return DisImages[(int) value];
            return Resources.Dev_No;
        }
        private Rectangle PrivatePaint(Graphics graphics, Rectangle cellBounds, int rowIndex, DataGridViewCellStyle cellStyle, bool clearBackground, object value)
        {
            _imageUp = GetImage(value);
            if (clearBackground)
            {
                Brush backBrush;
                // Uses the selection colour when the whole row is selected, not when only this
                // cell is.
                backBrush = DataGridView.Rows[rowIndex].Selected
                   ? new SolidBrush(cellStyle.SelectionBackColor)
                   : new SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(backBrush, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
            }
            Rectangle rect;
            // Centres the image at its natural size; for example, a 30×20 cell with a 16×16 image
            // puts it at an offset of (7, 2).
            rect = new Rectangle(cellBounds.Location.X + (cellBounds.Width - _imageUp.Width) / 2, cellBounds.Location.Y + (cellBounds.Height - _imageUp.Height) / 2, _imageUp.Width, _imageUp.Height);
            graphics.DrawImage(_imageUp, rect);
            return cellBounds;
        }
    }
}
