// Stand-in for Stride.Core.Mathematics (its served build is net10-only): the three value types
// that src/ uses, with the members the project and the other stand-ins call.
namespace Stride.Core.Mathematics
{
    public struct Vector2 : System.IEquatable<Vector2>
    {
        public float X;
        public float Y;

        public Vector2(float x, float y) { X = x; Y = y; }

        public bool Equals(Vector2 other) => X == other.X && Y == other.Y;
        public override bool Equals(object obj) => obj is Vector2 other && Equals(other);
        public override int GetHashCode() => X.GetHashCode() * 397 ^ Y.GetHashCode();
        public static bool operator ==(Vector2 left, Vector2 right) => left.Equals(right);
        public static bool operator !=(Vector2 left, Vector2 right) => !left.Equals(right);
        public override string ToString() => $"X:{X} Y:{Y}";
    }

    public struct RectangleF
    {
        public float X;
        public float Y;
        public float Width;
        public float Height;

        public RectangleF(float x, float y, float width, float height) { X = x; Y = y; Width = width; Height = height; }

        public float Right => X + Width;
        public float Bottom => Y + Height;
        public Vector2 TopLeft => new Vector2(X, Y);
        public Vector2 Center => new Vector2(X + Width / 2, Y + Height / 2);
        public bool Contains(Vector2 point) => point.X >= X && point.X <= Right && point.Y >= Y && point.Y <= Bottom;
    }

    public struct Color4
    {
        public float R;
        public float G;
        public float B;
        public float A;

        public Color4(float r, float g, float b, float a) { R = r; G = g; B = b; A = a; }
    }
}
