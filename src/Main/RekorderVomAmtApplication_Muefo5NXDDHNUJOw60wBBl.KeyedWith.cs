/*
 * Implements the keyed-update override of the recorder application class. It reads a string-keyed
 * dictionary and builds the returned IVLObject by calling __WITH__ once, with one argument per
 * state member. Each argument comes from a CompilationHelper.GetValueOrExisting call, which gets
 * the key, the member's field by reference and the type the value must have. The call is
 * positional, so the argument order must follow the parameter order of __WITH__. Several members
 * share a type, such as the four Path fields, the two ApplicationPath nodes and the various
 * TransformSRT and Elementa canvases. Because of that, swapping two of them would still compile
 * but would send values into the wrong slots.
 */
using System.Collections.Generic;
using VL.Core;

#pragma warning disable CS1591

namespace _RekorderVomAmt_.Main
{
    public partial class RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl : global::VL.Core.VLObject, global::System.IDisposable
    {
        /// <summary>
        /// Builds the result of a keyed update. Callers pass only the entries they want to change,
        /// and all other state is carried over from this object. The values dictionary is only read
        /// by the lookups below. The keys follow fixed prefixes: __slot_ for the plain settings,
        /// __p_ for node instances, __loop_ for loop lifetimes, __cp_ for spread state,
        /// __pin_group_ for input groups and __if_ for the settings panel state. Any code that fills
        /// values has to use the same literals.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) 
        {
            // Every argument pairs one field with one distinct key, and its type argument must
            // match what a caller stores under that key. For example, a dictionary holding only
            // the IsPlaying key with true touches just the second argument, while each other
            // argument is looked up under its own key. The four Path members (CurrentPath,
            // OutputPath, EmptyIconPath, CheckmarkIconPath) differ only by key. A mixed-up literal
            // in either this call or a caller would therefore go unnoticed by the compiler.
            return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.IO.Path>(values, "__slot_Vt2Ed9JSQWRLRCqa07Bwqm", ref this.CurrentPath),global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "__slot_BhAiDteNDsDNNMTrLhSRfV", ref this.IsPlaying),global::VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "__slot_AXHmhmiVFmAMqCC8yGmOaQ", ref this.PlayerPosition),global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<string>>(values, "__slot_E8hA4CICWHTOW5AjCSEHbE", ref this.FolderNames),global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "__slot_THRBGr496yMQNbzjLZY0dX", ref this.IsRecording),global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.IO.Path>(values, "__slot_EMDKnSKXmZ1QWRvaKKKUZv", ref this.OutputPath),global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "__slot_AbSCtekdPE6Nkr2ATTkn3j", ref this.DeletePressed),global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.IO.Path>(values, "__slot_Dl61WF8ZDDiOzur3VKsa9k", ref this.EmptyIconPath),global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.IO.Path>(values, "__slot_M9et4JaFf9rMuurNRYqUon", ref this.CheckmarkIconPath), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup>(values, "__p_GLXXjNco82jLh5gaVVbpWF", ref this.RadioGroup), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl>(values, "__p_NOPx3Gao8awPlePoyZ2pvh", ref this.RadioCanvas), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b>(values, "__p_U9cssbztmqdM0aQRH7uyhU", ref this.RadioTransform), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu>(values, "__p_RNBhWDZ5crAQcdp3Su1L4l", ref this.AppPath), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<FolderStructure_HM0AkfU6KCQNei7b2Qc1Ht>(values, "__p_RnIiIqTJj6IPlSWGOH8pcL", ref this.Folders), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Runtime.ImmutableLifetimeManager>(values, "__loop_MJobWAcGeVsMLeOWxOTHfC", ref this.PathLoopLifetime), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<VL.Lib.IO.Path>>>(values, "__cp_K0fsOL7gMywPsDJWJUkHka", ref this.PathGroups), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<bool>>(values, "__cp_KsOUViX7pEXMUukb65aVLQ", ref this.PathExists),
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu>(values, "__p_CO6B8DPUvyGQPqvvvpJhfy", ref this.SecondAppPath), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1>(values, "__p_UbZJKpuc8CANmIJ33qBW4d", ref this.CheckmarkIcon), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1>(values, "__p_Po7uDHNR7VePaOPMYDk3Xa", ref this.EmptyIcon), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Runtime.ImmutableLifetimeManager>(values, "__loop_LpyPgUFq5eaNKc3oKCWRmD", ref this.ItemLoopLifetime), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(values, "__cp_MY3M6GSoSihOtsdI9TrC0b", ref this.ItemElements), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<string>>(values, "__cp_I2deafHqmxWOT5fL2pz8vq", ref this.WordNames), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<bool>>(values, "__cp_MM7iAoUJyrdK9yIvkoapSM", ref this.WordSelectedFlags), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<int>>(values, "__cp_EtZFUza0DdUMjhHVKSYHCi", ref this.WordIndices), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB>(values, "__p_SxNZ4FlJs0cMdX7wzNTmuM", ref this.ColumnStack), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C>(values, "__p_H0eaJ3CyW52Pmjvyg20Sx2", ref this.ColumnPanel), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl>(values, "__p_OoKmPis7l29NVv4djdwvAG", ref this.ColumnCanvas), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b>(values, "__p_OcKMwBrN3Z4MnDCqNjjJbx", ref this.ColumnTransform), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr>(values, "__p_JpUORdKdp24MSpxi6miqhV", ref this.RecordToggle), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr>(values, "__p_Lyn2r4nZOr4PI9eod0QgZ5", ref this.PlayToggle), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr>(values, "__p_NmTlhuaXAu4LMSBWFLwKKg", ref this.RecordEdge), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G>(values, "__p_SRmhTUxwzZgL876TTW3NRb", ref this.DeleteBang),
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(values, "__pin_group_Input_In_ROsVcoxD8DiPHhf5pW53XG", ref this.RowElements), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT>(values, "__p_PsdUFH317qOPpuNhqg4Htp", ref this.RowStack), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl>(values, "__p_N6EWiGpXZqbQKH0OPNQFUX", ref this.RowCanvas), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b>(values, "__p_Rt9e36INXJfNJ1Y0oX0d2b", ref this.RowTransform), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr>(values, "__p_FhvWuoNGdj7LwW2O1UTBaV", ref this.PlayEdge), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.MonoFlop_GeOV3KtNF5BPYMkYFPPAst>(values, "__p_KdXpQPRRYDAMWZK64psBNw", ref this.PlayerHoldFlop), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<VL.Lib.IO.Path>>(values, "__pin_group_Input_In_MqePinrBQ62P5z4rhbxNSr", ref this.PlayerPaths), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Audio_.Audio.Source.AudioPlayer_ItYymiDKOMELD9d43wjAYV>(values, "__p_VG8SOs6SNEMM3gLikG5aGX", ref this.Player), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<VL.Lib.IO.Path>>(values, "__pin_group_Input_In_LvwjwQX98JlLQSvPZw4rKz", ref this.WaveformPaths), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Audio_.Audio.Source.AudioIn_FFS395946jvPxWmcddZxxi>(values, "__p_DUPRCy0uJCUMUFlEy1YC6i", ref this.Input), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Audio_.Audio.Sink.WavWriter_DeoVLcAZ5WdLs2i5i9GeGr>(values, "__p_SvDarXGJxfIQOlTdx56Jjg", ref this.Recorder), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Widget_LayerElementum_.Elementa.Widget.LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<object>>(values, "__p_NDtGfS17qn0PwPTK6vPd1Q", ref this.WaveformElement), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl>(values, "__p_DFs6vZHtC8VNRE8KpDTB5f", ref this.WaveformCanvas), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN>(values, "__p_FL0YvTMAq3zLIIZbDgzY0N", ref this.TitleText), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Layers.Text.TextLayer>(values, "__p_GzVpksaCppoPlsUFT0sS8R", ref this.TitleLabel), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN>(values, "__p_NUD0Qsz4OVKMuTJ3OczrxC", ref this.SubtitleText), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Layers.Text.TextLayer>(values, "__p_QYDmjlTiga5NPGIQ05LUCx", ref this.SubtitleLabel), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy>(values, "__p_HkLI6G7008bMgtVN0obqEZ", ref this.TextGroup),
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::VL.Skia.ILayer>>(values, "__pin_group_Input_In_HkLI6G7008bMgtVN0obqEZ", ref this.TextGroupLayers), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b>(values, "__p_MAfTYDqCuYJOWmMybjeUcw", ref this.TextGroupTransform), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy>(values, "__p_Sg858JeUWNjNZiFtQECL3k", ref this.SceneGroup), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::VL.Skia.ILayer>>(values, "__pin_group_Input_In_Sg858JeUWNjNZiFtQECL3k", ref this.SceneGroupLayers), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr>(values, "__p_BqGY0cmyXChLVSkm46eHR8", ref this.SettingsToggle),
                    global::VL.Core.CompilationHelper.GetValueOrExisting<object>(values, "__if_Sv7zYpqPPrhM0CAVpWDU6Q", ref this.SettingsPanelState), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl>(values, "__p_TgNAFz5J1BNP239BCF7Xev", ref this.SettingsToggleCanvas), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b>(values, "__p_OMdM3GzgFMjLPBqwECs4TN", ref this.SettingsToggleTransform), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<DisplayLiveAudio>(values, "__p_Mr9TDQHatXjPf7hYFaV4Jv", ref this.LiveAudioDisplay), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b>(values, "__p_Kiuk7bcnk0wPJo8bWu6TZ3", ref this.LiveAudioTransform), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy>(values, "__p_SVMDPHhRIuaM482cbu69ey", ref this.WindowGroup), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::VL.Skia.ILayer>>(values, "__pin_group_Input_In_SVMDPHhRIuaM482cbu69ey", ref this.WindowGroupLayers),
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Audio_.Audio.Sink.AudioOut_AUHLL4CKw7sNv9pneoZtP0>(values, "__p_TaXe7muwlaFNgIAyYWWXZp", ref this.Output), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7>(values, "__p_LwiNMkXarYnLc9jbGna8T1", ref this.MainRenderer), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK>(values, "__p_PnPhPzVvXhyMf2AdrKs4zF", ref this.WindowStateCommand), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_CoreLib_Windows_.System.Windows.SetWindowMode_AMQAfEPV6P2OO4P09IyY5H>(values, "__p_U8u6VLzZuJaNHChRFTOD5G", ref this.WindowModeCommand), 
                    global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_CoreLib_Windows_.System.Windows.WindowState_TXbwxGLVQe9QXZeFcq3TYX>(values, "__p_LhediWrWKo2P61d42eyrcr", ref this.WindowStateQuery));
        }
    }
}
