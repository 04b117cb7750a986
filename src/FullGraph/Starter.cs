/*
 * Holds graph data: two- and three-coordinate points fixed at construction, and a bundle of
 * per-axis maximum, minimum and step values with an equation and flags that launches a DXFORM
 * window.
 */
using System.Windows.Forms;
using Microsoft.DirectX;

namespace FullGraph
{
    public class BindingObject3d
    {
        private double X_Value;
        private double Y_Value;
        private double Z_Value;

        public BindingObject3d(double X, double Y, double Z)
        {
            X_Value = X;
            Y_Value = Y;
            Z_Value = Z;
        }

        public double Y
        {
            get { return Y_Value; }
        }
        public double X
        {
            get { return X_Value; }
        }
        public double Z
        {
            get { return Z_Value; }
        }
    }
    public class BindingObject2d
    {
        private double X_Value;
        private double Y_Value;

        public BindingObject2d(double X, double Y)
        {
            X_Value = X;
            Y_Value = Y;
        }

        public double Y
        {
            get { return Y_Value; }
        }
        public double X
        {
            get { return X_Value; }
        }
    }
    public class WindowValues
    {
        private float maxX_val;
        private float minX_val;
        private float deltaX_val;

        private float maxY_val;
        private float minY_val;
        private float deltaY_val;

        private float maxZ_val;
        private float minZ_val;
        private float deltaZ_val;

        /// <summary>
        /// reso reaches DXFORM in the flag slot that FullGraph fills with true.
        /// </summary>
        private bool reso;
        private bool threeD;


        private string equa;

        /// <summary>
        /// Per axis the order is maximum, minimum, step, matching the positions FullGraph passes to
        /// DXFORM from the range panel.
        /// </summary>
        public WindowValues(float maxX,float minX,float deltaX, float maxY, float minY, float deltaY, float maxZ, float minZ, float deltaZ, bool resolution, string equation,bool three)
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
            equa = equation;
            threeD = three;
        }

        public void Starter()
        {
            DXFORM graph = new DXFORM(maxX_val, minX_val, deltaX_val, maxY_val, minY_val, deltaY_val, maxZ_val, minZ_val, deltaZ_val, reso, equa);
            // Application.Run starts a message loop on the calling thread and returns only when
            // this window closes. It throws InvalidOperationException if the thread already runs a
            // loop, so Starter needs a thread without one.
            Application.Run(graph);
        }
    }
}
