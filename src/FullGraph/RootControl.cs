/*
 * Lets the user type an equation, and on the button click passes it to RootSolv and lists the
 * first 14 solutions in a grid captioned Roots. Each solution is wrapped in a Binder, so the grid,
 * bound to an ArrayList, has a public Root property to show as its column.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace FullGraph
{
	/// <summary>
	/// Summary description for RootControl.
	/// </summary>
	public class RootControl : System.Windows.Forms.UserControl
	{
		#region Designer
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;
		private System.Data.DataSet RootDataSet;
		private System.Windows.Forms.TextBox RootEquation;
		private System.Windows.Forms.DataGrid RootDataGrid;
		#endregion
		#region Constructors
		//Basic onstructor
		public RootControl()
		{
			InitializeComponent();
		}

		//constructor with arguements
		public RootControl(int _left, int _down)
		{
			InitializeComponent();
			// The two arguments become the control's position inside its parent.
			this.Location = new Point(_left, _down);
		}
		#endregion
		#region Methods
		//Window layout method
		private void InitializeComponent()
		{
			this.RootDataGrid = new System.Windows.Forms.DataGrid();
			this.RootEquation = new System.Windows.Forms.TextBox();
			this.RootDataSet = new System.Data.DataSet();
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.RootDataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RootDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// RootDataGrid
			// 
			this.RootDataGrid.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.RootDataGrid.BackColor = System.Drawing.Color.Silver;
			this.RootDataGrid.BackgroundColor = System.Drawing.SystemColors.AppWorkspace;
			this.RootDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RootDataGrid.CaptionBackColor = System.Drawing.Color.DarkSlateBlue;
			this.RootDataGrid.CaptionFont = new System.Drawing.Font("Tahoma", 8F);
			this.RootDataGrid.CaptionForeColor = System.Drawing.Color.White;
			this.RootDataGrid.CaptionText = "Roots";
			this.RootDataGrid.DataMember = "";
			this.RootDataGrid.DataSource = this.RootDataSet;
			this.RootDataGrid.FlatMode = true;
			this.RootDataGrid.ForeColor = System.Drawing.Color.Black;
			this.RootDataGrid.GridLineColor = System.Drawing.Color.White;
			this.RootDataGrid.HeaderBackColor = System.Drawing.Color.DarkGray;
			this.RootDataGrid.HeaderForeColor = System.Drawing.Color.Black;
			this.RootDataGrid.LinkColor = System.Drawing.Color.DarkSlateBlue;
			this.RootDataGrid.Location = new System.Drawing.Point(8, 152);
			this.RootDataGrid.Name = "RootDataGrid";
			this.RootDataGrid.ParentRowsBackColor = System.Drawing.Color.Black;
			this.RootDataGrid.ParentRowsForeColor = System.Drawing.Color.White;
			this.RootDataGrid.PreferredColumnWidth = 100;
			this.RootDataGrid.RowHeaderWidth = 20;
			this.RootDataGrid.SelectionBackColor = System.Drawing.Color.DarkSlateBlue;
			this.RootDataGrid.SelectionForeColor = System.Drawing.Color.White;
			this.RootDataGrid.Size = new System.Drawing.Size(152, 120);
			this.RootDataGrid.TabIndex = 0;
			// 
			// RootEquation
			// 
			this.RootEquation.Location = new System.Drawing.Point(8, 48);
			this.RootEquation.Name = "RootEquation";
			this.RootEquation.Size = new System.Drawing.Size(152, 21);
			this.RootEquation.TabIndex = 2;
			this.RootEquation.Text = "";
			// 
			// RootDataSet
			// 
			this.RootDataSet.DataSetName = "RootDataSet";
			this.RootDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(16, 88);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 40);
			this.button1.TabIndex = 3;
			this.button1.Text = "Calculate Roots";
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(152, 32);
			this.label1.TabIndex = 1;
			this.label1.Text = "Enter Your Equation Here";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// RootControl
			// 
			this.Controls.Add(this.button1);
			this.Controls.Add(this.RootEquation);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.RootDataGrid);
			this.Name = "RootControl";
			this.Size = new System.Drawing.Size(168, 296);
			((System.ComponentModel.ISupportInitialize)(this.RootDataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RootDataSet)).EndInit();
			this.ResumeLayout(false);

		}

		//This is the action that gets called when the user clicks the button
		void Button1Click(object sender, System.EventArgs e)
		{
			try
			{
				RootSolv solve = new RootSolv(RootEquation.Text);
				double [] _solns;
				solve.Solve(out _solns);
				ArrayList final = new ArrayList();
				// Exactly 14 entries are read; if the solver returns fewer, the index exception
				// goes to the catch below, and no results replace the old ones.
				for(int i = 0; i < 14; ++i)
				{
					Binder bind = new Binder(_solns[i]);
					final.Add(bind);
				}
				// This replaces the designer's RootDataSet binding with the list.
				RootDataGrid.DataSource = final;
			}
			catch(Exception)
			{
				// Any failure, whether in RootSolv or while reading the array, ends here and
				// leaves the grid as it was.
				MessageBox.Show("The Roots For this Equation were not able to be found", "Error");
			}
		}
		#endregion
	}

	public class Binder
	{
		public Binder(object value)
		{
			root = value;
		}
		private object root;
		/// <summary>
		/// DataGrid builds its columns from public properties, so this read-only getter is what the
		/// grid displays.
		/// </summary>
		public object Root
		{
			get{return root;}
		}
	}
}
