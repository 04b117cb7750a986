/*
 * Lays out a fixed tool window with one progress bar, maximum 20000, step 1; nothing here advances
 * it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DefaultNamespace
{
    public class GraphProgress : Form
    {

        private System.Windows.Forms.ProgressBar Graphing;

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
            // GraphProgress
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(280, 46);
            this.ControlBox = false;
            this.Controls.Add(this.Graphing);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Location = new System.Drawing.Point(8, 8);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GraphProgress";
            this.ShowInTaskbar = false;
            this.Text = "Graphing....Please Wait";
            this.ResumeLayout(false);
        }



    }
}
