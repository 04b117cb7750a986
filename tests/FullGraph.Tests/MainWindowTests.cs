/*
 * xUnit tests of FullGraph's main window: switching between two and three variables, the keypad,
 * the table of values, and Exit. Each test shows a new window and fetches its private keypad and
 * range controls by reflection, and then sets the formula and range boxes by name before clicking.
 * Table checks read the cells of tableView, and error cases use Ui.MessageCaption to catch and
 * close the message box.
 */
using System;
using System.Windows.Forms;
using FGControls;
using Xunit;

namespace FullGraph.Tests
{
    public class MainWindowTests : IDisposable
    {
        readonly FullGraph window = new FullGraph();
        readonly CalcButtons keypad;
        readonly Control range;

        public MainWindowTests()
        {
            window.Show();
            keypad = Ui.Field<CalcButtons>(window, "calcButtons");
            // The range control holds the min, max and step boxes for each variable, which
            // SetRange reaches by control name.
            range = Ui.Field<Control>(window, "range");
        }

        public void Dispose()
        {
            window.Dispose();
        }

        void SetRange(string box, string text)
        {
            range.Controls[box].Text = text;
        }

        [Fact]
        public void OpensInTwoVariablesAndSwitchesToThree()
        {
            // The window starts in two-variable mode, with a "Y= " label and the Z boxes hidden;
            // checking the three-variable button alone must switch the label to "Z= " and show
            // them.
            Assert.True(Ui.Field<RadioButton>(window, "twoVarCheckBox").Checked);
            Assert.Equal("Y= ", keypad.EquationVariable.Text);
            Assert.False(range.Controls["maxZBox"].Visible);

            Ui.Field<RadioButton>(window, "threeVarCheckBox").Checked = true;

            Assert.Equal("Z= ", keypad.EquationVariable.Text);
            Assert.True(range.Controls["maxZBox"].Visible);
            Assert.True(range.Controls["deltaZBox"].Visible);
        }

        [Fact]
        public void KeypadAppendsTokens()
        {
            keypad.buttonSin.PerformClick();
            keypad.buttonX.PerformClick();
            keypad.buttonRight.PerformClick();

            // The three presses must together append exactly sin(x), with no spaces.
            Assert.Equal("sin(x)", keypad.FormulaBox.Text);
        }

        [Fact]
        public void TableOfTwoVariables()
        {
            keypad.FormulaBox.Text = "x^2";
            SetRange("maxXBox", "2");
            SetRange("minXBox", "-2");

            Ui.Field<Button>(window, "tableFunction").PerformClick();

            DataGridView table = Ui.Field<DataGridView>(window, "tableView");
            for (int i = 0; i < 5; i++)
            {
                DataGridViewCellCollection cells = table.Rows[i].Cells;
                // With x from -2 to 2 and the step box left as it is, the table gets exactly five
                // rows, x = -2..2 stored as float, y as double, and "n/a" in the z column; for
                // example, row 0 holds -2f, 4.0 and "n/a".
                Assert.Equal(i - 2f, cells[0].Value);
                Assert.Equal((i - 2.0) * (i - 2.0), cells[1].Value);
                Assert.Equal("n/a", cells[2].Value);
            }
            // Row 5 must be the grid's blank new row, so no extra values were added.
            Assert.True(table.Rows[5].IsNewRow);
        }

        [Fact]
        public void TableOfThreeVariables()
        {
            Ui.Field<RadioButton>(window, "threeVarCheckBox").Checked = true;
            keypad.FormulaBox.Text = "x*y";
            SetRange("maxXBox", "1");
            SetRange("minXBox", "-1");
            SetRange("maxYBox", "1");
            SetRange("minYBox", "-1");

            Ui.Field<Button>(window, "tableFunction").PerformClick();

            DataGridView table = Ui.Field<DataGridView>(window, "tableView");
            for (int i = 0; i < 9; i++)
            {
                DataGridViewCellCollection cells = table.Rows[i].Cells;
                // x changes slowest: row 5 is x = 5 / 3 − 1 = 0 and y = 5 % 3 − 1 = 1, so z = 0.
                Assert.Equal(i / 3 - 1f, cells[0].Value);
                Assert.Equal(i % 3 - 1f, cells[1].Value);
                Assert.Equal((i / 3 - 1.0) * (i % 3 - 1.0), cells[2].Value);
            }
        }

        [Fact]
        public void TableRefusesTextItCannotRead()
        {
            Button tableFunction = Ui.Field<Button>(window, "tableFunction");
            DataGridView table = Ui.Field<DataGridView>(window, "tableView");

            keypad.FormulaBox.Text = "(x";
            Assert.Equal("Error", Ui.MessageCaption(tableFunction.PerformClick));

            // A bad box, even one this table does not read, stops it after the message; with the
            // zeros getValues used to return, a bad x box stepped by 0 for ever.
            keypad.FormulaBox.Text = "x^2";
            SetRange("deltaYBox", "one");
            // The bad step text stops the table even though a two-variable table has no y step to
            // use.
            Assert.Equal("Error", Ui.MessageCaption(tableFunction.PerformClick));
            // Row 0 being the new row shows that the table stayed empty after the error.
            Assert.True(table.Rows[0].IsNewRow);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Ui.Field<ToolStripMenuItem>(window, "exitToolStripMenuItem").PerformClick();

            // Exit must dispose the window and not merely hide it.
            Assert.True(window.IsDisposed);
        }
    }
}
