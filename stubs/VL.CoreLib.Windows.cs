// Stand-in for VL.CoreLib.Windows: the window nodes, acting on a real Windows Forms form.
// Inside _VL_CoreLib_Windows_.System the name System means that namespace, so the form types come
// in through the using directive below and BCL names are spelled with global::.
using System;
using System.Windows.Forms;
using VL.Core;

namespace _VL_CoreLib_Windows_
{
    public sealed class HylXxkKPeF0O6LWz4fSQKoInitializer : global::VL.Core.CompilerServices.AssemblyInitializer<HylXxkKPeF0O6LWz4fSQKoInitializer>
    {
        protected override void RegisterServices(IVLFactory factory) { }
    }
}

namespace _VL_CoreLib_Windows_.System.Windows
{
    /// <summary>When apply is set, gives the form the caption, border style, visibility and window state.</summary>
    public sealed class SetWindowState_NN7pI7FI1mWOUtJE7erhXK : IDisposable
    {
        public static SetWindowState_NN7pI7FI1mWOUtJE7erhXK Create(NodeContext context) => new SetWindowState_NN7pI7FI1mWOUtJE7erhXK();

        public static SetWindowState_NN7pI7FI1mWOUtJE7erhXK CreateDefault() => new SetWindowState_NN7pI7FI1mWOUtJE7erhXK();

        public SetWindowState_NN7pI7FI1mWOUtJE7erhXK Update(Form input, string caption, FormBorderStyle borderStyle, bool visible, FormWindowState windowState, bool apply, out Form output)
        {
            output = input;
            if (!apply || input == null || input.IsDisposed)
                return this;
            // Only what differs is set, so applying the same state every frame costs nothing.
            if (input.Text != (caption ?? ""))
                input.Text = caption ?? "";
            if (input.FormBorderStyle != borderStyle)
                input.FormBorderStyle = borderStyle;
            if (input.Visible != visible)
                input.Visible = visible;
            if (input.WindowState != windowState)
                input.WindowState = windowState;
            return this;
        }

        public void Dispose() { }
    }

    /// <summary>Sets whether the form has a maximize box and a minimize box and whether it stays on top.</summary>
    public sealed class SetWindowMode_AMQAfEPV6P2OO4P09IyY5H : IDisposable
    {
        public static SetWindowMode_AMQAfEPV6P2OO4P09IyY5H Create(NodeContext context) => new SetWindowMode_AMQAfEPV6P2OO4P09IyY5H();

        public static SetWindowMode_AMQAfEPV6P2OO4P09IyY5H CreateDefault() => new SetWindowMode_AMQAfEPV6P2OO4P09IyY5H();

        public SetWindowMode_AMQAfEPV6P2OO4P09IyY5H Update(Form input, bool maximizeBox, bool minimizeBox, bool topMost, ref Form output)
        {
            output = input;
            if (input == null || input.IsDisposed)
                return this;
            if (input.MaximizeBox != maximizeBox)
                input.MaximizeBox = maximizeBox;
            if (input.MinimizeBox != minimizeBox)
                input.MinimizeBox = minimizeBox;
            if (input.TopMost != topMost)
                input.TopMost = topMost;
            return this;
        }

        public void Dispose() { }
    }

    /// <summary>Reads the form's caption, border style, visibility, window state and top-most flag; a null form leaves the outputs as they are.</summary>
    public sealed class WindowState_TXbwxGLVQe9QXZeFcq3TYX : IDisposable
    {
        public static WindowState_TXbwxGLVQe9QXZeFcq3TYX Create(NodeContext context) => new WindowState_TXbwxGLVQe9QXZeFcq3TYX();

        public static WindowState_TXbwxGLVQe9QXZeFcq3TYX CreateDefault() => new WindowState_TXbwxGLVQe9QXZeFcq3TYX();

        public WindowState_TXbwxGLVQe9QXZeFcq3TYX Update(Form input, ref Form form, ref string caption, ref FormBorderStyle borderStyle, ref bool visible, ref FormWindowState windowState, ref bool topMost)
        {
            if (input == null || input.IsDisposed)
                return this;
            form = input;
            caption = input.Text;
            borderStyle = input.FormBorderStyle;
            visible = input.Visible;
            windowState = input.WindowState;
            topMost = input.TopMost;
            return this;
        }

        public void Dispose() { }
    }
}
