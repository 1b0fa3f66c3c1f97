/*
 * Stand-in for the host application's core assemblies, which can't be had here: a point and a
 * vector, passed to the native side as three doubles.
 */
using System.Runtime.InteropServices;

namespace NXOpen
{
    [StructLayout(LayoutKind.Sequential)]
    public struct Point3d
    {
        public double X;
        public double Y;
        public double Z;

        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Vector3d
    {
        public double X;
        public double Y;
        public double Z;

        public Vector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
