/*
 * Defines a grid text column that carries an image and uses TextAndImageCell as its cell template.
 * It widens the default left padding by the image width so text is drawn clear of the image, and
 * the internal ImageSize exposes that size to other types in the assembly.
 */
using System.Windows.Forms;
using System.Drawing;

namespace KASIYERYENI
{
    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        private Image imageValue;
        private Size imageSize;
        public TextAndImageColumn()
        {
            this.CellTemplate = new TextAndImageCell();
        }
        public override object Clone()
        {
            // base.Clone copies only the standard column settings, so the image and its size are
            // copied by hand here.
            TextAndImageColumn c = base.Clone() as TextAndImageColumn;
            c.imageValue = this.imageValue;
            c.imageSize = this.imageSize;
            return c;
        }

        public Image Image
        {
            get { return imageValue; }
            set
            {
                if (this.Image != value)
                {
                    this.imageValue = value;
                    this.imageSize = value.Size;
                    if (this.InheritedStyle != null)
                    {
                        Padding inheritedPadding = this.InheritedStyle.Padding;
                        // Only the left padding changes. For example, a 16x16 image with inherited
                        // padding 2,3,4,5 gives 16,3,4,5.
                        this.DefaultCellStyle.Padding = new Padding(imageSize.Width,
                        inheritedPadding.Top, inheritedPadding.Right,
                        inheritedPadding.Bottom);
                    }
                }
            }
        }
        private TextAndImageCell TextAndImageCellTemplate
        {
            get
            {
                return this.CellTemplate as TextAndImageCell;
            }
        }
        internal Size ImageSize
        {
            get { return this.imageSize; }
        }
    }
}
