using System;
using System.Drawing;
using System.Windows.Forms;
using info.lundin.Math;

namespace FullGraph
{
    public partial class Integrate : UserControl
    {
        public Integrate()
        {
            InitializeComponent();
        }
        public Integrate(int _xpos, int _ypos)
        {
            InitializeComponent();
            this.Location = new Point(_xpos, _ypos);
            this.Visible = true;
        }

        /// <summary>
        /// Trapezoid rule with step h = .001: f(a) + 2·(sum of interior points) + f(b), all times
        /// h/2.
        /// </summary>
        private void calculate_Click(object sender, EventArgs e)
        {
            string eq = Functions.fixEquation(equation.Text);
            System.Collections.Hashtable values = new System.Collections.Hashtable();
            ExpressionParser parser = new ExpressionParser();
            double solval = 0;
            // Both bounds are parsed before any evaluation, so bad text, in the bounds or in the
            // equation, only shows the message.
            try
            {
                float.Parse(lowerB.Text);
                float.Parse(upperB.Text);
                values.Add("x", lowerB.Text);
                solval += parser.Parse(eq, values);
                // Interior points start one step above the lower bound and stop short of the upper
                // one. They are summed in double, and the half step of slack keeps rounding from
                // adding a point at the upper bound.
                for (double i = double.Parse(lowerB.Text) + .001; i < double.Parse(upperB.Text) - .0005; i += .001)
                {
                    // Hashtable.Add throws on a duplicate key, so the map is emptied before each
                    // point.
                    values.Clear();
                    values.Add("x", i.ToString());
                    solval += 2 * parser.Parse(eq, values);
                }
                values.Clear();
                values.Add("x", upperB.Text);
                solval += parser.Parse(eq, values);
            }
            catch (Exception)
            {
                MessageBox.Show("A Value you entered is not valid, please double check them and try again", "Error");
                return;
            }
            // .0005 is half of the .001 step, which completes the trapezoid sum.
            solval *= .0005;
            solution.Text = solval.ToString();
        }
    }
}
