/*
 * Builds and updates the per-element state that draws a waveform display inside a layout element's
 * on-screen bounds. CreateState makes a fresh LayoutState holding three child nodes: a bounds
 * query, the waveform node and a scale/rotate/translate transform. UpdateLayer restores that
 * state, reads the element's global bounds, renders the waveform from the application's recording
 * and playback values, and fits the resulting layer to the bounds. Each call returns the state to
 * pass into the next call together with the finished layer. The state is either changed in place
 * or copied, depending on whether its context is immutable.
 */
namespace _RekorderVomAmt_.Main
{
    #pragma warning disable 612, 618
    public partial class RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl : global::VL.Core.VLObject, global::System.IDisposable
    {
        private sealed partial class LayerRenderer
        {
            /// <summary>
            /// Returns the new state typed as object. UpdateLayer turns it back into a LayoutState
            /// with CompilationHelper.Restore.
            /// </summary>
            internal object CreateState()
            {
                // Fallback services are made current only if none are, and only for the duration
                // of this block.
                using (global::VL.Core.ServiceRegistry.CurrentSubscription _subscription = FallbackServices.MakeCurrentIfNone())
                {
                    global::_RekorderVomAmt_.Main.RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl.LayoutState state;
                    state = new global::_RekorderVomAmt_.Main.RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl.LayoutState(Application.__GetContext__(), global::VL.Core.VLObject.NewIdentity());
                    // The stored position starts at the default vector and is replaced on the
                    // first update.
                    state.StoredPosition = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                    global::_VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 globalBounds;
                    globalBounds = global::_VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.Create(Application.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "IKDOk81mUxhN4nfwNa5cYM", 312033u));
                    state.GlobalBounds = globalBounds;
                    global::_RekorderVomAmt_.Main.DisplayWav_TishnHdsvLRLNlyVIDyLFP wavDisplay;
                    wavDisplay = global::_RekorderVomAmt_.Main.DisplayWav_TishnHdsvLRLNlyVIDyLFP.Create(Application.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "P0BAbEOPvT8Tj3WWqDcp0E", 312043u));
                    state.WavDisplay = wavDisplay;
                    global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b transform;
                    transform = global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.Create(Application.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "Kfd4MsOl27tON4sEwl0hfJ", 312051u));
                    state.Transform = transform;
                    return state;
                }
            }

            /// <summary>
            /// The caller must feed the state returned in the tuple back in as stateObject on the
            /// next call. Otherwise node changes made during this update are lost when the context
            /// is immutable.
            /// </summary>
            internal global::System.Tuple<object, global::VL.Skia.ILayer> UpdateLayer(object stateObject, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I input)
            {
                global::_RekorderVomAmt_.Main.RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl.LayoutState state;
                global::_VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 globalBounds;
                global::Stride.Core.Mathematics.RectangleF bounds = default;
                bool boundsValid = default;
                using (global::VL.Core.ServiceRegistry.CurrentSubscription _subscription = FallbackServices.MakeCurrentIfNone())
                {
                    state = global::VL.Core.CompilationHelper.Restore<global::_RekorderVomAmt_.Main.RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl.LayoutState>(stateObject, Application.__GetContext__());
                    // The bounds node may return a new instance. It also fills bounds through the
                    // ref parameter, and every later step uses those bounds.
                    globalBounds = state.GlobalBounds.Update(input, ref bounds, ref boundsValid);
                    global::Stride.Core.Mathematics.Vector2 size;
                    // Example: bounds at (10, 20) with width 300 and height 100 give size (300,
                    // 100), top-left (10, 20) and center (160, 70).
                    global::VL.Lib.Mathematics.RectangleNodes.Size(ref bounds, out size);
                    global::_RekorderVomAmt_.Main.DisplayWav_TishnHdsvLRLNlyVIDyLFP wavDisplay;
                    global::VL.Skia.ILayer wavLayer;
                    // RecordOn is passed twice, as the waveform node's reload flag and as its
                    // recording flag.
                    wavDisplay = state.WavDisplay.Update(WaveformPath, RecordOn, PlayerPosition, PlayOn, TimeWritten, RecordOn, out wavLayer);
                    global::Stride.Core.Mathematics.Vector2 topLeft = bounds.TopLeft;
                    float rotation = 0f;
                    global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b transform;
                    global::VL.Skia.ILayer result;
                    // With no rotation, the waveform layer is scaled by the bounds' size and moved
                    // to their top-left corner, so it follows the element's placement.
                    transform = state.Transform.Update(wavLayer, size, rotation, topLeft, out result);
                    // The center is kept in the state (StoredPosition) only so that a changed
                    // position counts as a change in the comparison below.
                    global::Stride.Core.Mathematics.Vector2 center = bounds.Center;
                    // In an immutable context the existing state is never modified. A copy is made
                    // only when a child node instance or the center has changed. When nothing has
                    // changed, the same object is returned, so callers can detect that by
                    // reference.
                    if (state.__GetContext__().IsImmutable)
                    {
                        global::_RekorderVomAmt_.Main.RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl.LayoutState updatedState;
                        if ((object)globalBounds == (object)state.GlobalBounds && (object)wavDisplay == (object)state.WavDisplay && (object)transform == (object)state.Transform && !(center != state.StoredPosition))
                        {
                            updatedState = state;
                        }
                        else
                        {
                            updatedState = new global::_RekorderVomAmt_.Main.RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl.LayoutState(state);
                            updatedState.GlobalBounds = globalBounds;
                            updatedState.WavDisplay = wavDisplay;
                            updatedState.Transform = transform;
                            updatedState.StoredPosition = center;
                        }
                        state = updatedState;
                    }
                    else
                    {
                        // In a mutable context the fields are overwritten in place, and the same
                        // object is returned.
                        state.GlobalBounds = globalBounds;
                        state.WavDisplay = wavDisplay;
                        state.Transform = transform;
                        state.StoredPosition = center;
                    }
                    // The state comes first and the fitted layer second. This matches the tuple
                    // the caller unpacks.
                    return global::System.Tuple.Create<object, global::VL.Skia.ILayer>(state, result);
                }
            }
        }
    }
    #pragma warning restore 612, 618
}
