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
        /// booleans and the opacity get their type defaults, so IsRecording, IsEnabled and the
        /// hidden flag start false and Opacity starts at 0.
        /// </summary>
        public RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl __CreateDefault__()
        {
            var c = this;

            CurrentPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            // Recording is off until a toggle sets this, so a fresh instance never writes a WAV
            // file on its own.
            IsRecording = default(bool);
            // An opacity of 0 means whatever reads this value starts fully transparent until it is
            // set.
            Opacity = default(float);
            // Spreads start as the library's default empty spread, not null, so code reading
            // names, flags or indices before the first update sees zero items.
            Entries = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
            IsEnabled = default(bool);
            OutputPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            IsTriggered = default(bool);
            RecordingFolder = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            RecordingFile = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            PathGroups = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Collections.Spread<VL.Lib.IO.Path>>();
            PathFlags = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            ItemElements = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            NodeNames = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
            NodeFlags = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            NodeIndices = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            RowElements = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            PlayerPaths = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>();
            RecorderPaths = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>();
            MainGroupLayers = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>();
            ShadowGroupLayers = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>();
            LiveAudioLayers = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>();
            RadioGroup = _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup.CreateDefault();
            MainCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            MainTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            AppPath = _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu.CreateDefault();
            Folders = Main.FolderStructure_HM0AkfU6KCQNei7b2Qc1Ht.CreateDefault();
            // LoopLifetime and the loop slot below start as null and are only filled once the loop
            // runs; Dispose has to tolerate both still being null.
            LoopLifetime = null;
            SecondAppPath = _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu.CreateDefault();
            PrimaryImage = _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1.CreateDefault();
            SecondaryImage = _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1.CreateDefault();
            ItemLoopLifetime = null;
            ColumnStack = _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB.CreateDefault();
            ColumnPanel = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C.CreateDefault();
            ColumnCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            ColumnTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            ModeToggle = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.CreateDefault();
            RecordToggle = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.CreateDefault();
            ModeEdge = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
            MainBang = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.CreateDefault();
            RowStack = _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT.CreateDefault();
            RowCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            RowTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            RowEdge = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
            RowFlop = _CoreLibBasics_.Control.MonoFlop_GeOV3KtNF5BPYMkYFPPAst.CreateDefault();
            Player = _VL_Audio_.Audio.Source.AudioPlayer_ItYymiDKOMELD9d43wjAYV.CreateDefault();
            Input = _VL_Audio_.Audio.Source.AudioIn_FFS395946jvPxWmcddZxxi.CreateDefault();
            Recorder = _VL_Audio_.Audio.Sink.WavWriter_DeoVLcAZ5WdLs2i5i9GeGr.CreateDefault();
            // The layer widget is built with the adaptive implementation set for object, so it can
            // take layers of any type.
            Layer = _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<object>.CreateDefault<__AdaptiveImplementations__Bx2nFatWKKOPxRmdp9CMtm>();
            LayerCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            TitleText = _VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN.CreateDefault();
            TitleLabel = _VL_Skia_.Graphics.Skia.Layers.Text.TextLayer.CreateDefault();
            SubtitleText = _VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN.CreateDefault();
            SubtitleLabel = _VL_Skia_.Graphics.Skia.Layers.Text.TextLayer.CreateDefault();
            MainGroup = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy.CreateDefault();
            GroupTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            ShadowGroup = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy.CreateDefault();
            ShadowToggle = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.CreateDefault();
            // This starts as the interface default and has no element behind it until something
            // assigns one.
            ConditionalValue = default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I);
            ConditionCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            ConditionTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            LiveAudioDisplay = Main.DisplayLiveAudio.CreateDefault();
            LiveAudioTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.CreateDefault();
            LiveAudioGroup = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy.CreateDefault();
            Output = _VL_Audio_.Audio.Sink.AudioOut_AUHLL4CKw7sNv9pneoZtP0.CreateDefault();
            MainRenderer = _VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7.CreateDefault();
            // The window nodes are created last and released last in Dispose, after the renderer,
            // so the window is changed only once nothing else is still drawing into it.
            WindowStateCommand = _VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK.CreateDefault();
            WindowModeCommand = _VL_CoreLib_Windows_.System.Windows.SetWindowMode_AMQAfEPV6P2OO4P09IyY5H.CreateDefault();
            WindowStateQuery = _VL_CoreLib_Windows_.System.Windows.WindowState_TXbwxGLVQe9QXZeFcq3TYX.CreateDefault();
            return c;
        }

        
        /// <summary>
        /// Releases every held node, reader and audio object one by one. Each call goes through
        /// SafeDispose, so a member that is null, such as LoopLifetime or the loop slot before
        /// first use, is passed along like any other. Fields holding plain values, paths or spreads
        /// are not listed here and are left to the garbage collector.
        /// </summary>
        public void Dispose() 
        {
            VL.Core.CompilationHelper.SafeDispose(RadioGroup);
            VL.Core.CompilationHelper.SafeDispose(MainCanvas);
            VL.Core.CompilationHelper.SafeDispose(MainTransform);
            VL.Core.CompilationHelper.SafeDispose(AppPath);
            VL.Core.CompilationHelper.SafeDispose(Folders);
            VL.Core.CompilationHelper.SafeDispose(LoopLifetime);
            VL.Core.CompilationHelper.SafeDispose(SecondAppPath);
            VL.Core.CompilationHelper.SafeDispose(PrimaryImage);
            VL.Core.CompilationHelper.SafeDispose(SecondaryImage);
            VL.Core.CompilationHelper.SafeDispose(ItemLoopLifetime);
            VL.Core.CompilationHelper.SafeDispose(ColumnStack);
            VL.Core.CompilationHelper.SafeDispose(ColumnPanel);
            VL.Core.CompilationHelper.SafeDispose(ColumnCanvas);
            VL.Core.CompilationHelper.SafeDispose(ColumnTransform);
            VL.Core.CompilationHelper.SafeDispose(ModeToggle);
            VL.Core.CompilationHelper.SafeDispose(RecordToggle);
            VL.Core.CompilationHelper.SafeDispose(ModeEdge);
            VL.Core.CompilationHelper.SafeDispose(MainBang);
            VL.Core.CompilationHelper.SafeDispose(RowStack);
            VL.Core.CompilationHelper.SafeDispose(RowCanvas);
            VL.Core.CompilationHelper.SafeDispose(RowTransform);
            VL.Core.CompilationHelper.SafeDispose(RowEdge);
            VL.Core.CompilationHelper.SafeDispose(RowFlop);
            VL.Core.CompilationHelper.SafeDispose(Player);
            // The audio input, the WAV writer and the audio output are released between the
            // graphics members rather than grouped at the end; moving them changes when recording
            // and playback stop relative to the display teardown.
            VL.Core.CompilationHelper.SafeDispose(Input);
            VL.Core.CompilationHelper.SafeDispose(Recorder);
            VL.Core.CompilationHelper.SafeDispose(Layer);
            VL.Core.CompilationHelper.SafeDispose(LayerCanvas);
            VL.Core.CompilationHelper.SafeDispose(TitleText);
            VL.Core.CompilationHelper.SafeDispose(TitleLabel);
            VL.Core.CompilationHelper.SafeDispose(SubtitleText);
            VL.Core.CompilationHelper.SafeDispose(SubtitleLabel);
            VL.Core.CompilationHelper.SafeDispose(MainGroup);
            VL.Core.CompilationHelper.SafeDispose(GroupTransform);
            VL.Core.CompilationHelper.SafeDispose(ShadowGroup);
            VL.Core.CompilationHelper.SafeDispose(ShadowToggle);
            // ConditionalValue starts as the interface default in __CreateDefault__, so it may
            // still hold nothing at disposal time.
            VL.Core.CompilationHelper.SafeDispose(ConditionalValue);
            VL.Core.CompilationHelper.SafeDispose(ConditionCanvas);
            VL.Core.CompilationHelper.SafeDispose(ConditionTransform);
            VL.Core.CompilationHelper.SafeDispose(LiveAudioDisplay);
            VL.Core.CompilationHelper.SafeDispose(LiveAudioTransform);
            VL.Core.CompilationHelper.SafeDispose(LiveAudioGroup);
            VL.Core.CompilationHelper.SafeDispose(Output);
            VL.Core.CompilationHelper.SafeDispose(MainRenderer);
            VL.Core.CompilationHelper.SafeDispose(WindowStateCommand);
            VL.Core.CompilationHelper.SafeDispose(WindowModeCommand);
            VL.Core.CompilationHelper.SafeDispose(WindowStateQuery);
        }

        /// <summary>
        /// The explicit interface entry makes the object's service registry current only if none is
        /// active, so the public Dispose and the SafeDispose calls run with that registry
        /// available; an already-current registry is left in place.
        /// </summary>
        void IDisposable.Dispose() 
        {
            using (var c = base.__GetServiceRegistry__().MakeCurrentIfNone()) 
            {
                Dispose();
            }
        }
    }
}
