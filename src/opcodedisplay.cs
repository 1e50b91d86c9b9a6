/*
 * Shows a scrolling window of entries from Globals.App.opcodebuf, one per text line, with the
 * entry at the program counter on the eleventh line and selected. Load places the window beside
 * the main window, sizes the scroll bar to the buffer and sets the static Loaded flag. Resizing
 * and scrolling both redraw through ShowDisassembly.
 */
using System.Windows.Forms;
using System.Drawing;

namespace HP25LP
{
    public partial class opcodedisplay : Form
    {
        /// <summary>
        /// Shared by all instances; true between Load and FormClosed.
        /// </summary>
        public static bool Loaded = false;
        /// <summary>
        /// Last position drawn, reused when a resize redraws.
        /// </summary>
        public int FirstLine;

        /// <summary>
        /// Constructor
        /// </summary>
        public opcodedisplay()
        {
            InitializeComponent();
            textBoxDisassembly.Font = new Font(FontFamily.GenericMonospace, textBoxDisassembly.Font.Size);
        }

        /// <summary>
        /// Form Load event handler
        /// </summary>
        private void opcodedisplay_Load(object sender, System.EventArgs e)
        {
            this.SetDesktopLocation(Globals.App.Left + Globals.App.Width, Globals.App.Top);
            vScrollBar1.Maximum = Globals.App.opcodebuf.Length;
            Loaded = true;
            opcodedisplay_SizeChanged(sender, e);
        }

        /// <summary>
        /// Form Closed event handler
        /// </summary>
        private void opcodedisplay_FormClosed(object sender, FormClosedEventArgs e)
        {
            Loaded = false;
        }

        /// <summary>
        /// Show disassembler screen
        /// </summary>
        /// <param name="pc">Program counter</param>
        public void ShowDisassembly(int pc)
        {
            // Nothing is drawn for an empty buffer or a minimized window.
            if (this == null || Globals.App.opcodebuf.Length == 0 || this.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            FirstLine = pc;
            int i, val, cursor;
            // The line count follows the box height, so a 450-pixel box with a 13-pixel font gives
            // 34 lines.
            int lines = textBoxDisassembly.Height / textBoxDisassembly.Font.Height;
            string[] strArray = new string[lines];
            // Starting ten entries early puts pc at index 10; positions outside the buffer become
            // blank lines.
            val = FirstLine - 10;
            vScrollBar1.Value = FirstLine;
            cursor = 0;
            for (i = 0; i < lines; i++)
            {
                if (val >= 0 && val < Globals.App.opcodebuf.Length)
                {
                    strArray[i] += Globals.App.opcodebuf[val];
                }
                else
                {
                    strArray[i] = "";
                }
                if (i < 10)
                {
                    cursor += strArray[i].Length + System.Environment.NewLine.Length;
                }
                val++;
            }
            textBoxDisassembly.Lines = strArray;
            // The pc line is selected only when the box has more than ten lines.
            if (strArray.Length > 10)
            {
                textBoxDisassembly.Select(cursor, strArray[10].Length);
            }
            textBoxDisassembly.Focus();
        }

        /// <summary>
        /// Set new ROM size
        /// </summary>
        /// <param name="Length">ROM size</param>
        public void SetROMsize(int Length)
        {
            vScrollBar1.Maximum = Length;
        }

        /// <summary>
        /// Window size change handler
        /// </summary>
        private void opcodedisplay_SizeChanged(object sender, System.EventArgs e)
        {
            // Fits the text box and scroll bar to the new window size.
            textBoxDisassembly.Width = this.Width - vScrollBar1.Width - 30;
            textBoxDisassembly.Height = this.Height - 60;
            vScrollBar1.SetBounds(textBoxDisassembly.Width + 10, textBoxDisassembly.Location.Y, vScrollBar1.Width, (textBoxDisassembly.Height));
            ShowDisassembly(FirstLine);
        }

        /// <summary>
        /// Scroll control handler
        /// </summary>
        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            VScrollBar vs = (VScrollBar)sender;
            // The scroll bar value is used directly as the new program counter.
            ShowDisassembly(vs.Value);
        }
    }
}
