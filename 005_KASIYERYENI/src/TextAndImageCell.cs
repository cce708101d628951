using System.Windows.Forms;
using System.Drawing;

namespace KASIYERYENI
{
    /// <summary>
    /// A grid text cell that also draws an image at its left edge, using its own image if set and
    /// otherwise the image of the TextAndImageColumn that owns it. Setting the image widens the
    /// left padding to the image's width so the text starts after it, and Paint draws the normal
    /// text first and then the image into that space.
    /// </summary>
    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private Image imageValue;
        private Size imageSize;

        public override object Clone()
        {
            // The base copy has no image fields, so they are copied by hand; the copy shares the
            // same Image object.
            TextAndImageCell c = base.Clone() as TextAndImageCell;
            c.imageValue = this.imageValue;
            c.imageSize = this.imageSize;
            return c;
        }

        public Image Image
        {
            get
            {
                if (this.OwningColumn == null || this.OwningTextAndImageColumn == null)
                    return imageValue;
                else if (this.imageValue != null)
                    return this.imageValue;
                else
                    return this.OwningTextAndImageColumn.Image;
            }
            set
            {
                if (this.imageValue != value)
                {
                    this.imageValue = value;
                    this.imageSize = value == null ? Size.Empty : value.Size;
                    Padding inheritedPadding = this.DataGridView != null && this.RowIndex >= 0 ? this.InheritedStyle.Padding : this.Style.Padding;
                    // Only the left padding changes and the other sides stay as inherited: a
                    // 16-pixel-wide image gives a left padding of 16, and null resets it to 0.
                    this.Style.Padding = new Padding(imageSize.Width,
                        inheritedPadding.Top, inheritedPadding.Right,
                        inheritedPadding.Bottom);
                }
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // The text is painted first (after the left padding), then the image in the padding.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue,
                errorText, cellStyle, advancedBorderStyle, paintParts);
            if (this.Image != null)
            {
                System.Drawing.Drawing2D.GraphicsContainer container = graphics.BeginContainer();
                // The clip keeps a large image inside the cell, and the container restores the
                // previous clip afterwards.
                graphics.SetClip(cellBounds);
                graphics.DrawImageUnscaled(this.Image, cellBounds.Location);
                graphics.EndContainer(container);
            }
        }

        private TextAndImageColumn OwningTextAndImageColumn
        {
            get { return this.OwningColumn as TextAndImageColumn; }
        }
    }
}
