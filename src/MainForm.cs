using System.IO;
using System.Windows.Forms;

namespace HP25LP
{
    public partial class MainForm : Form
    {
        public string[] opcodebuf = new string[0];
        private opcodedisplay disassembly;

        /// <summary>
        /// Constructor
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load a ROM listing: a text file, one disassembled ROM word a line
        /// </summary>
        /// <param name="path">Listing file</param>
        public void LoadROM(string path)
        {
            opcodebuf = File.ReadAllLines(path);
            if (opcodedisplay.Loaded)
            {
                disassembly.SetROMsize(opcodebuf.Length);
                disassembly.ShowDisassembly(0);
            }
        }

        /// <summary>
        /// Load ROM menu handler
        /// </summary>
        private void loadROMToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    LoadROM(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Disassembly menu handler
        /// </summary>
        private void disassemblyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (opcodedisplay.Loaded)
            {
                disassembly.Activate();
                return;
            }
            disassembly = new opcodedisplay();
            disassembly.Show();
            disassembly.ShowDisassembly(0);
        }
    }
}
