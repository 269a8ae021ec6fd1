using System;
using System.Windows.Forms;
using str_ApplicationPath = _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu;
using str_AudioSignal = VL.Audio.AudioSignal;
using str_Enumerator_2 = System.ReadOnlySpan<string>.Enumerator;
using str_Enumerator_3 = System.ReadOnlySpan<bool>.Enumerator;
using str_IElementum_I = _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I;
using str_Transform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b;
using str_MonoFlop_21 = _CoreLibBasics_.Control.MonoFlop_GeOV3KtNF5BPYMkYFPPAst;
using str_TogEdge_20 = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr;
using str_Par = VL.Skia.SkiaRenderer;
using str_ = VL.Skia.CommonSpace;
using str_Iterator = VL.Lib.Runtime.ImmutableLifetimeManager.Iterator;

namespace _RekorderVomAmt_.Main
{
    #pragma warning disable 219, 162
    
    public partial class RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl
        : VL.Core.VLObject, System.IDisposable
    {
        public RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl Update()
        {
            VL.Lib.IO.Path OutputPath;
            float Position = default(float);
            float TimeWritten = default(float);
            VL.Lib.Collections.Spread<string> folderNames =  Labels;
            bool mainCanvasEnabled =  RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl.IsActive;
            Stride.Core.Mathematics.Vector2 padding =  Padding;
            string hintText =  HintText;
            VL.Lib.Collections.Spread<string> fileNames =  FileNames;
            string statusText =  StatusText;
            Stride.Core.Mathematics.Vector2 subtitlePosition =  GroupOffset;
            Stride.Core.Mathematics.Vector2 panelSize =  PanelSize;
            Stride.Core.Mathematics.Vector2 liveAudioPosition =  PanelOffset;
            float playerSetting1 =  Scale;
            float playerSetting2 =  Rotation;
            Stride.Core.Mathematics.Vector2 radioPosition =  RenderPosition;
            Stride.Core.Mathematics.Vector2 radioSize =  RenderSize;
            string windowCaption =  WindowTitle;
            bool isMuted =  IsMuted;
            FormBorderStyle borderStyle =  BorderStyle;
            bool windowOption1 =  IsCompact;
            bool windowOption2 =  IsExpanded;
            string errorText =  ErrorText;
            Stride.Core.Mathematics.Vector2 buttonSize =  ContentPosition;
            string recordText =  Caption;
            Stride.Core.Mathematics.Vector2 columnSize =  StackSpacing;
            Elementa.AxisConstraint axisConstraint =  Constraint;
            Stride.Core.Mathematics.Vector2 layerSize =  LayerSize;
            VL.Lib.Mathematics.RectangleAnchor contentAnchor =  ContentAnchor;
            Stride.Core.Mathematics.Vector2 textOffset =  TextOffset;
            string bangText =  ModeText;
            string title =  Title;
            string primaryImageName =  RecordingName;
            string secondaryImageName =  AppFolderName;
            VL.Lib.Collections.Spread<string> radioLabels =  folderNames;
            // The radio group lists one button per folder name. Its count and labels are set each
            // frame so they follow changes to the folder list.
            VL.Lib.Mathematics.RectangleAnchor radioAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            int applyRadioPosition = 1;
            _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioPlaced = RadioGroup;
            if (applyRadioPosition != 0) {
                radioPlaced = RadioGroup
                    .SetPositionSize(radioPosition, radioSize, radioAnchor);
            }
            int labelCount;
            _VL_Collections_.Collections.Spread._Operations_.Count<string>(radioLabels, out labelCount);
            int applyCount = 1;
            _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioCounted = radioPlaced;
            if (applyCount != 0) {
                radioCounted = radioPlaced
                    .SetElementCount(labelCount);
            }
            int applyLabels = 1;
            _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioLabeled = radioCounted;
            if (applyLabels != 0) {
                radioLabeled = radioCounted
                    .SetLabels(radioLabels);
            }
            str_IElementum_I radioWidget = default(str_IElementum_I);
            _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioWithWidget = radioLabeled
                .GetWidget(
                    ref radioWidget);
            int applyMainInput = 1;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl mainCanvasInput = MainCanvas;
            if (applyMainInput != 0) {
                mainCanvasInput = MainCanvas
                    .SetInput(radioWidget);
            }
            int applyMainUpdate = 1;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl mainCanvasUpdated = mainCanvasInput;
            if (applyMainUpdate != 0) {
                mainCanvasUpdated = mainCanvasInput
                    .Update(mainCanvasEnabled);
            }
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl mainCanvasNext;
            VL.Skia.ILayer mainLayer;
            mainCanvasNext = mainCanvasUpdated
                .GetLayer(
                    out mainLayer);
            _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioNext;
            int selectedFolder;
            // The selected radio index is read after the widget has been mounted in the canvas,
            // and it picks which folder's slots are listed.
            radioNext = radioWithWidget
                .GetValue(
                    out selectedFolder);
            Stride.Core.Mathematics.Vector2 mainScale =  MainScale;
            float mainRotation =  0f;
            Stride.Core.Mathematics.Vector2 mainTranslation =  MainTranslation;
            str_Transform mainTransformNext;
            VL.Skia.ILayer mainTransformed;
            mainTransformNext = MainTransform
                .Update(
                    mainLayer, 
                    mainScale, 
                    mainRotation, 
                    mainTranslation, 
                    out mainTransformed);
            str_ApplicationPath appPathNext;
            string appDirectory = default(string);
            appPathNext = AppPath
                .Update(
                    ref appDirectory);
            // The two strings are joined with no separator added. statusText must carry any
            // leading separator itself; for example, "C:\App\" plus "Takes" gives "C:\App\Takes".
            VL.Lib.IO.Path baseFolder = VL.Lib.IO.PathExtension.ToPath(VL.Lib.Primitive.StringExtensions.Plus(appDirectory, statusText));
            System.Collections.Generic.IEnumerable<string> folderList =  folderNames;
            FolderStructure_HM0AkfU6KCQNei7b2Qc1Ht foldersNext;
            VL.Lib.Collections.Spread<bool> folderExists;
            VL.Lib.Collections.Spread<VL.Lib.IO.Path> folderPaths;
            // This yields a path and an exists flag for each folder name under the base folder.
            foldersNext = Folders
                .Update(
                    baseFolder, 
                    folderList, 
                    out folderExists, 
                    out folderPaths);
            VL.Lib.Runtime.ImmutableLifetimeManager pathLoop = LoopLifetime ?? new VL.Lib.Runtime.ImmutableLifetimeManager((VL.Lib.Collections.Spread<object>)null);
            str_Iterator pathIterator = pathLoop.GetIterator(base.__GetContext__());
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.Collections.Spread<VL.Lib.IO.Path>> pathGroupsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.Collections.Spread<VL.Lib.IO.Path>>(PathGroups,16);
            VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<VL.Lib.IO.Path>> pathGroups;
            VL.Lib.Collections.Spread<VL.Lib.IO.Path> emptyPaths, selectedPaths;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<bool> pathFlagsBuilder;
            VL.Lib.Collections.Spread<bool> pathFlags;
            str_ApplicationPath secondAppPathNext;
            string secondAppDirectory = default(string);
            VL.Lib.IO.Path primaryImagePath, primaryImageFile;
            bool primaryReload;
            _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1 primaryImageNext;
            SkiaSharp.SKImage primarySkImage;
            VL.Lib.Basics.Imaging.IImage primaryImage;
            VL.Lib.IO.Path secondaryImagePath, secondaryImageFile;
            bool secondaryReload;
            _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1 secondaryImageNext;
            SkiaSharp.SKImage secondarySkImage;
            VL.Lib.Basics.Imaging.IImage secondaryImage;
            str_Enumerator_2 nameEnumerator;
            str_Enumerator_3 flagEnumerator;
            VL.Lib.Runtime.ImmutableLifetimeManager itemLoop;
            str_Iterator itemIterator;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<str_IElementum_I> itemsBuilder;
            VL.Lib.Collections.Spread<str_IElementum_I> items;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> namesBuilder;
            VL.Lib.Collections.Spread<string> nodeNames;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<bool> flagsBuilder;
            VL.Lib.Collections.Spread<bool> nodeFlags;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<int> indicesBuilder;
            VL.Lib.Collections.Spread<int> nodeIndices;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB columnStackInput;
            float columnMargin;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB columnStackMargin, columnStackNext;
            str_IElementum_I columnElement = default(str_IElementum_I);
            _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C columnPanelInput;
            Stride.Core.Mathematics.Vector2 columnPosition;
            VL.Lib.Mathematics.RectangleAnchor columnAnchor;
            _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C columnPanelPlaced, columnPanelUpdated, columnPanelNext;
            str_IElementum_I columnPanelElement;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl columnCanvasInput;
            bool columnCanvasEnabled;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl columnCanvasUpdated, columnCanvasNext;
            VL.Skia.ILayer columnLayer;
            Stride.Core.Mathematics.Vector2 columnScale;
            float columnRotation;
            str_Transform columnTransformNext;
            VL.Skia.ILayer columnTransformed;
            Stride.Core.Mathematics.Vector2 modePosition;
            VL.Lib.Mathematics.RectangleAnchor modeAnchor;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr modeTogglePlaced, modeToggleLabeled;
            bool modeDefault;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr modeToggleDefaulted;
            bool modeValue, modeForce, modeReset;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr modeToggleSet;
            str_IElementum_I modeElement = default(str_IElementum_I);
            Stride.Core.Mathematics.Vector2 recordPosition;
            VL.Lib.Mathematics.RectangleAnchor recordAnchor;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr recordTogglePlaced, recordToggleLabeled;
            bool recordDefault;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr recordToggleDefaulted, modeToggleNext;
            bool modeOn;
            str_TogEdge_20 modeEdgeNext;
            bool modeUp, modeDown, recordValue, recordReset;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr recordToggleSet;
            str_IElementum_I recordElement = default(str_IElementum_I);
            Stride.Core.Mathematics.Vector2 bangPosition;
            VL.Lib.Mathematics.RectangleAnchor bangAnchor;
            _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G bangPlaced, bangLabeled;
            str_IElementum_I bangElement = default(str_IElementum_I);
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<str_IElementum_I> rowBuilder;
            VL.Lib.Collections.Spread<str_IElementum_I> rowInputs, rowElements;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT rowStackInput;
            Stride.Core.Mathematics.Vector2 rowPosition, rowSize;
            VL.Lib.Mathematics.RectangleAnchor rowAnchor;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT rowStackPlaced;
            float rowMargin;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT rowStackMargin, rowStackNext;
            str_IElementum_I rowElement = default(str_IElementum_I);
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl rowCanvasInput;
            bool rowCanvasEnabled;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl rowCanvasUpdated, rowCanvasNext;
            VL.Skia.ILayer rowLayer;
            Stride.Core.Mathematics.Vector2 rowScale;
            float rowRotation;
            Stride.Core.Mathematics.Vector2 rowTranslation;
            str_Transform rowTransformNext;
            VL.Skia.ILayer rowTransformed;
            _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G bangNext;
            bool bangPressed, deleteRequested;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr recordToggleNext;
            bool recordOn;
            str_TogEdge_20 rowEdgeNext;
            bool recordUp, recordDown, flopTrigger;
            float flopTime;
            bool flopRetrigger, flopReset;
            str_MonoFlop_21 rowFlopNext;
            bool flopOutput, flopInverse;
            VL.Lib.Collections.Spread<int> selectedIndices;
            int lastDefault;
            VL.Lib.Collections.Spread<int> otherIndices;
            int selectedIndex;
            VL.Lib.IO.Path defaultPath, selectedPath, selectedPathRaw, currentPath, playerCandidate, noPlayerPath;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.IO.Path> playerPathsBuilder;
            VL.Lib.Collections.Spread<VL.Lib.IO.Path> playerPaths;
            VL.Lib.IO.Path playerPath;
            bool playerPlay;
            float playerStart, playerEnd, playerSeek;
            bool playerLoop;
            _VL_Audio_.Audio.Source.AudioPlayer_ItYymiDKOMELD9d43wjAYV playerNext;
            VL.Lib.Collections.Spread<str_AudioSignal> playerSignals = default(VL.Lib.Collections.Spread<str_AudioSignal>);
            float playerDuration = default(float);
            bool playerFinished = default(bool);
            int playerChannels = default(int), playerSampleRate = default(int);
            string playerError = default(string);
            VL.Lib.IO.Path noRecordPath;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.IO.Path> recordPathsBuilder;
            VL.Lib.Collections.Spread<VL.Lib.IO.Path> recordPaths;
            _VL_Audio_.Audio.Source.AudioIn_FFS395946jvPxWmcddZxxi inputNext;
            VL.Lib.Collections.Spread<str_AudioSignal> inputSignals = default(VL.Lib.Collections.Spread<str_AudioSignal>);
            str_AudioSignal noSignal;
            int firstChannel;
            str_AudioSignal inputSignal;
            bool recordAppend;
            _VL_Audio_.Audio.Sink.WavWriter_DeoVLcAZ5WdLs2i5i9GeGr recorderNext;
            int recorderInfo = default(int);
            _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<object> layerElement, layerPlaced, layerNext;
            str_IElementum_I layerWidget = default(str_IElementum_I);
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl layerCanvasInput;
            bool layerCanvasEnabled;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl layerCanvasUpdated, layerCanvasNext;
            VL.Skia.ILayer layerCanvasLayer;
            _VL_Skia_.Graphics.Skia.SkiaPaint_R hintPaint;
            VL.Lib.Text.FontList hintFont;
            SkiaSharp.SKTypefaceStyle hintStyle;
            float hintTextSize;
            Stride.Core.Mathematics.Color4 hintColor;
            float hintLineSpacing;
            SkiaSharp.SKTextAlign hintAlign;
            VL.Skia.VerticalTextAlignment hintVerticalAlign;
            bool hintOption;
            _VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN titleTextNext;
            _VL_Skia_.Graphics.Skia.SkiaPaint_R hintPaintOut;
            Stride.Core.Mathematics.Vector2 hintPosition, hintSize;
            VL.Lib.Mathematics.RectangleAnchor hintAnchor;
            bool hintEnabled;
            _VL_Skia_.Graphics.Skia.Layers.Text.TextLayer hintLayerNext;
            VL.Skia.ILayer hintLayer;
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> hintPoints;
            string noName, selectedName, closeQuote, quotedName;
            _VL_Skia_.Graphics.Skia.SkiaPaint_R namePaint;
            VL.Lib.Text.FontList nameFont;
            SkiaSharp.SKTypefaceStyle nameStyle;
            float nameTextSize;
            Stride.Core.Mathematics.Color4 nameColor;
            float nameLineSpacing;
            SkiaSharp.SKTextAlign nameAlign;
            VL.Skia.VerticalTextAlignment nameVerticalAlign;
            bool nameOption;
            _VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN subtitleTextNext;
            _VL_Skia_.Graphics.Skia.SkiaPaint_R namePaintOut;
            Stride.Core.Mathematics.Vector2 nameSize;
            VL.Lib.Mathematics.RectangleAnchor nameAnchor;
            bool nameEnabled;
            _VL_Skia_.Graphics.Skia.Layers.Text.TextLayer subtitleLabelNext;
            VL.Skia.ILayer nameLayer;
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> namePoints;
            bool mainGroupOption, mainGroupEnabled;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Skia.ILayer> mainGroupBuilder;
            VL.Lib.Collections.Spread<VL.Skia.ILayer> mainGroupLayers;
            _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy mainGroupNext;
            VL.Skia.ILayer mainGroupLayer;
            Stride.Core.Mathematics.Vector2 groupScale;
            float groupRotation;
            Stride.Core.Mathematics.Vector2 groupTranslation;
            str_Transform groupTransformNext;
            VL.Skia.ILayer groupTransformed, emptyLayer1, emptyLayer2;
            bool shadowGroupOption, shadowGroupEnabled;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Skia.ILayer> shadowBuilder;
            VL.Lib.Collections.Spread<VL.Skia.ILayer> shadowLayers;
            _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy shadowGroupNext;
            VL.Skia.ILayer shadowLayer;
            Stride.Core.Mathematics.Vector2 shadowTogglePosition, shadowToggleSize;
            VL.Lib.Mathematics.RectangleAnchor shadowToggleAnchor;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr shadowTogglePlaced, shadowToggleLabeled;
            str_IElementum_I shadowToggleElement = default(str_IElementum_I);
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr shadowToggleNext;
            bool showSettings;
            VL.Skia.ILayer contentLayer = default(VL.Skia.ILayer);
            SettingsPanel settingsPanel;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl conditionCanvasInput;
            bool conditionCanvasEnabled;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl conditionCanvasUpdated, conditionCanvasNext;
            VL.Skia.ILayer conditionLayer;
            Stride.Core.Mathematics.Vector2 conditionScale;
            float conditionRotation;
            Stride.Core.Mathematics.Vector2 conditionTranslation;
            str_Transform conditionTransformNext;
            VL.Skia.ILayer conditionTransformed;
            DisplayLiveAudio liveAudioNext;
            VL.Skia.ILayer liveAudioLayer;
            float liveAudioRotation;
            str_Transform liveAudioTransformNext;
            VL.Skia.ILayer liveAudioTransformed;
            bool liveGroupOption, liveGroupEnabled;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Skia.ILayer> liveGroupBuilder;
            VL.Lib.Collections.Spread<VL.Skia.ILayer> liveGroupLayers;
            _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy liveGroupNext;
            VL.Skia.ILayer sceneLayer;
            System.Collections.Generic.IEnumerable<str_AudioSignal> outputSignals;
            int outputOffset;
            _VL_Audio_.Audio.Sink.AudioOut_AUHLL4CKw7sNv9pneoZtP0 outputNext;
            bool deleteFlag, deleted = default(bool);
            str_Par renderForm;
            Stride.Core.Mathematics.Color4 clearColor;
            bool clearEnabled;
            str_ space;
            bool rendererFlag1, rendererFlag2, rendererFlag3, rendererFlag4;
            _VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7 rendererNext;
            float frameTime;
            FormWindowState windowState;
            bool applyWindowState;
            _VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK windowStateNext;
            Form form;
            bool windowModeFlag;
            _VL_CoreLib_Windows_.System.Windows.SetWindowMode_AMQAfEPV6P2OO4P09IyY5H windowModeNext;
            Form windowModeForm = default(Form), noForm;
            _VL_CoreLib_Windows_.System.Windows.WindowState_TXbwxGLVQe9QXZeFcq3TYX windowStateReaderNext;
            Form currentForm = default(Form);
            string currentCaption = default(string);
            FormBorderStyle currentBorderStyle = default(FormBorderStyle);
            bool currentVisible = default(bool);
            FormWindowState currentWindowState = default(FormWindowState);
            bool currentTopMost = default(bool);
            RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl result;
            try
            {
                int groupIndex;
                groupIndex = 0;
                System.ReadOnlySpan<VL.Lib.IO.Path> pathSpan = VL.Core.CompilerServices.CollectionExtensions.AsSpan<VL.Lib.IO.Path>(folderPaths);
                // This builds one path group per folder, and each group holds one file path per
                // file name: folders × names paths in total. The lifetime iterator reuses each
                // folder's group from the previous frame by position and creates a new one only
                // when the folder count grows.
                for (int pathPosition = 0; pathPosition < pathSpan.Length; pathPosition++)
                {
                    VL.Lib.IO.Path folderPath = pathSpan[pathPosition];
                    PathGroup pathGroup;
                    if (!pathIterator.MoveNext(out pathGroup))
                    {
                        PathGroup newGroup = new PathGroup(base.__GetContext__(), VL.Core.VLObject.NewIdentity()) { Paths = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>() };
                        pathGroup = newGroup;
                        pathIterator.Add(newGroup);
                    }
                    VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.IO.Path> pathsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.IO.Path>(pathGroup.Paths,16);
                    VL.Lib.Collections.Spread<VL.Lib.IO.Path> paths;
                    try
                    {
                        int fileIndex;
                        fileIndex = 0;
                        System.ReadOnlySpan<string> nameSpan = VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(fileNames);
                        for (int namePosition = 0; namePosition < nameSpan.Length; namePosition++)
                        {
                            string fileName = nameSpan[namePosition];
                            string extension = ".wav";
                            // The extension is appended to the bare slot name, so "Take1" becomes
                            // "Take1.wav". That file is then placed under the slot's folder.
                            VL.Lib.IO.Path fileWithExtension = VL.Lib.IO.PathExtension.ToPath(VL.Lib.Primitive.StringExtensions.Plus(fileName, extension));
                            VL.Lib.IO.Path filePath = folderPath + fileWithExtension;
                            pathsBuilder.Add(filePath);
                            fileIndex += 1;
                        }
                    }
                    finally
                    {
                        // Commit sits in finally so the builder is closed even if adding throws.
                        // When nothing changed, the previous spread instance is returned, and the
                        // reference comparison below depends on that.
                        paths = pathsBuilder.Commit();
                    }
                    if (pathGroup.__GetContext__().IsImmutable)
                    {
                        PathGroup updatedGroup;
                        // Reusing the group when its spread is the same instance keeps the outer
                        // equality check able to return the unchanged application.
                        if ((object)paths == (object)pathGroup.Paths)
                        {
                            updatedGroup = pathGroup;
                        }
                        else
                        {
                            updatedGroup = new PathGroup(pathGroup);
                            updatedGroup.Paths = paths;
                        }
                        pathGroup = updatedGroup;
                    }
                    else
                    {
                        pathGroup.Paths = paths;
                    }
                    pathIterator.Update(pathGroup);
                    pathGroupsBuilder.Add(paths);
                    groupIndex += 1;
                }
            }
            finally
            {
                // Committing the iterator drops groups for folders that are gone, and keeps the
                // stored lifetime in step with folderPaths.
                pathLoop = pathIterator.Commit();
                pathGroups = pathGroupsBuilder.Commit();
            }
            emptyPaths = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>();
            // selectedFolder comes from the radio group. When there are no folders, pathGroups is
            // empty and the empty spread is used, so later stages see no slots.
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<VL.Lib.Collections.Spread<VL.Lib.IO.Path>>(pathGroups, emptyPaths, selectedFolder, out selectedPaths);
            pathFlagsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>(PathFlags,16);
            int checkIndex;
            bool exists;
            try
            {
                checkIndex = 0;
                System.ReadOnlySpan<VL.Lib.IO.Path> pathSpan = VL.Core.CompilerServices.CollectionExtensions.AsSpan<VL.Lib.IO.Path>(selectedPaths);
                for (int pathPosition = 0; pathPosition < pathSpan.Length; pathPosition++)
                {
                    // Refresh is called so the existence check reads the file system again each
                    // frame instead of using a cached state. That way a file that was just
                    // recorded or deleted shows up in the thumbnail right away.
                    _CoreLibBasics_.IO.Path._Operations_.FileExists(pathSpan[pathPosition].Refresh(), out exists);
                    pathFlagsBuilder.Add(exists);
                    checkIndex += 1;
                }
            }
            finally
            {
                pathFlags = pathFlagsBuilder.Commit();
            }
            secondAppPathNext = SecondAppPath
                .Update(
                    ref secondAppDirectory);
            primaryImagePath = VL.Lib.IO.PathExtension.ToPath(VL.Lib.Primitive.StringExtensions.Plus(secondAppDirectory, primaryImageName));
            primaryImageFile = primaryImagePath;
            primaryReload = false;
            primaryImageNext = PrimaryImage
                .Update(
                    primaryImageFile, 
                    primaryReload, 
                    out primarySkImage);
            primaryImage = VL.Skia.Imaging.ToImage(primarySkImage);
            secondaryImagePath = VL.Lib.IO.PathExtension.ToPath(VL.Lib.Primitive.StringExtensions.Plus(secondAppDirectory, secondaryImageName));
            secondaryImageFile = secondaryImagePath;
            secondaryReload = false;
            secondaryImageNext = SecondaryImage
                .Update(
                    secondaryImageFile, 
                    secondaryReload, 
                    out secondarySkImage);
            secondaryImage = VL.Skia.Imaging.ToImage(secondarySkImage);
            nameEnumerator = VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(fileNames).GetEnumerator();
            flagEnumerator = VL.Core.CompilerServices.CollectionExtensions.AsSpan<bool>(pathFlags).GetEnumerator();
            itemLoop = ItemLoopLifetime ?? new VL.Lib.Runtime.ImmutableLifetimeManager((VL.Lib.Collections.Spread<object>)null);
            itemIterator = itemLoop.GetIterator(base.__GetContext__());
            itemsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<str_IElementum_I>(ItemElements,16);
            namesBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>(NodeNames,16);
            flagsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>(NodeFlags,16);
            indicesBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>(NodeIndices,16);
            int itemIndex;
            string itemName;
            int currentIndex;
            ChoiceItem item;
            Stride.Core.Mathematics.Vector2 thumbnailSize, fieldPosition, fieldSize;
            VL.Lib.Mathematics.RectangleAnchor fieldAnchor;
            _VL_Elementa_Widget_Textfield_.Elementa.Widget.TextField_IRGgOZCyNdaN5WikIvn2DO fieldPlaced;
            bool fieldApply, fieldNotify;
            _VL_Elementa_Widget_Textfield_.Elementa.Widget.TextField_IRGgOZCyNdaN5WikIvn2DO fieldWithValue;
            _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C selectionNext;
            bool isSelected;
            _VL_Elementa_Core_.Elementa.Component.IComponent_I selectionComponent;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<_VL_Elementa_Core_.Elementa.Component.IComponent_I> componentsBuilder;
            VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> components;
            _VL_Elementa_Widget_Textfield_.Elementa.Widget.TextField_IRGgOZCyNdaN5WikIvn2DO fieldWithComponents, fieldNext;
            str_IElementum_I fieldElement = default(str_IElementum_I);
            Stride.Core.Mathematics.Vector2 thumbnailPosition;
            VL.Lib.Mathematics.RectangleAnchor thumbnailAnchor;
            _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.ImageWidget thumbnailPlaced;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.Basics.Imaging.IImage> imagesBuilder;
            VL.Lib.Collections.Spread<VL.Lib.Basics.Imaging.IImage> images;
            VL.Lib.Basics.Imaging.IImage thumbnailImage;
            VL.Lib.Mathematics.SizeMode sizeMode;
            _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.ImageWidget thumbnailWithImage, thumbnailNext;
            str_IElementum_I thumbnailElement = default(str_IElementum_I);
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<str_IElementum_I> stackBuilder;
            VL.Lib.Collections.Spread<str_IElementum_I> stackInputs, stackElements;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT stackWithInput;
            float stackMargin;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT stackWithMargin, stackNext;
            str_IElementum_I itemElement = default(str_IElementum_I);
            _VL_Elementa_Widget_Textfield_.Elementa.Widget.TextField_IRGgOZCyNdaN5WikIvn2DO newInputField;
            _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C newSelection;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT newStackLayout;
            _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.ImageWidget newThumbnail;
            try
            {
                itemIndex = 0;
                // The loop stops at whichever list ends first. pathFlags has one entry per slot of
                // the selected folder, so with no folders this builds no rows even when file names
                // exist.
                while (nameEnumerator.MoveNext() && flagEnumerator.MoveNext())
                {
                    itemName = nameEnumerator.Current;
                    bool itemExists = flagEnumerator.Current;
                    currentIndex = itemIndex;
                    // Each row keeps its own text field, Selectable, stack and thumbnail across
                    // frames by position. A new row creates these with fixed sub-context ids, so
                    // its selection state lasts only as long as its position does.
                    if (!itemIterator.MoveNext(out item))
                    {
                        ChoiceItem newItem
                            = new ChoiceItem(base.__GetContext__(), VL.Core.VLObject.NewIdentity())
                            {
                                InputFieldComponents = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(),
                                ThumbnailImages = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Basics.Imaging.IImage>(),
                                StackElements = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<str_IElementum_I>()
                            };
                        item = newItem;
                        itemIterator.Add(newItem);
                        newInputField = _VL_Elementa_Widget_Textfield_.Elementa.Widget.TextField_IRGgOZCyNdaN5WikIvn2DO.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "HFFwruZC16pCtuxQVASrc5", 311938u));
                        item.InputField = newInputField;
                        newSelection = _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "C2k2K2ulrApKUXPm1D8WQO", 311948u));
                        item.Selection = newSelection;
                        newStackLayout = _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "I4nKtdtnwYvHKuMrSEJa1X", 311954u));
                        item.StackLayout = newStackLayout;
                        newThumbnail = _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.ImageWidget.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "D3xrfKosdVYH0RFFdcIFla", 311964u));
                        item.Thumbnail = newThumbnail;
                    }
                    thumbnailSize =  ImageSize;
                    fieldPosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                    fieldSize = ImageOffset;
                    fieldAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                    int applyFieldPosition = 1;
                    fieldPlaced = item.InputField;
                    if (applyFieldPosition != 0)
                    {
                        fieldPlaced = item.InputField
                            .SetPositionAndSize(fieldPosition, fieldSize, fieldAnchor);
                    }
                    fieldApply = false;
                    fieldNotify = false;
                    int applyFieldValue = 1;
                    fieldWithValue = fieldPlaced;
                    if (applyFieldValue != 0)
                    {
                        // Apply and notify are both false, so the slot name is displayed without
                        // raising a change as if the user had edited it.
                        fieldWithValue = fieldPlaced
                            .SetValue(itemName, fieldApply, fieldNotify);
                    }
                    selectionNext = item.Selection
                        .GetSelected(
                            out isSelected);
                    selectionComponent = (selectionNext);
                    int applyComponents = 1;
                    // The row's Selectable is attached to its text field as an external component.
                    // Clicking the name is what feeds isSelected, and through it the slot choice.
                    componentsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(item.InputFieldComponents,1);
                    componentsBuilder.Add(selectionComponent);
                    components = componentsBuilder.Commit();
                    fieldWithComponents = fieldWithValue;
                    if (applyComponents != 0)
                    {
                        fieldWithComponents = fieldWithValue
                            .SetExternalComponents(components);
                    }
                    fieldNext = fieldWithComponents
                        .GetWidget(
                            ref fieldElement);
                    thumbnailPosition = ImageExtent;
                    thumbnailAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                    int applyThumbnailPosition = 1;
                    thumbnailPlaced = item.Thumbnail;
                    if (applyThumbnailPosition != 0)
                    {
                        thumbnailPlaced = item.Thumbnail
                            .SetPositionSize(thumbnailPosition, thumbnailSize, thumbnailAnchor);
                    }
                    // false maps to 0 and picks the secondary image; true maps to 1 and picks the
                    // primary image. Swapping the two Add calls below would swap the thumbnails
                    // for empty and filled slots.
                    int imageIndex = System.Convert.ToInt32(itemExists);
                    imagesBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.Basics.Imaging.IImage>(item.ThumbnailImages,2);
                    imagesBuilder.Add(secondaryImage);
                    imagesBuilder.Add(primaryImage);
                    images = imagesBuilder.Commit();
                    _CoreLibBasics_.Control._Operations_.Switch<VL.Lib.Basics.Imaging.IImage,__AdaptiveImplementations__Bx2nFatWKKOPxRmdp9CMtm>(imageIndex, images, out thumbnailImage);
                    sizeMode = ImageSizeMode;
                    int applyImage = 1;
                    thumbnailWithImage = thumbnailPlaced;
                    if (applyImage != 0)
                    {
                        thumbnailWithImage = thumbnailPlaced
                            .SetImage(
                                thumbnailImage, 
                                sizeMode);
                    }
                    thumbnailNext = thumbnailWithImage
                        .GetWidget(
                            ref thumbnailElement);
                    stackBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<str_IElementum_I>(item.StackElements,2);
                    stackBuilder.Add(fieldElement);
                    stackBuilder.Add(thumbnailElement);
                    stackInputs = stackBuilder.Commit();
                    // The text field goes first and the thumbnail second, so each row reads as the
                    // name followed by its status image.
                    _VL_Collections_.Collections.Spread._Operations_.Cons<str_IElementum_I>(stackInputs, out stackElements);
                    int applyStackInput = 1;
                    stackWithInput = item.StackLayout;
                    if (applyStackInput != 0)
                    {
                        stackWithInput = item.StackLayout
                            .SetInput(stackElements);
                    }
                    stackMargin = 0.07f;
                    int applyStackMargin = 1;
                    stackWithMargin = stackWithInput;
                    if (applyStackMargin != 0)
                    {
                        stackWithMargin = stackWithInput
                            .SetMargin(stackMargin);
                    }
                    stackNext = stackWithMargin
                        .GetElementum(
                            ref itemElement);
                    if (item.__GetContext__().IsImmutable)
                    {
                        ChoiceItem updatedItem;
                        // The row is kept as-is only when every part and every input spread is the
                        // same instance as last frame; otherwise a copy carries the new parts.
                        if ((object)fieldNext == (object)item.InputField && (object)selectionNext == (object)item.Selection && (object)components == (object)item.InputFieldComponents && (object)thumbnailNext == (object)item.Thumbnail && (object)images == (object)item.ThumbnailImages && (object)stackInputs == (object)item.StackElements && (object)stackNext == (object)item.StackLayout)
                        {
                            updatedItem = item;
                        }
                        else
                        {
                            updatedItem = new ChoiceItem(item);
                            updatedItem.InputField = fieldNext;
                            updatedItem.Selection = selectionNext;
                            updatedItem.InputFieldComponents = components;
                            updatedItem.Thumbnail = thumbnailNext;
                            updatedItem.ThumbnailImages = images;
                            updatedItem.StackElements = stackInputs;
                            updatedItem.StackLayout = stackNext;
                        }
                        item = updatedItem;
                    }
                    else
                    {
                        item.InputField = fieldNext;
                        item.Selection = selectionNext;
                        item.InputFieldComponents = components;
                        item.Thumbnail = thumbnailNext;
                        item.ThumbnailImages = images;
                        item.StackElements = stackInputs;
                        item.StackLayout = stackNext;
                    }
                    itemIterator.Update(item);
                    itemsBuilder.Add(itemElement);
                    namesBuilder.Add(itemName);
                    flagsBuilder.Add(isSelected);
                    indicesBuilder.Add(currentIndex);
                    itemIndex += 1;
                }
            }
            finally
            {
                itemLoop = itemIterator.Commit();
                items = itemsBuilder.Commit();
                nodeNames = namesBuilder.Commit();
                nodeFlags = flagsBuilder.Commit();
                nodeIndices = indicesBuilder.Commit();
            }
            int applyColumnInput = 1;
            columnStackInput = ColumnStack;
            if (applyColumnInput != 0)
            {
                columnStackInput = ColumnStack
                    .SetInput(items);
            }
            columnMargin = 0.019f;
            int applyColumnMargin = 1;
            columnStackMargin = columnStackInput;
            if (applyColumnMargin != 0)
            {
                columnStackMargin = columnStackInput
                    .SetMargin(columnMargin);
            }
            columnStackNext = columnStackMargin
                .GetElementum(
                    ref columnElement);
            int applyPanelInput = 1;
            columnPanelInput = ColumnPanel;
            if (applyPanelInput != 0)
            {
                columnPanelInput = ColumnPanel
                    .SetInput(columnElement);
            }
            columnPosition = PanelExtent;
            columnAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            int applyPanelPosition = 1;
            columnPanelPlaced = columnPanelInput;
            if (applyPanelPosition != 0)
            {
                columnPanelPlaced = columnPanelInput
                    .SetPositionSize(columnPosition, columnSize, columnAnchor);
            }
            int applyPanelUpdate = 1;
            columnPanelUpdated = columnPanelPlaced;
            if (applyPanelUpdate != 0)
            {
                columnPanelUpdated = columnPanelPlaced
                    .Update();
            }
            int applyAxisConstraint = 1;
            columnPanelNext = columnPanelUpdated;
            if (applyAxisConstraint != 0)
            {
                columnPanelNext = columnPanelUpdated
                    .SetAxisConstraint(axisConstraint);
            }
            columnPanelElement = columnPanelNext;
            int applyColumnCanvasInput = 1;
            columnCanvasInput = ColumnCanvas;
            if (applyColumnCanvasInput != 0)
            {
                columnCanvasInput = ColumnCanvas
                    .SetInput(columnPanelElement);
            }
            columnCanvasEnabled = true;
            int applyColumnCanvasUpdate = 1;
            columnCanvasUpdated = columnCanvasInput;
            if (applyColumnCanvasUpdate != 0)
            {
                columnCanvasUpdated = columnCanvasInput
                    .Update(columnCanvasEnabled);
            }
            columnCanvasNext = columnCanvasUpdated
                .GetLayer(
                    out columnLayer);
            columnScale = ColumnTranslation;
            columnRotation = 0f;
            columnTransformNext = ColumnTransform
                .Update(
                    columnLayer, 
                    columnScale, 
                    columnRotation, 
                    padding, 
                    out columnTransformed);
            modePosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            modeAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            int applyModePosition = 1;
            modeTogglePlaced = ModeToggle;
            if (applyModePosition != 0)
            {
                modeTogglePlaced = ModeToggle
                    .SetPositionSize(modePosition, buttonSize, modeAnchor);
            }
            int applyModeText = 1;
            modeToggleLabeled = modeTogglePlaced;
            if (applyModeText != 0)
            {
                modeToggleLabeled = modeTogglePlaced
                    .SetDisplayText(title);
            }
            modeDefault = false;
            int applyModeDefault = 0;
            modeToggleDefaulted = modeToggleLabeled;
            if (applyModeDefault != 0)
            {
                modeToggleDefaulted = modeToggleLabeled
                    .SetDefault(modeDefault);
            }
            modeValue = false;
            modeForce = false;
            modeReset = false;
            int applyModeValue = 0;
            modeToggleSet = modeToggleDefaulted;
            if (applyModeValue != 0)
            {
                modeToggleSet = modeToggleDefaulted
                    .SetValue(modeValue, modeForce, modeReset);
            }
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr modeToggleOutput = modeToggleSet
                .GetOutput(
                    ref modeElement);
            recordPosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            recordAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            int applyRecordPosition = 1;
            recordTogglePlaced = RecordToggle;
            if (applyRecordPosition != 0)
            {
                recordTogglePlaced = RecordToggle
                    .SetPositionSize(recordPosition, buttonSize, recordAnchor);
            }
            int applyRecordText = 1;
            recordToggleLabeled = recordTogglePlaced;
            if (applyRecordText != 0)
            {
                recordToggleLabeled = recordTogglePlaced
                    .SetDisplayText(recordText);
            }
            recordDefault = false;
            int applyRecordDefault = 0;
            recordToggleDefaulted = recordToggleLabeled;
            if (applyRecordDefault != 0)
            {
                recordToggleDefaulted = recordToggleLabeled
                    .SetDefault(recordDefault);
            }
            modeToggleNext = modeToggleOutput
                .GetValue(
                    out modeOn);
            modeEdgeNext = ModeEdge
                .Update(
                    modeOn, 
                    out modeUp, 
                    out modeDown);
            recordValue = false;
            recordReset = false;
            recordToggleSet = recordToggleDefaulted;
            // On the rising edge of the mode toggle, the record toggle is forced to false. modeUp
            // is passed as the force flag, so the value is pushed only on that single frame and
            // the user can change it afterwards.
            if (modeUp)
            {
                recordToggleSet = recordToggleDefaulted
                    .SetValue(recordValue, modeUp, recordReset);
            }
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr recordToggleOutput = recordToggleSet
                .GetOutput(
                    ref recordElement);
            bangPosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            bangAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            int applyBangPosition = 1;
            bangPlaced = MainBang;
            if (applyBangPosition != 0)
            {
                bangPlaced = MainBang
                    .SetPositionSize(bangPosition, buttonSize, bangAnchor);
            }
            int applyBangText = 1;
            bangLabeled = bangPlaced;
            if (applyBangText != 0)
            {
                bangLabeled = bangPlaced
                    .SetDisplayText(bangText);
            }
            _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G bangOutput = bangLabeled
                .GetOutput(
                    ref bangElement);
            rowBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<str_IElementum_I>(RowElements,3);
            rowBuilder.Add(modeElement);
            rowBuilder.Add(recordElement);
            rowBuilder.Add(bangElement);
            rowInputs = rowBuilder.Commit();
            // The button order is mode, then record, then delete, laid out left to right.
            _VL_Collections_.Collections.Spread._Operations_.Cons<str_IElementum_I>(rowInputs, out rowElements);
            int applyRowInput = 1;
            rowStackInput = RowStack;
            if (applyRowInput != 0)
            {
                rowStackInput = RowStack
                    .SetInput(rowElements);
            }
            rowPosition = RowSpacing;
            rowSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("1, 1", false, (string)null, (string)null);
            rowAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            int applyRowPosition = 1;
            rowStackPlaced = rowStackInput;
            if (applyRowPosition != 0)
            {
                rowStackPlaced = rowStackInput
                    .SetPositionSize(rowPosition, rowSize, rowAnchor);
            }
            rowMargin = 0.29f;
            int applyRowMargin = 1;
            rowStackMargin = rowStackPlaced;
            if (applyRowMargin != 0)
            {
                rowStackMargin = rowStackPlaced
                    .SetMargin(rowMargin);
            }
            rowStackNext = rowStackMargin
                .GetElementum(
                    ref rowElement);
            int applyRowCanvasInput = 1;
            rowCanvasInput = RowCanvas;
            if (applyRowCanvasInput != 0)
            {
                rowCanvasInput = RowCanvas
                    .SetInput(rowElement);
            }
            rowCanvasEnabled = true;
            int applyRowCanvasUpdate = 1;
            rowCanvasUpdated = rowCanvasInput;
            if (applyRowCanvasUpdate != 0)
            {
                rowCanvasUpdated = rowCanvasInput
                    .Update(rowCanvasEnabled);
            }
            rowCanvasNext = rowCanvasUpdated
                .GetLayer(
                    out rowLayer);
            rowScale = RowScale;
            rowRotation = 0f;
            rowTranslation = RowTranslation;
            rowTransformNext = RowTransform
                .Update(
                    rowLayer, 
                    rowScale, 
                    rowRotation, 
                    rowTranslation, 
                    out rowTransformed);
            // The mode toggle drives recording (IsActive), and the record toggle drives playback
            // (IsReady).
            bool IsActive = modeOn;
            bangNext = bangOutput
                .GetValue(
                    out bangPressed);
            deleteRequested = bangPressed;
            recordToggleNext = recordToggleOutput
                .GetValue(
                    out recordOn);
            bool IsReady = recordOn;
            rowEdgeNext = RowEdge
                .Update(
                    IsReady, 
                    out recordUp, 
                    out recordDown);
            // Turning mode on, pressing delete, or a rising edge of the record toggle each restart
            // the 0.34 second hold that keeps the player off the file.
            flopTrigger = IsActive || deleteRequested || recordUp;
            flopTime = 0.34f;
            flopRetrigger = true;
            flopReset = false;
            rowFlopNext = RowFlop
                .Update(
                    flopTrigger, 
                    flopTime, 
                    flopRetrigger, 
                    flopReset, 
                    out flopOutput, 
                    out flopInverse);
            // While the mono-flop output is high, index 1 is chosen and the player gets an empty
            // path, which lets go of the slot file. Once the output drops, index 0 gives the
            // selected slot back. The trigger includes IsActive and retrigger is on, so the player
            // stays detached for as long as mode is on, plus 0.34 seconds after it turns off.
            int playerSelect = System.Convert.ToInt32(flopOutput);
            // This keeps the indices of the rows whose Selectable reports selected. The last of
            // them wins. With no row selected, the default 0 is used, so slot 0 acts as the
            // selection.
            _VL_Collections_.Collections.Spread._Operations_.Select<VL.Lib.Collections.Spread<int>,int,VL.Lib.Collections.Spread<bool>>(nodeIndices, nodeFlags, out selectedIndices);
            lastDefault = 0;
            _VL_Collections_.Collections.Spread._Operations_.SplitLast<int>(selectedIndices, lastDefault, out otherIndices, out selectedIndex);
            defaultPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            // If the chosen folder holds no paths, this gives the default path, and everything
            // after it (player, recorder, delete) works on that default.
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<VL.Lib.IO.Path>(selectedPaths, defaultPath, selectedIndex, out selectedPath);
            selectedPathRaw = selectedPath;
            int applyRefresh = 1;
            currentPath = selectedPathRaw;
            if (applyRefresh != 0)
            {
                currentPath = selectedPathRaw
                    .Refresh();
            }
            playerCandidate = currentPath;
            noPlayerPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            playerPathsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.IO.Path>(PlayerPaths,2);
            playerPathsBuilder.Add(playerCandidate);
            playerPathsBuilder.Add(noPlayerPath);
            playerPaths = playerPathsBuilder.Commit();
            _CoreLibBasics_.Control._Operations_.Switch<VL.Lib.IO.Path,__AdaptiveImplementations__Bx2nFatWKKOPxRmdp9CMtm>(playerSelect, playerPaths, out playerPath);
            playerPlay = true;
            playerStart = 0f;
            playerEnd = -1f;
            playerSeek = 0f;
            playerLoop = false;
            playerNext = Player
                .Update(
                    playerPath, 
                    playerPlay, 
                    playerStart, 
                    playerEnd, 
                    playerSeek, 
                    playerLoop, 
                    playerSetting1, 
                    playerSetting2, 
                    IsReady, 
                    ref playerSignals, 
                    ref playerDuration, 
                    ref Position, 
                    ref playerFinished, 
                    ref playerChannels, 
                    ref playerSampleRate, 
                    ref playerError);
            // The order of the two paths added below matters. When IsActive is true, index 1 gives
            // OutputPath an empty path; otherwise it holds the selected slot. The recorder below
            // is handed currentPath directly, so this switch affects only what the waveform
            // display is given.
            int recordSelect = System.Convert.ToInt32(IsActive);
            noRecordPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            recordPathsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.IO.Path>(RecorderPaths,2);
            recordPathsBuilder.Add(currentPath);
            recordPathsBuilder.Add(noRecordPath);
            recordPaths = recordPathsBuilder.Commit();
            _CoreLibBasics_.Control._Operations_.Switch<VL.Lib.IO.Path,__AdaptiveImplementations__Bx2nFatWKKOPxRmdp9CMtm>(recordSelect, recordPaths, out OutputPath);
            inputNext = Input
                .Update(
                    ref inputSignals);
            noSignal = null;
            firstChannel = 0;
            // Channel 0 of the input device is recorded and displayed. When the device delivers no
            // channels, the null default is passed on to the recorder and the live display.
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<VL.Audio.AudioSignal>(inputSignals, noSignal, firstChannel, out inputSignal);
            recordAppend = false;
            // Append is false, so each new recording on a slot starts a fresh file rather than
            // adding to it. Recording runs while IsActive is true.
            recorderNext = Recorder
                .Update(
                    inputSignal, 
                    currentPath, 
                    recordAppend, 
                    IsActive, 
                    ref TimeWritten, 
                    ref recorderInfo);
            VL.Core.ServiceRegistry fallbackRegistry = VL.Core.ServiceRegistry.Current;
            // The first delegate builds the per-layer state once: bounds reader, waveform display
            // and transform. The second runs on each update with the stored state.
            layerElement = Layer
                .Update(
                    new System.Func<object>(
                        () =>
                            {
                                // The delegates may run outside this frame's service scope. The
                                // registry captured above is made current only when none is
                                // active.
                                using (VL.Core.ServiceRegistry.CurrentSubscription subscription = fallbackRegistry.MakeCurrentIfNone())
                                {
                                    LayoutState state = new LayoutState(base.__GetContext__(), VL.Core.VLObject.NewIdentity()){StoredPosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault()};
                                    _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 newGlobalBounds = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "IKRXy33cDhaT8kslTy7cVC", 312033u));
                                    state.GlobalBounds = newGlobalBounds;
                                    DisplayWav_TishnHdsvLRLNlyVIDyLFP newWavDisplay = DisplayWav_TishnHdsvLRLNlyVIDyLFP.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "P0YYbGWQyZ0Lv2XAeNol2G", 312043u));
                                    state.WavDisplay = newWavDisplay;
                                    str_Transform newTransform = str_Transform.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "Kfx1ShHd40wWT0mKcb8mzZ", 312051u));
                                    state.Transform = newTransform;
                                    return state;
                                }
                            }
                    ),
                    new System.Func<object,str_IElementum_I,System.Tuple<object,VL.Skia.ILayer>>(
                        (object stateObject, str_IElementum_I input) =>
                            {
                                LayoutState state;
                                _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 globalBoundsNext;
                                Stride.Core.Mathematics.RectangleF bounds = default(Stride.Core.Mathematics.RectangleF);
                                bool boundsValid = default(bool);
                                using (VL.Core.ServiceRegistry.CurrentSubscription subscription = fallbackRegistry.MakeCurrentIfNone())
                                {
                                    state = VL.Core.CompilationHelper.Restore<LayoutState>(stateObject, base.__GetContext__());
                                    globalBoundsNext = state.GlobalBounds
                                        .Update(
                                            input, 
                                            ref bounds, 
                                            ref boundsValid);
                                    Stride.Core.Mathematics.Vector2 size;
                                    VL.Lib.Mathematics.RectangleNodes.Size(ref bounds, out size);
                                    DisplayWav_TishnHdsvLRLNlyVIDyLFP wavDisplayNext;
                                    VL.Skia.ILayer wavLayer;
                                    // IsActive is passed twice, and the display also gets the
                                    // player position and TimeWritten. Because of this, the
                                    // display can show the playback position or the recording
                                    // progress for the same path.
                                    wavDisplayNext = state.WavDisplay
                                        .Update(
                                            OutputPath, 
                                            IsActive, 
                                            Position, 
                                            IsReady, 
                                            TimeWritten, 
                                            IsActive, 
                                            out wavLayer);
                                    Stride.Core.Mathematics.Vector2 topLeft = bounds.TopLeft;
                                    float rotation = 0f;
                                    str_Transform transformNext;
                                    VL.Skia.ILayer transformed;
                                    // The waveform is drawn in unit space and then stretched to
                                    // the element's global bounds. Scale is the bounds size and
                                    // translation is the top-left corner; for example, bounds at
                                    // (0.1, 0.2) sized 0.8×0.3 map the unit square onto that area.
                                    transformNext = state.Transform
                                        .Update(
                                            wavLayer, 
                                            size, 
                                            rotation, 
                                            topLeft, 
                                            out transformed);
                                    Stride.Core.Mathematics.Vector2 center = bounds.Center;
                                    if (state.__GetContext__().IsImmutable)
                                    {
                                        LayoutState updatedState;
                                        if ((object)globalBoundsNext == (object)state.GlobalBounds && (object)wavDisplayNext == (object)state.WavDisplay && (object)transformNext == (object)state.Transform && !(center != state.StoredPosition))
                                        {
                                            updatedState = state;
                                        }
                                        else
                                        {
                                            updatedState = new LayoutState(state);
                                            updatedState.GlobalBounds = globalBoundsNext;
                                            updatedState.WavDisplay = wavDisplayNext;
                                            updatedState.Transform = transformNext;
                                            updatedState.StoredPosition = center;
                                        }
                                        state = updatedState;
                                    }
                                    else
                                    {
                                        state.GlobalBounds = globalBoundsNext;
                                        state.WavDisplay = wavDisplayNext;
                                        state.Transform = transformNext;
                                        state.StoredPosition = center;
                                    }
                                    return System.Tuple.Create<object,VL.Skia.ILayer>((object)state, transformed);
                                }
                            }
                    )
                );
            int applyLayerPosition = 1;
            layerPlaced = layerElement;
            if (applyLayerPosition != 0)
            {
                layerPlaced = layerElement
                    .SetPositionSize(textOffset, layerSize, contentAnchor);
            }
            layerNext = layerPlaced
                .GetWidget(
                    ref layerWidget);
            int applyLayerCanvasInput = 1;
            layerCanvasInput = LayerCanvas;
            if (applyLayerCanvasInput != 0)
            {
                layerCanvasInput = LayerCanvas
                    .SetInput(layerWidget);
            }
            layerCanvasEnabled = true;
            int applyLayerCanvasUpdate = 1;
            layerCanvasUpdated = layerCanvasInput;
            if (applyLayerCanvasUpdate != 0)
            {
                layerCanvasUpdated = layerCanvasInput
                    .Update(layerCanvasEnabled);
            }
            layerCanvasNext = layerCanvasUpdated
                .GetLayer(
                    out layerCanvasLayer);
            hintPaint = _VL_Skia_.Graphics.Skia.SkiaPaint_R.CreateDefault();
            hintFont = TitleFont;
            hintStyle = SkiaSharp.SKTypefaceStyle.Normal;
            hintTextSize = 0.05f;
            hintColor = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
            hintLineSpacing = 1.5f;
            hintAlign = TitleAlignment;
            hintVerticalAlign = TitleVerticalAlignment;
            hintOption = false;
            titleTextNext = TitleText
                .Update(
                    hintPaint, 
                    hintFont, 
                    hintStyle, 
                    hintTextSize, 
                    hintColor, 
                    hintLineSpacing, 
                    hintAlign, 
                    hintVerticalAlign, 
                    hintOption, 
                    out hintPaintOut);
            hintPosition = TitlePosition;
            hintSize = TitleSize;
            hintAnchor = TitleAnchor;
            hintEnabled = true;
            hintLayerNext = TitleLabel
                .Update(
                    hintPosition, 
                    hintSize, 
                    hintAnchor, 
                    hintText, 
                    hintPaintOut, 
                    hintEnabled, 
                    out hintLayer, 
                    out hintPoints);
            noName = "";
            // With no rows, the empty string is used, so the subtitle reads just two quote marks.
            // A name like Take1 is shown as "Take1".
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(nodeNames, noName, selectedIndex, out selectedName);
            string openQuote = "\"";
            closeQuote = "\"";
            quotedName = VL.Lib.Primitive.StringExtensions.Plus(VL.Lib.Primitive.StringExtensions.Plus(openQuote, selectedName), closeQuote);
            namePaint = _VL_Skia_.Graphics.Skia.SkiaPaint_R.CreateDefault();
            nameFont = SubtitleFont;
            nameStyle = SkiaSharp.SKTypefaceStyle.Normal;
            nameTextSize = 0.12f;
            nameColor = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
            nameLineSpacing = 1.5f;
            nameAlign = SubtitleAlignment;
            nameVerticalAlign = SubtitleVerticalAlignment;
            nameOption = false;
            subtitleTextNext = SubtitleText
                .Update(
                    namePaint, 
                    nameFont, 
                    nameStyle, 
                    nameTextSize, 
                    nameColor, 
                    nameLineSpacing, 
                    nameAlign, 
                    nameVerticalAlign, 
                    nameOption, 
                    out namePaintOut);
            nameSize = SubtitlePosition;
            nameAnchor = SubtitleAnchor;
            nameEnabled = true;
            subtitleLabelNext = SubtitleLabel
                .Update(
                    subtitlePosition, 
                    nameSize, 
                    nameAnchor, 
                    quotedName, 
                    namePaintOut, 
                    nameEnabled, 
                    out nameLayer, 
                    out namePoints);
            mainGroupOption = false;
            mainGroupEnabled = true;
            mainGroupBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Skia.ILayer>(MainGroupLayers,2);
            mainGroupBuilder.Add(hintLayer);
            mainGroupBuilder.Add(nameLayer);
            mainGroupLayers = mainGroupBuilder.Commit();
            mainGroupNext = MainGroup
                .Update(
                    mainGroupLayers, 
                    mainGroupOption, 
                    mainGroupEnabled, 
                    out mainGroupLayer);
            groupScale = GroupTranslation;
            groupRotation = 0f;
            groupTranslation = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            groupTransformNext = GroupTransform
                .Update(
                    mainGroupLayer, 
                    groupScale, 
                    groupRotation, 
                    groupTranslation, 
                    out groupTransformed);
            emptyLayer1 = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            emptyLayer2 = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            shadowGroupOption = false;
            shadowGroupEnabled = true;
            // The order of the layers here is the drawing order, back to front: the background
            // radio layer first, then the slot column, the button row, the waveform and the text.
            shadowBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Skia.ILayer>(ShadowGroupLayers,7);
            shadowBuilder.Add(mainTransformed);
            shadowBuilder.Add(columnTransformed);
            shadowBuilder.Add(emptyLayer1);
            shadowBuilder.Add(emptyLayer2);
            shadowBuilder.Add(rowTransformed);
            shadowBuilder.Add(layerCanvasLayer);
            shadowBuilder.Add(groupTransformed);
            shadowLayers = shadowBuilder.Commit();
            shadowGroupNext = ShadowGroup
                .Update(
                    shadowLayers, 
                    shadowGroupOption, 
                    shadowGroupEnabled, 
                    out shadowLayer);
            shadowTogglePosition = ShadowTogglePosition;
            shadowToggleSize = ShadowToggleSize;
            shadowToggleAnchor = ShadowToggleAnchor;
            int applyShadowPosition = 1;
            shadowTogglePlaced = ShadowToggle;
            if (applyShadowPosition != 0)
            {
                shadowTogglePlaced = ShadowToggle
                    .SetPositionSize(shadowTogglePosition, shadowToggleSize, shadowToggleAnchor);
            }
            int applyShadowText = 1;
            shadowToggleLabeled = shadowTogglePlaced;
            if (applyShadowText != 0)
            {
                shadowToggleLabeled = shadowTogglePlaced
                    .SetDisplayText(errorText);
            }
            shadowToggleNext = shadowToggleLabeled
                .GetOutput(
                    ref shadowToggleElement)
                .GetValue(
                    out showSettings);
            // Restores the settings panel kept from an earlier frame. It is null until the panel
            // has been shown once.
            settingsPanel = VL.Core.CompilationHelper.Restore<SettingsPanel>(ConditionalValue, base.__GetContext__());
            _VL_Audio_.Audio.SettingsUI.StylesCore_R styles = default(_VL_Audio_.Audio.SettingsUI.StylesCore_R);
            VL.Skia.ILayer userInterfaceLayer = default(VL.Skia.ILayer);
            Stride.Core.Mathematics.Color4 background = default(Stride.Core.Mathematics.Color4);
            int applyConditionInput, applyConditionUpdate, applyOutput;
            _VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7 renderer;
            {
                {
                    {
                        {
                            {
                                VL.Skia.CommonSpace workSpace;
                                Stride.Core.Mathematics.Vector2 settingsPosition, settingsSize;
                                _VL_Audio_.Audio.SettingsUI.DefaultStyles_ICuwpI4fqL0QJ0YeCgSw9r stylesNext;
                                _VL_Audio_.Audio.SettingsUI.SettingsUI_E4CaUb12dXDLkx8NQmKDeb userInterfaceNext;
                                // When the settings toggle is on, the audio settings panel
                                // replaces the whole main scene. The toggle itself and the live
                                // meter are still drawn on top of it.
                                if (showSettings)
                                {
                                    VL.Lib.Mathematics.RectangleAnchor settingsAnchor;
                                    Stride.Core.Mathematics.RectangleF settingsBounds;
                                    bool panelOption1, panelOption2;
                                    VL.Skia.ILayer emptyPanelLayer;
                                    _VL_Skia_.Graphics.Skia.Panel_TzULq0vXArnMl5w42l5DlL mainPanelNext;
                                    VL.Skia.ILayer panelLayer;
                                    // The settings panel and its parts are created the first time
                                    // it is shown. They are kept after it is hidden, so reopening
                                    // it keeps their state.
                                    if ((object)settingsPanel == null)
                                    {
                                        settingsPanel = new SettingsPanel(base.__GetContext__(), VL.Core.VLObject.NewIdentity());
                                        _VL_Audio_.Audio.SettingsUI.SettingsUI_E4CaUb12dXDLkx8NQmKDeb newUserInterface = _VL_Audio_.Audio.SettingsUI.SettingsUI_E4CaUb12dXDLkx8NQmKDeb.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "IKwVAKH1wwxHpytqEc3H8f", 311713u));
                                        settingsPanel.UserInterface = newUserInterface;
                                        _VL_Audio_.Audio.SettingsUI.DefaultStyles_ICuwpI4fqL0QJ0YeCgSw9r newStyles = _VL_Audio_.Audio.SettingsUI.DefaultStyles_ICuwpI4fqL0QJ0YeCgSw9r.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "CdNMGFDPiOJPn3HexD5yvf", 311716u));
                                        settingsPanel.Styles = newStyles;
                                        _VL_Skia_.Graphics.Skia.Panel_TzULq0vXArnMl5w42l5DlL newMainPanel = _VL_Skia_.Graphics.Skia.Panel_TzULq0vXArnMl5w42l5DlL.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "GHRewoxy7FqKqlEz3PBZ4k", 311719u));
                                        settingsPanel.MainPanel = newMainPanel;
                                    }
                                    workSpace =  WorkSpace;
                                    settingsPosition =  ViewPosition;
                                    settingsSize =  ViewSize;
                                    stylesNext = settingsPanel.Styles
                                        .Update(
                                            ref styles);
                                    userInterfaceNext = settingsPanel.UserInterface
                                        .Update(
                                            styles, 
                                            ref userInterfaceLayer);
                                    styles
                                        .Background(
                                            ref background);
                                    settingsAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                                    // The panel bounds come from the stored position and size,
                                    // combined with the default anchor.
                                    VL.Lib.Mathematics.RectangleNodes.Join(ref settingsPosition, ref settingsSize, settingsAnchor, out settingsBounds);
                                    panelOption1 = true;
                                    panelOption2 = true;
                                    emptyPanelLayer = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
                                    mainPanelNext = settingsPanel.MainPanel
                                        .Update(
                                            settingsBounds, 
                                            userInterfaceLayer, 
                                            panelOption1, 
                                            workSpace, 
                                            panelOption2, 
                                            background, 
                                            emptyPanelLayer, 
                                            out panelLayer);
                                    contentLayer = (panelLayer);
                                    if (settingsPanel.__GetContext__().IsImmutable)
                                    {
                                        SettingsPanel updatedPanel;
                                        if ((object)stylesNext == (object)settingsPanel.Styles && (object)userInterfaceNext == (object)settingsPanel.UserInterface && (object)mainPanelNext == (object)settingsPanel.MainPanel)
                                        {
                                            updatedPanel = settingsPanel;
                                        }
                                        else
                                        {
                                            updatedPanel = new SettingsPanel(settingsPanel);
                                            updatedPanel.Styles = stylesNext;
                                            updatedPanel.UserInterface = userInterfaceNext;
                                            updatedPanel.MainPanel = mainPanelNext;
                                        }
                                        settingsPanel = updatedPanel;
                                    }
                                    else
                                    {
                                        settingsPanel.Styles = stylesNext;
                                        settingsPanel.UserInterface = userInterfaceNext;
                                        settingsPanel.MainPanel = mainPanelNext;
                                    }
                                }
                                else
                                {
                                    contentLayer = shadowLayer;
                                }
                                applyConditionInput = 1;
                                conditionCanvasInput = ConditionCanvas;
                                if (applyConditionInput != 0)
                                {
                                    conditionCanvasInput = ConditionCanvas
                                        .SetInput(shadowToggleElement);
                                }
                                conditionCanvasEnabled = true;
                                applyConditionUpdate = 1;
                                conditionCanvasUpdated = conditionCanvasInput;
                                if (applyConditionUpdate != 0)
                                {
                                    conditionCanvasUpdated = conditionCanvasInput
                                        .Update(conditionCanvasEnabled);
                                }
                                conditionCanvasNext = conditionCanvasUpdated
                                    .GetLayer(
                                        out conditionLayer);
                                conditionScale = ConditionScale;
                                conditionRotation = 0f;
                                conditionTranslation = ConditionTranslation;
                                conditionTransformNext = ConditionTransform
                                    .Update(
                                        conditionLayer, 
                                        conditionScale, 
                                        conditionRotation, 
                                        conditionTranslation, 
                                        out conditionTransformed);
                                liveAudioNext = LiveAudioDisplay
                                    .Update(
                                        inputSignal, 
                                        out liveAudioLayer);
                                liveAudioRotation = 0f;
                                liveAudioTransformNext = LiveAudioTransform
                                    .Update(
                                        liveAudioLayer, 
                                        panelSize, 
                                        liveAudioRotation, 
                                        liveAudioPosition, 
                                        out liveAudioTransformed);
                                liveGroupOption = false;
                                liveGroupEnabled = true;
                                liveGroupBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Skia.ILayer>(LiveAudioLayers,3);
                                liveGroupBuilder.Add(contentLayer);
                                liveGroupBuilder.Add(conditionTransformed);
                                liveGroupBuilder.Add(liveAudioTransformed);
                                liveGroupLayers = liveGroupBuilder.Commit();
                                liveGroupNext = LiveAudioGroup
                                    .Update(
                                        liveGroupLayers, 
                                        liveGroupOption, 
                                        liveGroupEnabled, 
                                        out sceneLayer);
                                // Only the player output goes to the speakers. Live input is shown
                                // on the meter but never played back.
                                outputSignals = playerSignals;
                                outputOffset = 0;
                                applyOutput = 1;
                                outputNext = Output;
                                if (applyOutput != 0)
                                {
                                    outputNext = Output
                                        .Update(outputSignals, outputOffset);
                                }
                                deleteFlag = true;
                                // This runs every frame. The file is removed only on frames where
                                // deleteRequested is true, and that same press also triggers the
                                // mono-flop that detaches the player.
                                VL.Lib.IO.PathExtension.Delete(currentPath, ref deleted, deleteFlag, deleteRequested);
                                renderer = MainRenderer
                                    .GetForm(
                                        out renderForm);
                                clearColor = BackgroundColor;
                                clearEnabled = true;
                                space = RendererSpace;
                                rendererFlag1 = true;
                                rendererFlag2 = true;
                                rendererFlag3 = true;
                                rendererFlag4 = true;
                                rendererNext = renderer
                                    .Update(
                                        sceneLayer, 
                                        clearColor, 
                                        clearEnabled, 
                                        space, 
                                        rendererFlag1, 
                                        rendererFlag2, 
                                        rendererFlag3, 
                                        rendererFlag4, 
                                        out frameTime);
                                // The normal window state is applied on every frame, together with
                                // the caption, border style and isMuted. Any other state set from
                                // outside is reset on the next frame.
                                windowState = FormWindowState.Normal;
                                applyWindowState = true;
                                windowStateNext = WindowStateCommand
                                    .Update(
                                        (Form)renderForm, 
                                        windowCaption, 
                                        borderStyle, 
                                        isMuted, 
                                        windowState, 
                                        applyWindowState, 
                                        out form);
                                windowModeFlag = false;
                                windowModeNext = WindowModeCommand
                                    .Update(
                                        form, 
                                        windowOption1, 
                                        windowOption2, 
                                        windowModeFlag, 
                                        ref windowModeForm);
                                noForm = null;
                                // With a null form passed in, this reader is handed no window; its
                                // outputs are not used further in this method.
                                windowStateReaderNext = WindowStateQuery
                                    .Update(
                                        noForm, 
                                        ref currentForm, 
                                        ref currentCaption, 
                                        ref currentBorderStyle, 
                                        ref currentVisible, 
                                        ref currentWindowState, 
                                        ref currentTopMost);
                                result = this;
                                // In an immutable context this instance is never changed; a
                                // changed frame yields a new copy. In a mutable context the fields
                                // are overwritten in place and the same instance is returned.
                                if (base.__GetContext__().IsImmutable)
                                {
                                    RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl updated;
                                    // The frame's result is reused only when every sub-node came
                                    // back as the same instance and every stored value is
                                    // unchanged. Plain values are compared by value and nodes by
                                    // reference. If any one differs, a copy is made and all fields
                                    // are written, so a field added to the else branch must also
                                    // be added to this check.
                                    if ((object)folderNames == (object)Entries && (object)radioNext == (object)RadioGroup && (object)mainCanvasNext == (object)MainCanvas && (object)mainTransformNext == (object)MainTransform && (object)appPathNext == (object)AppPath && (object)foldersNext == (object)Folders && (object)pathLoop == (object)LoopLifetime && (object)pathGroups == (object)PathGroups && (object)pathFlags == (object)PathFlags && (object)secondAppPathNext == (object)SecondAppPath && !(primaryImagePath != RecordingFile) && (object)primaryImageNext == (object)PrimaryImage && !(secondaryImagePath != RecordingFolder) && (object)secondaryImageNext == (object)SecondaryImage && (object)itemLoop == (object)ItemLoopLifetime && (object)items == (object)ItemElements && (object)nodeNames == (object)NodeNames && (object)nodeFlags == (object)NodeFlags && (object)nodeIndices == (object)NodeIndices && (object)columnStackNext == (object)ColumnStack && (object)columnPanelNext == (object)ColumnPanel && (object)columnCanvasNext == (object)ColumnCanvas && (object)columnTransformNext == (object)ColumnTransform && (object)modeToggleNext == (object)ModeToggle && (object)recordToggleNext == (object)RecordToggle && (object)modeEdgeNext == (object)ModeEdge && (object)bangNext == (object)MainBang && (object)rowInputs == (object)RowElements && (object)rowStackNext == (object)RowStack && (object)rowCanvasNext == (object)RowCanvas && (object)rowTransformNext == (object)RowTransform && modeOn == IsEnabled && bangPressed == IsTriggered && recordOn == IsRecording && (object)rowEdgeNext == (object)RowEdge && (object)rowFlopNext == (object)RowFlop && !(selectedPath != CurrentPath) && !(currentPath != this.OutputPath) && (object)playerPaths == (object)PlayerPaths && (object)playerNext == (object)Player && (object)recordPaths == (object)RecorderPaths && (object)inputNext == (object)Input && (object)recorderNext == (object)Recorder && (object)layerNext == (object)Layer && (object)layerCanvasNext == (object)LayerCanvas && (object)titleTextNext == (object)TitleText && (object)hintLayerNext == (object)TitleLabel && (object)subtitleTextNext == (object)SubtitleText && (object)subtitleLabelNext == (object)SubtitleLabel && (object)mainGroupLayers == (object)MainGroupLayers && (object)mainGroupNext == (object)MainGroup && (object)groupTransformNext == (object)GroupTransform && (object)shadowLayers == (object)ShadowGroupLayers && (object)shadowGroupNext == (object)ShadowGroup && (object)shadowToggleNext == (object)ShadowToggle && (object)settingsPanel == ConditionalValue && (object)conditionCanvasNext == (object)ConditionCanvas && (object)conditionTransformNext == (object)ConditionTransform && (object)liveAudioNext == (object)LiveAudioDisplay && (object)liveAudioTransformNext == (object)LiveAudioTransform && (object)liveGroupLayers == (object)LiveAudioLayers && (object)liveGroupNext == (object)LiveAudioGroup && (object)outputNext == (object)Output && Position == Opacity && (object)rendererNext == (object)MainRenderer && (object)windowStateNext == (object)WindowStateCommand && (object)windowModeNext == (object)WindowModeCommand && (object)windowStateReaderNext == (object)WindowStateQuery)
                                    {
                                        updated = result;
                                    }
                                    else
                                    {
                                        updated = new RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl(this);
                                        updated.Entries = folderNames;
                                        updated.RadioGroup = radioNext;
                                        updated.MainCanvas = mainCanvasNext;
                                        updated.MainTransform = mainTransformNext;
                                        updated.AppPath = appPathNext;
                                        updated.Folders = foldersNext;
                                        updated.LoopLifetime = pathLoop;
                                        updated.PathGroups = pathGroups;
                                        updated.PathFlags = pathFlags;
                                        updated.SecondAppPath = secondAppPathNext;
                                        updated.RecordingFile = primaryImagePath;
                                        updated.PrimaryImage = primaryImageNext;
                                        updated.RecordingFolder = secondaryImagePath;
                                        updated.SecondaryImage = secondaryImageNext;
                                        updated.ItemLoopLifetime = itemLoop;
                                        updated.ItemElements = items;
                                        updated.NodeNames = nodeNames;
                                        updated.NodeFlags = nodeFlags;
                                        updated.NodeIndices = nodeIndices;
                                        updated.ColumnStack = columnStackNext;
                                        updated.ColumnPanel = columnPanelNext;
                                        updated.ColumnCanvas = columnCanvasNext;
                                        updated.ColumnTransform = columnTransformNext;
                                        updated.ModeToggle = modeToggleNext;
                                        updated.RecordToggle = recordToggleNext;
                                        updated.ModeEdge = modeEdgeNext;
                                        updated.MainBang = bangNext;
                                        updated.RowElements = rowInputs;
                                        updated.RowStack = rowStackNext;
                                        updated.RowCanvas = rowCanvasNext;
                                        updated.RowTransform = rowTransformNext;
                                        updated.IsEnabled = modeOn;
                                        updated.IsTriggered = bangPressed;
                                        updated.IsRecording = recordOn;
                                        updated.RowEdge = rowEdgeNext;
                                        updated.RowFlop = rowFlopNext;
                                        updated.CurrentPath = selectedPath;
                                        // OutputPath stores the refreshed selected path. The local
                                        // OutputPath, which is blank while recording, is only
                                        // passed to the waveform display.
                                        updated.OutputPath = currentPath;
                                        updated.PlayerPaths = playerPaths;
                                        updated.Player = playerNext;
                                        updated.RecorderPaths = recordPaths;
                                        updated.Input = inputNext;
                                        updated.Recorder = recorderNext;
                                        updated.Layer = layerNext;
                                        updated.LayerCanvas = layerCanvasNext;
                                        updated.TitleText = titleTextNext;
                                        updated.TitleLabel = hintLayerNext;
                                        updated.SubtitleText = subtitleTextNext;
                                        updated.SubtitleLabel = subtitleLabelNext;
                                        updated.MainGroupLayers = mainGroupLayers;
                                        updated.MainGroup = mainGroupNext;
                                        updated.GroupTransform = groupTransformNext;
                                        updated.ShadowGroupLayers = shadowLayers;
                                        updated.ShadowGroup = shadowGroupNext;
                                        updated.ShadowToggle = shadowToggleNext;
                                        updated.ConditionalValue = settingsPanel;
                                        updated.ConditionCanvas = conditionCanvasNext;
                                        updated.ConditionTransform = conditionTransformNext;
                                        updated.LiveAudioDisplay = liveAudioNext;
                                        updated.LiveAudioTransform = liveAudioTransformNext;
                                        updated.LiveAudioLayers = liveGroupLayers;
                                        updated.LiveAudioGroup = liveGroupNext;
                                        updated.Output = outputNext;
                                        // The player position is kept in Opacity, so a change of
                                        // position alone is enough to produce a new instance in
                                        // immutable mode.
                                        updated.Opacity = Position;
                                        updated.MainRenderer = rendererNext;
                                        updated.WindowStateCommand = windowStateNext;
                                        updated.WindowModeCommand = windowModeNext;
                                        updated.WindowStateQuery = windowStateReaderNext;
                                    }
                                    result = updated;
                                }
                                else
                                {
                                    Entries =  folderNames;
                                    RadioGroup =  radioNext;
                                    MainCanvas =  mainCanvasNext;
                                    MainTransform =  mainTransformNext;
                                    AppPath =  appPathNext;
                                    Folders =  foldersNext;
                                    LoopLifetime =  pathLoop;
                                    PathGroups =  pathGroups;
                                    PathFlags =  pathFlags;
                                    SecondAppPath =  secondAppPathNext;
                                    RecordingFile =  primaryImagePath;
                                    PrimaryImage =  primaryImageNext;
                                    RecordingFolder =  secondaryImagePath;
                                    SecondaryImage =  secondaryImageNext;
                                    ItemLoopLifetime =  itemLoop;
                                    ItemElements =  items;
                                    NodeNames =  nodeNames;
                                    NodeFlags =  nodeFlags;
                                    NodeIndices =  nodeIndices;
                                    ColumnStack =  columnStackNext;
                                    ColumnPanel =  columnPanelNext;
                                    ColumnCanvas =  columnCanvasNext;
                                    ColumnTransform =  columnTransformNext;
                                    ModeToggle =  modeToggleNext;
                                    RecordToggle =  recordToggleNext;
                                    ModeEdge =  modeEdgeNext;
                                    MainBang =  bangNext;
                                    RowElements =  rowInputs;
                                    RowStack =  rowStackNext;
                                    RowCanvas =  rowCanvasNext;
                                    RowTransform =  rowTransformNext;
                                    IsEnabled =  modeOn;
                                    IsTriggered =  bangPressed;
                                    IsRecording =  recordOn;
                                    RowEdge =  rowEdgeNext;
                                    RowFlop =  rowFlopNext;
                                    CurrentPath =  selectedPath;
                                    this.OutputPath =  currentPath;
                                    PlayerPaths =  playerPaths;
                                    Player =  playerNext;
                                    RecorderPaths =  recordPaths;
                                    Input =  inputNext;
                                    Recorder =  recorderNext;
                                    Layer =  layerNext;
                                    LayerCanvas =  layerCanvasNext;
                                    TitleText =  titleTextNext;
                                    TitleLabel =  hintLayerNext;
                                    SubtitleText =  subtitleTextNext;
                                    SubtitleLabel =  subtitleLabelNext;
                                    MainGroupLayers =  mainGroupLayers;
                                    MainGroup =  mainGroupNext;
                                    GroupTransform =  groupTransformNext;
                                    ShadowGroupLayers =  shadowLayers;
                                    ShadowGroup =  shadowGroupNext;
                                    ShadowToggle =  shadowToggleNext;
                                    ConditionalValue =  settingsPanel;
                                    ConditionCanvas =  conditionCanvasNext;
                                    ConditionTransform =  conditionTransformNext;
                                    LiveAudioDisplay =  liveAudioNext;
                                    LiveAudioTransform =  liveAudioTransformNext;
                                    LiveAudioLayers =  liveGroupLayers;
                                    LiveAudioGroup =  liveGroupNext;
                                    Output =  outputNext;
                                    Opacity =  Position;
                                    MainRenderer =  rendererNext;
                                    WindowStateCommand =  windowStateNext;
                                    WindowModeCommand =  windowModeNext;
                                    WindowStateQuery =  windowStateReaderNext;
                                }
                                return result;
                            }
                        }
                    }
                }
            }
        }
    }
}
