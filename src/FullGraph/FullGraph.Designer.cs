using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace FullGraph
{
    public partial class FullGraph : Form
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem computeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        /// <summary>
        /// Radio buttons despite the names; sharing the form as container makes them exclusive.
        /// </summary>
        private System.Windows.Forms.RadioButton twoVarCheckBox;
        private System.Windows.Forms.RadioButton threeVarCheckBox;
        private System.Windows.Forms.ToolStripMenuItem rootsToolStripMenuItem;
        private System.Windows.Forms.ProgressBar computeProgress;
        private System.Windows.Forms.GroupBox functionGroup;
        private FGControls.CalcButtons calcButtons;
        private System.Windows.Forms.Button graphButton;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button tableFunction;
        /// <summary>
        /// rangeControl and CalcButtons come from FGControls.
        /// </summary>
        private FGControls.rangeControl range;
        private System.Windows.Forms.DataGridView tableView;
        private System.Windows.Forms.DataGridViewTextBoxColumn X;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y;
        /// <summary>
        /// Table columns; in two-variable mode the third holds n/a.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Z;
        private System.Windows.Forms.ToolStripMenuItem integrateToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only threeVarCheckBox has a change handler; the two-variable mode is read from
        /// twoVarCheckBox.Checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.computeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rootsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twoVarCheckBox = new System.Windows.Forms.RadioButton();
            this.threeVarCheckBox = new System.Windows.Forms.RadioButton();
            this.computeProgress = new System.Windows.Forms.ProgressBar();
            this.functionGroup = new System.Windows.Forms.GroupBox();
            this.graphButton = new System.Windows.Forms.Button();
            this.tableFunction = new System.Windows.Forms.Button();
            this.tableView = new System.Windows.Forms.DataGridView();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.integrateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.range = new FGControls.rangeControl();
            this.calcButtons = new FGControls.CalcButtons();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableView)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.computeToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // computeToolStripMenuItem
            // 
            this.computeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rootsToolStripMenuItem,
            this.integrateToolStripMenuItem});
            this.computeToolStripMenuItem.Name = "computeToolStripMenuItem";
            this.computeToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.computeToolStripMenuItem.Text = "Compute";
            // 
            // rootsToolStripMenuItem
            // 
            this.rootsToolStripMenuItem.Name = "rootsToolStripMenuItem";
            this.rootsToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.rootsToolStripMenuItem.Text = "Roots";
            this.rootsToolStripMenuItem.Click += new System.EventHandler(this.rootsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // twoVarCheckBox
            // 
            this.twoVarCheckBox.AutoSize = true;
            this.twoVarCheckBox.Location = new System.Drawing.Point(71, 48);
            this.twoVarCheckBox.Name = "twoVarCheckBox";
            this.twoVarCheckBox.Size = new System.Drawing.Size(92, 17);
            this.twoVarCheckBox.TabIndex = 2;
            this.twoVarCheckBox.TabStop = true;
            this.twoVarCheckBox.Text = "Two Variables";
            this.twoVarCheckBox.UseVisualStyleBackColor = true;
            // 
            // threeVarCheckBox
            // 
            this.threeVarCheckBox.AutoSize = true;
            this.threeVarCheckBox.Location = new System.Drawing.Point(162, 48);
            this.threeVarCheckBox.Name = "threeVarCheckBox";
            this.threeVarCheckBox.Size = new System.Drawing.Size(99, 17);
            this.threeVarCheckBox.TabIndex = 3;
            this.threeVarCheckBox.TabStop = true;
            this.threeVarCheckBox.Text = "Three Variables";
            this.threeVarCheckBox.UseVisualStyleBackColor = true;
            this.threeVarCheckBox.CheckedChanged += new System.EventHandler(this.threeVarCheckBox_CheckedChanged);
            // 
            // computeProgress
            // 
            this.computeProgress.Location = new System.Drawing.Point(12, 454);
            this.computeProgress.Name = "computeProgress";
            this.computeProgress.Size = new System.Drawing.Size(283, 23);
            this.computeProgress.TabIndex = 5;
            // 
            // functionGroup
            // 
            this.functionGroup.Location = new System.Drawing.Point(314, 27);
            this.functionGroup.Name = "functionGroup";
            this.functionGroup.Size = new System.Drawing.Size(233, 384);
            this.functionGroup.TabIndex = 7;
            this.functionGroup.TabStop = false;
            this.functionGroup.Text = "Functions";
            // 
            // graphButton
            // 
            this.graphButton.Location = new System.Drawing.Point(314, 417);
            this.graphButton.Name = "graphButton";
            this.graphButton.Size = new System.Drawing.Size(233, 30);
            this.graphButton.TabIndex = 9;
            this.graphButton.Text = "Graph Function";
            this.graphButton.UseVisualStyleBackColor = true;
            this.graphButton.Click += new System.EventHandler(this.graphButton_Click);
            // 
            // tableFunction
            // 
            this.tableFunction.Location = new System.Drawing.Point(314, 447);
            this.tableFunction.Name = "tableFunction";
            this.tableFunction.Size = new System.Drawing.Size(233, 30);
            this.tableFunction.TabIndex = 10;
            this.tableFunction.Text = "Create Table";
            this.tableFunction.UseVisualStyleBackColor = true;
            this.tableFunction.Click += new System.EventHandler(this.tableFunction_Click);
            // 
            // tableView
            // 
            this.tableView.AllowUserToOrderColumns = true;
            this.tableView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.X,
            this.Y,
            this.Z});
            this.tableView.Location = new System.Drawing.Point(553, 276);
            this.tableView.Name = "tableView";
            this.tableView.Size = new System.Drawing.Size(227, 198);
            this.tableView.TabIndex = 12;
            // 
            // X
            // 
            this.X.HeaderText = "X Value";
            this.X.Name = "X";
            // 
            // Y
            // 
            this.Y.HeaderText = "Y Value";
            this.Y.Name = "Y";
            // 
            // Z
            // 
            this.Z.HeaderText = "Z Value";
            this.Z.Name = "Z";
            // 
            // integrateToolStripMenuItem
            // 
            this.integrateToolStripMenuItem.Name = "integrateToolStripMenuItem";
            this.integrateToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.integrateToolStripMenuItem.Text = "Integrate";
            this.integrateToolStripMenuItem.Click += new System.EventHandler(this.integrateToolStripMenuItem_Click);
            // 
            // range
            // 
            this.range.Location = new System.Drawing.Point(558, 27);
            this.range.Name = "range";
            this.range.Size = new System.Drawing.Size(222, 243);
            this.range.TabIndex = 11;
            // 
            // calcButtons
            // 
            this.calcButtons.Location = new System.Drawing.Point(12, 71);
            this.calcButtons.Name = "calcButtons";
            this.calcButtons.Size = new System.Drawing.Size(296, 376);
            this.calcButtons.TabIndex = 8;
            // 
            // FullGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 486);
            this.Controls.Add(this.tableView);
            this.Controls.Add(this.range);
            this.Controls.Add(this.tableFunction);
            this.Controls.Add(this.graphButton);
            this.Controls.Add(this.calcButtons);
            this.Controls.Add(this.functionGroup);
            this.Controls.Add(this.computeProgress);
            this.Controls.Add(this.threeVarCheckBox);
            this.Controls.Add(this.twoVarCheckBox);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FullGraph";
            this.Text = "FullGraph - An Independant Graphing Calculator";
            this.Load += new System.EventHandler(this.FullGraph_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
