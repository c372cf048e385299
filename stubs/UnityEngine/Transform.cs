// A stand-in for the Unity engine: only the members that the scripts, the example and the tests call.
using System;

namespace UnityEngine
{
    public enum Space
    {
        World,
        Self
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);

        /// <summary>The turns made so far about each axis; they add up as plain angles, which holds for turns about one axis.</summary>
        public Vector3 eulerAngles;

        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);

        /// <summary>
        /// Moves by the given amounts. Space.Self is taken as the world axes: the objects that the scripts translate
        /// (the placeholder base and map panel) start unrotated.
        /// </summary>
        public void Translate(float x, float y, float z, Space relativeTo) =>
            position = new Vector3(position.x + x, position.y + y, position.z + z);
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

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

        public static float Distance(Vector3 a, Vector3 b) =>
            MathF.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
    }

    public class Mesh : Object
    {
        public Vector2[] uv;

        internal override Object Copy() => new Mesh { uv = (Vector2[])uv?.Clone() };
    }

    public class MeshFilter : Component
    {
        public Mesh mesh = new Mesh();
    }
}
