/*
 * Plots a surface z = f(x, y) in a Direct3D window. The equation is evaluated over a grid, the
 * grid becomes one coloured triangle strip, and the strip is drawn with three axis bars on every
 * paint. The constructor fixes the order: CalculatePoints fills Position, the keyboard is
 * acquired, VertDec turns Position into mesh and axis vertices, and then the device is created.
 * reso chooses a 100-row or a 500-row grid, and both CalculatePoints and VertDec branch on it.
 * OnPaint invalidates the form and polls the keyboard on every frame, so held arrow and numpad
 * keys keep rotating and moving the graph.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Microsoft.DirectX.DirectInput;
using info.lundin.Math;

namespace FullGraph
{

	/// <summary>
	/// Summary description for DXFORM.
	/// </summary>
	public class DXFORM : System.Windows.Forms.Form
	{

		public DXFORM(float maxX, float minX, float deltaX, float maxY, float minY, float deltaY, float maxZ, float minZ, float deltaZ, bool resolution, string equation)
		{
			Prog = new GraphProgress();
			try
			{
				maxX_val = maxX;
				minX_val = minX;
				deltaX_val = deltaX;
				maxY_val = maxY;
				minY_val = minY;
				deltaY_val = deltaY;
				maxZ_val = maxZ;
				minZ_val = minZ;
				deltaZ_val = deltaZ;
				reso = resolution;
				eq = equation;
				CalculatePoints();
			}
			catch(Exception)
			{
				MessageBox.Show("The value's you entered are not correct, please double-check and try again", "Error");
			}
			// Opaque with AllPaintingInWmPaint stops Windows from erasing the background, since
			// OnPaint clears and presents the whole frame through Direct3D.
			SetStyle(ControlStyles.Opaque|ControlStyles.AllPaintingInWmPaint, true);
			Prog.Show();
			// The keyboard has to be acquired before any paint, because OnPaint polls it on every
			// frame.
			InitializeKeyboard();
			VertDec();
			Prog.Close();
			// The device renders into this form, and it must exist before the first OnPaint, which
			// uses it straight away.
			InitializeDevice();
			InitializeComponent();
		}

		#region Data
		private string eq;
		private float maxX_val;
		private float minX_val;
		private float deltaX_val;
		private float maxY_val;
		private float minY_val;
		private float deltaY_val;
		private float maxZ_val;
		private float minZ_val;
		private float deltaZ_val;
		private bool reso;

		//Variables for amount and distance of rotation.
		float angleZ = 0.0f;
		/// <summary>
		/// angleY turns the graph about the X axis and angleZ about the Z axis; the three distances
		/// translate the graph before that rotation (see OnPaint).
		/// </summary>
		float angleY = 0.0f;
		float distanceZ = 0.0f;
		float distanceX = 0.0f;
		float distanceY = 0.0f;

		//the boxes containing our calculated points to put into the mesh.
		private float [,,] Position;

		//the progress indicator before we calculate the points.
		GraphProgress Prog;

		//the mesh containing all our vertices.
		CustomVertex.PositionColored [] mesh = new CustomVertex.PositionColored[9702];

		//the axes.
		CustomVertex.PositionColored [] xAxes = new CustomVertex.PositionColored [4];
		CustomVertex.PositionColored [] yAxes = new CustomVertex.PositionColored [4];
		CustomVertex.PositionColored [] zAxes = new CustomVertex.PositionColored [4];

		Microsoft.DirectX.Direct3D.Device device = null;

		Microsoft.DirectX.DirectInput.Device keyb = null;
		#endregion
		#region Methods

		//This method calculates all the points using the expression parser to compute the Z values.
		private void CalculatePoints()
		{
			eq = Functions.fixEquation(eq);
			ExpressionParser parse = new ExpressionParser();
			Hashtable vars = new Hashtable();
			float deltaX;
			float deltaY;
			if(reso == true)
			{
				// Position[i,0,0] holds the x of row i, Position[i,j,0] holds its j-th y, and
				// Position[i,j,1] holds the z there; column 100 is never written and stays 0.
				Position = new float[100,101,2];

				// The step comes from the range, not from deltaX_val: max 10 and min -10 give (10
				// - -10) / 100 = 0.2.
				deltaX = (maxX_val - minX_val)/100;
				deltaY = (maxY_val - minY_val)/100;

				float x = minX_val;
				// j starts at 1 because column 0 holds x, and it is reset after each row. With a
				// range of -10 to 10, rows take x = -10, -9.8 and so on up to 9.8, and columns
				// take y from -10 at j = 1 to about 9.6 at j = 99.
				for(int i = 0, j = 1; i <= 99; ++i)
				{
					for(float y = minY_val; j <= 99; ++j)
					{
						// Hashtable.Add throws on a duplicate key, so vars must be cleared after
						// every evaluation; the values go in as text formatted by the current
						// culture.
						vars.Add("x", x.ToString());
						vars.Add("y", y.ToString());

						// The parser's result is narrowed to float.
						float temp = (float)parse.Parse(eq, vars);
						Position[i,0,0] = x;
						Position[i,j,0] = y;
						Position[i,j,1] =  temp;
						vars.Clear();
						Prog.SteppingUP();
						y = y + deltaY;
					}
					j = 1;
					x = x + deltaX;
				}
			}			
			else
			{
				// This is the same scheme on a 500-row grid: the step is the range divided by 500,
				// and column 500 stays 0.
				Position = new float[500,501,2];

				deltaX = (maxX_val - minX_val)/500;
				deltaY = (maxY_val - minY_val)/500;

				float x = minX_val;
				for(int i = 0, j = 1; i <= 499; ++i)
				{
					for(float y = minY_val; j <= 499; ++j)
					{

						vars.Add("x", x.ToString());
						vars.Add("y", y.ToString());

						float temp = (float)parse.Parse(eq, vars);
						Position[i,0,0] = x;
						Position[i,j,0] = y;
						Position[i,j,1] = temp;
						vars.Clear();
						Prog.SteppingUP();
						y = y + deltaY;
					}
					j = 1;
					x = x + deltaX;
				}
			}
		}

		//This method inputs all the vertices in our mesh and the axes.
		private void VertDec()
		{
			
			// n is the next free mesh slot, and the parity of k moves i down or up after every
			// vertex, so consecutive vertices alternate between two neighbouring rows.
			int n=0;
			int k = 0;
			if(reso == true)
			{
				// Trace: the first pass emits rows 1, 0, 1, 0 and so on for j = 1 to 99, and it
				// leaves i at 0, so ++i restarts at row 1 with k odd, giving 1, 2, 1, 2. The next
				// two passes start at row 3. That makes 98 passes of 99 vertices, which exactly
				// fills the 9702 slots of mesh.
				for(int i = 1; i < 99; ++i)
				{
					for(int j = 1; j < 100; ++j)
					{
						mesh[n].X = Position[i,0,0];
						mesh[n].Y = Position[i,j,0];
						mesh[n].Z = Position[i,j,1];
						// With i at most 98 and j at most 99, each channel stays between 100 and
						// 199, inside the 0 to 255 range that FromArgb accepts.
						mesh[n].Color = (System.Drawing.Color.FromArgb(i + 100, j + 100, i + 100)).ToArgb();
							if(k%2==0)
							{
								i-=1;
								k++;
							}
							else
							{
								i+=1;
								k++;
							}
						n++;
						Prog.SteppingUP();
					}
				}
			}
			else
			{
				// 498 passes of 499 vertices fill this array exactly, using the same alternation.
				mesh = new CustomVertex.PositionColored[498*499];
				for(int i = 1; i < 499; ++i)
				{
					for(int j = 1; j < 500; ++j)
					{
						mesh[n].X = Position[i,0,0];
						mesh[n].Y = Position[i,j,0];
						mesh[n].Z = Position[i,j,1];
						// One fixed colour is used here; the high-resolution gradient formula
						// would go past 255 once i exceeds 155.
						mesh[n].Color = System.Drawing.Color.Green.ToArgb();
						if(k%2==0)
						{
							i-=1;
							k++;
						}
						else
						{
							i+=1;
							k++;
						}
						n++;
						Prog.SteppingUP();
					}
				}
			}

			//X Axis in Red
			xAxes[0].X = minX_val;
			// Each axis is a thin strip of four vertices, 0.2 wide, drawn as two triangles. The X
			// bar is widened along Z, and the Y and Z bars are widened along X.
			xAxes[0].Y = 0.0F;
			xAxes[0].Z = 0.1F;
			xAxes[0].Color = Color.Red.ToArgb();

			xAxes[1].X = maxX_val;
			xAxes[1].Y = 0.0F;
			xAxes[1].Z = 0.1F;
			xAxes[1].Color = Color.Red.ToArgb();

			xAxes[2].X = minX_val;
			xAxes[2].Y = 0.0F;
			xAxes[2].Z = -0.1F;
			xAxes[2].Color = Color.Red.ToArgb();

			xAxes[3].X = maxX_val;
			xAxes[3].Y = 0.0F;
			xAxes[3].Z = -0.1F;
			xAxes[3].Color = Color.Red.ToArgb();

			//Y Axis in White
			yAxes[0].X = 0.1F;
			yAxes[0].Y = minY_val;
			yAxes[0].Z = 0.0F;
			yAxes[0].Color = Color.White.ToArgb();

			yAxes[1].X = 0.1F;
			yAxes[1].Y = maxY_val;
			yAxes[1].Z = 0.0F;
			yAxes[1].Color = Color.White.ToArgb();

			yAxes[2].X = -0.1F;
			yAxes[2].Y = minY_val;
			yAxes[2].Z = 0.0F;
			yAxes[2].Color = Color.White.ToArgb();

			yAxes[3].X = -0.1F;
			yAxes[3].Y = maxY_val;
			yAxes[3].Z = 0.0F;
			yAxes[3].Color = Color.White.ToArgb();

			//Z Axis in Aqua Blue
			zAxes[0].X = 0.1F;
			zAxes[0].Y = 0.0F;
			// The Z range is used only for this bar and changes nothing else in this form.
			zAxes[0].Z = minZ_val;
			zAxes[0].Color = Color.Aqua.ToArgb();

			zAxes[1].X = 0.1F;
			zAxes[1].Y = 0.0F;
			zAxes[1].Z = maxZ_val;
			zAxes[1].Color = Color.Aqua.ToArgb();

			zAxes[2].X = -0.1F;
			zAxes[2].Y = 0.0F;
			zAxes[2].Z = minZ_val;
			zAxes[2].Color = Color.Aqua.ToArgb();

			zAxes[3].X = -0.1F;
			zAxes[3].Y = 0.0F;
			zAxes[3].Z = maxZ_val;
			zAxes[3].Color = Color.Aqua.ToArgb();
		}

		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(500, 500);
			this.Name = "DXFORM";
			this.Text = "Graph";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

		}
		#endregion

		public void InitializeDevice()
		{
			// Discard leaves the back buffer undefined after Present, which is acceptable because
			// every frame is cleared and fully redrawn.
			PresentParameters presentparam = new PresentParameters();
			presentparam.Windowed = true;
			presentparam.SwapEffect = SwapEffect.Discard;
			// Software vertex processing runs the vertex transforms on the CPU.
			device = new Microsoft.DirectX.Direct3D.Device(0, Microsoft.DirectX.Direct3D.DeviceType.Hardware, this, CreateFlags.SoftwareVertexProcessing, presentparam);
		}


		#region Events
		protected override void OnPaint(PaintEventArgs e)
		{
			//This is all prep work for the Drawn Scene.
			device.Transform.Projection = Matrix.PerspectiveFovLH((float) Math.PI/8, (float)this.Width / this.Height, 1.0F, 100000.0F);
			// The projection uses a PI/8 field of view and the form's current aspect ratio,
			// recomputed on every paint. The camera sits at (0, 100, 100), looks at the origin,
			// and has Y as up.
			device.Transform.View = Matrix.LookAtLH(new Vector3(0, 100, 100), new Vector3(0, 0, 0), new Vector3(0, 1.0F, 0));

			device.RenderState.Lighting = false;
			device.RenderState.ZBufferEnable = true;
			device.RenderState.CullMode = Cull.None;
			device.RenderState.FillMode = FillMode.Solid;
			device.BeginScene();
			// Only the render target is cleared, to black.
			device.Clear(ClearFlags.Target, Color.Black, 1.0f, 0);

			device.VertexFormat = CustomVertex.PositionColored.Format;
			// Direct3D multiplies row vectors, so each vertex is translated first and then rotated
			// about Z and X around the origin; the numpad offsets therefore shift the graph
			// relative to the centre of rotation.
			device.Transform.World = Matrix.Translation(distanceX, distanceY, distanceZ)*Matrix.RotationZ(angleZ)*Matrix.RotationX(angleY);
			
			//This is for actually drawing the graph and the axes.
			device.DrawUserPrimitives(PrimitiveType.TriangleStrip, mesh.Length - 2, mesh);
			device.DrawUserPrimitives(PrimitiveType.TriangleStrip, xAxes.Length - 2, xAxes);
			device.DrawUserPrimitives(PrimitiveType.TriangleStrip, yAxes.Length - 2, yAxes);
			device.DrawUserPrimitives(PrimitiveType.TriangleStrip, zAxes.Length - 2, zAxes);
			device.EndScene();
			device.Present();
			// Invalidate queues another paint at once, which turns OnPaint into a continuous
			// render loop, so keys read below take effect on the next frame.
			Invalidate();
			ReadKeyboard();
		}
		#endregion


		#region keyboard
		public void InitializeKeyboard()
		{
			keyb = new Microsoft.DirectX.DirectInput.Device(Microsoft.DirectX.DirectInput.SystemGuid.Keyboard);
			// NonExclusive with Background lets the form read keys even while another window has
			// focus, and Acquire must come before GetCurrentKeyboardState.
			keyb.SetCooperativeLevel(this, CooperativeLevelFlags.NonExclusive|CooperativeLevelFlags.Background);
			keyb.Acquire();
		}
		private void ReadKeyboard()
		{
			// The state is polled once per frame, so a held key changes the view by 0.03 radians
			// or 0.5 units per frame, and the speed depends on the frame rate.
			KeyboardState ks = keyb.GetCurrentKeyboardState();
			if(ks[Key.LeftArrow] == true)
			{
				angleZ+=0.03F;
			}
			if(ks[Key.RightArrow] == true)
			{
				angleZ-=0.03F;
			}
			if(ks[Key.UpArrow] == true)
			{
				angleY+=0.03F;
			}
			if(ks[Key.DownArrow] == true)
			{
				angleY-=0.03F;
			}
			// NumPad 8 and 2 move along Z, 7 and 1 along Y, and 9 and 3 along X.
			if(ks[Key.NumPad8] == true)
			{
				distanceZ-=0.5F;
			}
			if(ks[Key.NumPad2] == true)
			{
				distanceZ+=0.5F;
			}
			if(ks[Key.NumPad7] == true)
			{
				distanceY-=0.5F;
			}
			if(ks[Key.NumPad1] == true)
			{
				distanceY+=0.5F;
			}
			if(ks[Key.NumPad9] == true)
			{
				distanceX-=0.5F;
			}
			if(ks[Key.NumPad3] == true)
			{
				distanceX+=0.5F;
			}
		} 
		#endregion
   }
}
