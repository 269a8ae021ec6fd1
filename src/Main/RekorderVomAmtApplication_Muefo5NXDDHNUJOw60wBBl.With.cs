namespace _RekorderVomAmt_
{
namespace Main
{
    public partial class RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl : global::VL.Core.VLObject, global::System.IDisposable
    {
        /// <summary>
        /// Applies one full batch of state in a single call. All parameters are positional, so a
        /// caller that swaps two arguments of the same type (several paths, spreads, canvases and
        /// transforms share types) compiles but stores them in the wrong fields. In an immutable
        /// context the result may be a new object, so the caller must keep the return value rather
        /// than this.
        /// </summary>
        internal RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl __WITH__(global::VL.Lib.IO.Path folderPath, bool isRecording, float opacity, global::VL.Lib.Collections.Spread<string> options, bool isEnabled, global::VL.Lib.IO.Path outputPath, bool isPlaying, global::VL.Lib.IO.Path imagePath, global::VL.Lib.IO.Path secondImagePath, global::_VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioGroup, global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl mainCanvas, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b mainTransform, global::_CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu appPath, FolderStructure_HM0AkfU6KCQNei7b2Qc1Ht folders, global::VL.Lib.Runtime.ImmutableLifetimeManager loopLifetime, global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::VL.Lib.IO.Path>> pathGroups, global::VL.Lib.Collections.Spread<bool> pathFlags, global::_CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu secondAppPath, global::_VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1 primaryImage, global::_VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1 secondaryImage, global::VL.Lib.Runtime.ImmutableLifetimeManager elementLoopLifetime, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> elements, global::VL.Lib.Collections.Spread<string> nodeNames, global::VL.Lib.Collections.Spread<bool> nodeFlags, global::VL.Lib.Collections.Spread<int> nodeIndices, global::_VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB columnStack, global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C columnPanel, global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl columnCanvas, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b columnTransform, global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr modeToggle, global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr recordToggle, global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr modeEdge, global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G mainBang, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> rowInputs, global::_VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT rowStack, global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl rowCanvas, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b rowTransform, global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr rowEdge, global::_CoreLibBasics_.Control.MonoFlop_GeOV3KtNF5BPYMkYFPPAst rowFlop, global::VL.Lib.Collections.Spread<global::VL.Lib.IO.Path> playerFiles, global::_VL_Audio_.Audio.Source.AudioPlayer_ItYymiDKOMELD9d43wjAYV player, global::VL.Lib.Collections.Spread<global::VL.Lib.IO.Path> recorderFiles, global::_VL_Audio_.Audio.Source.AudioIn_FFS395946jvPxWmcddZxxi input, global::_VL_Audio_.Audio.Sink.WavWriter_DeoVLcAZ5WdLs2i5i9GeGr recorder, global::_VL_Elementa_Widget_LayerElementum_.Elementa.Widget.LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<object> layer, global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl layerCanvas, global::_VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN titleText, global::_VL_Skia_.Graphics.Skia.Layers.Text.TextLayer titleLabel, global::_VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN subtitleText, global::_VL_Skia_.Graphics.Skia.Layers.Text.TextLayer subtitleLabel, global::_VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy mainGroup, global::VL.Lib.Collections.Spread<global::VL.Skia.ILayer> mainGroupInputs, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b groupTransform, global::_VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy shadowGroup, global::VL.Lib.Collections.Spread<global::VL.Skia.ILayer> shadowGroupInputs, global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr shadowToggle, object conditionalValue, global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl conditionCanvas, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b conditionTransform, global::_RekorderVomAmt_.Main.DisplayLiveAudio liveAudioDisplay, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b liveAudioTransform, global::_VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy liveAudioGroup, global::VL.Lib.Collections.Spread<global::VL.Skia.ILayer> liveAudioGroupInputs, global::_VL_Audio_.Audio.Sink.AudioOut_AUHLL4CKw7sNv9pneoZtP0 output, global::_VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7 mainRenderer, global::_VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK windowStateCommand, global::_VL_CoreLib_Windows_.System.Windows.SetWindowMode_AMQAfEPV6P2OO4P09IyY5H windowModeCommand, global::_VL_CoreLib_Windows_.System.Windows.WindowState_TXbwxGLVQe9QXZeFcq3TYX windowState)
        {
            // Defaults to this, which is what the mutable branch returns. Only the immutable
            // branch replaces it.
            var c = this;
            // The context decides the update mode. Immutable means this instance is never modified
            // and changes go into a copy. Otherwise the fields are written in place.
            if (this.__GetContext__().IsImmutable)
            {
                RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl l;
                // Value-typed inputs (the bool and float flags) and the paths are compared with
                // !=, and everything else by reference. A spread or widget with equal contents but
                // a different instance still counts as a change and produces a copy.
                // conditionalValue is typed object, so its != is also a reference comparison; a
                // boxed value equal to the stored one still differs. For Opacity, NaN != NaN is
                // true, so a NaN opacity yields a new instance on every call.
                if (folderPath != this.CurrentPath || isRecording != this.IsRecording || opacity != this.Opacity || !object.ReferenceEquals(options, this.Entries) || isEnabled != this.IsEnabled || outputPath != this.OutputPath || isPlaying != this.IsTriggered || imagePath != this.RecordingFolder || secondImagePath != this.RecordingFile || !object.ReferenceEquals(radioGroup, this.RadioGroup) || !object.ReferenceEquals(mainCanvas, this.MainCanvas) || !object.ReferenceEquals(mainTransform, this.MainTransform) || !object.ReferenceEquals(appPath, this.AppPath) || !object.ReferenceEquals(folders, this.Folders) || !object.ReferenceEquals(loopLifetime, this.LoopLifetime) || !object.ReferenceEquals(pathGroups, this.PathGroups) || !object.ReferenceEquals(pathFlags, this.PathFlags) || !object.ReferenceEquals(secondAppPath, this.SecondAppPath) || !object.ReferenceEquals(primaryImage, this.PrimaryImage) || !object.ReferenceEquals(secondaryImage, this.SecondaryImage) || !object.ReferenceEquals(elementLoopLifetime, this.ItemLoopLifetime) || !object.ReferenceEquals(elements, this.ItemElements) || !object.ReferenceEquals(nodeNames, this.NodeNames) || !object.ReferenceEquals(nodeFlags, this.NodeFlags) || !object.ReferenceEquals(nodeIndices, this.NodeIndices) || !object.ReferenceEquals(columnStack, this.ColumnStack) || !object.ReferenceEquals(columnPanel, this.ColumnPanel) || !object.ReferenceEquals(columnCanvas, this.ColumnCanvas) || !object.ReferenceEquals(columnTransform, this.ColumnTransform) || !object.ReferenceEquals(modeToggle, this.ModeToggle) || !object.ReferenceEquals(recordToggle, this.RecordToggle) || !object.ReferenceEquals(modeEdge, this.ModeEdge) || !object.ReferenceEquals(mainBang, this.MainBang) || !object.ReferenceEquals(rowInputs, this.RowElements) || !object.ReferenceEquals(rowStack, this.RowStack) || !object.ReferenceEquals(rowCanvas, this.RowCanvas) || !object.ReferenceEquals(rowTransform, this.RowTransform) || !object.ReferenceEquals(rowEdge, this.RowEdge) || !object.ReferenceEquals(rowFlop, this.RowFlop) || !object.ReferenceEquals(playerFiles, this.PlayerPaths) || !object.ReferenceEquals(player, this.Player) || !object.ReferenceEquals(recorderFiles, this.RecorderPaths) || !object.ReferenceEquals(input, this.Input) || !object.ReferenceEquals(recorder, this.Recorder) || !object.ReferenceEquals(layer, this.Layer) || !object.ReferenceEquals(layerCanvas, this.LayerCanvas) || !object.ReferenceEquals(titleText, this.TitleText) || !object.ReferenceEquals(titleLabel, this.TitleLabel) || !object.ReferenceEquals(subtitleText, this.SubtitleText) || !object.ReferenceEquals(subtitleLabel, this.SubtitleLabel) || !object.ReferenceEquals(mainGroup, this.MainGroup) || !object.ReferenceEquals(mainGroupInputs, this.MainGroupLayers) || !object.ReferenceEquals(groupTransform, this.GroupTransform) || !object.ReferenceEquals(shadowGroup, this.ShadowGroup) || !object.ReferenceEquals(shadowGroupInputs, this.ShadowGroupLayers) || !object.ReferenceEquals(shadowToggle, this.ShadowToggle) || conditionalValue != this.ConditionalValue || !object.ReferenceEquals(conditionCanvas, this.ConditionCanvas) || !object.ReferenceEquals(conditionTransform, this.ConditionTransform) || !object.ReferenceEquals(liveAudioDisplay, this.LiveAudioDisplay) || !object.ReferenceEquals(liveAudioTransform, this.LiveAudioTransform) || !object.ReferenceEquals(liveAudioGroup, this.LiveAudioGroup) || !object.ReferenceEquals(liveAudioGroupInputs, this.LiveAudioLayers) || !object.ReferenceEquals(output, this.Output) || !object.ReferenceEquals(mainRenderer, this.MainRenderer) || !object.ReferenceEquals(windowStateCommand, this.WindowStateCommand) || !object.ReferenceEquals(windowModeCommand, this.WindowModeCommand) || !object.ReferenceEquals(windowState, this.WindowStateQuery))
                {
                    // The copy is built from this and then has every listed field overwritten by
                    // the initializer. Any field that is not a parameter here keeps the value
                    // copied from this. A field added to the class without a matching parameter,
                    // comparison and initializer entry is carried over unchanged and never updated
                    // through this method.
                    l = new global::_RekorderVomAmt_.Main.RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl(this)
                    {
                        // The parameter order and this initializer order follow the same sequence.
                        // Keeping them aligned makes a missing field easier to spot.
                        CurrentPath = folderPath,
                        IsRecording = isRecording,
                        Opacity = opacity,
                        Entries = options,
                        IsEnabled = isEnabled,
                        OutputPath = outputPath,
                        IsTriggered = isPlaying,
                        RecordingFolder = imagePath,
                        RecordingFile = secondImagePath,
                        RadioGroup = radioGroup,
                        MainCanvas = mainCanvas,
                        MainTransform = mainTransform,
                        AppPath = appPath,
                        Folders = folders,
                        LoopLifetime = loopLifetime,
                        PathGroups = pathGroups,
                        PathFlags = pathFlags,
                        SecondAppPath = secondAppPath,
                        PrimaryImage = primaryImage,
                        SecondaryImage = secondaryImage,
                        ItemLoopLifetime = elementLoopLifetime,
                        ItemElements = elements,
                        NodeNames = nodeNames,
                        NodeFlags = nodeFlags,
                        NodeIndices = nodeIndices,
                        ColumnStack = columnStack,
                        ColumnPanel = columnPanel,
                        ColumnCanvas = columnCanvas,
                        ColumnTransform = columnTransform,
                        ModeToggle = modeToggle,
                        RecordToggle = recordToggle,
                        ModeEdge = modeEdge,
                        MainBang = mainBang,
                        RowElements = rowInputs,
                        RowStack = rowStack,
                        RowCanvas = rowCanvas,
                        RowTransform = rowTransform,
                        RowEdge = rowEdge,
                        RowFlop = rowFlop,
                        PlayerPaths = playerFiles,
                        Player = player,
                        RecorderPaths = recorderFiles,
                        Input = input,
                        Recorder = recorder,
                        Layer = layer,
                        LayerCanvas = layerCanvas,
                        TitleText = titleText,
                        TitleLabel = titleLabel,
                        SubtitleText = subtitleText,
                        SubtitleLabel = subtitleLabel,
                        MainGroup = mainGroup,
                        MainGroupLayers = mainGroupInputs,
                        GroupTransform = groupTransform,
                        ShadowGroup = shadowGroup,
                        ShadowGroupLayers = shadowGroupInputs,
                        ShadowToggle = shadowToggle,
                        ConditionalValue = conditionalValue,
                        ConditionCanvas = conditionCanvas,
                        ConditionTransform = conditionTransform,
                        LiveAudioDisplay = liveAudioDisplay,
                        LiveAudioTransform = liveAudioTransform,
                        LiveAudioGroup = liveAudioGroup,
                        LiveAudioLayers = liveAudioGroupInputs,
                        Output = output,
                        MainRenderer = mainRenderer,
                        WindowStateCommand = windowStateCommand,
                        WindowModeCommand = windowModeCommand,
                        WindowStateQuery = windowState
                    };
                }
                else
                {
                    // When every input matches, the same instance is returned instead of an equal
                    // copy. Callers can then detect "no change" with a reference check, and
                    // repeated identical batches allocate nothing.
                    l = this;
                }
                // l is set on both sides of the check above, so c is always assigned here.
                c = l;
            }
            else
            {
                // Mutable path. Fields are assigned one by one with no change check, so identical
                // inputs still rewrite every field. There is no rollback: if an assignment throws,
                // the earlier fields already hold the new values.
                CurrentPath = folderPath;
                IsRecording = isRecording;
                Opacity = opacity;
                Entries = options;
                IsEnabled = isEnabled;
                OutputPath = outputPath;
                IsTriggered = isPlaying;
                RecordingFolder = imagePath;
                RecordingFile = secondImagePath;
                RadioGroup = radioGroup;
                MainCanvas = mainCanvas;
                MainTransform = mainTransform;
                AppPath = appPath;
                Folders = folders;
                LoopLifetime = loopLifetime;
                PathGroups = pathGroups;
                PathFlags = pathFlags;
                SecondAppPath = secondAppPath;
                PrimaryImage = primaryImage;
                SecondaryImage = secondaryImage;
                ItemLoopLifetime = elementLoopLifetime;
                ItemElements = elements;
                NodeNames = nodeNames;
                NodeFlags = nodeFlags;
                NodeIndices = nodeIndices;
                ColumnStack = columnStack;
                ColumnPanel = columnPanel;
                ColumnCanvas = columnCanvas;
                ColumnTransform = columnTransform;
                ModeToggle = modeToggle;
                RecordToggle = recordToggle;
                ModeEdge = modeEdge;
                MainBang = mainBang;
                RowElements = rowInputs;
                RowStack = rowStack;
                RowCanvas = rowCanvas;
                RowTransform = rowTransform;
                RowEdge = rowEdge;
                RowFlop = rowFlop;
                PlayerPaths = playerFiles;
                Player = player;
                RecorderPaths = recorderFiles;
                Input = input;
                Recorder = recorder;
                Layer = layer;
                LayerCanvas = layerCanvas;
                TitleText = titleText;
                TitleLabel = titleLabel;
                SubtitleText = subtitleText;
                SubtitleLabel = subtitleLabel;
                MainGroup = mainGroup;
                MainGroupLayers = mainGroupInputs;
                GroupTransform = groupTransform;
                ShadowGroup = shadowGroup;
                ShadowGroupLayers = shadowGroupInputs;
                ShadowToggle = shadowToggle;
                // Stored as the same object reference. Any later change to a mutable object passed
                // here is visible through this field in both modes.
                ConditionalValue = conditionalValue;
                ConditionCanvas = conditionCanvas;
                ConditionTransform = conditionTransform;
                LiveAudioDisplay = liveAudioDisplay;
                LiveAudioTransform = liveAudioTransform;
                LiveAudioGroup = liveAudioGroup;
                LiveAudioLayers = liveAudioGroupInputs;
                Output = output;
                MainRenderer = mainRenderer;
                WindowStateCommand = windowStateCommand;
                WindowModeCommand = windowModeCommand;
                // The parameter is named windowState, but it is stored in WindowStateQuery. The
                // comparison above checks it against WindowStateQuery as well, so the two stay
                // consistent.
                WindowStateQuery = windowState;
            }
            // In mutable mode this is always this. In immutable mode it is either this (nothing
            // changed) or the new copy. Callers that drop the result lose the update in immutable
            // mode.
            return c;
        }
    }
}
}
