/*
 * xUnit tests that drive the root-finding and integration panels of a FullGraph window and read
 * their answers back from its controls. Each test opens a panel through a menu item, fills in its
 * text boxes, clicks its button, and reads the result from a grid or a text box. Private fields
 * are reached through the Ui reflection helpers, and any modal message box is caught and closed by
 * them so that the click returns. The last test skips the window: it feeds Functions.fixEquation's
 * output straight to the parser.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using info.lundin.Math;
using Xunit;

namespace FullGraph.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and then calls Dispose, so every test gets a
    /// freshly shown window that is thrown away afterwards.
    /// </summary>
    public class ComputeTests : IDisposable
    {
        readonly FullGraph window = new FullGraph();

        public ComputeTests()
        {
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
        }

        /// <summary>
        /// Relies on the clicked menu item placing its panel as the first child of functionGroup;
        /// the panel is then looked up by the names of its child controls.
        /// </summary>
        Control Open(string menuItem)
        {
            Ui.Field<ToolStripMenuItem>(window, menuItem).PerformClick();
            return Ui.Field<GroupBox>(window, "functionGroup").Controls[0];
        }

        /// <summary>
        /// The grid's rows in order; the slots after the last root read 0.
        /// </summary>
        double[] Roots(string equation)
        {
            Control panel = Open("rootsToolStripMenuItem");
            panel.Controls["RootEquation"].Text = equation;
            // NoMessage fails the test if the click raises any message box, so an equation that
            // cannot be read fails here rather than later on an empty grid.
            Ui.NoMessage(((Button)panel.Controls["button1"]).PerformClick);
            // The grid's DataSource is expected to be an ArrayList of Binder rows, and each row's
            // Root is cast to double.
            ArrayList rows = (ArrayList)((DataGrid)panel.Controls["RootDataGrid"]).DataSource;
            return rows.Cast<Binder>().Select(row => (double)row.Root).ToArray();
        }

        /// <summary>
        /// Calls with bad input must be wrapped in Ui.MessageCaption, because the click blocks
        /// while its error box is open.
        /// </summary>
        string Integrate(Control panel, string equation, string lower, string upper)
        {
            panel.Controls["equation"].Text = equation;
            panel.Controls["lowerB"].Text = lower;
            panel.Controls["upperB"].Text = upper;
            ((Button)panel.Controls["calculate"]).PerformClick();
            return panel.Controls["solution"].Text;
        }

        [Fact]
        public void RootsByNewtonsMethod()
        {
            // The roots come in ascending order and are followed by a 0 slot; the comparison is
            // exact, so both roots must land exactly on -2 and 2.
            Assert.Equal(new[] { -2.0, 2.0, 0 }, Roots("x^2-4").Take(3));
        }

        [Fact]
        public void RootsAfterAFlatStartAreKept()
        {
            Assert.Equal(new[] { -1.0, 1.0, 0 }, Roots("x^2-1").Take(3));
        }

        [Fact]
        public void RootAtZeroIsKeptInItsOrder()
        {
            // Only the start at 0 reaches the root 0; the start at 3 then finds 3.
            Assert.Equal(new[] { -2.0, 2.0, 0, 3.0, 0 }, Roots("x*(x+2)*(x-2)*(x-3)").Take(5));
        }

        [Fact]
        public void RootsOfFunctionsWhoseNamesHoldAnE()
        {
            // The roots of x^2 = e^2 are ±e, and exact equality means the grid must hold e cut to
            // nine decimals rather than the full double.
            Assert.Equal(new[] { -2.718281828, 2.718281828, 0 }, Roots("x^2-exp(2)").Take(3));
        }

        [Fact]
        public void IntegrateByTrapezoids()
        {
            // The trapezoid rule's own error here is 3 * .001^2 * 2 / 12 = .0000005.
            Assert.Equal(9, double.Parse(Integrate(Open("integrateToolStripMenuItem"), "x^2", "0", "3")), 5);
        }

        [Fact]
        public void IntegrateTwiceGivesTheSameAnswer()
        {
            Control panel = Open("integrateToolStripMenuItem");
            string first = Integrate(panel, "log(x)", "1", "2");

            // A second click on the same panel must give the identical text and leave the equation
            // box as typed.
            Assert.Equal(first, Integrate(panel, "log(x)", "1", "2"));
            Assert.Equal("log(x)", panel.Controls["equation"].Text);
            // The value 0.1678 matches a base-10 log: the integral of log10 x from 1 to 2 is (2 ln
            // 2 - 1) / ln 10 = 0.3863 / 2.3026 ≈ 0.1678, while ln would give 0.386.
            Assert.Equal(0.1678, double.Parse(first), 4);
        }

        [Fact]
        public void IntegrateRefusesTextItCannotRead()
        {
            Control panel = Open("integrateToolStripMenuItem");

            // Both an unreadable bound and an unbalanced bracket must raise a box captioned Error,
            // and neither may leave anything in the solution box.
            Assert.Equal("Error", Ui.MessageCaption(() => Integrate(panel, "x^2", "0", "three")));
            Assert.Equal("Error", Ui.MessageCaption(() => Integrate(panel, "(x", "0", "1")));
            Assert.Equal("", panel.Controls["solution"].Text);
        }

        [Fact]
        public void EquationsAreRewrittenIntoTheParsersNames()
        {
            Hashtable values = new Hashtable();
            values.Add("x", "0");

            // Traced at x = 0 with a base-10 log, the sum comes to 1 + 2 + π − π + 1 − 1 = 3,
            // which only holds if every name is rewritten into one the parser knows.
            double answer = new ExpressionParser().Parse(Functions.fixEquation("e^X+log(100)+arctan(1)*4-pi+exp(0)-ceil(0.5)"), values);

            Assert.Equal(3, answer, 9);
        }
    }
}
