// Stand-ins for two outside text boxes the code names: TextBoxEx (a TextBox with a BorderColor)
// and SearchTextBox (a TextBox). Plain controls with only the members the code uses.
using System.Drawing;

namespace System.Windows.Forms
{
    public class TextBoxEx : TextBox
    {
        public Color BorderColor { get; set; }
    }

    public class SearchTextBox : TextBox
    {
    }
}
