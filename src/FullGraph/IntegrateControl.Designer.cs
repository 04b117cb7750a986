namespace FullGraph
{
    partial class Integrate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.equation = new System.Windows.Forms.TextBox();
            this.upperB = new System.Windows.Forms.TextBox();
            this.lowerB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.solution = new System.Windows.Forms.TextBox();
            this.calculate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // equation
            // 
            this.equation.Location = new System.Drawing.Point(3, 25);
            this.equation.Name = "equation";
            this.equation.Size = new System.Drawing.Size(173, 20);
            this.equation.TabIndex = 0;
            // 
            // upperB
            // 
            this.upperB.Location = new System.Drawing.Point(38, 135);
            this.upperB.MaxLength = 15;
            this.upperB.Name = "upperB";
            this.upperB.Size = new System.Drawing.Size(100, 20);
            this.upperB.TabIndex = 2;
            // 
            // lowerB
            // 
            this.lowerB.Location = new System.Drawing.Point(38, 80);
            this.lowerB.MaxLength = 15;
            this.lowerB.Name = "lowerB";
            this.lowerB.Size = new System.Drawing.Size(100, 20);
            this.lowerB.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Enter Equation:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(54, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Lower Bound:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(54, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Upper Bound:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(65, 165);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Solution:";
            // 
            // solution
            // 
            this.solution.Location = new System.Drawing.Point(26, 192);
            this.solution.Name = "solution";
            this.solution.ReadOnly = true;
            this.solution.Size = new System.Drawing.Size(126, 20);
            this.solution.TabIndex = 7;
            // 
            // calculate
            // 
            this.calculate.Location = new System.Drawing.Point(26, 161);
            this.calculate.Name = "calculate";
            this.calculate.Size = new System.Drawing.Size(126, 23);
            this.calculate.TabIndex = 3;
            this.calculate.Text = "Calculate";
            this.calculate.UseVisualStyleBackColor = true;
            this.calculate.Click += new System.EventHandler(this.calculate_Click);
            // 
            // Integrate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 1);
            this.Controls.Add(this.calculate);
            this.Controls.Add(this.solution);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lowerB);
            this.Controls.Add(this.upperB);
            this.Controls.Add(this.equation);
            this.Name = "Integrate";
            this.Size = new System.Drawing.Size(179, 215);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox equation;
        private System.Windows.Forms.TextBox upperB;
        private System.Windows.Forms.TextBox lowerB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox solution;
        private System.Windows.Forms.Button calculate;
    }
}
