/*
 * Runs one frame of a voice recorder: a list of speaker names becomes a radio group and one folder
 * per speaker, and a list of words becomes a column of rows that each show whether that word's WAV
 * file exists for the chosen speaker. The selected row picks one file path. The Rec, Play and Del
 * buttons decide whether that path is recorded to, played, drawn as a waveform or deleted. Every
 * widget, audio and render node is kept in a property, updated once per call, and stored back at
 * the end. In an immutable context a changed frame yields a copied instance.
 */
using System;
using System.Windows.Forms;
using ApplicationPath = _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu;
using AudioSignal = VL.Audio.AudioSignal;
using StringEnumerator = System.ReadOnlySpan<string>.Enumerator;
using BoolEnumerator = System.ReadOnlySpan<bool>.Enumerator;
using IElementum_I = _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I;
using TransformSRT = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b;
using MonoFlop = _CoreLibBasics_.Control.MonoFlop_GeOV3KtNF5BPYMkYFPPAst;
using TogEdge = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr;
using SkiaRenderer = VL.Skia.SkiaRenderer;
using CommonSpace = VL.Skia.CommonSpace;
using LoopIterator = VL.Lib.Runtime.ImmutableLifetimeManager.Iterator;

namespace _RekorderVomAmt_.Main
{
    #pragma warning disable 219, 162
    
    public partial class RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl
        : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Advances the whole application by one step and returns the instance that holds the next
        /// state. Most node calls follow one pattern: an int apply flag set to 1 makes the setter
        /// run, and its returned instance is passed on; a flag of 0 skips the setter, so the node
        /// goes forward as it was. Every local ending in Next is a node after this frame's call.
        /// The block at the end either compares these with the stored properties or writes them
        /// back directly. Callers must keep using the returned instance, because in an immutable
        /// context it can be a new object.
        /// </summary>
        public RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl Update()
        {
            // playerPosition and timeWritten start at zero and are filled by ref in the player and
            // recorder calls. The waveform update lambda further down captures these two variables
            // along with waveformPath, so whenever it runs it reads whatever value the variables
            // hold at that moment, not a copy taken when the lambda was built.
            VL.Lib.IO.Path waveformPath;
            float playerPosition = default(float);
            float timeWritten = default(float);
            // The speaker list is read from SpeakerNames but written back to FolderNames at the
            // end. That one spread sets the number of radio buttons, the radio labels, and the
            // folder names looked up under the voices folder, so all three always have the same
            // count and order.
            VL.Lib.Collections.Spread<string> folderNames =  SpeakerNames;
            bool radioCanvasEnabled =  RadioCanvasEnabled;
            Stride.Core.Mathematics.Vector2 columnTranslation =  ColumnTranslation;
            string hintText =  HintText;
            VL.Lib.Collections.Spread<string> fileNames =  FileNames;
            string voicesFolder =  VoicesFolder;
            Stride.Core.Mathematics.Vector2 subtitlePosition =  SubtitlePosition;
            Stride.Core.Mathematics.Vector2 liveAudioSize =  LiveAudioSize;
            Stride.Core.Mathematics.Vector2 liveAudioPosition =  LiveAudioPosition;
            float playerVolume =  PlayerVolume;
            float playerSpeed =  PlayerSpeed;
            Stride.Core.Mathematics.Vector2 radioPosition =  RadioPosition;
            Stride.Core.Mathematics.Vector2 radioSize =  RadioSize;
            string windowCaption =  WindowTitle;
            bool isVisible =  IsVisible;
            FormBorderStyle borderStyle =  BorderStyle;
            bool maximizeBox =  MaximizeBox;
            bool minimizeBox =  MinimizeBox;
            string settingsToggleText =  SettingsToggleText;
            Stride.Core.Mathematics.Vector2 buttonSize =  ButtonSize;
            string playText =  PlayText;
            Stride.Core.Mathematics.Vector2 columnSize =  ColumnSize;
            Elementa.AxisConstraint axisConstraint =  Constraint;
            Stride.Core.Mathematics.Vector2 waveformSize =  WaveformSize;
            VL.Lib.Mathematics.RectangleAnchor waveformAnchor =  WaveformAnchor;
            Stride.Core.Mathematics.Vector2 waveformPosition =  WaveformPosition;
            string deleteText =  DeleteText;
            string recordText =  RecordText;
            string checkmarkIconFile =  CheckmarkIconFile;
            string emptyIconFile =  EmptyIconFile;
            // The radio group gets a default anchor, while its position and size come from
            // RadioPosition and RadioSize. These setters run on every call, so a change to those
            // properties shows on the next frame without any extra step.
            VL.Lib.Mathematics.RectangleAnchor radioAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            int applyRadioPosition = 1;
            _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioPlaced = RadioGroup;
            if (applyRadioPosition != 0) {
                radioPlaced = RadioGroup
                    .SetPositionSize(radioPosition, radioSize, radioAnchor);
            }
            int labelCount;
            // labelCount is the number of speaker names. With three names the group is set to
            // three buttons. With an empty list the count is zero, and the value read from the
            // group then has no speaker to refer to, so the folder lookup below falls back to its
            // empty default.
            _VL_Collections_.Collections.Spread._Operations_.Count<string>(folderNames, out labelCount);
            int applyCount = 1;
            _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioCounted = radioPlaced;
            if (applyCount != 0) {
                radioCounted = radioPlaced
                    .SetElementCount(labelCount);
            }
            int applyLabels = 1;
            _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioLabeled = radioCounted;
            if (applyLabels != 0) {
                // Count and labels are pushed in that order, and both come from the same spread,
                // so the buttons and their texts stay in step.
                radioLabeled = radioCounted
                    .SetLabels(folderNames);
            }
            IElementum_I radioWidget = default(IElementum_I);
            // GetWidget fills radioWidget by ref and returns the group instance that is asked for
            // its value further down. The widget goes into RadioCanvas, which turns it into a Skia
            // layer. The group instance returned by GetValue is what gets stored back as
            // RadioGroup.
            _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioWithWidget = radioLabeled
                .GetWidget(
                    ref radioWidget);
            int applyRadioCanvasInput = 1;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl radioCanvasInput = RadioCanvas;
            if (applyRadioCanvasInput != 0) {
                radioCanvasInput = RadioCanvas
                    .SetInput(radioWidget);
            }
            int applyRadioCanvasUpdate = 1;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl radioCanvasUpdated = radioCanvasInput;
            if (applyRadioCanvasUpdate != 0) {
                // Unlike the column, row, waveform and settings-toggle canvases, which are each
                // enabled with a constant true, this canvas follows the RadioCanvasEnabled
                // property read at the top of the method.
                radioCanvasUpdated = radioCanvasInput
                    .Update(radioCanvasEnabled);
            }
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl radioCanvasNext;
            VL.Skia.ILayer radioLayer;
            radioCanvasNext = radioCanvasUpdated
                .GetLayer(
                    out radioLayer);
            _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup radioNext;
            int selectedFolder;
            // selectedFolder is the index of the chosen speaker. It later picks one inner spread
            // from pathGroups, so it decides which speaker's files the word rows, player, recorder
            // and delete action all work on.
            radioNext = radioWithWidget
                .GetValue(
                    out selectedFolder);
            Stride.Core.Mathematics.Vector2 radioScale =  RadioScale;
            float radioRotation =  0f;
            Stride.Core.Mathematics.Vector2 radioTranslation =  RadioTranslation;
            TransformSRT radioTransformNext;
            VL.Skia.ILayer radioTransformed;
            // The radio layer is scaled by RadioScale, left unrotated and moved by
            // RadioTranslation. The transformed layer is the first entry of the scene group built
            // near the end of the method.
            radioTransformNext = RadioTransform
                .Update(
                    radioLayer, 
                    radioScale, 
                    radioRotation, 
                    radioTranslation, 
                    out radioTransformed);
            ApplicationPath appPathNext;
            string appDirectory = default(string);
            // AppPath fills appDirectory by ref. A second ApplicationPath node, SecondAppPath, is
            // updated further down for the icon files, so the two nodes keep separate state even
            // though both supply an application directory.
            appPathNext = AppPath
                .Update(
                    ref appDirectory);
            // The two strings are joined with no separator added. The application folder ends in
            // one, so "C:\App\" plus "Voices\" gives "C:\App\Voices\".
            VL.Lib.IO.Path baseFolder = VL.Lib.IO.PathExtension.ToPath(VL.Lib.Primitive.StringExtensions.Plus(appDirectory, voicesFolder));
            FolderStructure_HM0AkfU6KCQNei7b2Qc1Ht foldersNext;
            VL.Lib.Collections.Spread<bool> folderExists;
            VL.Lib.Collections.Spread<VL.Lib.IO.Path> folderPaths;
            // Folders is given the voices folder and the speaker names. It returns folderPaths,
            // one path per speaker in the same order as the names, and that spread drives the path
            // loop below. folderExists also comes back from the call.
            foldersNext = Folders
                .Update(
                    baseFolder, 
                    folderNames, 
                    out folderExists, 
                    out folderPaths);
            // The lifetime manager keeps one PathGroup per loop position between calls. On the
            // first call PathLoopLifetime is null, so an empty manager is made. Its iterator hands
            // back the stored groups in order, and Commit in the finally block returns the manager
            // that is saved for the next call.
            VL.Lib.Runtime.ImmutableLifetimeManager pathLoop = PathLoopLifetime ?? new VL.Lib.Runtime.ImmutableLifetimeManager((VL.Lib.Collections.Spread<object>)null);
            LoopIterator pathIterator = pathLoop.GetIterator(base.__GetContext__());
            // The builder starts from the PathGroups spread of the previous call, with 16 as a
            // capacity hint. It ends as a spread of spreads: one inner spread per speaker folder,
            // each holding one path per word.
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.Collections.Spread<VL.Lib.IO.Path>> pathGroupsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.Collections.Spread<VL.Lib.IO.Path>>(PathGroups,16);
            VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<VL.Lib.IO.Path>> pathGroups;
            VL.Lib.Collections.Spread<VL.Lib.IO.Path> emptyPaths, selectedPaths;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<bool> pathExistsBuilder;
            VL.Lib.Collections.Spread<bool> pathExists;
            ApplicationPath secondAppPathNext;
            string secondAppDirectory = default(string);
            VL.Lib.IO.Path checkmarkIconPath;
            bool checkmarkReload;
            _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1 checkmarkIconNext;
            SkiaSharp.SKImage checkmarkSkImage;
            VL.Lib.Basics.Imaging.IImage checkmarkImage;
            VL.Lib.IO.Path emptyIconPath;
            bool emptyReload;
            _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1 emptyIconNext;
            SkiaSharp.SKImage emptySkImage;
            VL.Lib.Basics.Imaging.IImage emptyImage;
            StringEnumerator nameEnumerator;
            BoolEnumerator flagEnumerator;
            VL.Lib.Runtime.ImmutableLifetimeManager itemLoop;
            LoopIterator itemIterator;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<IElementum_I> itemsBuilder;
            VL.Lib.Collections.Spread<IElementum_I> items;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> namesBuilder;
            VL.Lib.Collections.Spread<string> wordNames;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<bool> flagsBuilder;
            VL.Lib.Collections.Spread<bool> wordSelectedFlags;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<int> indicesBuilder;
            VL.Lib.Collections.Spread<int> wordIndices;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB columnStackInput;
            float columnMargin;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB columnStackMargin, columnStackNext;
            IElementum_I columnElement = default(IElementum_I);
            _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C columnPanelInput;
            Stride.Core.Mathematics.Vector2 columnPosition;
            VL.Lib.Mathematics.RectangleAnchor columnAnchor;
            _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C columnPanelPlaced, columnPanelUpdated, columnPanelNext;
            IElementum_I columnPanelElement;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl columnCanvasInput;
            bool columnCanvasEnabled;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl columnCanvasUpdated, columnCanvasNext;
            VL.Skia.ILayer columnLayer;
            Stride.Core.Mathematics.Vector2 columnScale;
            float columnRotation;
            TransformSRT columnTransformNext;
            VL.Skia.ILayer columnTransformed;
            Stride.Core.Mathematics.Vector2 recordPosition;
            VL.Lib.Mathematics.RectangleAnchor recordAnchor;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr recordTogglePlaced, recordToggleLabeled;
            bool recordDefault;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr recordToggleDefaulted;
            bool recordValue, recordForce, recordReset;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr recordToggleSet;
            IElementum_I recordElement = default(IElementum_I);
            Stride.Core.Mathematics.Vector2 playPosition;
            VL.Lib.Mathematics.RectangleAnchor playAnchor;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr playTogglePlaced, playToggleLabeled;
            bool playDefault;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr playToggleDefaulted, recordToggleNext;
            bool recordOn;
            TogEdge recordEdgeNext;
            bool recordUp, recordDown, playValue, playReset;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr playToggleSet;
            IElementum_I playElement = default(IElementum_I);
            Stride.Core.Mathematics.Vector2 deletePosition;
            VL.Lib.Mathematics.RectangleAnchor deleteAnchor;
            _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G deletePlaced, deleteLabeled;
            IElementum_I deleteElement = default(IElementum_I);
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<IElementum_I> rowBuilder;
            VL.Lib.Collections.Spread<IElementum_I> rowInputs, rowElements;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT rowStackInput;
            Stride.Core.Mathematics.Vector2 rowPosition, rowSize;
            VL.Lib.Mathematics.RectangleAnchor rowAnchor;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT rowStackPlaced;
            float rowMargin;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT rowStackMargin, rowStackNext;
            IElementum_I rowElement = default(IElementum_I);
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl rowCanvasInput;
            bool rowCanvasEnabled;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl rowCanvasUpdated, rowCanvasNext;
            VL.Skia.ILayer rowLayer;
            Stride.Core.Mathematics.Vector2 rowScale;
            float rowRotation;
            Stride.Core.Mathematics.Vector2 rowTranslation;
            TransformSRT rowTransformNext;
            VL.Skia.ILayer rowTransformed;
            _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G deleteNext;
            bool deletePressed;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr playToggleNext;
            bool playOn;
            TogEdge playEdgeNext;
            bool playUp, playDown, flopTrigger;
            float flopTime;
            bool flopRetrigger, flopReset;
            MonoFlop playerHoldFlopNext;
            bool flopOutput, flopInverse;
            VL.Lib.Collections.Spread<int> selectedIndices;
            int lastDefault;
            VL.Lib.Collections.Spread<int> otherIndices;
            int selectedIndex;
            VL.Lib.IO.Path defaultPath, selectedPath, currentPath, noPlayerPath;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.IO.Path> playerPathsBuilder;
            VL.Lib.Collections.Spread<VL.Lib.IO.Path> playerPaths;
            VL.Lib.IO.Path playerPath;
            bool playerPlay;
            float playerStart, playerEnd, playerSeek;
            bool playerLoop;
            _VL_Audio_.Audio.Source.AudioPlayer_ItYymiDKOMELD9d43wjAYV playerNext;
            VL.Lib.Collections.Spread<AudioSignal> playerSignals = default(VL.Lib.Collections.Spread<AudioSignal>);
            float playerDuration = default(float);
            bool playerFinished = default(bool);
            int playerChannels = default(int), playerSampleRate = default(int);
            string playerError = default(string);
            VL.Lib.IO.Path noWaveformPath;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.IO.Path> waveformPathsBuilder;
            VL.Lib.Collections.Spread<VL.Lib.IO.Path> waveformPaths;
            _VL_Audio_.Audio.Source.AudioIn_FFS395946jvPxWmcddZxxi inputNext;
            VL.Lib.Collections.Spread<AudioSignal> inputSignals = default(VL.Lib.Collections.Spread<AudioSignal>);
            AudioSignal noSignal;
            int firstChannel;
            AudioSignal inputSignal;
            bool recordAppend;
            _VL_Audio_.Audio.Sink.WavWriter_DeoVLcAZ5WdLs2i5i9GeGr recorderNext;
            int recorderInfo = default(int);
            _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<object> waveformElement, waveformPlaced, waveformNext;
            IElementum_I waveformWidget = default(IElementum_I);
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl waveformCanvasInput;
            bool waveformCanvasEnabled;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl waveformCanvasUpdated, waveformCanvasNext;
            VL.Skia.ILayer waveformLayer;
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
            bool textGroupOption, textGroupEnabled;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Skia.ILayer> textGroupBuilder;
            VL.Lib.Collections.Spread<VL.Skia.ILayer> textGroupLayers;
            _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy textGroupNext;
            VL.Skia.ILayer textGroupLayer;
            Stride.Core.Mathematics.Vector2 textGroupScale;
            float textGroupRotation;
            Stride.Core.Mathematics.Vector2 textGroupTranslation;
            TransformSRT textGroupTransformNext;
            VL.Skia.ILayer textGroupTransformed, emptyLayer1, emptyLayer2;
            bool sceneGroupOption, sceneGroupEnabled;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Skia.ILayer> sceneBuilder;
            VL.Lib.Collections.Spread<VL.Skia.ILayer> sceneLayers;
            _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy sceneGroupNext;
            VL.Skia.ILayer sceneLayer;
            Stride.Core.Mathematics.Vector2 settingsTogglePosition, settingsToggleSize;
            VL.Lib.Mathematics.RectangleAnchor settingsToggleAnchor;
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr settingsTogglePlaced, settingsToggleLabeled;
            IElementum_I settingsToggleElement = default(IElementum_I);
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr settingsToggleNext;
            bool showSettings;
            VL.Skia.ILayer contentLayer = default(VL.Skia.ILayer);
            SettingsPanel settingsPanel;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl settingsToggleCanvasInput;
            bool settingsToggleCanvasEnabled;
            _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl settingsToggleCanvasUpdated, settingsToggleCanvasNext;
            VL.Skia.ILayer settingsToggleLayer;
            Stride.Core.Mathematics.Vector2 settingsToggleScale;
            float settingsToggleRotation;
            Stride.Core.Mathematics.Vector2 settingsToggleTranslation;
            TransformSRT settingsToggleTransformNext;
            VL.Skia.ILayer settingsToggleTransformed;
            DisplayLiveAudio liveAudioNext;
            VL.Skia.ILayer liveAudioLayer;
            float liveAudioRotation;
            TransformSRT liveAudioTransformNext;
            VL.Skia.ILayer liveAudioTransformed;
            bool windowGroupOption, windowGroupEnabled;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Skia.ILayer> windowGroupBuilder;
            VL.Lib.Collections.Spread<VL.Skia.ILayer> windowGroupLayers;
            _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy windowGroupNext;
            VL.Skia.ILayer windowLayer;
            System.Collections.Generic.IEnumerable<AudioSignal> outputSignals;
            int outputOffset;
            _VL_Audio_.Audio.Sink.AudioOut_AUHLL4CKw7sNv9pneoZtP0 outputNext;
            bool deleteFlag, deleted = default(bool);
            SkiaRenderer renderForm;
            Stride.Core.Mathematics.Color4 clearColor;
            bool clearEnabled;
            CommonSpace space;
            bool rendererFlag1, rendererFlag2, rendererFlag3, rendererFlag4;
            _VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7 rendererNext;
            float frameTime;
            FormWindowState windowState;
            bool applyWindowState;
            _VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK windowStateNext;
            Form form;
            bool topMost;
            _VL_CoreLib_Windows_.System.Windows.SetWindowMode_AMQAfEPV6P2OO4P09IyY5H windowModeNext;
            Form windowModeForm = default(Form), noForm;
            _VL_CoreLib_Windows_.System.Windows.WindowState_TXbwxGLVQe9QXZeFcq3TYX windowStateQueryNext;
            Form currentForm = default(Form);
            string currentCaption = default(string);
            FormBorderStyle currentBorderStyle = default(FormBorderStyle);
            bool currentVisible = default(bool);
            FormWindowState currentWindowState = default(FormWindowState);
            bool currentTopMost = default(bool);
            RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl result;
            // The try/finally makes sure the lifetime iterator and the outer builder are both
            // committed even if an iteration throws. Without it the manager and pathGroups would
            // be left unassigned.
            try
            {
                System.ReadOnlySpan<VL.Lib.IO.Path> pathSpan = VL.Core.CompilerServices.CollectionExtensions.AsSpan<VL.Lib.IO.Path>(folderPaths);
                // One pass per speaker folder. With folders Voices\A\ and Voices\B\ and the words
                // zelle and haus, pathGroups becomes [[Voices\A\zelle.wav, Voices\A\haus.wav],
                // [Voices\B\zelle.wav, Voices\B\haus.wav]]. Every inner spread has the same length
                // as fileNames.
                for (int pathPosition = 0; pathPosition < pathSpan.Length; pathPosition++)
                {
                    VL.Lib.IO.Path folderPath = pathSpan[pathPosition];
                    PathGroup pathGroup;
                    // MoveNext returns the group stored for this position on the previous call.
                    // When there is none, as on the first frame or after a speaker was added, a
                    // new group with an empty Paths spread is created and registered with Add, so
                    // it is reused from then on.
                    if (!pathIterator.MoveNext(out pathGroup))
                    {
                        PathGroup newGroup = new PathGroup(base.__GetContext__(), VL.Core.VLObject.NewIdentity()) { Paths = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>() };
                        pathGroup = newGroup;
                        pathIterator.Add(newGroup);
                    }
                    // The builder starts from the group's previous Paths, so the reference check
                    // below can tell whether Commit returned that very spread again.
                    VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.IO.Path> pathsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.IO.Path>(pathGroup.Paths,16);
                    VL.Lib.Collections.Spread<VL.Lib.IO.Path> paths;
                    try
                    {
                        System.ReadOnlySpan<string> nameSpan = VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(fileNames);
                        for (int namePosition = 0; namePosition < nameSpan.Length; namePosition++)
                        {
                            string fileName = nameSpan[namePosition];
                            string extension = ".wav";
                            // The extension is appended to the bare word, so "zelle" becomes
                            // "zelle.wav". That file is then placed under the speaker's folder.
                            VL.Lib.IO.Path fileWithExtension = VL.Lib.IO.PathExtension.ToPath(VL.Lib.Primitive.StringExtensions.Plus(fileName, extension));
                            VL.Lib.IO.Path filePath = folderPath + fileWithExtension;
                            pathsBuilder.Add(filePath);
                        }
                    }
                    finally
                    {
                        // Commit runs in finally so the inner builder is always closed out, even
                        // if building one of the paths throws.
                        paths = pathsBuilder.Commit();
                    }
                    // In an immutable context the group is replaced rather than edited. The
                    // reference check succeeds only when Commit returned the same spread instance
                    // that was stored; then the old group is kept. Otherwise a copy carries the
                    // new Paths. In a mutable context Paths is simply overwritten in place.
                    if (pathGroup.__GetContext__().IsImmutable)
                    {
                        PathGroup updatedGroup;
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
                    // Update stores the group for this loop position. The inner spread is also
                    // added to pathGroups, so the radio index can select it.
                    pathIterator.Update(pathGroup);
                    pathGroupsBuilder.Add(paths);
                }
            }
            finally
            {
                // The committed manager becomes PathLoopLifetime for the next call. pathGroups
                // then has exactly one entry per entry of folderPaths.
                pathLoop = pathIterator.Commit();
                pathGroups = pathGroupsBuilder.Commit();
            }
            emptyPaths = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>();
            // GetSlice picks the file list for the radio index selectedFolder. emptyPaths is the
            // fallback, so with no speakers selectedPaths is an empty spread and no existence
            // flags are built below.
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<VL.Lib.Collections.Spread<VL.Lib.IO.Path>>(pathGroups, emptyPaths, selectedFolder, out selectedPaths);
            // This builder starts from the PathExists spread of the previous call and ends with
            // one flag per file of the chosen speaker, in the order of fileNames.
            pathExistsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>(PathExists,16);
            bool exists;
            try
            {
                System.ReadOnlySpan<VL.Lib.IO.Path> pathSpan = VL.Core.CompilerServices.CollectionExtensions.AsSpan<VL.Lib.IO.Path>(selectedPaths);
                for (int pathPosition = 0; pathPosition < pathSpan.Length; pathPosition++)
                {
                    // Each path is refreshed before FileExists is asked. The flag decides whether
                    // that word's row shows the checkmark or the empty icon.
                    _CoreLibBasics_.IO.Path._Operations_.FileExists(pathSpan[pathPosition].Refresh(), out exists);
                    pathExistsBuilder.Add(exists);
                }
            }
            finally
            {
                pathExists = pathExistsBuilder.Commit();
            }
            secondAppPathNext = SecondAppPath
                .Update(
                    ref secondAppDirectory);
            // The icon paths are built with plain string concatenation, like the voices folder.
            // The icon file name is therefore appended directly to the directory from
            // SecondAppPath.
            checkmarkIconPath = VL.Lib.IO.PathExtension.ToPath(VL.Lib.Primitive.StringExtensions.Plus(secondAppDirectory, checkmarkIconFile));
            checkmarkReload = false;
            // Reload is a constant false here. The reader returns an SKImage, and ToImage wraps it
            // as an IImage so that the thumbnail widgets can take it.
            checkmarkIconNext = CheckmarkIcon
                .Update(
                    checkmarkIconPath, 
                    checkmarkReload, 
                    out checkmarkSkImage);
            checkmarkImage = VL.Skia.Imaging.ToImage(checkmarkSkImage);
            emptyIconPath = VL.Lib.IO.PathExtension.ToPath(VL.Lib.Primitive.StringExtensions.Plus(secondAppDirectory, emptyIconFile));
            emptyReload = false;
            emptyIconNext = EmptyIcon
                .Update(
                    emptyIconPath, 
                    emptyReload, 
                    out emptySkImage);
            emptyImage = VL.Skia.Imaging.ToImage(emptySkImage);
            // Two span enumerators walk fileNames and pathExists side by side. The while loop
            // below advances both on every pass, so the row for word n always gets the existence
            // flag for file n.
            nameEnumerator = VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(fileNames).GetEnumerator();
            flagEnumerator = VL.Core.CompilerServices.CollectionExtensions.AsSpan<bool>(pathExists).GetEnumerator();
            // A second lifetime manager keeps one ChoiceItem per word row. It is handled the same
            // way as the path groups: it is created empty when ItemLoopLifetime is null, and the
            // manager from Commit is stored for the next call.
            itemLoop = ItemLoopLifetime ?? new VL.Lib.Runtime.ImmutableLifetimeManager((VL.Lib.Collections.Spread<object>)null);
            itemIterator = itemLoop.GetIterator(base.__GetContext__());
            // Four builders collect per-row results in step: the row element for the column, the
            // word, whether the row is selected, and the row index. Their entries line up position
            // by position, and the Select call after the loop depends on that.
            itemsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<IElementum_I>(ItemElements,16);
            namesBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>(WordNames,16);
            flagsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>(WordSelectedFlags,16);
            indicesBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>(WordIndices,16);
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
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<_VL_Elementa_Core_.Elementa.Component.IComponent_I> componentsBuilder;
            VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> components;
            _VL_Elementa_Widget_Textfield_.Elementa.Widget.TextField_IRGgOZCyNdaN5WikIvn2DO fieldWithComponents, fieldNext;
            IElementum_I fieldElement = default(IElementum_I);
            Stride.Core.Mathematics.Vector2 thumbnailPosition;
            VL.Lib.Mathematics.RectangleAnchor thumbnailAnchor;
            _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.ImageWidget thumbnailPlaced;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.Basics.Imaging.IImage> imagesBuilder;
            VL.Lib.Collections.Spread<VL.Lib.Basics.Imaging.IImage> images;
            VL.Lib.Basics.Imaging.IImage thumbnailImage;
            VL.Lib.Mathematics.SizeMode sizeMode;
            _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.ImageWidget thumbnailWithImage, thumbnailNext;
            IElementum_I thumbnailElement = default(IElementum_I);
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<IElementum_I> stackBuilder;
            VL.Lib.Collections.Spread<IElementum_I> stackInputs, stackElements;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT stackWithInput;
            float stackMargin;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT stackWithMargin, stackNext;
            IElementum_I itemElement = default(IElementum_I);
            _VL_Elementa_Widget_Textfield_.Elementa.Widget.TextField_IRGgOZCyNdaN5WikIvn2DO newInputField;
            _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C newSelection;
            _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT newStackLayout;
            _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.ImageWidget newThumbnail;
            try
            {
                // itemIndex counts the rows from zero and is advanced once at the end of each
                // pass.
                itemIndex = 0;
                // The loop stops at whichever list ends first. pathExists has one entry per slot of
                // the selected folder, so with no folders this builds no rows even when file names
                // exist.
                while (nameEnumerator.MoveNext() && flagEnumerator.MoveNext())
                {
                    itemName = nameEnumerator.Current;
                    bool itemExists = flagEnumerator.Current;
                    // currentIndex keeps this row's index before itemIndex is advanced. It is the
                    // value the Select call later returns for a selected row.
                    currentIndex = itemIndex;
                    if (!itemIterator.MoveNext(out item))
                    {
                        // A row seen for the first time gets a ChoiceItem with three empty spreads
                        // and four newly created nodes: a text field, a selectable component, a
                        // horizontal stack and an image widget. Each node gets its own
                        // sub-context. On later calls the stored nodes are reused instead of being
                        // made again.
                        ChoiceItem newItem
                            = new ChoiceItem(base.__GetContext__(), VL.Core.VLObject.NewIdentity())
                            {
                                InputFieldComponents = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(),
                                ThumbnailImages = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Basics.Imaging.IImage>(),
                                StackElements = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IElementum_I>()
                            };
                        item = newItem;
                        itemIterator.Add(newItem);
                        newInputField = _VL_Elementa_Widget_Textfield_.Elementa.Widget.TextField_IRGgOZCyNdaN5WikIvn2DO.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "HFLcloGC79iAgnvRDKBwr3", 311938u));
                        item.InputField = newInputField;
                        newSelection = _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "C2x1L3eutQrIHAIc0S3XPQ", 311948u));
                        item.Selection = newSelection;
                        newStackLayout = _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "I4kOwrrdgAuCUmJyWIMn5F", 311954u));
                        item.StackLayout = newStackLayout;
                        newThumbnail = _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.ImageWidget.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "D3qukEsjgWQN6HUJopPVyv", 311964u));
                        item.Thumbnail = newThumbnail;
                    }
                    // Each row reads ThumbnailSize and FieldSize afresh. The field uses the
                    // default position and default anchor; the stack it is put into takes it as
                    // its first element.
                    thumbnailSize =  ThumbnailSize;
                    fieldPosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                    fieldSize = FieldSize;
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
                        fieldWithValue = fieldPlaced
                            .SetValue(itemName, fieldApply, fieldNotify);
                    }
                    // The Selectable component reports whether this row is selected. It is then
                    // attached to the field as its only external component. isSelected is what
                    // goes into the flags list that later chooses the active row.
                    selectionNext = item.Selection
                        .GetSelected(
                            out isSelected);
                    int applyComponents = 1;
                    // The capacity hint is 1, which matches the single component added. The
                    // builder starts from the item's stored component spread, so the immutable
                    // check below can compare the instances.
                    componentsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(item.InputFieldComponents,1);
                    componentsBuilder.Add(selectionNext);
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
                    thumbnailPosition = ThumbnailPosition;
                    thumbnailAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                    int applyThumbnailPosition = 1;
                    thumbnailPlaced = item.Thumbnail;
                    if (applyThumbnailPosition != 0)
                    {
                        // The thumbnail is placed at ThumbnailPosition, with ThumbnailSize and a
                        // default anchor.
                        thumbnailPlaced = item.Thumbnail
                            .SetPositionSize(thumbnailPosition, thumbnailSize, thumbnailAnchor);
                    }
                    // false maps to 0 and picks the empty icon; true maps to 1 and picks the
                    // checkmark. Swapping the two Add calls below would swap the thumbnails
                    // for empty and filled slots.
                    int imageIndex = System.Convert.ToInt32(itemExists);
                    imagesBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.Basics.Imaging.IImage>(item.ThumbnailImages,2);
                    imagesBuilder.Add(emptyImage);
                    imagesBuilder.Add(checkmarkImage);
                    images = imagesBuilder.Commit();
                    // Switch picks entry imageIndex from the two-image list. With a flag of true
                    // it gives the checkmark image.
                    _CoreLibBasics_.Control._Operations_.Switch<VL.Lib.Basics.Imaging.IImage,__AdaptiveImplementations__Bx2nFatWKKOPxRmdp9CMtm>(imageIndex, images, out thumbnailImage);
                    // ThumbnailSizeMode is handed to SetImage together with the chosen icon, and
                    // it sets how the image is sized within the widget.
                    sizeMode = ThumbnailSizeMode;
                    int applyImage = 1;
                    thumbnailWithImage = thumbnailPlaced;
                    if (applyImage != 0)
                    {
                        thumbnailWithImage = thumbnailPlaced
                            .SetImage(
                                thumbnailImage, 
                                sizeMode);
                    }
                    // GetWidget fills thumbnailElement by ref. The row's stack then gets the field
                    // element first and the thumbnail second, so the word is the first entry of
                    // the row.
                    thumbnailNext = thumbnailWithImage
                        .GetWidget(
                            ref thumbnailElement);
                    stackBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<IElementum_I>(item.StackElements,2);
                    stackBuilder.Add(fieldElement);
                    stackBuilder.Add(thumbnailElement);
                    stackInputs = stackBuilder.Commit();
                    // Cons over the single spread produces the element list for the horizontal
                    // stack. The 0.07 margin is passed to the row's StackX; it is larger than the
                    // column's 0.019 and smaller than the button row's 0.29.
                    _VL_Collections_.Collections.Spread._Operations_.Cons<IElementum_I>(stackInputs, out stackElements);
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
                    // Same keep-or-copy rule as for the path groups. The old item is kept only
                    // when all seven parts came back as the very same instances. If any one of
                    // them differs, a copy with all seven parts set takes its place.
                    if (item.__GetContext__().IsImmutable)
                    {
                        ChoiceItem updatedItem;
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
                    // The item is stored for this loop position. Then the row element, word,
                    // selection flag and index are appended together, which keeps the four lists
                    // aligned.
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
                // Finally commits the manager and all four collections, even on error. items
                // becomes the input of the vertical column stack.
                itemLoop = itemIterator.Commit();
                items = itemsBuilder.Commit();
                wordNames = namesBuilder.Commit();
                wordSelectedFlags = flagsBuilder.Commit();
                wordIndices = indicesBuilder.Commit();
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
            columnPosition = ColumnPosition;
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
            // The panel itself is passed on as the element for the column canvas.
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
            columnScale = ColumnScale;
            columnRotation = 0f;
            // The column layer is scaled by ColumnScale, left unrotated and moved by
            // ColumnTranslation. It becomes the second entry of the scene group.
            columnTransformNext = ColumnTransform
                .Update(
                    columnLayer, 
                    columnScale, 
                    columnRotation, 
                    columnTranslation, 
                    out columnTransformed);
            recordPosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            recordAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            int applyRecordPosition = 1;
            recordTogglePlaced = RecordToggle;
            if (applyRecordPosition != 0)
            {
                // The Rec toggle is placed at the default position with ButtonSize and a default
                // anchor, and it is labelled with RecordText.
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
            // The apply flags for SetDefault and SetValue are 0, so neither call runs. This method
            // pushes no default and no value into the Rec toggle.
            int applyRecordDefault = 0;
            recordToggleDefaulted = recordToggleLabeled;
            if (applyRecordDefault != 0)
            {
                recordToggleDefaulted = recordToggleLabeled
                    .SetDefault(recordDefault);
            }
            recordValue = false;
            recordForce = false;
            recordReset = false;
            int applyRecordValue = 0;
            recordToggleSet = recordToggleDefaulted;
            if (applyRecordValue != 0)
            {
                recordToggleSet = recordToggleDefaulted
                    .SetValue(recordValue, recordForce, recordReset);
            }
            // GetOutput fills recordElement for the button row. The toggle's value is read a
            // little later, from the instance returned here.
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr recordToggleOutput = recordToggleSet
                .GetOutput(
                    ref recordElement);
            playPosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            playAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            int applyPlayPosition = 1;
            playTogglePlaced = PlayToggle;
            if (applyPlayPosition != 0)
            {
                playTogglePlaced = PlayToggle
                    .SetPositionSize(playPosition, buttonSize, playAnchor);
            }
            int applyPlayText = 1;
            playToggleLabeled = playTogglePlaced;
            if (applyPlayText != 0)
            {
                playToggleLabeled = playTogglePlaced
                    .SetDisplayText(playText);
            }
            playDefault = false;
            // As with Rec, the Play default setter is switched off. A value is pushed into Play
            // only on the Rec rising edge handled below.
            int applyPlayDefault = 0;
            playToggleDefaulted = playToggleLabeled;
            if (applyPlayDefault != 0)
            {
                playToggleDefaulted = playToggleLabeled
                    .SetDefault(playDefault);
            }
            // recordOn is read from the output instance. RecordEdge turns it into one-frame
            // pulses, and recordUp is used below.
            recordToggleNext = recordToggleOutput
                .GetValue(
                    out recordOn);
            recordEdgeNext = RecordEdge
                .Update(
                    recordOn, 
                    out recordUp, 
                    out recordDown);
            playValue = false;
            playReset = false;
            // playToggleSet starts as the unchanged toggle, so on every frame without a Rec rising
            // edge no value is pushed into Play.
            playToggleSet = playToggleDefaulted;
            // On the rising edge of the Rec toggle, the Play toggle is forced to false. recordUp
            // is passed as the force flag, so the value is pushed only on that single frame and
            // the user can change it afterwards.
            if (recordUp)
            {
                playToggleSet = playToggleDefaulted
                    .SetValue(playValue, recordUp, playReset);
            }
            _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr playToggleOutput = playToggleSet
                .GetOutput(
                    ref playElement);
            deletePosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            deleteAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            int applyDeletePosition = 1;
            deletePlaced = DeleteBang;
            if (applyDeletePosition != 0)
            {
                // The Del bang uses the same default position, ButtonSize and default anchor as
                // the two toggles, and it is labelled with DeleteText.
                deletePlaced = DeleteBang
                    .SetPositionSize(deletePosition, buttonSize, deleteAnchor);
            }
            int applyDeleteText = 1;
            deleteLabeled = deletePlaced;
            if (applyDeleteText != 0)
            {
                deleteLabeled = deletePlaced
                    .SetDisplayText(deleteText);
            }
            _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G deleteOutput = deleteLabeled
                .GetOutput(
                    ref deleteElement);
            // The row builder starts from RowElements with a capacity of three, one slot for each
            // button.
            rowBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<IElementum_I>(RowElements,3);
            rowBuilder.Add(recordElement);
            rowBuilder.Add(playElement);
            rowBuilder.Add(deleteElement);
            rowInputs = rowBuilder.Commit();
            // The button order is Rec, then Play, then Del, laid out left to right.
            _VL_Collections_.Collections.Spread._Operations_.Cons<IElementum_I>(rowInputs, out rowElements);
            int applyRowInput = 1;
            rowStackInput = RowStack;
            if (applyRowInput != 0)
            {
                rowStackInput = RowStack
                    .SetInput(rowElements);
            }
            rowPosition = RowPosition;
            // rowSize is parsed from the text "1, 1", giving a vector of one by one. The row is
            // then scaled by RowScale in the transform below.
            rowSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("1, 1", false, (string)null, (string)null);
            rowAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            int applyRowPosition = 1;
            rowStackPlaced = rowStackInput;
            if (applyRowPosition != 0)
            {
                rowStackPlaced = rowStackInput
                    .SetPositionSize(rowPosition, rowSize, rowAnchor);
            }
            // The 0.29 margin goes to the horizontal button stack.
            rowMargin = 0.29f;
            int applyRowMargin = 1;
            rowStackMargin = rowStackPlaced;
            if (applyRowMargin != 0)
            {
                rowStackMargin = rowStackPlaced
                    .SetMargin(rowMargin);
            }
            // GetElementum fills rowElement with the three buttons as one element, and that
            // element goes into RowCanvas.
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
            // The row layer is scaled by RowScale, left unrotated and moved by RowTranslation. It
            // becomes the fifth entry of the scene group.
            rowTransformNext = RowTransform
                .Update(
                    rowLayer, 
                    rowScale, 
                    rowRotation, 
                    rowTranslation, 
                    out rowTransformed);
            // The Rec toggle drives recording (recordOn), and the Play toggle drives playback
            // (playOn).
            deleteNext = deleteOutput
                .GetValue(
                    out deletePressed);
            playToggleNext = playToggleOutput
                .GetValue(
                    out playOn);
            // PlayEdge turns playOn into one-frame pulses. playUp, the frame Play turns on, is one
            // of the three triggers of the hold below.
            playEdgeNext = PlayEdge
                .Update(
                    playOn, 
                    out playUp, 
                    out playDown);
            // Turning Rec on, pressing Del, or a rising edge of the Play toggle each restart
            // the 0.34 second hold that keeps the player off the file.
            flopTrigger = recordOn || deletePressed || playUp;
            flopTime = 0.34f;
            flopRetrigger = true;
            flopReset = false;
            // flopReset is false. With retrigger on, a steady recordOn keeps restarting the timer,
            // so the output stays high without a gap. For example, a single Del press raises
            // flopOutput for 0.34 seconds.
            playerHoldFlopNext = PlayerHoldFlop
                .Update(
                    flopTrigger, 
                    flopTime, 
                    flopRetrigger, 
                    flopReset, 
                    out flopOutput, 
                    out flopInverse);
            // While the mono-flop output is high, index 1 is chosen and the player gets an empty
            // path, which lets go of the slot file. Once the output drops, index 0 gives the
            // selected slot back. The trigger includes recordOn and retrigger is on, so the player
            // stays detached for as long as Rec is on, plus 0.34 seconds after it turns off.
            int playerSelect = System.Convert.ToInt32(flopOutput);
            // Select keeps the entries of wordIndices whose flag in wordSelectedFlags is true.
            // With flags [false, true, false, true] it gives [1, 3], and SplitLast returns 3 as
            // selectedIndex. When several rows are selected, the last one in list order wins. With
            // none selected, SplitLast falls back to lastDefault, 0, which is the first word.
            _VL_Collections_.Collections.Spread._Operations_.Select<VL.Lib.Collections.Spread<int>,int,VL.Lib.Collections.Spread<bool>>(wordIndices, wordSelectedFlags, out selectedIndices);
            lastDefault = 0;
            _VL_Collections_.Collections.Spread._Operations_.SplitLast<int>(selectedIndices, lastDefault, out otherIndices, out selectedIndex);
            defaultPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            // selectedPath is the file for that row under the chosen speaker. defaultPath is the
            // fallback used when selectedPaths has no entries, as happens with no speakers.
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<VL.Lib.IO.Path>(selectedPaths, defaultPath, selectedIndex, out selectedPath);
            int applyRefresh = 1;
            currentPath = selectedPath;
            if (applyRefresh != 0)
            {
                // The refreshed path, currentPath, is the one handed to the player switch, the
                // waveform switch, the recorder and the delete call. selectedPath itself is stored
                // as CurrentPath.
                currentPath = selectedPath
                    .Refresh();
            }
            noPlayerPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            // The list is rebuilt each call from currentPath and an empty default path, starting
            // from the PlayerPaths spread of the previous call.
            playerPathsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.IO.Path>(PlayerPaths,2);
            playerPathsBuilder.Add(currentPath);
            playerPathsBuilder.Add(noPlayerPath);
            playerPaths = playerPathsBuilder.Commit();
            _CoreLibBasics_.Control._Operations_.Switch<VL.Lib.IO.Path,__AdaptiveImplementations__Bx2nFatWKKOPxRmdp9CMtm>(playerSelect, playerPaths, out playerPath);
            playerPlay = true;
            playerStart = 0f;
            playerEnd = -1f;
            playerSeek = 0f;
            playerLoop = false;
            // Start 0, end -1, seek 0 and no looping are fixed. Volume and speed come from
            // PlayerVolume and PlayerSpeed, and playOn is passed as well. The player returns
            // signals, duration, position and status by ref. playerSignals feeds the audio output,
            // and playerPosition goes to the waveform display and to PlayerPosition.
            playerNext = Player
                .Update(
                    playerPath, 
                    playerPlay, 
                    playerStart, 
                    playerEnd, 
                    playerSeek, 
                    playerLoop, 
                    playerVolume, 
                    playerSpeed, 
                    playOn, 
                    ref playerSignals, 
                    ref playerDuration, 
                    ref playerPosition, 
                    ref playerFinished, 
                    ref playerChannels, 
                    ref playerSampleRate, 
                    ref playerError);
            // The order of the two paths added below matters. When recordOn is true, index 1 gives
            // waveformPath an empty path; otherwise it holds the selected slot. The recorder below
            // is handed currentPath directly, so this switch affects only what the waveform
            // display is given.
            int waveformSelect = System.Convert.ToInt32(recordOn);
            noWaveformPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            waveformPathsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.IO.Path>(WaveformPaths,2);
            waveformPathsBuilder.Add(currentPath);
            waveformPathsBuilder.Add(noWaveformPath);
            waveformPaths = waveformPathsBuilder.Commit();
            _CoreLibBasics_.Control._Operations_.Switch<VL.Lib.IO.Path,__AdaptiveImplementations__Bx2nFatWKKOPxRmdp9CMtm>(waveformSelect, waveformPaths, out waveformPath);
            // Input fills inputSignals by ref. Only channel 0 is used, with null as the fallback
            // when the input has no channels. That one signal is both recorded and drawn by the
            // live audio display.
            inputNext = Input
                .Update(
                    ref inputSignals);
            noSignal = null;
            firstChannel = 0;
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<VL.Audio.AudioSignal>(inputSignals, noSignal, firstChannel, out inputSignal);
            recordAppend = false;
            // Append is false, so each new recording on a slot starts a fresh file rather than
            // adding to it. Recording runs while recordOn is true.
            recorderNext = Recorder
                .Update(
                    inputSignal, 
                    currentPath, 
                    recordAppend, 
                    recordOn, 
                    ref timeWritten, 
                    ref recorderInfo);
            // The service registry that is current during this call is kept here. Both lambdas can
            // then make it current with MakeCurrentIfNone whenever they run and no registry is
            // current.
            VL.Core.ServiceRegistry fallbackRegistry = VL.Core.ServiceRegistry.Current;
            // WaveformElement wraps a custom drawing in an element. The first lambda builds the
            // per-element LayoutState. The second lambda receives that state and the input
            // element, and it returns the next state together with the layer to draw.
            waveformElement = WaveformElement
                .Update(
                    new System.Func<object>(
                        () =>
                            {
                                using (VL.Core.ServiceRegistry.CurrentSubscription subscription = fallbackRegistry.MakeCurrentIfNone())
                                {
                                    // StoredPosition starts at the default vector. Bounds lookup,
                                    // waveform display and transform each get a node with its own
                                    // sub-context; these nodes are kept in the state and reused on
                                    // later calls.
                                    LayoutState state = new LayoutState(base.__GetContext__(), VL.Core.VLObject.NewIdentity()){StoredPosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault()};
                                    _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 newGlobalBounds = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "IKDOk81mUxhN4nfwNa5cYM", 312033u));
                                    state.GlobalBounds = newGlobalBounds;
                                    DisplayWav_TishnHdsvLRLNlyVIDyLFP newWavDisplay = DisplayWav_TishnHdsvLRLNlyVIDyLFP.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "P0BAbEOPvT8Tj3WWqDcp0E", 312043u));
                                    state.WavDisplay = newWavDisplay;
                                    TransformSRT newTransform = TransformSRT.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "Kfd4MsOl27tON4sEwl0hfJ", 312051u));
                                    state.Transform = newTransform;
                                    return state;
                                }
                            }
                    ),
                    new System.Func<object,IElementum_I,System.Tuple<object,VL.Skia.ILayer>>(
                        (object stateObject, IElementum_I input) =>
                            {
                                LayoutState state;
                                _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 globalBoundsNext;
                                Stride.Core.Mathematics.RectangleF bounds = default(Stride.Core.Mathematics.RectangleF);
                                bool boundsValid = default(bool);
                                using (VL.Core.ServiceRegistry.CurrentSubscription subscription = fallbackRegistry.MakeCurrentIfNone())
                                {
                                    // Restore turns the stored object back into a LayoutState for
                                    // this context before its nodes are used.
                                    state = VL.Core.CompilationHelper.Restore<LayoutState>(stateObject, base.__GetContext__());
                                    // GetGlobalBounds fills bounds for the input element. size is
                                    // the width and height of those bounds, and it serves as the
                                    // scale of the transform below.
                                    globalBoundsNext = state.GlobalBounds
                                        .Update(
                                            input, 
                                            ref bounds, 
                                            ref boundsValid);
                                    Stride.Core.Mathematics.Vector2 size;
                                    VL.Lib.Mathematics.RectangleNodes.Size(ref bounds, out size);
                                    DisplayWav_TishnHdsvLRLNlyVIDyLFP wavDisplayNext;
                                    VL.Skia.ILayer wavLayer;
                                    // recordOn is passed twice, and the display also gets the
                                    // player position and timeWritten. Because of this, the
                                    // display can show the playback position or the recording
                                    // progress for the same path.
                                    wavDisplayNext = state.WavDisplay
                                        .Update(
                                            waveformPath, 
                                            recordOn, 
                                            playerPosition, 
                                            playOn, 
                                            timeWritten, 
                                            recordOn, 
                                            out wavLayer);
                                    Stride.Core.Mathematics.Vector2 topLeft = bounds.TopLeft;
                                    float rotation = 0f;
                                    TransformSRT transformNext;
                                    VL.Skia.ILayer transformed;
                                    // The waveform layer is scaled by the bounds size and moved to
                                    // the bounds' top-left corner. For bounds at (0.2, 0.1) with
                                    // size 1.5 by 0.4, the scale is (1.5, 0.4) and the translation
                                    // is (0.2, 0.1).
                                    transformNext = state.Transform
                                        .Update(
                                            wavLayer, 
                                            size, 
                                            rotation, 
                                            topLeft, 
                                            out transformed);
                                    // The bounds center becomes StoredPosition. In an immutable
                                    // context a change of the center alone is enough to make a new
                                    // state.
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
                                    // The state goes back boxed as an object, together with the
                                    // transformed layer for the element to draw.
                                    return System.Tuple.Create<object,VL.Skia.ILayer>(state, transformed);
                                }
                            }
                    )
                );
            int applyWaveformPosition = 1;
            waveformPlaced = waveformElement;
            if (applyWaveformPosition != 0)
            {
                // The waveform element is placed at WaveformPosition with WaveformSize and
                // WaveformAnchor. Unlike the radio, column and row layers, its canvas layer enters
                // the scene without a further transform.
                waveformPlaced = waveformElement
                    .SetPositionSize(waveformPosition, waveformSize, waveformAnchor);
            }
            waveformNext = waveformPlaced
                .GetWidget(
                    ref waveformWidget);
            int applyWaveformCanvasInput = 1;
            waveformCanvasInput = WaveformCanvas;
            if (applyWaveformCanvasInput != 0)
            {
                waveformCanvasInput = WaveformCanvas
                    .SetInput(waveformWidget);
            }
            waveformCanvasEnabled = true;
            int applyWaveformCanvasUpdate = 1;
            waveformCanvasUpdated = waveformCanvasInput;
            if (applyWaveformCanvasUpdate != 0)
            {
                waveformCanvasUpdated = waveformCanvasInput
                    .Update(waveformCanvasEnabled);
            }
            waveformCanvasNext = waveformCanvasUpdated
                .GetLayer(
                    out waveformLayer);
            hintPaint = _VL_Skia_.Graphics.Skia.SkiaPaint_R.CreateDefault();
            hintFont = TitleFont;
            hintStyle = SkiaSharp.SKTypefaceStyle.Normal;
            hintTextSize = 0.05f;
            hintColor = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
            hintLineSpacing = 1.5f;
            hintAlign = TitleAlignment;
            hintVerticalAlign = TitleVerticalAlignment;
            hintOption = false;
            // The title paragraph uses a default paint and color, the font from TitleFont, normal
            // style, text size 0.05 and line spacing 1.5, with alignment from the Title
            // properties. The returned paint is what TitleLabel draws with.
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
            // TitleLabel draws HintText at TitlePosition in TitleSize with TitleAnchor, using the
            // paint from TitleText. hintLayer is the first entry of the text group.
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
            // A word like zelle is shown as "zelle".
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(wordNames, noName, selectedIndex, out selectedName);
            string openQuote = "\"";
            closeQuote = "\"";
            // The quotes are added around the word with two concatenations, open quote plus word
            // first and then the closing quote.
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
            // The subtitle uses the same paint setup as the title, but with SubtitleFont, text
            // size 0.12 and the Subtitle alignment properties.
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
            nameSize = SubtitleSize;
            nameAnchor = SubtitleAnchor;
            nameEnabled = true;
            // The quoted word is drawn at SubtitlePosition, read at the top, with SubtitleSize and
            // SubtitleAnchor.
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
            textGroupOption = false;
            textGroupEnabled = true;
            // Title and quoted word are grouped in that order and then scaled together by
            // TextGroupScale, with no rotation and a default translation.
            textGroupBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Skia.ILayer>(TextGroupLayers,2);
            textGroupBuilder.Add(hintLayer);
            textGroupBuilder.Add(nameLayer);
            textGroupLayers = textGroupBuilder.Commit();
            textGroupNext = TextGroup
                .Update(
                    textGroupLayers, 
                    textGroupOption, 
                    textGroupEnabled, 
                    out textGroupLayer);
            textGroupScale = TextGroupScale;
            textGroupRotation = 0f;
            textGroupTranslation = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            textGroupTransformNext = TextGroupTransform
                .Update(
                    textGroupLayer, 
                    textGroupScale, 
                    textGroupRotation, 
                    textGroupTranslation, 
                    out textGroupTransformed);
            emptyLayer1 = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            emptyLayer2 = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            sceneGroupOption = false;
            sceneGroupEnabled = true;
            // The scene list holds seven entries in this order: radio, column, two default layers,
            // button row, waveform, texts. All seven are grouped into sceneLayer.
            sceneBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Skia.ILayer>(SceneGroupLayers,7);
            sceneBuilder.Add(radioTransformed);
            sceneBuilder.Add(columnTransformed);
            sceneBuilder.Add(emptyLayer1);
            sceneBuilder.Add(emptyLayer2);
            sceneBuilder.Add(rowTransformed);
            sceneBuilder.Add(waveformLayer);
            sceneBuilder.Add(textGroupTransformed);
            sceneLayers = sceneBuilder.Commit();
            sceneGroupNext = SceneGroup
                .Update(
                    sceneLayers, 
                    sceneGroupOption, 
                    sceneGroupEnabled, 
                    out sceneLayer);
            settingsTogglePosition = SettingsTogglePosition;
            settingsToggleSize = SettingsToggleSize;
            settingsToggleAnchor = SettingsToggleAnchor;
            int applySettingsTogglePosition = 1;
            settingsTogglePlaced = SettingsToggle;
            if (applySettingsTogglePosition != 0)
            {
                settingsTogglePlaced = SettingsToggle
                    .SetPositionSize(settingsTogglePosition, settingsToggleSize, settingsToggleAnchor);
            }
            int applySettingsToggleText = 1;
            settingsToggleLabeled = settingsTogglePlaced;
            if (applySettingsToggleText != 0)
            {
                settingsToggleLabeled = settingsTogglePlaced
                    .SetDisplayText(settingsToggleText);
            }
            // The settings toggle is placed from its own properties, labelled, and read in one
            // chained call. showSettings decides whether the window shows the main scene or the
            // settings panel.
            settingsToggleNext = settingsToggleLabeled
                .GetOutput(
                    ref settingsToggleElement)
                .GetValue(
                    out showSettings);
            // SettingsPanelState is restored on every call, but its nodes are created only the
            // first time showSettings is true, so until then it can stay null. While the toggle is
            // off the panel is not updated, and the stored object is written back unchanged.
            settingsPanel = VL.Core.CompilationHelper.Restore<SettingsPanel>(SettingsPanelState, base.__GetContext__());
            _VL_Audio_.Audio.SettingsUI.StylesCore_R styles = default(_VL_Audio_.Audio.SettingsUI.StylesCore_R);
            VL.Skia.ILayer userInterfaceLayer = default(VL.Skia.ILayer);
            Stride.Core.Mathematics.Color4 background = default(Stride.Core.Mathematics.Color4);
            int applySettingsToggleCanvasInput, applySettingsToggleCanvasUpdate, applyOutput;
            _VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7 renderer;
            {
                {
                    {
                        {
                            {
                                VL.Skia.CommonSpace settingsSpace;
                                Stride.Core.Mathematics.Vector2 settingsPosition, settingsSize;
                                _VL_Audio_.Audio.SettingsUI.DefaultStyles_ICuwpI4fqL0QJ0YeCgSw9r stylesNext;
                                _VL_Audio_.Audio.SettingsUI.SettingsUI_E4CaUb12dXDLkx8NQmKDeb userInterfaceNext;
                                // With showSettings true, contentLayer is the settings panel.
                                // sceneLayer is still built above but is not added to the window
                                // group. With showSettings false, contentLayer is sceneLayer.
                                if (showSettings)
                                {
                                    VL.Lib.Mathematics.RectangleAnchor settingsAnchor;
                                    Stride.Core.Mathematics.RectangleF settingsBounds;
                                    bool panelOption1, panelOption2;
                                    VL.Skia.ILayer emptyPanelLayer;
                                    _VL_Skia_.Graphics.Skia.Panel_TzULq0vXArnMl5w42l5DlL mainPanelNext;
                                    VL.Skia.ILayer panelLayer;
                                    if ((object)settingsPanel == null)
                                    {
                                        settingsPanel = new SettingsPanel(base.__GetContext__(), VL.Core.VLObject.NewIdentity());
                                        _VL_Audio_.Audio.SettingsUI.SettingsUI_E4CaUb12dXDLkx8NQmKDeb newUserInterface = _VL_Audio_.Audio.SettingsUI.SettingsUI_E4CaUb12dXDLkx8NQmKDeb.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "IKcJKVR0qnbYbpsuEw9X7z", 311713u));
                                        settingsPanel.UserInterface = newUserInterface;
                                        _VL_Audio_.Audio.SettingsUI.DefaultStyles_ICuwpI4fqL0QJ0YeCgSw9r newStyles = _VL_Audio_.Audio.SettingsUI.DefaultStyles_ICuwpI4fqL0QJ0YeCgSw9r.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "CdYIXUQIgIYCq4VjlT7ikc", 311716u));
                                        settingsPanel.Styles = newStyles;
                                        _VL_Skia_.Graphics.Skia.Panel_TzULq0vXArnMl5w42l5DlL newMainPanel = _VL_Skia_.Graphics.Skia.Panel_TzULq0vXArnMl5w42l5DlL.Create(base.__GetContext__().CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "GHHgwmpn2CpEltVq0EIK8v", 311719u));
                                        settingsPanel.MainPanel = newMainPanel;
                                    }
                                    settingsSpace =  SettingsSpace;
                                    settingsPosition =  SettingsPosition;
                                    settingsSize =  SettingsSize;
                                    // Styles are filled by ref first, because the settings UI is
                                    // built from them. The panel's background color is then read
                                    // from the same styles.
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
                                    // Join combines SettingsPosition and SettingsSize with a
                                    // default anchor into the rectangle handed to the main panel.
                                    VL.Lib.Mathematics.RectangleNodes.Join(ref settingsPosition, ref settingsSize, settingsAnchor, out settingsBounds);
                                    panelOption1 = true;
                                    panelOption2 = true;
                                    emptyPanelLayer = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
                                    // The main panel gets the bounds, the UI layer, SettingsSpace
                                    // and the style background. Both boolean options are true, and
                                    // a default layer is passed as the last layer argument.
                                    mainPanelNext = settingsPanel.MainPanel
                                        .Update(
                                            settingsBounds, 
                                            userInterfaceLayer, 
                                            panelOption1, 
                                            settingsSpace, 
                                            panelOption2, 
                                            background, 
                                            emptyPanelLayer, 
                                            out panelLayer);
                                    contentLayer = panelLayer;
                                    // Same keep-or-copy rule as elsewhere: the stored panel is
                                    // kept only if styles, UI and main panel all came back as the
                                    // same instances.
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
                                    contentLayer = sceneLayer;
                                }
                                // The settings toggle has its own canvas and transform and is
                                // added to the window group in both modes. It can therefore switch
                                // the settings panel off again while the panel is shown.
                                applySettingsToggleCanvasInput = 1;
                                settingsToggleCanvasInput = SettingsToggleCanvas;
                                if (applySettingsToggleCanvasInput != 0)
                                {
                                    settingsToggleCanvasInput = SettingsToggleCanvas
                                        .SetInput(settingsToggleElement);
                                }
                                settingsToggleCanvasEnabled = true;
                                applySettingsToggleCanvasUpdate = 1;
                                settingsToggleCanvasUpdated = settingsToggleCanvasInput;
                                if (applySettingsToggleCanvasUpdate != 0)
                                {
                                    settingsToggleCanvasUpdated = settingsToggleCanvasInput
                                        .Update(settingsToggleCanvasEnabled);
                                }
                                settingsToggleCanvasNext = settingsToggleCanvasUpdated
                                    .GetLayer(
                                        out settingsToggleLayer);
                                settingsToggleScale = SettingsToggleScale;
                                settingsToggleRotation = 0f;
                                settingsToggleTranslation = SettingsToggleTranslation;
                                settingsToggleTransformNext = SettingsToggleTransform
                                    .Update(
                                        settingsToggleLayer, 
                                        settingsToggleScale, 
                                        settingsToggleRotation, 
                                        settingsToggleTranslation, 
                                        out settingsToggleTransformed);
                                // The live audio display draws the first input channel. Its layer
                                // is scaled by LiveAudioSize, left unrotated and moved to
                                // LiveAudioPosition.
                                liveAudioNext = LiveAudioDisplay
                                    .Update(
                                        inputSignal, 
                                        out liveAudioLayer);
                                liveAudioRotation = 0f;
                                liveAudioTransformNext = LiveAudioTransform
                                    .Update(
                                        liveAudioLayer, 
                                        liveAudioSize, 
                                        liveAudioRotation, 
                                        liveAudioPosition, 
                                        out liveAudioTransformed);
                                windowGroupOption = false;
                                windowGroupEnabled = true;
                                // The window group holds, in this order, the content layer, the
                                // settings toggle and the live audio display.
                                windowGroupBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Skia.ILayer>(WindowGroupLayers,3);
                                windowGroupBuilder.Add(contentLayer);
                                windowGroupBuilder.Add(settingsToggleTransformed);
                                windowGroupBuilder.Add(liveAudioTransformed);
                                windowGroupLayers = windowGroupBuilder.Commit();
                                windowGroupNext = WindowGroup
                                    .Update(
                                        windowGroupLayers, 
                                        windowGroupOption, 
                                        windowGroupEnabled, 
                                        out windowLayer);
                                // Only the player's signals are sent to the audio output, with
                                // offset 0.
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
                                // deletePressed is true, and that same press also triggers the
                                // mono-flop that detaches the player.
                                VL.Lib.IO.PathExtension.Delete(currentPath, ref deleted, deleteFlag, deletePressed);
                                // GetForm gives the renderer's form before Update. That form is
                                // passed to the window-state node, which then hands its own form
                                // on to the window-mode node.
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
                                // The renderer draws windowLayer after clearing with
                                // BackgroundColor, in RendererSpace. All four boolean options are
                                // true.
                                rendererNext = renderer
                                    .Update(
                                        windowLayer, 
                                        clearColor, 
                                        clearEnabled, 
                                        space, 
                                        rendererFlag1, 
                                        rendererFlag2, 
                                        rendererFlag3, 
                                        rendererFlag4, 
                                        out frameTime);
                                // The normal window state is applied on every frame, together with
                                // the caption, border style and isVisible. Any other state set from
                                // outside is reset on the next frame.
                                windowState = FormWindowState.Normal;
                                applyWindowState = true;
                                windowStateNext = WindowStateCommand
                                    .Update(
                                        renderForm, 
                                        windowCaption, 
                                        borderStyle, 
                                        isVisible, 
                                        windowState, 
                                        applyWindowState, 
                                        out form);
                                // TopMost is always false here. The maximize and minimize boxes
                                // follow MaximizeBox and MinimizeBox, and they are reapplied on
                                // every call like the caption and border.
                                topMost = false;
                                windowModeNext = WindowModeCommand
                                    .Update(
                                        form, 
                                        maximizeBox, 
                                        minimizeBox, 
                                        topMost, 
                                        ref windowModeForm);
                                noForm = null;
                                windowStateQueryNext = WindowStateQuery
                                    .Update(
                                        noForm, 
                                        ref currentForm, 
                                        ref currentCaption, 
                                        ref currentBorderStyle, 
                                        ref currentVisible, 
                                        ref currentWindowState, 
                                        ref currentTopMost);
                                // result starts as this instance. Only the immutable branch can
                                // replace it with a copy.
                                result = this;
                                if (base.__GetContext__().IsImmutable)
                                {
                                    RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl updated;
                                    // Every part is compared with its stored property: nodes and
                                    // spreads by reference, paths with !=, and the booleans and
                                    // the float by value. If all of them match, this instance is
                                    // returned unchanged. A single difference, such as recordOn
                                    // switching on, produces a copy with every part set.
                                    if ((object)folderNames == (object)FolderNames && (object)radioNext == (object)RadioGroup && (object)radioCanvasNext == (object)RadioCanvas && (object)radioTransformNext == (object)RadioTransform && (object)appPathNext == (object)AppPath && (object)foldersNext == (object)Folders && (object)pathLoop == (object)PathLoopLifetime && (object)pathGroups == (object)PathGroups && (object)pathExists == (object)PathExists && (object)secondAppPathNext == (object)SecondAppPath && !(checkmarkIconPath != CheckmarkIconPath) && (object)checkmarkIconNext == (object)CheckmarkIcon && !(emptyIconPath != EmptyIconPath) && (object)emptyIconNext == (object)EmptyIcon && (object)itemLoop == (object)ItemLoopLifetime && (object)items == (object)ItemElements && (object)wordNames == (object)WordNames && (object)wordSelectedFlags == (object)WordSelectedFlags && (object)wordIndices == (object)WordIndices && (object)columnStackNext == (object)ColumnStack && (object)columnPanelNext == (object)ColumnPanel && (object)columnCanvasNext == (object)ColumnCanvas && (object)columnTransformNext == (object)ColumnTransform && (object)recordToggleNext == (object)RecordToggle && (object)playToggleNext == (object)PlayToggle && (object)recordEdgeNext == (object)RecordEdge && (object)deleteNext == (object)DeleteBang && (object)rowInputs == (object)RowElements && (object)rowStackNext == (object)RowStack && (object)rowCanvasNext == (object)RowCanvas && (object)rowTransformNext == (object)RowTransform && recordOn == IsRecording && deletePressed == DeletePressed && playOn == IsPlaying && (object)playEdgeNext == (object)PlayEdge && (object)playerHoldFlopNext == (object)PlayerHoldFlop && !(selectedPath != CurrentPath) && !(currentPath != this.OutputPath) && (object)playerPaths == (object)PlayerPaths && (object)playerNext == (object)Player && (object)waveformPaths == (object)WaveformPaths && (object)inputNext == (object)Input && (object)recorderNext == (object)Recorder && (object)waveformNext == (object)WaveformElement && (object)waveformCanvasNext == (object)WaveformCanvas && (object)titleTextNext == (object)TitleText && (object)hintLayerNext == (object)TitleLabel && (object)subtitleTextNext == (object)SubtitleText && (object)subtitleLabelNext == (object)SubtitleLabel && (object)textGroupLayers == (object)TextGroupLayers && (object)textGroupNext == (object)TextGroup && (object)textGroupTransformNext == (object)TextGroupTransform && (object)sceneLayers == (object)SceneGroupLayers && (object)sceneGroupNext == (object)SceneGroup && (object)settingsToggleNext == (object)SettingsToggle && (object)settingsPanel == SettingsPanelState && (object)settingsToggleCanvasNext == (object)SettingsToggleCanvas && (object)settingsToggleTransformNext == (object)SettingsToggleTransform && (object)liveAudioNext == (object)LiveAudioDisplay && (object)liveAudioTransformNext == (object)LiveAudioTransform && (object)windowGroupLayers == (object)WindowGroupLayers && (object)windowGroupNext == (object)WindowGroup && (object)outputNext == (object)Output && playerPosition == PlayerPosition && (object)rendererNext == (object)MainRenderer && (object)windowStateNext == (object)WindowStateCommand && (object)windowModeNext == (object)WindowModeCommand && (object)windowStateQueryNext == (object)WindowStateQuery)
                                    {
                                        updated = result;
                                    }
                                    else
                                    {
                                        // The copy constructor starts from this instance. Every
                                        // updated part is then assigned, so the copy never mixes
                                        // old and new node instances.
                                        updated = new RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl(this);
                                        updated.FolderNames = folderNames;
                                        updated.RadioGroup = radioNext;
                                        updated.RadioCanvas = radioCanvasNext;
                                        updated.RadioTransform = radioTransformNext;
                                        updated.AppPath = appPathNext;
                                        updated.Folders = foldersNext;
                                        updated.PathLoopLifetime = pathLoop;
                                        updated.PathGroups = pathGroups;
                                        updated.PathExists = pathExists;
                                        updated.SecondAppPath = secondAppPathNext;
                                        updated.CheckmarkIconPath = checkmarkIconPath;
                                        updated.CheckmarkIcon = checkmarkIconNext;
                                        updated.EmptyIconPath = emptyIconPath;
                                        updated.EmptyIcon = emptyIconNext;
                                        updated.ItemLoopLifetime = itemLoop;
                                        updated.ItemElements = items;
                                        updated.WordNames = wordNames;
                                        updated.WordSelectedFlags = wordSelectedFlags;
                                        updated.WordIndices = wordIndices;
                                        updated.ColumnStack = columnStackNext;
                                        updated.ColumnPanel = columnPanelNext;
                                        updated.ColumnCanvas = columnCanvasNext;
                                        updated.ColumnTransform = columnTransformNext;
                                        updated.RecordToggle = recordToggleNext;
                                        updated.PlayToggle = playToggleNext;
                                        updated.RecordEdge = recordEdgeNext;
                                        updated.DeleteBang = deleteNext;
                                        updated.RowElements = rowInputs;
                                        updated.RowStack = rowStackNext;
                                        updated.RowCanvas = rowCanvasNext;
                                        updated.RowTransform = rowTransformNext;
                                        updated.IsRecording = recordOn;
                                        updated.DeletePressed = deletePressed;
                                        updated.IsPlaying = playOn;
                                        updated.PlayEdge = playEdgeNext;
                                        updated.PlayerHoldFlop = playerHoldFlopNext;
                                        updated.CurrentPath = selectedPath;
                                        // OutputPath stores the refreshed selected path.
                                        // waveformPath, which is blank while recording, is only
                                        // passed to the waveform display.
                                        updated.OutputPath = currentPath;
                                        updated.PlayerPaths = playerPaths;
                                        updated.Player = playerNext;
                                        updated.WaveformPaths = waveformPaths;
                                        updated.Input = inputNext;
                                        updated.Recorder = recorderNext;
                                        updated.WaveformElement = waveformNext;
                                        updated.WaveformCanvas = waveformCanvasNext;
                                        updated.TitleText = titleTextNext;
                                        updated.TitleLabel = hintLayerNext;
                                        updated.SubtitleText = subtitleTextNext;
                                        updated.SubtitleLabel = subtitleLabelNext;
                                        updated.TextGroupLayers = textGroupLayers;
                                        updated.TextGroup = textGroupNext;
                                        updated.TextGroupTransform = textGroupTransformNext;
                                        updated.SceneGroupLayers = sceneLayers;
                                        updated.SceneGroup = sceneGroupNext;
                                        updated.SettingsToggle = settingsToggleNext;
                                        updated.SettingsPanelState = settingsPanel;
                                        updated.SettingsToggleCanvas = settingsToggleCanvasNext;
                                        updated.SettingsToggleTransform = settingsToggleTransformNext;
                                        updated.LiveAudioDisplay = liveAudioNext;
                                        updated.LiveAudioTransform = liveAudioTransformNext;
                                        updated.WindowGroupLayers = windowGroupLayers;
                                        updated.WindowGroup = windowGroupNext;
                                        updated.Output = outputNext;
                                        // The player position is kept in PlayerPosition, so a change of
                                        // position alone is enough to produce a new instance in
                                        // immutable mode.
                                        updated.PlayerPosition = playerPosition;
                                        updated.MainRenderer = rendererNext;
                                        updated.WindowStateCommand = windowStateNext;
                                        updated.WindowModeCommand = windowModeNext;
                                        updated.WindowStateQuery = windowStateQueryNext;
                                    }
                                    result = updated;
                                }
                                else
                                {
                                    // In a mutable context the same values are written into this
                                    // instance in the same order, and this instance is returned.
                                    FolderNames =  folderNames;
                                    RadioGroup =  radioNext;
                                    RadioCanvas =  radioCanvasNext;
                                    RadioTransform =  radioTransformNext;
                                    AppPath =  appPathNext;
                                    Folders =  foldersNext;
                                    PathLoopLifetime =  pathLoop;
                                    PathGroups =  pathGroups;
                                    PathExists =  pathExists;
                                    SecondAppPath =  secondAppPathNext;
                                    CheckmarkIconPath =  checkmarkIconPath;
                                    CheckmarkIcon =  checkmarkIconNext;
                                    EmptyIconPath =  emptyIconPath;
                                    EmptyIcon =  emptyIconNext;
                                    ItemLoopLifetime =  itemLoop;
                                    ItemElements =  items;
                                    WordNames =  wordNames;
                                    WordSelectedFlags =  wordSelectedFlags;
                                    WordIndices =  wordIndices;
                                    ColumnStack =  columnStackNext;
                                    ColumnPanel =  columnPanelNext;
                                    ColumnCanvas =  columnCanvasNext;
                                    ColumnTransform =  columnTransformNext;
                                    RecordToggle =  recordToggleNext;
                                    PlayToggle =  playToggleNext;
                                    RecordEdge =  recordEdgeNext;
                                    DeleteBang =  deleteNext;
                                    RowElements =  rowInputs;
                                    RowStack =  rowStackNext;
                                    RowCanvas =  rowCanvasNext;
                                    RowTransform =  rowTransformNext;
                                    IsRecording =  recordOn;
                                    DeletePressed =  deletePressed;
                                    IsPlaying =  playOn;
                                    PlayEdge =  playEdgeNext;
                                    PlayerHoldFlop =  playerHoldFlopNext;
                                    CurrentPath =  selectedPath;
                                    this.OutputPath =  currentPath;
                                    PlayerPaths =  playerPaths;
                                    Player =  playerNext;
                                    WaveformPaths =  waveformPaths;
                                    Input =  inputNext;
                                    Recorder =  recorderNext;
                                    WaveformElement =  waveformNext;
                                    WaveformCanvas =  waveformCanvasNext;
                                    TitleText =  titleTextNext;
                                    TitleLabel =  hintLayerNext;
                                    SubtitleText =  subtitleTextNext;
                                    SubtitleLabel =  subtitleLabelNext;
                                    TextGroupLayers =  textGroupLayers;
                                    TextGroup =  textGroupNext;
                                    TextGroupTransform =  textGroupTransformNext;
                                    SceneGroupLayers =  sceneLayers;
                                    SceneGroup =  sceneGroupNext;
                                    SettingsToggle =  settingsToggleNext;
                                    SettingsPanelState =  settingsPanel;
                                    SettingsToggleCanvas =  settingsToggleCanvasNext;
                                    SettingsToggleTransform =  settingsToggleTransformNext;
                                    LiveAudioDisplay =  liveAudioNext;
                                    LiveAudioTransform =  liveAudioTransformNext;
                                    WindowGroupLayers =  windowGroupLayers;
                                    WindowGroup =  windowGroupNext;
                                    Output =  outputNext;
                                    PlayerPosition =  playerPosition;
                                    MainRenderer =  rendererNext;
                                    WindowStateCommand =  windowStateNext;
                                    WindowModeCommand =  windowModeNext;
                                    WindowStateQuery =  windowStateQueryNext;
                                }
                                // The returned instance carries all node states into the next
                                // call. In an immutable context it may be a different object from
                                // this.
                                return result;
                            }
                        }
                    }
                }
            }
        }
    }
}
