/*
 * Updates the application object's stored values from one argument per property: paths, play,
 * record and delete flags, the player position, widgets, audio nodes, render layers and window
 * commands. How it does so depends on the object's context. In an immutable context the receiver
 * is never modified: the method returns either the receiver itself, when nothing differs, or a
 * fresh copy that carries the new values. In a mutable context every property is overwritten in
 * place and the receiver is returned. Callers must always continue with the returned reference,
 * because in immutable mode the object they called on still holds the old values.
 */
namespace _RekorderVomAmt_
{
namespace Main
{
    public partial class RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl : global::VL.Core.VLObject, global::System.IDisposable
    {
        /// <summary>
        /// Takes exactly one parameter per stored property, and the parameters appear in the same
        /// order as the comparison terms, the initializer entries and the in-place assignments
        /// below. Adding a property means touching all four places. If it is left out of the
        /// comparison, a change to it alone would be silently dropped in immutable mode. If it is
        /// left out of the initializer or the assignments, the copy or the mutated object would
        /// keep the old value. None of the arguments is validated, so null is accepted and stored
        /// like any other value.
        /// </summary>
        internal RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl __WITH__(global::VL.Lib.IO.Path currentPath, bool isPlaying, float playerPosition, global::VL.Lib.Collections.Spread<string> folderNames, bool isRecording, global::VL.Lib.IO.Path outputPath, bool deletePressed, global::VL.Lib.IO.Path emptyIconPath, global::VL.Lib.IO.Path checkmarkIconPath, global::_VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioGroup, global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl radioCanvas, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b radioTransform, global::_CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu appPath, FolderStructure_HM0AkfU6KCQNei7b2Qc1Ht folders, global::VL.Lib.Runtime.ImmutableLifetimeManager pathLoopLifetime, global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::VL.Lib.IO.Path>> pathGroups, global::VL.Lib.Collections.Spread<bool> pathExists, global::_CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu secondAppPath, global::_VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1 checkmarkIcon, global::_VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1 emptyIcon, global::VL.Lib.Runtime.ImmutableLifetimeManager itemLoopLifetime, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> itemElements, global::VL.Lib.Collections.Spread<string> wordNames, global::VL.Lib.Collections.Spread<bool> wordSelectedFlags, global::VL.Lib.Collections.Spread<int> wordIndices, global::_VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB columnStack, global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C columnPanel, global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl columnCanvas, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b columnTransform, global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr recordToggle, global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr playToggle, global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr recordEdge, global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G deleteBang, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> rowElements, global::_VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT rowStack, global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl rowCanvas, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b rowTransform, global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr playEdge, global::_CoreLibBasics_.Control.MonoFlop_GeOV3KtNF5BPYMkYFPPAst playerHoldFlop, global::VL.Lib.Collections.Spread<global::VL.Lib.IO.Path> playerPaths, global::_VL_Audio_.Audio.Source.AudioPlayer_ItYymiDKOMELD9d43wjAYV player, global::VL.Lib.Collections.Spread<global::VL.Lib.IO.Path> waveformPaths, global::_VL_Audio_.Audio.Source.AudioIn_FFS395946jvPxWmcddZxxi input, global::_VL_Audio_.Audio.Sink.WavWriter_DeoVLcAZ5WdLs2i5i9GeGr recorder, global::_VL_Elementa_Widget_LayerElementum_.Elementa.Widget.LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<object> waveformElement, global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl waveformCanvas, global::_VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN titleText, global::_VL_Skia_.Graphics.Skia.Layers.Text.TextLayer titleLabel, global::_VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN subtitleText, global::_VL_Skia_.Graphics.Skia.Layers.Text.TextLayer subtitleLabel, global::_VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy textGroup, global::VL.Lib.Collections.Spread<global::VL.Skia.ILayer> textGroupLayers, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b textGroupTransform, global::_VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy sceneGroup, global::VL.Lib.Collections.Spread<global::VL.Skia.ILayer> sceneGroupLayers, global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr settingsToggle, object settingsPanelState, global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl settingsToggleCanvas, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b settingsToggleTransform, global::_RekorderVomAmt_.Main.DisplayLiveAudio liveAudioDisplay, global::_VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b liveAudioTransform, global::_VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy windowGroup, global::VL.Lib.Collections.Spread<global::VL.Skia.ILayer> windowGroupLayers, global::_VL_Audio_.Audio.Sink.AudioOut_AUHLL4CKw7sNv9pneoZtP0 output, global::_VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7 mainRenderer, global::_VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK windowStateCommand, global::_VL_CoreLib_Windows_.System.Windows.SetWindowMode_AMQAfEPV6P2OO4P09IyY5H windowModeCommand, global::_VL_CoreLib_Windows_.System.Windows.WindowState_TXbwxGLVQe9QXZeFcq3TYX windowStateQuery)
        {
            // Starts as the receiver. Only the immutable branch replaces it, so in mutable mode
            // the method always hands back the very object it was called on.
            var result = this;
            // The context is read once, and the whole call follows a single branch. The immutable
            // branch builds a new object or reuses this one, while the mutable branch writes into
            // this one. No call mixes the two behaviours.
            if (this.__GetContext__().IsImmutable)
            {
                // Holds whichever object the immutable branch settles on: a newly built copy when
                // any argument differs, otherwise the receiver.
                RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl updated;
                // Value-typed inputs (the bool and float flags) and the paths are compared with
                // !=, and everything else by reference. A spread or widget with equal contents but
                // a different instance still counts as a change and produces a copy.
                // settingsPanelState is typed object, so its != is also a reference comparison; a
                // boxed value equal to the stored one still differs. For PlayerPosition, NaN != NaN
                // is true, so a NaN position yields a new instance on every call.
                if (currentPath != this.CurrentPath || isPlaying != this.IsPlaying || playerPosition != this.PlayerPosition || !object.ReferenceEquals(folderNames, this.FolderNames) || isRecording != this.IsRecording || outputPath != this.OutputPath || deletePressed != this.DeletePressed || emptyIconPath != this.EmptyIconPath || checkmarkIconPath != this.CheckmarkIconPath || !object.ReferenceEquals(radioGroup, this.RadioGroup) || !object.ReferenceEquals(radioCanvas, this.RadioCanvas) || !object.ReferenceEquals(radioTransform, this.RadioTransform) || !object.ReferenceEquals(appPath, this.AppPath) || !object.ReferenceEquals(folders, this.Folders) || !object.ReferenceEquals(pathLoopLifetime, this.PathLoopLifetime) || !object.ReferenceEquals(pathGroups, this.PathGroups) || !object.ReferenceEquals(pathExists, this.PathExists) || !object.ReferenceEquals(secondAppPath, this.SecondAppPath) || !object.ReferenceEquals(checkmarkIcon, this.CheckmarkIcon) || !object.ReferenceEquals(emptyIcon, this.EmptyIcon) || !object.ReferenceEquals(itemLoopLifetime, this.ItemLoopLifetime) || !object.ReferenceEquals(itemElements, this.ItemElements) || !object.ReferenceEquals(wordNames, this.WordNames) || !object.ReferenceEquals(wordSelectedFlags, this.WordSelectedFlags) || !object.ReferenceEquals(wordIndices, this.WordIndices) || !object.ReferenceEquals(columnStack, this.ColumnStack) || !object.ReferenceEquals(columnPanel, this.ColumnPanel) || !object.ReferenceEquals(columnCanvas, this.ColumnCanvas) || !object.ReferenceEquals(columnTransform, this.ColumnTransform) || !object.ReferenceEquals(recordToggle, this.RecordToggle) || !object.ReferenceEquals(playToggle, this.PlayToggle) || !object.ReferenceEquals(recordEdge, this.RecordEdge) || !object.ReferenceEquals(deleteBang, this.DeleteBang) || !object.ReferenceEquals(rowElements, this.RowElements) || !object.ReferenceEquals(rowStack, this.RowStack) || !object.ReferenceEquals(rowCanvas, this.RowCanvas) || !object.ReferenceEquals(rowTransform, this.RowTransform) || !object.ReferenceEquals(playEdge, this.PlayEdge) || !object.ReferenceEquals(playerHoldFlop, this.PlayerHoldFlop) || !object.ReferenceEquals(playerPaths, this.PlayerPaths) || !object.ReferenceEquals(player, this.Player) || !object.ReferenceEquals(waveformPaths, this.WaveformPaths) || !object.ReferenceEquals(input, this.Input) || !object.ReferenceEquals(recorder, this.Recorder) || !object.ReferenceEquals(waveformElement, this.WaveformElement) || !object.ReferenceEquals(waveformCanvas, this.WaveformCanvas) || !object.ReferenceEquals(titleText, this.TitleText) || !object.ReferenceEquals(titleLabel, this.TitleLabel) || !object.ReferenceEquals(subtitleText, this.SubtitleText) || !object.ReferenceEquals(subtitleLabel, this.SubtitleLabel) || !object.ReferenceEquals(textGroup, this.TextGroup) || !object.ReferenceEquals(textGroupLayers, this.TextGroupLayers) || !object.ReferenceEquals(textGroupTransform, this.TextGroupTransform) || !object.ReferenceEquals(sceneGroup, this.SceneGroup) || !object.ReferenceEquals(sceneGroupLayers, this.SceneGroupLayers) || !object.ReferenceEquals(settingsToggle, this.SettingsToggle) || settingsPanelState != this.SettingsPanelState || !object.ReferenceEquals(settingsToggleCanvas, this.SettingsToggleCanvas) || !object.ReferenceEquals(settingsToggleTransform, this.SettingsToggleTransform) || !object.ReferenceEquals(liveAudioDisplay, this.LiveAudioDisplay) || !object.ReferenceEquals(liveAudioTransform, this.LiveAudioTransform) || !object.ReferenceEquals(windowGroup, this.WindowGroup) || !object.ReferenceEquals(windowGroupLayers, this.WindowGroupLayers) || !object.ReferenceEquals(output, this.Output) || !object.ReferenceEquals(mainRenderer, this.MainRenderer) || !object.ReferenceEquals(windowStateCommand, this.WindowStateCommand) || !object.ReferenceEquals(windowModeCommand, this.WindowModeCommand) || !object.ReferenceEquals(windowStateQuery, this.WindowStateQuery))
                {
                    // The || chain short-circuits, so the first differing term ends the check. For
                    // example, if every argument matches except isPlaying, which goes from false
                    // to true, the evaluation stops at the second term. A new object is then
                    // built, and its IsPlaying is true, while the receiver still reports false. A
                    // null argument compared with a stored null counts as unchanged, because
                    // ReferenceEquals(null, null) is true. A null argument against a non-null
                    // stored value counts as a change.
                    updated = new global::_RekorderVomAmt_.Main.RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl(this)
                    {
                        // An object initializer runs after the constructor. Whatever the copy
                        // constructor takes over from this, every property listed here ends up
                        // holding the argument, not the old value. If a setter here throws, no new
                        // object reaches the caller and the receiver is left unchanged, since the
                        // initializer only writes to the new instance.
                        CurrentPath = currentPath,
                        IsPlaying = isPlaying,
                        PlayerPosition = playerPosition,
                        FolderNames = folderNames,
                        IsRecording = isRecording,
                        OutputPath = outputPath,
                        DeletePressed = deletePressed,
                        EmptyIconPath = emptyIconPath,
                        CheckmarkIconPath = checkmarkIconPath,
                        RadioGroup = radioGroup,
                        RadioCanvas = radioCanvas,
                        RadioTransform = radioTransform,
                        AppPath = appPath,
                        Folders = folders,
                        PathLoopLifetime = pathLoopLifetime,
                        PathGroups = pathGroups,
                        PathExists = pathExists,
                        SecondAppPath = secondAppPath,
                        CheckmarkIcon = checkmarkIcon,
                        EmptyIcon = emptyIcon,
                        ItemLoopLifetime = itemLoopLifetime,
                        ItemElements = itemElements,
                        WordNames = wordNames,
                        WordSelectedFlags = wordSelectedFlags,
                        WordIndices = wordIndices,
                        ColumnStack = columnStack,
                        ColumnPanel = columnPanel,
                        ColumnCanvas = columnCanvas,
                        ColumnTransform = columnTransform,
                        RecordToggle = recordToggle,
                        PlayToggle = playToggle,
                        RecordEdge = recordEdge,
                        DeleteBang = deleteBang,
                        RowElements = rowElements,
                        RowStack = rowStack,
                        RowCanvas = rowCanvas,
                        RowTransform = rowTransform,
                        PlayEdge = playEdge,
                        PlayerHoldFlop = playerHoldFlop,
                        PlayerPaths = playerPaths,
                        Player = player,
                        WaveformPaths = waveformPaths,
                        Input = input,
                        Recorder = recorder,
                        WaveformElement = waveformElement,
                        WaveformCanvas = waveformCanvas,
                        TitleText = titleText,
                        TitleLabel = titleLabel,
                        SubtitleText = subtitleText,
                        SubtitleLabel = subtitleLabel,
                        TextGroup = textGroup,
                        TextGroupLayers = textGroupLayers,
                        TextGroupTransform = textGroupTransform,
                        SceneGroup = sceneGroup,
                        SceneGroupLayers = sceneGroupLayers,
                        SettingsToggle = settingsToggle,
                        SettingsPanelState = settingsPanelState,
                        SettingsToggleCanvas = settingsToggleCanvas,
                        SettingsToggleTransform = settingsToggleTransform,
                        LiveAudioDisplay = liveAudioDisplay,
                        LiveAudioTransform = liveAudioTransform,
                        WindowGroup = windowGroup,
                        WindowGroupLayers = windowGroupLayers,
                        Output = output,
                        MainRenderer = mainRenderer,
                        WindowStateCommand = windowStateCommand,
                        WindowModeCommand = windowModeCommand,
                        WindowStateQuery = windowStateQuery
                    };
                }
                else
                {
                    // Nothing differs, so no allocation happens, and the caller gets back the same
                    // reference it called on. A caller can therefore tell "no change" by comparing
                    // the returned reference with the receiver.
                    updated = this;
                }
                // updated is set on both sides of the check above, so result is always set here.
                result = updated;
            }
            else
            {
                // Mutable context: no comparison is made, so each setter runs on every call even
                // when the value is identical to the stored one. The writes happen one after
                // another in parameter order.
                CurrentPath = currentPath;
                IsPlaying = isPlaying;
                PlayerPosition = playerPosition;
                FolderNames = folderNames;
                IsRecording = isRecording;
                OutputPath = outputPath;
                DeletePressed = deletePressed;
                EmptyIconPath = emptyIconPath;
                CheckmarkIconPath = checkmarkIconPath;
                RadioGroup = radioGroup;
                RadioCanvas = radioCanvas;
                RadioTransform = radioTransform;
                AppPath = appPath;
                Folders = folders;
                // The lifetime manager passed in replaces the stored one outright. The order of
                // writes keeps it next to the PathGroups and PathExists values that follow it,
                // matching the parameter list.
                PathLoopLifetime = pathLoopLifetime;
                PathGroups = pathGroups;
                PathExists = pathExists;
                SecondAppPath = secondAppPath;
                CheckmarkIcon = checkmarkIcon;
                EmptyIcon = emptyIcon;
                ItemLoopLifetime = itemLoopLifetime;
                ItemElements = itemElements;
                WordNames = wordNames;
                WordSelectedFlags = wordSelectedFlags;
                WordIndices = wordIndices;
                ColumnStack = columnStack;
                ColumnPanel = columnPanel;
                ColumnCanvas = columnCanvas;
                ColumnTransform = columnTransform;
                RecordToggle = recordToggle;
                PlayToggle = playToggle;
                RecordEdge = recordEdge;
                DeleteBang = deleteBang;
                RowElements = rowElements;
                RowStack = rowStack;
                RowCanvas = rowCanvas;
                RowTransform = rowTransform;
                // The edge detector, the hold flop and the player-related values are written in
                // the same relative order as in the parameter list. The mutable and immutable
                // branches therefore set the same properties from the same arguments.
                PlayEdge = playEdge;
                PlayerHoldFlop = playerHoldFlop;
                PlayerPaths = playerPaths;
                Player = player;
                WaveformPaths = waveformPaths;
                Input = input;
                Recorder = recorder;
                WaveformElement = waveformElement;
                WaveformCanvas = waveformCanvas;
                TitleText = titleText;
                TitleLabel = titleLabel;
                SubtitleText = subtitleText;
                SubtitleLabel = subtitleLabel;
                TextGroup = textGroup;
                TextGroupLayers = textGroupLayers;
                TextGroupTransform = textGroupTransform;
                SceneGroup = sceneGroup;
                SceneGroupLayers = sceneGroupLayers;
                SettingsToggle = settingsToggle;
                // This value is typed object and is written without any check. In the immutable
                // branch it is compared by reference, but here it is stored unconditionally, so a
                // null or a boxed value is taken as given.
                SettingsPanelState = settingsPanelState;
                SettingsToggleCanvas = settingsToggleCanvas;
                SettingsToggleTransform = settingsToggleTransform;
                LiveAudioDisplay = liveAudioDisplay;
                LiveAudioTransform = liveAudioTransform;
                WindowGroup = windowGroup;
                WindowGroupLayers = windowGroupLayers;
                Output = output;
                MainRenderer = mainRenderer;
                WindowStateCommand = windowStateCommand;
                WindowModeCommand = windowModeCommand;
                // After this last write, every property holds its argument. If a setter earlier in
                // the sequence throws, the writes before it have already taken effect and the ones
                // after it have not, leaving the object partly updated.
                WindowStateQuery = windowStateQuery;
            }
            // In immutable mode this is either the receiver or the new copy. In mutable mode it is
            // always the receiver. Callers that reassign their reference to this return value get
            // the same behaviour in both modes.
            return result;
        }
    }
}
}
