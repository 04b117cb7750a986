/*
 * Collects the X, Y and Z bounds and step sizes for a graph through nine text boxes, which start
 * out holding 10, -10 or 1. The bool given to the second constructor or to changeType decides
 * whether the Z row of labels and boxes is visible. Hiding the row leaves the boxes and their text
 * in place. getValues reads all nine boxes into one array, whether they are visible or not, so a
 * caller that ignores Z still needs those boxes to hold numbers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FGControls
{
	/// <summary>
	/// Summary description for rangeControl.
	/// </summary>
	public class rangeControl : System.Windows.Forms.UserControl
	{
		#region Designer
		/// <summary>
		/// There is one max, one min and one delta box per axis, and getValues reads them in that
		/// order for X, then Y, then Z.
		/// </summary>
		private System.Windows.Forms.TextBox maxXBox;
		private System.Windows.Forms.TextBox minXBox;
		private System.Windows.Forms.TextBox deltaYBox;
		private System.Windows.Forms.TextBox minYBox;
		private System.Windows.Forms.TextBox maxYBox;
		private System.Windows.Forms.TextBox deltaXBox;
		private System.Windows.Forms.TextBox maxZBox;
		private System.Windows.Forms.TextBox minZBox;
		private System.Windows.Forms.TextBox deltaZBox;
		/// <summary>
		/// label1 to label6 caption the X and Y rows, and label7 to label9 caption the Z row, so
		/// they are hidden and shown together with the Z boxes.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		/// 
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region Constructors
		//Basic constructor
		public rangeControl()
		{
			InitializeComponent();
		}

		//constructor used for the graph maker class
		public rangeControl(bool z)
		{
			InitializeComponent();
			// False hides the Z labels and boxes right after creation; true keeps the designer
			// layout, in which everything is visible.
			if(z == false)
			{
				label7.Hide();
				label8.Hide();
				label9.Hide();
				maxZBox.Hide();
				minZBox.Hide();
				deltaZBox.Hide();
			}
		}
		#endregion
		#region Methods
		//method for changing the type of the graph
		public void changeType(bool z)
		{
			// Showing or hiding the row does not clear the Z text, so values typed before a switch
			// come back when the row is shown again.
			if(z == true)
			{
				label7.Show();
				label8.Show();
				label9.Show();
				maxZBox.Show();
				minZBox.Show();
				deltaZBox.Show();
			}
			else
			{
				label7.Hide();
				label8.Hide();
				label9.Hide();
				maxZBox.Hide();
				minZBox.Hide();
				deltaZBox.Hide();
			}
		}
	
		//method to get all of the values of this control program.
		//Returns null once the message about an invalid value has been shown.
		public float[] getValues()
		{
			// Slots 0 to 2 hold X max, min and delta, slots 3 to 5 hold Y, and slots 6 to 8 hold
			// Z, and callers index the result by this layout.
			float [] temp = new float[9];
			try
			{
				temp[0] = float.Parse(maxXBox.Text);
				temp[1] = float.Parse(minXBox.Text);
				temp[2] = float.Parse(deltaXBox.Text);
				temp[3] = float.Parse(maxYBox.Text);
				temp[4] = float.Parse(minYBox.Text);
				temp[5] = float.Parse(deltaYBox.Text);
				// The Z boxes are parsed even when hidden, so an invalid hidden Z value still
				// makes the whole call return null.
				temp[6] = float.Parse(maxZBox.Text);
				temp[7] = float.Parse(minZBox.Text);
				temp[8] = float.Parse(deltaZBox.Text);
			}
			catch(Exception)
			{
				// Any parse failure ends here, including an empty box, and the partly filled array
				// is thrown away.
				MessageBox.Show("A value you entered is invalid, please double check them","Error");
				return null;
			}
			return temp;
		}

		private void rangeControl_Load(object sender, System.EventArgs e)
		{

		}
		#endregion
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on explicit disposal, while the base call
			// runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.maxXBox = new System.Windows.Forms.TextBox();
			this.minXBox = new System.Windows.Forms.TextBox();
			this.deltaYBox = new System.Windows.Forms.TextBox();
			this.minYBox = new System.Windows.Forms.TextBox();
			this.maxYBox = new System.Windows.Forms.TextBox();
			this.deltaXBox = new System.Windows.Forms.TextBox();
			this.maxZBox = new System.Windows.Forms.TextBox();
			this.minZBox = new System.Windows.Forms.TextBox();
			this.deltaZBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// maxXBox
			// 
			this.maxXBox.Location = new System.Drawing.Point(76, 6);
			this.maxXBox.MaxLength = 15;
			this.maxXBox.Name = "maxXBox";
			this.maxXBox.Size = new System.Drawing.Size(132, 20);
			this.maxXBox.TabIndex = 0;
			this.maxXBox.Text = "10";
			this.maxXBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// minXBox
			// 
			this.minXBox.Location = new System.Drawing.Point(76, 32);
			this.minXBox.MaxLength = 15;
			this.minXBox.Name = "minXBox";
			this.minXBox.Size = new System.Drawing.Size(132, 20);
			this.minXBox.TabIndex = 1;
			this.minXBox.Text = "-10";
			this.minXBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// deltaYBox
			// 
			this.deltaYBox.Location = new System.Drawing.Point(76, 136);
			this.deltaYBox.MaxLength = 15;
			this.deltaYBox.Name = "deltaYBox";
			this.deltaYBox.Size = new System.Drawing.Size(132, 20);
			this.deltaYBox.TabIndex = 5;
			this.deltaYBox.Text = "1";
			this.deltaYBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// minYBox
			// 
			this.minYBox.Location = new System.Drawing.Point(76, 110);
			this.minYBox.MaxLength = 15;
			this.minYBox.Name = "minYBox";
			this.minYBox.Size = new System.Drawing.Size(132, 20);
			this.minYBox.TabIndex = 4;
			this.minYBox.Text = "-10";
			this.minYBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// maxYBox
			// 
			this.maxYBox.Location = new System.Drawing.Point(76, 87);
			this.maxYBox.MaxLength = 15;
			this.maxYBox.Name = "maxYBox";
			this.maxYBox.Size = new System.Drawing.Size(132, 20);
			this.maxYBox.TabIndex = 3;
			this.maxYBox.Text = "10";
			this.maxYBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// deltaXBox
			// 
			this.deltaXBox.Location = new System.Drawing.Point(76, 61);
			this.deltaXBox.MaxLength = 15;
			this.deltaXBox.Name = "deltaXBox";
			this.deltaXBox.Size = new System.Drawing.Size(132, 20);
			this.deltaXBox.TabIndex = 2;
			this.deltaXBox.Text = "1";
			this.deltaXBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// maxZBox
			// 
			this.maxZBox.Location = new System.Drawing.Point(76, 162);
			this.maxZBox.MaxLength = 15;
			this.maxZBox.Name = "maxZBox";
			this.maxZBox.Size = new System.Drawing.Size(132, 20);
			this.maxZBox.TabIndex = 6;
			this.maxZBox.Text = "10";
			this.maxZBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// minZBox
			// 
			this.minZBox.Location = new System.Drawing.Point(76, 188);
			this.minZBox.MaxLength = 15;
			this.minZBox.Name = "minZBox";
			this.minZBox.Size = new System.Drawing.Size(132, 20);
			this.minZBox.TabIndex = 7;
			this.minZBox.Text = "-10";
			this.minZBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// deltaZBox
			// 
			this.deltaZBox.Location = new System.Drawing.Point(76, 214);
			this.deltaZBox.MaxLength = 15;
			this.deltaZBox.Name = "deltaZBox";
			this.deltaZBox.Size = new System.Drawing.Size(132, 20);
			this.deltaZBox.TabIndex = 8;
			this.deltaZBox.Text = "1";
			this.deltaZBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Max X Value";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Min X Value";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(25, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(42, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "Delta X";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 87);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(67, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "Max Y Value";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 113);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "Min Y Value";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(25, 139);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(42, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Delta Y";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 165);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(67, 13);
			this.label7.TabIndex = 15;
			this.label7.Text = "Max Z Value";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 191);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(64, 13);
			this.label8.TabIndex = 16;
			this.label8.Text = "Min Z Value";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(25, 217);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(42, 13);
			this.label9.TabIndex = 17;
			this.label9.Text = "Delta Z";
			// 
			// rangeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.deltaZBox);
			this.Controls.Add(this.minZBox);
			this.Controls.Add(this.maxZBox);
			this.Controls.Add(this.deltaXBox);
			this.Controls.Add(this.maxYBox);
			this.Controls.Add(this.minYBox);
			this.Controls.Add(this.deltaYBox);
			this.Controls.Add(this.minXBox);
			this.Controls.Add(this.maxXBox);
			this.Name = "rangeControl";
			this.Size = new System.Drawing.Size(222, 243);
			this.Load += new System.EventHandler(this.rangeControl_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
