// Stand-in for the VL.Lib part of VL.CoreLib: spreads, paths, lifetimes, rectangles, strings,
// colours, fonts and images, as src/ and the other stand-ins use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using VL.Core;

namespace VL.Lib.Collections
{
    /// <summary>An immutable list.</summary>
    public sealed class Spread<T> : IEnumerable<T>
    {
        internal static readonly Spread<T> Empty = new Spread<T>(new T[0]);

        internal Spread(T[] items) { Items = items; }

        internal T[] Items { get; }

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)Items).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace VL.Lib.Collections.Spread
{
    public static class SpreadGenerators
    {
        /// <summary>
        /// Only Centered is defined in this stub; VL's LinearSpreadAlignment also offers other
        /// alignments.
        /// </summary>
        public enum LinearSpreadAlignment { Centered }
    }
}

namespace VL.Lib.IO
{
    /// <summary>A file or folder path; '\' is turned into the platform separator.</summary>
    public sealed class Path : IEquatable<Path>
    {
        readonly string value;

        internal Path(string value)
        {
            this.value = (value ?? "").Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        /// <summary>Paths hold no file-system state, so every later check reads the disk anew.</summary>
        public Path Refresh() => this;

        public static Path operator +(Path folder, Path file) => new Path(System.IO.Path.Combine((string)folder, (string)file));
        public static explicit operator string(Path path) => path?.value ?? "";

        public bool Equals(Path other) => (string)this == (string)other;
        public override bool Equals(object obj) => obj is Path other && Equals(other);
        public override int GetHashCode() => value.GetHashCode();
        public static bool operator ==(Path left, Path right) => (string)left == (string)right;
        public static bool operator !=(Path left, Path right) => !(left == right);
        public override string ToString() => value;
    }

    public static class PathExtension
    {
        public static Path ToPath(this string input) => new Path(input);

        public static void CreateDirectory(this Path path, bool create, out bool success)
        {
            success = false;
            if (!create)
                return;
            try
            {
                System.IO.Directory.CreateDirectory((string)path);
                success = true;
            }
            catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
            }
        }

        /// <summary>
        /// When @do is set, deletes the file; toRecycleBin moves it to the desktop's trash
        /// (freedesktop.org layout) instead.
        /// </summary>
        public static void Delete(Path input, ref bool success, bool toRecycleBin, bool @do)
        {
            if (!@do)
                return;
            var file = (string)input;
            success = false;
            if (!System.IO.File.Exists(file))
                return;
            try
            {
                if (toRecycleBin)
                {
                    var trash = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Trash");
                    var name = System.IO.Path.GetFileName(file) + "." + DateTime.Now.Ticks;
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(trash, "files"));
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(trash, "info"));
                    System.IO.File.Move(file, System.IO.Path.Combine(trash, "files", name));
                    System.IO.File.WriteAllText(System.IO.Path.Combine(trash, "info", name + ".trashinfo"),
                        $"[Trash Info]\nPath={System.IO.Path.GetFullPath(file)}\nDeletionDate={DateTime.Now:yyyy-MM-ddTHH:mm:ss}\n");
                }
                else
                    System.IO.File.Delete(file);
                success = true;
            }
            catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
            {
            }
        }
    }
}

namespace VL.Lib.Runtime
{
    using VL.Lib.Collections;

    /// <summary>Keeps the states of a loop's iterations by position from frame to frame.</summary>
    public sealed class ImmutableLifetimeManager : IDisposable
    {
        readonly object[] states;

        public ImmutableLifetimeManager(Spread<object> items)
        {
            states = items?.Items ?? new object[0];
        }

        public Iterator GetIterator(NodeContext context) => new Iterator(this);

        public void Dispose()
        {
            foreach (var state in states)
                CompilationHelper.SafeDispose(state);
        }

        public sealed class Iterator
        {
            readonly ImmutableLifetimeManager manager;
            readonly List<object> visited = new List<object>();

            internal Iterator(ImmutableLifetimeManager manager) { this.manager = manager; }

            /// <summary>Hands out the state stored at the next position, if there is one.</summary>
            public bool MoveNext<T>(out T item)
            {
                if (visited.Count < manager.states.Length)
                {
                    item = (T)manager.states[visited.Count];
                    visited.Add(item);
                    return true;
                }
                item = default;
                return false;
            }

            public void Add(object item) => visited.Add(item);

            public void Update(object item) => visited[visited.Count - 1] = item;

            /// <summary>Keeps exactly the states visited; the surplus ones are disposed.</summary>
            public ImmutableLifetimeManager Commit()
            {
                if (visited.SequenceEqual(manager.states))
                    return manager;
                foreach (var state in manager.states.Except(visited))
                    CompilationHelper.SafeDispose(state);
                return new ImmutableLifetimeManager(new Spread<object>(visited.ToArray()));
            }
        }
    }
}

namespace VL.Lib.Mathematics
{
    /// <summary>Which point of a rectangle sits at its position.</summary>
    public enum RectangleAnchor { TopLeft, Center }

    /// <summary>
    /// Only FitIn exists in this stub, while VL's SizeMode has further modes.
    /// </summary>
    public enum SizeMode { FitIn }

    public static class RectangleNodes
    {
        public static void Size(ref RectangleF input, out Vector2 size) => size = new Vector2(input.Width, input.Height);

        /// <summary>
        /// Any anchor other than Center is placed as TopLeft. In this stub the anchor has just
        /// those two values; VL's RectangleAnchor offers anchors along every edge and corner.
        /// </summary>
        public static void Join(ref Vector2 position, ref Vector2 size, RectangleAnchor anchor, out RectangleF rectangle)
        {
            var x = anchor == RectangleAnchor.Center ? position.X - size.X / 2 : position.X;
            var y = anchor == RectangleAnchor.Center ? position.Y - size.Y / 2 : position.Y;
            rectangle = new RectangleF(x, y, size.X, size.Y);
        }
    }
}

namespace VL.Lib.Primitive
{
    public static class StringExtensions
    {
        public static string Plus(string input, string input2) => input + input2;
    }

    public static class Float32Extensions
    {
        public static float Pow(float x, float y) => (float)Math.Pow(x, y);
    }
}

namespace VL.Lib.ColorMath
{
    public static class ColorConversions
    {
        /// <summary>HSV to RGB; the hue is in cycles and wraps.</summary>
        public static Color4 FromHSV(float hue, float saturation, float value, float alpha)
        {
            var h = (hue - (float)Math.Floor(hue)) * 6f;
            var c = value * saturation;
            var x = c * (1 - Math.Abs(h % 2 - 1));
            var m = value - c;
            float r, g, b;
            if (h < 1) { r = c; g = x; b = 0; }
            else if (h < 2) { r = x; g = c; b = 0; }
            else if (h < 3) { r = 0; g = c; b = x; }
            else if (h < 4) { r = 0; g = x; b = c; }
            else if (h < 5) { r = x; g = 0; b = c; }
            else { r = c; g = 0; b = x; }
            return new Color4(r + m, g + m, b + m, alpha);
        }
    }
}

namespace VL.Lib.Text
{
    /// <summary>A font family by name.</summary>
    public struct FontList
    {
        internal FontList(string familyName) { FamilyName = familyName; }

        internal string FamilyName { get; }
    }
}

namespace VL.Lib.Basics.Imaging
{
    /// <summary>
    /// This interface has no members in this stub. VL's IImage exposes the image's info and its
    /// pixel data.
    /// </summary>
    public interface IImage { }
}
