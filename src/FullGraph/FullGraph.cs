/*
 * Drives the main calculator window. The radio buttons switch the equation prefix and the range
 * panel's mode. The Compute menu swaps a roots or integration panel into the Functions group. The
 * two buttons read the range panel, stop if it returns null, then open a graph window or fill the
 * value table with the formula box text. The range array holds maximum, minimum and step for x,
 * then the same for y.
 */
using System;
using System.Windows.Forms;
using info.lundin.Math;
using System.Collections;
using FGControls;

namespace FullGraph
{
    public partial class FullGraph : Form
    {
        public FullGraph()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The form opens in two-variable mode, matching what the radio handler sets when Three
        /// Variables is unchecked.
        /// </summary>
        private void FullGraph_Load(object sender, EventArgs e)
        {
            calcButtons.EquationVariable.Text = "Y= ";
            range.changeType(false);
        }
        private void threeVarCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (threeVarCheckBox.Checked)
            {
                calcButtons.EquationVariable.Text = "Z= ";
                range.changeType(true);
            }
            else
            {
                calcButtons.EquationVariable.Text = "Y= ";
                range.changeType(false);
            }
        }
        /// <summary>
        /// Clearing first keeps one tool panel in the Functions group at a time; choosing an item
        /// again swaps in a fresh panel.
        /// </summary>
        private void rootsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            functionGroup.Controls.Clear();
            functionGroup.Controls.Add(new RootControl(30, 60));
        }
        private void graphButton_Click(object sender, EventArgs e)
        {
            // Only a checked Two Variables button picks the 2D path; when neither radio button is
            // checked, the else branch opens the 3D window.
            if (twoVarCheckBox.Checked)
            {
                float[] d = range.getValues();
                if (d == null) return;
                twoDGraph graph = new twoDGraph(d[0], d[1], d[2], d[3], d[4], d[5], calcButtons.FormulaBox.Text);
                graph.ShowDialog();
            }
            else
            {
                float[] d = range.getValues();
                if (d == null) return;
                DXFORM graph = new DXFORM(d[0], d[1], d[2],d[3],d[4],d[5], d[6], d[7], d[8], true, calcButtons.FormulaBox.Text);
                graph.ShowDialog();   
            }
        }
        private void tableFunction_Click(object sender, EventArgs e)
        {
            float[] Ranges = range.getValues();
            if (Ranges == null) return;
            // An equation the parser cannot read only shows the message.
            try
            {
                if (twoVarCheckBox.Checked)
                {
                    computeProgress.Value = 0;
                    // The bar's maximum is the step count. For x from 0 to 10 by 0.5 that gives
                    // 20, while the inclusive loop below adds 21 rows. A negative maximum, as when
                    // the minimum exceeds the maximum, throws and lands in the catch.
                    computeProgress.Maximum = (int)((Ranges[0] - Ranges[1]) / Ranges[2]);
                    tableView.Rows.Clear();
                    Hashtable values = new Hashtable();
                    ExpressionParser parser = new ExpressionParser();
                    // Because x grows by repeated float addition, whether the upper bound itself
                    // gets a row depends on rounding.
                    for (float x = Ranges[1]; x <= Ranges[0]; x += Ranges[2])
                    {
                        values.Clear();
                        values.Add("x", x.ToString());
                        double answer = parser.Parse(calcButtons.FormulaBox.Text, values);
                        Object[] rowContent = { x, answer, "n/a" };
                        tableView.Rows.Add(rowContent);
                        computeProgress.PerformStep();
                    }
                }
                else
                {
                    computeProgress.Value = 0;
                    // The maximum is the product of the x and y step counts. For x 0 to 2 and y 0
                    // to 3, both by 1, that gives 6, although the nested loops add 12 rows.
                    computeProgress.Maximum = (int)((((Ranges[0] - Ranges[1]) / Ranges[2]) * ((Ranges[3] - Ranges[4]) / Ranges[5])));
                    tableView.Rows.Clear();
                    Hashtable values = new Hashtable();
                    ExpressionParser parser = new ExpressionParser();
                    for (float x = Ranges[1]; x <= Ranges[0]; x += Ranges[2])
                    {

                        for (float y = Ranges[4]; y <= Ranges[3]; y += Ranges[5])
                        {

                            values.Clear();
                            values.Add("x", x.ToString());
                            values.Add("y", y.ToString());
                            double answer = parser.Parse(calcButtons.FormulaBox.Text, values);
                            Object[] rowContent = { x, y, answer };
                            tableView.Rows.Add(rowContent);
                            computeProgress.PerformStep();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rows added before the failing point stay in the grid.
                MessageBox.Show("A value you entered is not correct, please double-check and try again", "Error");
            }
        }
        private void integrateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            functionGroup.Controls.Clear();
            functionGroup.Controls.Add(new Integrate(30, 60));
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
