/*
 * xUnit tests that type an equation into the main window, press Graph, and inspect the twoDGraph
 * or DXFORM that opens. Ui.WhileOpen catches the new form once it shows, hands it to the check,
 * and then closes it so that the click returns. Two-variable checks read the private points array
 * and the painted bmp, and one saves the graph to a file. Three-variable checks read the Direct3D
 * stub's device, whose LastScene holds what the last paint drew and whose World transform shows
 * the keyboard turns; the form's keys are raised through OnKeyDown and OnKeyUp.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FGControls;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Xunit;

namespace FullGraph.Tests
{
    public class GraphTests : IDisposable
    {
        readonly FullGraph window = new FullGraph();

        public GraphTests()
        {
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
        }

        /// <summary>
        /// The graph button blocks while the graph form is open, so the whole check has to run
        /// inside WhileOpen.
        /// </summary>
        void Graph(string equation, Action<Form> inspect)
        {
            Ui.Field<CalcButtons>(window, "calcButtons").FormulaBox.Text = equation;
            Ui.WhileOpen(Ui.Field<Button>(window, "graphButton").PerformClick, form => form is twoDGraph || form is DXFORM, inspect);
        }

        [Fact]
        public void TwoVariablesSamplesAndDrawsTheCurve()
        {
            Control range = Ui.Field<Control>(window, "range");
            range.Controls["maxXBox"].Text = "10";
            range.Controls["minXBox"].Text = "1";

            Graph("log(x)", form =>
            {
                // The curve is sampled 500 times; sample i lies at x = 1 + i * 9 / 500, so i = 250
                // gives x = 5.5 and expects log10(5.5) ≈ 0.7404, which shows that log is base 10
                // here.
                float[] points = Ui.Field<float[]>(form, "points");
                Assert.Equal(500, points.Length);
                for (int i = 0; i < 500; i += 50)
                    Assert.Equal(Math.Log10(1 + i * 9 / 500.0), points[i], 4);

                // Refresh forces a paint, which has to happen before bmp holds the drawing.
                form.Refresh();
                // log(8.2) * 25 pixels a unit, up from the x axis at row 250.
                Bitmap bmp = Ui.Field<Bitmap>(form, "bmp");
                // Column 400 is x = 1 + 400 * 9 / 500 = 8.2; log10(8.2) ≈ 0.914 gives about 22.8
                // pixels, hence row 228.
                Color drawn = bmp.GetPixel(400, 250 - 22);
                Assert.True(drawn.B > 100 && drawn.R < 100, drawn.ToString());
                // x = 0 lies left of the window, so the y axis and its ticks stand at the left edge.
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(0, 100).ToArgb());
                // Row 275 lies 25 pixels below the axis, so this is the tick for y = -1 drawn
                // beside the y axis.
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(3, 275).ToArgb());
            });
        }

        [Theory]
        [InlineData("graph.PNG", "Png")]
        [InlineData("graph.jpeg", "Jpeg")]
        public void SaveGraphAsByTheNamesEnding(string name, string format)
        {
            // The Guid prefix keeps each run's file apart, and the name's ending alone (PNG or
            // jpeg, in either case) must choose the format.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + name);
            Graph("x", form =>
            {
                form.Refresh();
                // The handler is invoked directly, so the Save As window opens on top of the
                // graph; an inner WhileOpen fills in the first empty combo box as the file name
                // and presses Save.
                Ui.WhileOpen(() => Ui.Call(form, "saveGraphAsToolStripMenuItem_Click", form, EventArgs.Empty), dialog => dialog.Text == "Save As", dialog =>
                {
                    dialog.Controls.OfType<ComboBox>().First(box => box.Text == "").Text = file;
                    dialog.Controls.OfType<Button>().First(button => button.Text == "Save").PerformClick();
                });
            });

            // Image.FromFile holds the file open until the image is disposed, which is why
            // File.Delete comes after the using block.
            using (Image saved = Image.FromFile(file))
            {
                Assert.Equal(format, new ImageFormatConverter().ConvertToString(saved.RawFormat));
                Assert.Equal(new Size(500, 500), saved.Size);
            }
            File.Delete(file);
        }

        [Fact]
        public void GraphsShowWhyTheyCannotDraw()
        {
            twoDGraph graph = null;

            // A y in a two-variable graph must raise a message box with an empty caption, and
            // every sample must stay 0.
            Assert.Equal("", Ui.MessageCaption(() => graph = new twoDGraph(10, -10, 1, 10, -10, 1, "x*y")));
            Assert.All(Ui.Field<float[]>(graph, "points"), point => Assert.Equal(0, point));

            // Both graph constructors must report an unreadable equation with a box captioned
            // Error.
            Assert.Equal("Error", Ui.MessageCaption(() => new twoDGraph(10, -10, 1, 10, -10, 1, "(x")));
            Assert.Equal("Error", Ui.MessageCaption(() => new DXFORM(10, -10, 1, 10, -10, 1, 10, -10, 1, true, "(x")));
        }

        [Fact]
        public void ThreeVariablesDrawsTheSurfaceAndKeysTurnIt()
        {
            Ui.Field<RadioButton>(window, "threeVarCheckBox").Checked = true;

            Graph("x*y", form =>
            {
                form.Refresh();
                Microsoft.DirectX.Direct3D.Device device = Ui.Field<Microsoft.DirectX.Direct3D.Device>(form, "device");
                // One paint must make four calls: the mesh first, then three strips of 2 triangles
                // each.
                Assert.Equal(4, device.LastScene.Count);
                Assert.All(device.LastScene, drawn => Assert.Equal(PrimitiveType.TriangleStrip, drawn.PrimitiveType));
                CustomVertex.PositionColored[] mesh = (CustomVertex.PositionColored[])device.LastScene[0].Vertices;
                // A triangle strip of n vertices holds n − 2 triangles, so the mesh must be drawn
                // as one strip.
                Assert.Equal(mesh.Length - 2, device.LastScene[0].PrimitiveCount);
                // Every vertex lies on the surface z = x * y, and the grid starts at the minimum
                // of -10 without passing the maximum of 10.
                Assert.All(mesh, v => Assert.Equal(v.X * v.Y, v.Z, 3));
                Assert.Equal(-10, mesh.Min(v => v.X), 3);
                Assert.Equal(-10, mesh.Min(v => v.Y), 3);
                Assert.True(mesh.Max(v => Math.Max(v.X, v.Y)) <= 10);
                Assert.Equal(new[] { 2, 2, 2 }, device.LastScene.Skip(1).Select(drawn => drawn.PrimitiveCount));
                Assert.Equal(Matrix.Translation(0, 0, 0), device.Transform.World);

                Ui.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Left));
                form.Refresh();
                form.Refresh();
                // OnKeyDown raises the form's KeyDown event, which the DirectInput stub follows,
                // so holding Left through the paints must turn the world until M12 rises from 0.
                Assert.True(device.Transform.World.M12 > 0);

                Ui.Call(form, "OnKeyUp", new KeyEventArgs(Keys.Left));
                Ui.Call(form, "OnKeyDown", new KeyEventArgs(Keys.NumPad8));
                form.Refresh();
                float turned = device.Transform.World.M12;
                form.Refresh();
                // With Left released, two paints must leave M12 unchanged, while NumPad8 alone
                // drives M43 below zero.
                Assert.Equal(turned, device.Transform.World.M12);
                Assert.True(device.Transform.World.M43 < 0);
            });
        }

        [Fact]
        public void WindowValuesStartsOverItsRanges()
        {
            // The arguments are read as max, min and step for each axis in turn; here y runs from
            // 2 to 7.
            WindowValues values = new WindowValues(10, -10, 1, 7, 2, 1, 10, -10, 1, true, "x*y", true);

            Ui.WhileOpen(values.Starter, form => form is DXFORM, form =>
            {
                CustomVertex.PositionColored[] mesh = Ui.Field<CustomVertex.PositionColored[]>(form, "mesh");
                Assert.Equal(2, mesh.Min(v => v.Y), 3);
                // The last row of the mesh may stop short of the y maximum of 7, but it must be no
                // more than 0.2 below it.
                Assert.InRange(mesh.Max(v => v.Y), 6.8, 7);
            });
        }
    }
}
