/*
 * Builds every child node this application object owns and resets its state to defaults. Each
 * child gets its own sub-context derived from the caller's NodeContext. All children are first
 * created into locals; next the state properties are set to library defaults, then each child is
 * stored in its property and the two loop lifetimes and the panel state are cleared. Because
 * properties are written only after every child Create has returned, an exception from any child
 * leaves the object's properties as they were before the call. The method returns the same
 * instance it was called on, so callers use its result in place of the receiver.
 */
using System;

namespace _RekorderVomAmt_.Main
{
    public partial class RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl
        : VL.Core.VLObject, System.IDisposable
    {
    	/// <summary>
    	/// Fills this instance in place rather than allocating a new one. Node_Context is used only
    	/// to derive sub-contexts and is not stored by this method.
    	/// </summary>
    	public RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl __Create__(VL.Core.NodeContext Node_Context)
    	{
    	    // Throws InsufficientExecutionStackException when too little stack remains. Each child
    	    // Create below can build its own children in turn, so this turns a deep nesting into a
    	    // catchable exception before any child is built, instead of an unrecoverable stack
    	    // overflow partway through.
    	    System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
    	    // Every sub-context in this method uses the same first id and a distinct second id and
    	    // number. Each child therefore gets its own context. Reusing a pair for two children
    	    // would give both the same context.
    	    var radioCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "NOIi4Kos6kpMboHndB1mmu", 311663u));
    	    var radioGroup = _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "GLUSnPje73lIr5pxPQknLO", 311669u));
    	    // WindowBounds is read before any state is reset, so the renderer receives whatever
    	    // value this instance holds at the time of the call. This method never assigns
    	    // WindowBounds.
    	    var rendererBounds = WindowBounds;
    		var firstFlag = true;
    		var secondFlag = false;
    		var rendererContext = Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "LwjAOzXerYoYc6erYda6I5", 311684u);
    		var thirdFlag = false;
    	    // Arguments are positional: bounds, firstFlag (true), secondFlag (false), the
    	    // renderer's own sub-context, then thirdFlag (false). Swapping the locals would hand
    	    // each value to a different parameter.
    	    var mainRenderer = _VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7.Create(rendererBounds, firstFlag, secondFlag, rendererContext, thirdFlag);
    	    // The recorder, input, output and player are only created here, each with its own
    	    // context. No connection between them is made in this method.
    	    var recorder = _VL_Audio_.Audio.Sink.WavWriter_DeoVLcAZ5WdLs2i5i9GeGr.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "SvXfzRZCikLKBtUmv07Lfm", 311701u));
    	    // Three separate instances of this group type are built here, at 25 and at 65. Each is
    	    // stored in its own property, with its own layer spread reset below.
    	    var windowGroup = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "SVMDPHhRIuaM482cbu69ey", 311740u));
    	    var settingsToggle = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "BqGU2nljLBxZXCca49lUQ1", 311747u));
    	    var settingsToggleCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "TgMVJp0M6UPF018JDR9Iix", 311762u));
    	    var input = _VL_Audio_.Audio.Source.AudioIn_FFS395946jvPxWmcddZxxi.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "DUIMHh3qDKQNYWqId4UO8q", 311768u));
    	    var sceneGroup = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "Sg589SsPWKgGQvKrHBSA9w", 311777u));
    	    var columnCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "OoBwKms0c22CZk4sffqsQF", 311815u));
    	    var liveAudioDisplay = DisplayLiveAudio.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "Mr0BROLmpSbFt5eYMgD8Cd", 311846u));
    	    var liveAudioTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "Kijk4madf8eTJb3sFr7SS2", 311849u));
    	    var radioTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "U9qzquiwamgC1kZMF4ssrT", 311857u));
    	    var playToggle = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "Lyw7e9nNHa5XV5dlg5LmM4", 311864u));
    	    var output = _VL_Audio_.Audio.Sink.AudioOut_AUHLL4CKw7sNv9pneoZtP0.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "TaEg1imverSPjJQdQNFWQi", 311876u));
    	    var audioPlayer = _VL_Audio_.Audio.Source.AudioPlayer_ItYymiDKOMELD9d43wjAYV.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "VG2JXs7MCMMH3aZqpP0jMP", 311879u));
    	    var rowStack = _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "PsmGLH817lSFgjUnbr9Gqy", 311900u));
    	    var recordEdge = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "NmOfdcwOPo3DDTHYHAvMNb", 311911u));
    	    var folders = FolderStructure_HM0AkfU6KCQNei7b2Qc1Ht.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "RnUxPvMWe1DLwYTHIF7miQ", 311924u));
    		// The column stack's context is made first because its Create also needs an initial
    		// children argument.
    		var columnStackContext = Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "SxCD7WkMd1xDcH8qdBLwaV", 311983u);
    		// The column stack is created with the library's default sequence of components rather
    		// than with any of the canvases or widgets built here.
    		var columnStackChildren = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
    	    var columnStack = _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB.Create(columnStackContext, columnStackChildren);
    	    var checkmarkIcon = _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "UbHTHoji8SWTeOW77kVR0f", 311989u));
    		var columnPanelContext = Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "H0giM1OcV70Iqqxvb31Ul1", 311996u);
    		var columnPanelName = "Panel";
    	    // The panel is created with the literal name "Panel" next to its sub-context.
    	    var columnPanel = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C.Create(columnPanelContext, columnPanelName);
    	    var waveformCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "DFy1uVVjS4MBOR6XrXFF6j", 312015u));
    	    var recordToggle = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "JpEIHgGyi75TSzuz1qnapZ", 312167u));
    		var playerHoldFlopContext = Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "KdXpQPRRYDAMWZK64psBNw", 312108u);
    	    // The monoflop receives a clock from the library's default factory instead of one
    	    // shared with other nodes, so it runs on that clock alone.
    	    var playerHoldFlopClock = _CoreLibBasics_.Animation.IClock.Advanced._Operations_.CreateDefault();
    	    var playerHoldFlop = _CoreLibBasics_.Control.MonoFlop_GeOV3KtNF5BPYMkYFPPAst.Create(playerHoldFlopContext, playerHoldFlopClock);
    	    var deleteBang = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "SRgkOQcxmFcX000IAJ5OZn", 312121u));
    	    var playEdge = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "FhtJvdBTjr5FeA7L9CRMcH", 312094u));
    	    // Two application path nodes are created from distinct contexts and kept as separate
    	    // properties, AppPath and SecondAppPath.
    	    var appPath = _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "RNPsBOV8qdZFcyy3Eh5F0i", 312161u));
    	    var secondAppPath = _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "CO5V3EHIuzXZIfwyfqHeuv", 479919u));
    	    var emptyIcon = _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "Po5fBNWC6GtRvFBTQIu5Wk", 312179u));
    		var waveformElementContext = Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "NDqOpS33bz1RjDWE7lIs7Z", 312022u);
    		var waveformElementName = "";
    	    // The layer element is generic: it is instantiated over object and takes the adaptive
    	    // implementations type as a method type argument, together with its context and name.
    	    var waveformElement = _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<object>.Create<__AdaptiveImplementations__Bx2nFatWKKOPxRmdp9CMtm>(waveformElementContext, waveformElementName);
    	    // Four transform instances of the same type (column, settings toggle, row, text group)
    	    // follow, along with the two built above for the live audio display and the radio
    	    // group. Each has its own context.
    	    var columnTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "OcQAhJsL0W8XuCXwAfaNfm", 312066u));
    	    var settingsToggleTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "OMrS2RjzGRtIIHccADz9ZS", 312073u));
    	    var rowCanvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "N6SJcRtNGjhSUN1YLSSJMP", 312080u));
    	    var rowTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "Rt1h51PMCLtYJ1K3hG4s7a", 312086u));
    	    // The window state query and the state and mode commands are separate nodes, each with
    	    // its own context.
    	    var windowStateQuery = _VL_CoreLib_Windows_.System.Windows.WindowState_TXbwxGLVQe9QXZeFcq3TYX.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "LhediWrWKo2P61d42eyrcr", 312133u));
    	    var windowStateCommand = _VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "PnHdUnMcCtiDd4NfaEs2eQ", 312141u));
    	    var windowModeCommand = _VL_CoreLib_Windows_.System.Windows.SetWindowMode_AMQAfEPV6P2OO4P09IyY5H.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "U8o4NQcZvNfEAFmZNVTX7D", 312149u));
    	    var titleLabel = _VL_Skia_.Graphics.Skia.Layers.Text.TextLayer.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "GzVpksaCppoPlsUFT0sS8R", 312187u));
    	    var subtitleLabel = _VL_Skia_.Graphics.Skia.Layers.Text.TextLayer.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "QYDmjlTiga5NPGIQ05LUCx", 312197u));
    	    var textGroup = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "HkGV9J9642jGjmKB7otfAT", 312216u));
    	    var textGroupTransform = _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b.Create(Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "MAfTYDqCuYJOWmMybjeUcw", 312223u));
    		var titleContext = Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "FL6HbVKXm9kZODOoHbvI6Q", 312229u);
    	    // Title and subtitle each get a FontAndParagraph node from a sub-context built just
    	    // before it.
    	    var titleText = _VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN.Create(titleContext);
    		var subtitleContext = Node_Context.CreateSubContext("Bx2nFatWKKOPxRmdp9CMtm", "NUP7Xjg0VACVrBS3LgmmkS", 312240u);
    	    var subtitleText = _VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN.Create(subtitleContext);

    // The state slots start at library defaults before the children are attached: empty paths,
    // empty spreads, false flags and a zero player position.
    CurrentPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
    // Playback and recording start off, so nothing plays or is written until a toggle changes
    // this.
    IsPlaying = false;
    // The player position starts at 0 and only changes when later update code sets it.
    PlayerPosition = 0;
    // These defaults are written only after every child above exists. If a child Create throws,
    // none of the state below is touched.
    FolderNames = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.String>();
    IsRecording = false;
    OutputPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
    DeletePressed = false;
    EmptyIconPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
    CheckmarkIconPath = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
    // PathGroups is a spread of spreads of paths, and only the outer spread is created here. Code
    // that reads it must handle an outer spread with no inner groups.
    PathGroups = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Collections.Spread<VL.Lib.IO.Path>>();
    // PathExists, like the other spreads, starts empty. It holds no entry per path until update
    // code fills it.
    PathExists = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Boolean>();
    // ItemElements and RowElements hold Elementa elements. Both start empty, so no rows exist
    // until update code fills them.
    ItemElements = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
    // WordNames, WordSelectedFlags and WordIndices are three spreads of different element types,
    // and all three start empty here.
    WordNames = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.String>();
    WordSelectedFlags = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Boolean>();
    WordIndices = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Int32>();
    RowElements = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
    PlayerPaths = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>();
    WaveformPaths = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>();
    // Each group built above has a matching layer spread, and all three start empty.
    TextGroupLayers = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>();
    SceneGroupLayers = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>();
    WindowGroupLayers = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>();
    // Each local built above is stored in exactly one property, and none is shared between two.
    RadioCanvas = radioCanvas;
    RadioGroup = radioGroup;
    MainRenderer = mainRenderer;
    Recorder = recorder;
    WindowGroup = windowGroup;
    SettingsToggle = settingsToggle;
    SettingsToggleCanvas = settingsToggleCanvas;
    Input = input;
    SceneGroup = sceneGroup;
    ColumnCanvas = columnCanvas;
    LiveAudioDisplay = liveAudioDisplay;
    LiveAudioTransform = liveAudioTransform;
    RadioTransform = radioTransform;
    PlayToggle = playToggle;
    Output = output;
    // The player local is named audioPlayer but its property is named Player.
    Player = audioPlayer;
    RowStack = rowStack;
    RecordEdge = recordEdge;
    Folders = folders;
    ColumnStack = columnStack;
    CheckmarkIcon = checkmarkIcon;
    ColumnPanel = columnPanel;
    WaveformCanvas = waveformCanvas;
    RecordToggle = recordToggle;
    // The monoflop stored here carries the default clock it was created with.
    PlayerHoldFlop = playerHoldFlop;
    DeleteBang = deleteBang;
    PlayEdge = playEdge;
    AppPath = appPath;
    SecondAppPath = secondAppPath;
    EmptyIcon = emptyIcon;
    WaveformElement = waveformElement;
    ColumnTransform = columnTransform;
    SettingsToggleTransform = settingsToggleTransform;
    RowCanvas = rowCanvas;
    RowTransform = rowTransform;
    WindowStateQuery = windowStateQuery;
    WindowStateCommand = windowStateCommand;
    WindowModeCommand = windowModeCommand;
    TitleLabel = titleLabel;
    SubtitleLabel = subtitleLabel;
    TextGroup = textGroup;
    TextGroupTransform = textGroupTransform;
    TitleText = titleText;
    SubtitleText = subtitleText;
    // The two loop lifetimes and the settings panel state start as null and are set only once
    // update code runs. Reading them before that yields null.
    PathLoopLifetime = null;
    ItemLoopLifetime = null;
    SettingsPanelState = null;
    // Returning this lets the caller use the result directly, since nothing new was allocated.
    return this;
    	}
    }
}
