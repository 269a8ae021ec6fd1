/*
 * Sets up and tears down the members of one partial application class that owns widgets, layout
 * nodes, image readers, audio in/out/player/recorder nodes, a renderer and window-control nodes.
 * __CreateDefault__ gives every member a starting value from its own type's CreateDefault, or a
 * type default or null, and must run before the other parts of the class use those members.
 * Dispose then releases only the members that hold nodes or resources, in the same order they were
 * created. The explicit IDisposable.Dispose runs that same release inside the object's service
 * registry scope.
 */
using VL.Skia;
using VL.Core;
using System;
using VL.Lib.Collections;
using VL.Lib.IO;
using Stride.Core.Mathematics;
using SkiaSharp;

namespace _RekorderVomAmt_.Main
{
    public partial class RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl : VLObject, IDisposable
    {


        /// <summary>
        /// Puts the instance into its starting state and returns the same object, not a copy, so
        /// callers can chain on the result. Every member gets a value here before first use:
        /// booleans and the player position get their type defaults, so IsPlaying, IsRecording and
        /// DeletePressed start false and PlayerPosition starts at 0.
        /// </summary>
        public RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl __CreateDefault__()
        {
            // Path fields such as CurrentPath, OutputPath and the two icon paths are given a
            // default Path value rather than null; Dispose never touches them.
            CurrentPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            // Playback and recording are off until a toggle sets them, so a fresh instance never
            // plays or writes a WAV file on its own.
            IsPlaying = default(bool);
            // The player position reads 0 until the player reports one.
            PlayerPosition = default(float);
            // FolderNames and the other spread fields in this run hold plain data (names, flags,
            // indices, paths, element and layer lists), so Dispose does not release any of them.
            FolderNames = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
            IsRecording = default(bool);
            OutputPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            DeletePressed = default(bool);
            EmptyIconPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            CheckmarkIconPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            // PathGroups is a spread of spreads, one per group of paths, unlike the flat
            // PlayerPaths and WaveformPaths spreads further down.
            PathGroups = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Collections.Spread<VL.Lib.IO.Path>>();
            PathExists = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            ItemElements = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            WordNames = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
            WordSelectedFlags = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            WordIndices = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            RowElements = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            PlayerPaths = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>();
            WaveformPaths = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>();
            TextGroupLayers = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>();
            SceneGroupLayers = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>();
            WindowGroupLayers = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>();
            // RadioGroup is paired with its own Elementa canvas and SRT transform. The same canvas
            // and transform pairing is repeated for the column, row, waveform, settings toggle and
            // text group further down, and each pair is its own instance.
            RadioGroup = _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup.CreateDefault();
            RadioCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            RadioTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            // AppPath and SecondAppPath are two separate instances of the same application-path
            // type, and Dispose releases both of them.
            AppPath = _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu.CreateDefault();
            // Folders and LiveAudioDisplay come from types in this project's own Main namespace,
            // not from a library.
            Folders = Main.FolderStructure_HM0AkfU6KCQNei7b2Qc1Ht.CreateDefault();
            // PathLoopLifetime and ItemLoopLifetime below start as null and are only filled once
            // their loops run; Dispose has to tolerate both still being null.
            PathLoopLifetime = null;
            SecondAppPath = _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu.CreateDefault();
            CheckmarkIcon = _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1.CreateDefault();
            EmptyIcon = _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1.CreateDefault();
            ItemLoopLifetime = null;
            ColumnStack = _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB.CreateDefault();
            ColumnPanel = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C.CreateDefault();
            ColumnCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            ColumnTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            // RecordToggle and PlayToggle are separate instances of the same toggle type, each
            // with its own edge node (RecordEdge and PlayEdge). Sharing one edge node between them
            // would mix the transitions of the two toggles.
            RecordToggle = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.CreateDefault();
            PlayToggle = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.CreateDefault();
            RecordEdge = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
            DeleteBang = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.CreateDefault();
            RowStack = _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT.CreateDefault();
            RowCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            RowTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            PlayEdge = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
            // PlayerHoldFlop is a MonoFlop node created next to PlayEdge and the player, and it is
            // disposed right before Player.
            PlayerHoldFlop = _CoreLibBasics_.Control.MonoFlop_GeOV3KtNF5BPYMkYFPPAst.CreateDefault();
            // The player, the audio input and the WAV writer are each separate nodes. Their order
            // here matches the order in which Dispose releases them.
            Player = _VL_Audio_.Audio.Source.AudioPlayer_ItYymiDKOMELD9d43wjAYV.CreateDefault();
            Input = _VL_Audio_.Audio.Source.AudioIn_FFS395946jvPxWmcddZxxi.CreateDefault();
            Recorder = _VL_Audio_.Audio.Sink.WavWriter_DeoVLcAZ5WdLs2i5i9GeGr.CreateDefault();
            // This member is the only generic one. It uses object as the class type argument and
            // passes an adaptive-implementations type to CreateDefault, so changing either
            // argument changes which concrete element gets built.
            WaveformElement = _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<object>.CreateDefault<__AdaptiveImplementations__Bx2nFatWKKOPxRmdp9CMtm>();
            WaveformCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            // TitleText and SubtitleText each hold font and paragraph settings that pair with
            // their own TextLayer, and both layers are then grouped under TextGroup.
            TitleText = _VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN.CreateDefault();
            TitleLabel = _VL_Skia_.Graphics.Skia.Layers.Text.TextLayer.CreateDefault();
            SubtitleText = _VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN.CreateDefault();
            SubtitleLabel = _VL_Skia_.Graphics.Skia.Layers.Text.TextLayer.CreateDefault();
            TextGroup = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy.CreateDefault();
            TextGroupTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            SceneGroup = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy.CreateDefault();
            SettingsToggle = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.CreateDefault();
            // The settings panel is made the first time it is shown; until then this is null.
            SettingsPanelState = null;
            SettingsToggleCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            SettingsToggleTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            LiveAudioDisplay = Main.DisplayLiveAudio.CreateDefault();
            LiveAudioTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            WindowGroup = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy.CreateDefault();
            // Output is the audio output sink, separate from Input and Recorder. It is disposed
            // just before the renderer.
            Output = _VL_Audio_.Audio.Sink.AudioOut_AUHLL4CKw7sNv9pneoZtP0.CreateDefault();
            MainRenderer = _VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7.CreateDefault();
            // The two window commands and the window-state query are separate nodes. They are
            // created last and released last.
            WindowStateCommand = _VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK.CreateDefault();
            WindowModeCommand = _VL_CoreLib_Windows_.System.Windows.SetWindowMode_AMQAfEPV6P2OO4P09IyY5H.CreateDefault();
            WindowStateQuery = _VL_CoreLib_Windows_.System.Windows.WindowState_TXbwxGLVQe9QXZeFcq3TYX.CreateDefault();
            return this;
        }

        
        /// <summary>
        /// Releases every held node, reader and audio object one by one. Each call goes through
        /// SafeDispose, so a member that is null, such as PathLoopLifetime or ItemLoopLifetime before
        /// first use, is passed along like any other. Fields holding plain values, paths or spreads
        /// are not listed here and are left to the garbage collector.
        /// </summary>
        public void Dispose() 
        {
            // Releases follow the creation order in __CreateDefault__, skipping the fields that
            // hold plain values, paths and spreads. A new resource field has to be added in both
            // methods to be released at all, and matching its position keeps the two lists easy to
            // compare.
            VL.Core.CompilationHelper.SafeDispose(RadioGroup);
            VL.Core.CompilationHelper.SafeDispose(RadioCanvas);
            VL.Core.CompilationHelper.SafeDispose(RadioTransform);
            VL.Core.CompilationHelper.SafeDispose(AppPath);
            VL.Core.CompilationHelper.SafeDispose(Folders);
            VL.Core.CompilationHelper.SafeDispose(PathLoopLifetime);
            VL.Core.CompilationHelper.SafeDispose(SecondAppPath);
            VL.Core.CompilationHelper.SafeDispose(CheckmarkIcon);
            VL.Core.CompilationHelper.SafeDispose(EmptyIcon);
            VL.Core.CompilationHelper.SafeDispose(ItemLoopLifetime);
            VL.Core.CompilationHelper.SafeDispose(ColumnStack);
            VL.Core.CompilationHelper.SafeDispose(ColumnPanel);
            VL.Core.CompilationHelper.SafeDispose(ColumnCanvas);
            VL.Core.CompilationHelper.SafeDispose(ColumnTransform);
            VL.Core.CompilationHelper.SafeDispose(RecordToggle);
            VL.Core.CompilationHelper.SafeDispose(PlayToggle);
            VL.Core.CompilationHelper.SafeDispose(RecordEdge);
            VL.Core.CompilationHelper.SafeDispose(DeleteBang);
            VL.Core.CompilationHelper.SafeDispose(RowStack);
            VL.Core.CompilationHelper.SafeDispose(RowCanvas);
            VL.Core.CompilationHelper.SafeDispose(RowTransform);
            VL.Core.CompilationHelper.SafeDispose(PlayEdge);
            VL.Core.CompilationHelper.SafeDispose(PlayerHoldFlop);
            // The audio nodes are released after the widgets and layout that were created before
            // them, and before the text, scene and window layers.
            VL.Core.CompilationHelper.SafeDispose(Player);
            VL.Core.CompilationHelper.SafeDispose(Input);
            VL.Core.CompilationHelper.SafeDispose(Recorder);
            VL.Core.CompilationHelper.SafeDispose(WaveformElement);
            VL.Core.CompilationHelper.SafeDispose(WaveformCanvas);
            VL.Core.CompilationHelper.SafeDispose(TitleText);
            VL.Core.CompilationHelper.SafeDispose(TitleLabel);
            VL.Core.CompilationHelper.SafeDispose(SubtitleText);
            VL.Core.CompilationHelper.SafeDispose(SubtitleLabel);
            VL.Core.CompilationHelper.SafeDispose(TextGroup);
            VL.Core.CompilationHelper.SafeDispose(TextGroupTransform);
            VL.Core.CompilationHelper.SafeDispose(SceneGroup);
            VL.Core.CompilationHelper.SafeDispose(SettingsToggle);
            // SettingsPanelState stays null until the settings panel is first shown, so it may
            // still hold nothing at disposal time.
            VL.Core.CompilationHelper.SafeDispose(SettingsPanelState);
            VL.Core.CompilationHelper.SafeDispose(SettingsToggleCanvas);
            VL.Core.CompilationHelper.SafeDispose(SettingsToggleTransform);
            VL.Core.CompilationHelper.SafeDispose(LiveAudioDisplay);
            VL.Core.CompilationHelper.SafeDispose(LiveAudioTransform);
            VL.Core.CompilationHelper.SafeDispose(WindowGroup);
            // Output is released after the live audio display and before MainRenderer and the
            // window nodes.
            VL.Core.CompilationHelper.SafeDispose(Output);
            VL.Core.CompilationHelper.SafeDispose(MainRenderer);
            VL.Core.CompilationHelper.SafeDispose(WindowStateCommand);
            VL.Core.CompilationHelper.SafeDispose(WindowModeCommand);
            VL.Core.CompilationHelper.SafeDispose(WindowStateQuery);
        }

        /// <summary>
        /// Callers that dispose through the IDisposable interface come here. A direct call to the
        /// public Dispose skips the registry scope set up below.
        /// </summary>
        void IDisposable.Dispose() 
        {
            // MakeCurrentIfNone makes this object's service registry current only when no registry
            // is current yet. The handle it returns is disposed when the using block ends, whether
            // Dispose returns normally or throws.
            using (var c = base.__GetServiceRegistry__().MakeCurrentIfNone()) 
            {
                // Every member release happens inside the registry scope, so any node that looks
                // up services while it is being disposed can find them.
                Dispose();
            }
        }
    }
}
