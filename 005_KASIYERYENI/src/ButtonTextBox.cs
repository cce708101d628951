/*
 * A TextBox with a "..." button placed inside its right edge. The constructor creates the button
 * and adds it as a child control. Every resize, of the box or of the button, reruns the layout: it
 * sizes and places the button, then sends a window message so typed text stays clear of it. Taking
 * focus tints the background, and leaving restores the earlier color.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace KASIYERYENI
{
    public class ButtonTextBox : TextBox
    {
        readonly Button _button;
        Color prevColor;
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// Subscribers are attached straight to the inner button's Click event.
        /// </summary>
        public event EventHandler ButtonClick { add { _button.Click += value; } remove { _button.Click -= value; } }
        public ButtonTextBox()
        {
            DoubleBuffered = true;
            _button = new System.Windows.Forms.Button { Cursor = Cursors.Default };
            _button.SizeChanged += (o, e) => OnResize(e);
            _button.Text = "...";
            _button.TabStop = false;
            _button.TextAlign = ContentAlignment.BottomCenter;
            _button.FlatStyle = FlatStyle.System;
            Controls.Add(_button);
        }
        public Button Button { get { return _button; } }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The height is two pixels taller than the client area and the top sits at -1, so the
            // button overlaps one pixel above and below.
            _button.Size = new Size(25, ClientSize.Height + 2);// button area
            _button.Location = new Point(ClientSize.Width - _button.Width, -1);
            // The button width goes in the upper 16 bits of the last argument, so a width of 25
            // becomes 25 << 16 = 1638400.
            SendMessage(Handle, 0xd3, (IntPtr)0x2, (IntPtr)(_button.Width << 16));

        }
        protected override void OnEnter(EventArgs e)
        {
            prevColor = BackColor;
            BackColor = Color.FromArgb(250, 255, 189);
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            BackColor = prevColor;
            base.OnLeave(e);
        }
    }
}
