/*
 * Looks for up to 14 roots of an equation in x with Newton's method, starting from integers
 * between -100 and 100. The constructor only stores the text. Solve normalises it with
 * ParseEquation, then for each start iterates 100 times with a forward-difference slope and keeps
 * the rounded result if it is new.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using info.lundin.Math;
using System.Windows.Forms;

namespace FullGraph
{
    public class RootSolv
    {
        private string eq;
        private StringBuilder BuiltEquation = new StringBuilder();

        public RootSolv(string equation)
        {
            eq = equation;
        }

        private void ParseEquation(string equation)
        {
            this.BuiltEquation.Remove(0, BuiltEquation.Length);
            // Only a lone e is Euler's number; the e in names such as exp and ceil stays.
            this.BuiltEquation.Append(Regex.Replace(equation, @"\be\b", "Euler"));
            this.BuiltEquation.Replace("X", "x");
            this.BuiltEquation.Replace("Y", "y");
            this.BuiltEquation.Replace("e^", "Euler^");
            this.BuiltEquation.Replace("arcsin", "asin");
            this.BuiltEquation.Replace("arcSin", "asin");
            this.BuiltEquation.Replace("arccos", "acos");
            this.BuiltEquation.Replace("arcCos", "acos");
            this.BuiltEquation.Replace("arctan", "atan");
            this.BuiltEquation.Replace("arcTan", "atan");
            this.BuiltEquation.Replace("pi", "PI");
        }

        public void Solve(out double[] answers)
        {
            ParseEquation(eq);
            // eq is overwritten with the normalised text, so a later Solve normalises it again.
            eq = BuiltEquation.ToString();
            ExpressionParser parser = new ExpressionParser();
            Hashtable Values = new Hashtable();
            // The loop stops at 14 stored roots, so the last slot and any unused ones stay 0. The
            // array exists before the try, so after a failure the caller still gets the roots
            // stored so far.
            answers = new double[15];
            int counter;
            double xval;
            double xval1;
            double offx;
            double offx1;
            double slope;
            double xint;
            double foundRoot;
            bool flatAtZero = false;
            int answerCount = 0;
            try
            {
                for (counter = -100; counter <= 100 && answerCount < 14; counter++)
                {
                    // A start that is already a stored root is skipped; the empty slots, which hold
                    // 0, are not compared.
                    if (Array.FindIndex(answers, 0, answerCount, root => root == counter) >= 0) counter++;
                    foundRoot = 0;
                    xval = counter;
                    xval1 = (xval + .0000001F);
                    for (int i = 0; i < 100; i++)
                    {
                        // Hashtable.Add throws on a key already present, so the table is cleared
                        // after each parse.
                        Values.Add("x", xval.ToString());
                        offx = parser.Parse(eq, Values);
                        Values.Clear();
                        Values.Add("x", xval1.ToString());
                        offx1 = parser.Parse(eq, Values);
                        Values.Clear();
                        // This is a forward-difference slope, with h the float literal 1e-7
                        // widened to double. For x^2-4 from start 1: f=-3 and the slope is about
                        // 2, so x moves to 2.5, then 2.05, converging on 2.
                        slope = -(offx - offx1) / .0000001F;
                        // Only the start at 0 can set the flag, once any of its 100 iterations
                        // sees a slope between -1 and 1.
                        if (slope < 1 && slope > -1 && counter == 0) flatAtZero = true;
                        xint = offx / slope;
                        xval = xval - xint;
                        xval1 = (xval + .0000001F);
                    }
                    // Rounding to 9 decimals lets starts that converge on the same root from
                    // either side compare equal.
                    foundRoot = System.Math.Round(xval, 9);
                    // The first start always stores a result, so answers[0] is already stored
                    // here, and the duplicate check then drops a flat start at 0.
                    if (flatAtZero) foundRoot = answers[0];
                    // A result is stored only if it matches no root stored so far, so a root at 0 is
                    // kept too.
                    if (Array.FindIndex(answers, 0, answerCount, stored => stored == foundRoot) < 0)
                    {
                        answers[answerCount] = foundRoot;
                        answerCount++;
                    }
                    flatAtZero = false;
                }

            }
            catch (Exception)
            {
                MessageBox.Show("An Error Occured While Processing Your Request", "Error");
            }
        }
    }
}
