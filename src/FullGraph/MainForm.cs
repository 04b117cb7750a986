/*
 * Holds the program entry point, which runs the FullGraph window rather than this form, and a form
 * that can build a windowed Direct3D device bound to itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using info.lundin.Math;

namespace FullGraph
{
	public class MainForm : System.Windows.Forms.Form
	{
        private PictureBox pictureBox1;
        private Microsoft.DirectX.Direct3D.Device device = null;

		public MainForm()
		{
			InitializeComponent();
		}

		[STAThread()]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			FullGraph start = new FullGraph();
            Application.Run(start);

		}
        public void ID()
        {
            PresentParameters DevParam = new PresentParameters();
            DevParam.Windowed = true;
            DevParam.SwapEffect = SwapEffect.Discard;

            // Adapter 0 with a hardware device, while vertex processing runs in software; the
            // device renders into this form.
            this.device = new Device(0, DeviceType.Hardware, this, CreateFlags.SoftwareVertexProcessing, DevParam);
        } 


		private void InitializeComponent()
		{
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(288, 264);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.pictureBox1);
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.Text = "MainForm";
            this.ResumeLayout(false);

		}
	}
}
