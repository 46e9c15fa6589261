// Stand-in for the Unity engine's value types: not the engine, only what the scripts, the example
// and the tests call.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        /// <summary>The rotation of z degrees about z, then x about x, then y about y.</summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            double toHalfRadians = Math.PI / 360;
            float sx = (float)Math.Sin(x * toHalfRadians), cx = (float)Math.Cos(x * toHalfRadians);
            float sy = (float)Math.Sin(y * toHalfRadians), cy = (float)Math.Cos(y * toHalfRadians);
            float sz = (float)Math.Sin(z * toHalfRadians), cz = (float)Math.Cos(z * toHalfRadians);
            Quaternion rotation;
            rotation.x = cz * cy * sx + sz * cx * sy;
            rotation.y = cz * cx * sy - sz * cy * sx;
            rotation.z = sz * cy * cx - cz * sx * sy;
            rotation.w = cz * cy * cx + sz * sx * sy;
            return rotation;
        }
    }
}
