// Stand-in for Managed DirectX's Direct3D, a renderer that is not served and cannot run here:
// only the members the program calls. The device keeps the transforms and render states it is
// given and what the last scene drew; Clear fills the window with its colour, nothing else is drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.DirectX.Direct3D
{
    public enum DeviceType { Hardware }
    public enum SwapEffect { Discard }
    public enum Cull { None }
    public enum FillMode { Solid }
    public enum PrimitiveType { TriangleStrip }
    [Flags] public enum CreateFlags { SoftwareVertexProcessing = 1 }
    [Flags] public enum ClearFlags { Target = 1 }
    [Flags] public enum VertexFormats { Position = 1, Diffuse = 2 }

    public class PresentParameters
    {
        public bool Windowed { get; set; }
        public SwapEffect SwapEffect { get; set; }
    }

    public class CustomVertex
    {
        public struct PositionColored
        {
            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Diffuse;
            public float X;
            public float Y;
            public float Z;
            public int Color;
        }
    }

    public class Transforms
    {
        public Matrix Projection { get; set; }
        public Matrix View { get; set; }
        public Matrix World { get; set; }
    }

    public class RenderStates
    {
        public bool Lighting { get; set; }
        public bool ZBufferEnable { get; set; }
        public Cull CullMode { get; set; }
        public FillMode FillMode { get; set; }
    }

    /// <summary>
    /// One DrawUserPrimitives call: what it drew, how many primitives, and from which vertices.
    /// </summary>
    public class DrawnPrimitives
    {
        public PrimitiveType PrimitiveType;
        public int PrimitiveCount;
        public Array Vertices;
    }

    public class Device
    {
        private Control window;

        public Device(int adapter, DeviceType deviceType, Control renderWindow, CreateFlags behaviorFlags, PresentParameters presentationParameters)
        {
            window = renderWindow;
            Transform = new Transforms();
            RenderState = new RenderStates();
            LastScene = new List<DrawnPrimitives>();
        }

        public Transforms Transform { get; private set; }
        public RenderStates RenderState { get; private set; }
        public VertexFormats VertexFormat { get; set; }
        public List<DrawnPrimitives> LastScene { get; private set; }

        public void BeginScene()
        {
            LastScene = new List<DrawnPrimitives>();
        }

        public void Clear(ClearFlags flags, Color color, float zdepth, int stencil)
        {
            using (Graphics g = window.CreateGraphics())
            {
                g.Clear(color);
            }
        }

        public void DrawUserPrimitives(PrimitiveType primitiveType, int primitiveCount, object vertexStreamZeroData)
        {
            LastScene.Add(new DrawnPrimitives { PrimitiveType = primitiveType, PrimitiveCount = primitiveCount, Vertices = (Array)vertexStreamZeroData });
        }

        public void EndScene()
        {
        }

        public void Present()
        {
        }
    }
}
