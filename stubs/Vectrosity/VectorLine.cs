// Stand-in for the Vectrosity line asset (namespace Vectrosity): a VectorLine keeps its name,
// points, colour, widths, end cap and active flag; Draw and Draw3D mark it drawn. Nothing is
// rendered. Each line lives in the scene as an object of its own, as the asset's lines do.
using System.Collections.Generic;
using UnityEngine;

namespace Vectrosity
{
    public enum EndCap { Mirror }

    public enum LineType { Continuous }

    public enum Joins { Weld }

    public class VectorLine
    {
        static readonly List<VectorLine> lines = new List<VectorLine>();

        readonly GameObject holder;
        public readonly string name;
        public readonly Vector2[] points2D;
        public readonly Vector3[] points3D;
        public Color color = Color.white;
        public float[] widths;
        public string endCap;
        public bool active = true;
        public bool drawn;

        /// <summary>Points in screen pixels.</summary>
        public VectorLine(string name, Vector2[] points, Material material, float width)
        {
            this.name = name;
            points2D = points;
            widths = new float[] { width };
            holder = new GameObject(name);
            lines.Add(this);
        }

        /// <summary>Points in world space, drawn with Draw3D.</summary>
        public VectorLine(string name, Vector3[] points, Material material, float width)
            : this(name, points, material, width, LineType.Continuous, Joins.Weld) { }

        public VectorLine(string name, Vector3[] points, Material material, float width, LineType lineType, Joins joins)
        {
            this.name = name;
            points3D = points;
            widths = new float[] { width };
            holder = new GameObject(name);
            lines.Add(this);
        }

        /// <summary>The lines whose scene is still up.</summary>
        public static List<VectorLine> All
        {
            get
            {
                lines.RemoveAll(l => l.holder == null);
                return new List<VectorLine>(lines);
            }
        }

        public static void SetEndCap(string name, EndCap capType, Material material, Texture2D texture) { }

        /// <summary>Makes a line through the points and draws it.</summary>
        public static VectorLine SetLine(Color color, Vector3[] points)
        {
            VectorLine line = new VectorLine("Line", points, null, 1);
            line.SetColor(color);
            line.Draw3D();
            return line;
        }

        public static void Destroy(ref VectorLine line)
        {
            if (line == null) return;
            Object.Destroy(line.holder);
            lines.Remove(line);
            line = null;
        }

        public void SetColor(Color newColor) { color = newColor; }

        public void SetWidths(float[] lineWidths) { widths = lineWidths; }

        public void Draw() { drawn = true; }

        public void Draw3D() { drawn = true; }
    }
}
