/*
 * A small wait window with one progress bar; each SteppingUP call advances the bar one unit and
 * shows the window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FullGraph
{
    public class GraphProgress : Form
    {
        private System.Windows.Forms.ProgressBar Graphing;

        public void SteppingUP()
        {
            Graphing.PerformStep();
            this.Show();
        }

        public GraphProgress()
        {
            this.InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.Graphing = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // Graphing
            // 
            this.Graphing.Location = new System.Drawing.Point(8, 8);
            this.Graphing.Maximum = 20000;
            this.Graphing.Name = "Graphing";
            this.Graphing.Size = new System.Drawing.Size(256, 24);
            this.Graphing.Step = 1;
            this.Graphing.TabIndex = 0;
            // 
            // GraphWait
            // 
            this.ClientSize = new System.Drawing.Size(280, 15);
            this.ControlBox = false;
            this.Controls.Add(this.Graphing);
            this.Location = new System.Drawing.Point(8, 8);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GraphWait";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.Text = "Graphing....Please Wait";
            this.ResumeLayout(false);
        }

    }
}
