/*
 * Holds the state of a VL application patch that records from an audio input, plays files back and
 * lays out Elementa widgets, Skia text and a renderer window. Layout values, captions, icon file
 * names and window settings are static, so every instance shares them. The node objects are stored
 * per instance: audio in, recorder, player and output, the widgets, transforms, groups and window
 * commands. Every field is public and has no initializer, so each one reads its type's default
 * until something assigns it. Under the Serializable attribute only instance fields take part in
 * serialization, because static fields never do.
 */
namespace _RekorderVomAmt_.Main
{
    using System;
    using System.Drawing;
    using System.Windows;
    using System.Windows.Forms;
    using VL.Core;
    using VL.Lib.Basics.Imaging;
    using VL.Lib.Collections;
    using VL.Lib.Mathematics;
    using VL.Lib.Runtime;
    using Stride.Core.Mathematics;
    
    
    [System.Serializable()]
    [ElementAttribute(TracingId=311660U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Muefo5NXDDHNUJOw60wBBl", Name="RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl")]
    public partial class RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl : VLObject, IDisposable
    {
        /// <summary>
        /// RadioPosition and RadioSize are static Stride Vector2 values, so all instances share one
        /// radio-group placement. Each reads (0, 0) until assigned.
        /// </summary>
        [ElementAttribute(TracingId=311696U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="P1Ouz0e05L9Lx1zLalZ9gg", Name="__slot_P1Ouz0e05L9Lx1zLalZ9gg")]
        public static Vector2 RadioPosition;
        [ElementAttribute(TracingId=311700U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="AMpSjSASOt7OAbyxIIL6ZH", Name="__slot_AMpSjSASOt7OAbyxIIL6ZH")]
        public static Vector2 RadioSize;

        /// <summary>
        /// The Path type is written in full because VL.Lib.IO is not among the using directives. As
        /// a reference field, CurrentPath reads null in a new instance until assigned.
        /// </summary>
        [ElementAttribute(TracingId=311845U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Vt2Ed9JSQWRLRCqa07Bwqm", Name="__slot_Vt2Ed9JSQWRLRCqa07Bwqm")]
        public VL.Lib.IO.Path CurrentPath;

        /// <summary>
        /// IsPlaying is a per-instance flag that starts false. It is stored apart from IsRecording,
        /// so each keeps its own value.
        /// </summary>
        [ElementAttribute(TracingId=311896U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="BhAiDteNDsDNNMTrLhSRfV", Name="__slot_BhAiDteNDsDNNMTrLhSRfV")]
        public bool IsPlaying;

        /// <summary>
        /// PlayerPosition is per instance, while PlayerVolume and PlayerSpeed below are static and
        /// shared. A float field reads as 0 until it is assigned.
        /// </summary>
        [ElementAttribute(TracingId=311897U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="AXHmhmiVFmAMqCC8yGmOaQ", Name="__slot_AXHmhmiVFmAMqCC8yGmOaQ")]
        public float PlayerPosition;
        [ElementAttribute(TracingId=311898U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="M4PZpoVuMeuQE5vonoqOPU", Name="__slot_M4PZpoVuMeuQE5vonoqOPU")]
        public static float PlayerVolume;
        [ElementAttribute(TracingId=311899U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="QwCTcOYEXLmN6K2k3r3jr2", Name="__slot_QwCTcOYEXLmN6K2k3r3jr2")]
        public static float PlayerSpeed;
        /// <summary>
        /// LiveAudioSize and LiveAudioPosition are static, while LiveAudioDisplay and
        /// LiveAudioTransform further down are per instance. Writing either vector from one
        /// instance changes it for all of them.
        /// </summary>
        [ElementAttribute(TracingId=311855U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Ph5iq17VHqYOvZVmZTNlqW", Name="__slot_Ph5iq17VHqYOvZVmZTNlqW")]
        public static Vector2 LiveAudioSize;
        [ElementAttribute(TracingId=311856U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Tx6zYfL1r5iMovBOqXNd3A", Name="__slot_Tx6zYfL1r5iMovBOqXNd3A")]
        public static Vector2 LiveAudioPosition;

        /// <summary>
        /// FileNames is static and shared, while FolderNames below is per instance, although both hold
        /// a Spread&lt;string&gt;. A VL Spread is immutable, so a new list is always a new Spread
        /// assigned to the field, never an edit in place.
        /// </summary>
        [ElementAttribute(TracingId=311776U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="BWQkheKNw1AQVBnbeTePff", Name="__slot_BWQkheKNw1AQVBnbeTePff")]
        public static VL.Lib.Collections.Spread<string> FileNames;

        /// <summary>
        /// VL.Lib.Collections is imported, so the short Spread&lt;string&gt; here names the same
        /// type as the fully qualified one on FileNames.
        /// </summary>
        [ElementAttribute(TracingId=311929U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="E8hA4CICWHTOW5AjCSEHbE", Name="__slot_E8hA4CICWHTOW5AjCSEHbE")]
        public Spread<string> FolderNames;

        /// <summary>
        /// IsRecording starts false for each new instance, independent of IsPlaying above.
        /// </summary>
        [ElementAttribute(TracingId=311930U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="THRBGr496yMQNbzjLZY0dX", Name="__slot_THRBGr496yMQNbzjLZY0dX")]
        public bool IsRecording;
        /// <summary>
        /// ColumnSize, ColumnPosition, ColumnScale and ColumnTranslation are all static, so
        /// instances share one column layout, even though ColumnCanvas, ColumnStack and ColumnPanel
        /// are per instance.
        /// </summary>
        [ElementAttribute(TracingId=312004U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="HIVdgJ3ZggGOYntrsv67iS", Name="__slot_HIVdgJ3ZggGOYntrsv67iS")]
        public static Vector2 ColumnSize;
        /// <summary>
        /// Constraint is one static value for all instances and starts at the default of its type
        /// until assigned.
        /// </summary>
        [ElementAttribute(TracingId=312005U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="T1OINSvz4txOFGU5m8gwGe", Name="__slot_T1OINSvz4txOFGU5m8gwGe")]
        public static Elementa.AxisConstraint Constraint;

        /// <summary>
        /// SpeakerNames is static, unlike the per-instance FolderNames. Being a reference, it reads
        /// null until the first assignment, which is not the same as an empty Spread.
        /// </summary>
        [ElementAttribute(TracingId=312092U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="GI4FFHCymZ5PEikSnivwYX", Name="__slot_GI4FFHCymZ5PEikSnivwYX")]
        public static Spread<string> SpeakerNames;

        /// <summary>
        /// OutputPath is per instance and separate from CurrentPath. Each starts null and can point
        /// elsewhere.
        /// </summary>
        [ElementAttribute(TracingId=312093U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="EMDKnSKXmZ1QWRvaKKKUZv", Name="__slot_EMDKnSKXmZ1QWRvaKKKUZv")]
        public VL.Lib.IO.Path OutputPath;

        /// <summary>
        /// DeletePressed is a per-instance bool that starts false. It is distinct from both the
        /// static DeleteText and the DeleteBang widget field.
        /// </summary>
        [ElementAttribute(TracingId=312120U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="AbSCtekdPE6Nkr2ATTkn3j", Name="__slot_AbSCtekdPE6Nkr2ATTkn3j")]
        public bool DeletePressed;

        /// <summary>
        /// WaveformSize, WaveformPosition and WaveformAnchor are static, whereas WaveformElement,
        /// WaveformCanvas and WaveformPaths hold per-instance state.
        /// </summary>
        [ElementAttribute(TracingId=312021U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="FWyroKcQG4cOuncOg6dNLw", Name="__slot_FWyroKcQG4cOuncOg6dNLw")]
        public static Vector2 WaveformSize;
        /// <summary>
        /// RecordText, PlayText and DeleteText are static strings. Each starts null, and a change
        /// made through one instance shows in every other.
        /// </summary>
        [ElementAttribute(TracingId=311863U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="PYyxXpLJWWUMgdQlSh2jM8", Name="__slot_PYyxXpLJWWUMgdQlSh2jM8")]
        public static string RecordText;
        [ElementAttribute(TracingId=311875U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="UejXiHr4BuMNtBEfqP3Wdj", Name="__slot_UejXiHr4BuMNtBEfqP3Wdj")]
        public static string PlayText;
        /// <summary>
        /// As a static field, WaveformAnchor starts at the default value of RectangleAnchor until
        /// assigned.
        /// </summary>
        [ElementAttribute(TracingId=312064U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="EynUHKXiEN2MW7bQaZoxOH", Name="__slot_EynUHKXiEN2MW7bQaZoxOH")]
        public static RectangleAnchor WaveformAnchor;
        /// <summary>
        /// ButtonSize is a single static size, so every reader gets the same value; it is (0, 0)
        /// until set.
        /// </summary>
        [ElementAttribute(TracingId=312065U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="HKaljxMZIAIOHy1UUSyk9q", Name="__slot_HKaljxMZIAIOHy1UUSyk9q")]
        public static Vector2 ButtonSize;
        [ElementAttribute(TracingId=312072U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="J2WqjzoHCnnLZyYq2YVQ2F", Name="__slot_J2WqjzoHCnnLZyYq2YVQ2F")]
        public static Vector2 ColumnTranslation;
        [ElementAttribute(TracingId=312079U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="TZgfrZwgPo7P4Y5k954qek", Name="__slot_TZgfrZwgPo7P4Y5k954qek")]
        public static Vector2 WaveformPosition;
        [ElementAttribute(TracingId=312129U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="P9t8DXR63Z7PPlhjEWgZ6o", Name="__slot_P9t8DXR63Z7PPlhjEWgZ6o")]
        public static string DeleteText;
        /// <summary>
        /// IsVisible and RadioCanvasEnabled are static bools. Both start false, and a change
        /// applies to every instance at once.
        /// </summary>
        [ElementAttribute(TracingId=312130U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Ir7Eebv1WnQMXEiDHSQO6Y", Name="__slot_Ir7Eebv1WnQMXEiDHSQO6Y")]
        public static bool IsVisible;

        [ElementAttribute(TracingId=311775U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Nx9Jv30HdSIL4CMmtpdwUd", Name="__slot_Nx9Jv30HdSIL4CMmtpdwUd")]
        public static bool RadioCanvasEnabled;

        /// <summary>
        /// WindowTitle is one of four static window settings, with BorderStyle, MaximizeBox and
        /// MinimizeBox. The string starts null.
        /// </summary>
        [ElementAttribute(TracingId=312131U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Cwzftv32A4VOZzHBVKs9PD", Name="__slot_Cwzftv32A4VOZzHBVKs9PD")]
        public static string WindowTitle;

        /// <summary>
        /// As an enum field, BorderStyle starts at the FormBorderStyle member with value 0 until
        /// assigned.
        /// </summary>
        [ElementAttribute(TracingId=312132U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="FdWa71116O5NQwurFwxywv", Name="__slot_FdWa71116O5NQwurFwxywv")]
        public static System.Windows.Forms.FormBorderStyle BorderStyle;

        /// <summary>
        /// MaximizeBox and MinimizeBox both start false as static bools.
        /// </summary>
        [ElementAttribute(TracingId=312155U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="I2xZxjXSLHnL5etM24N6O9", Name="__slot_I2xZxjXSLHnL5etM24N6O9")]
        public static bool MaximizeBox;
        [ElementAttribute(TracingId=312156U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="GAu57UA2u79NRxssvMKOL3", Name="__slot_GAu57UA2u79NRxssvMKOL3")]
        public static bool MinimizeBox;

        /// <summary>
        /// VoicesFolder is a static string rather than a Path, unlike the per-instance CurrentPath
        /// and OutputPath fields. It starts null.
        /// </summary>
        [ElementAttribute(TracingId=312160U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="KY8YJFEeqXWLZ79nwGMjAt", Name="__slot_KY8YJFEeqXWLZ79nwGMjAt")]
        public static string VoicesFolder;
        /// <summary>
        /// The caption is static, while the SettingsToggle widget it sits beside is per instance.
        /// </summary>
        [ElementAttribute(TracingId=312178U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="NFDRh8bccscMvGpsJP8lcD", Name="__slot_NFDRh8bccscMvGpsJP8lcD")]
        public static string SettingsToggleText;
        /// <summary>
        /// HintText is static and reads null until assigned, like the other caption strings.
        /// </summary>
        [ElementAttribute(TracingId=312196U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="A78Ah65nMoQPlT9cpzjtdK", Name="__slot_A78Ah65nMoQPlT9cpzjtdK")]
        public static string HintText;
        /// <summary>
        /// SubtitlePosition carries a PersistentId. SubtitleSize and SubtitleAnchor further down
        /// carry only IsAutoGenerated, although all three are static.
        /// </summary>
        [ElementAttribute(TracingId=312222U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="GFjacqCA6auQCRnY0B2N7f", Name="__slot_GFjacqCA6auQCRnY0B2N7f")]
        public static Vector2 SubtitlePosition;

        /// <summary>
        /// EmptyIconFile follows the same split as CheckmarkIconFile. The file name is static,
        /// while EmptyIconPath and the EmptyIcon reader are per instance.
        /// </summary>
        [ElementAttribute(TracingId=479918U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="G3bWcX5skN9OMUUTwTMfq7", Name="__slot_G3bWcX5skN9OMUUTwTMfq7")]
        public static string EmptyIconFile;

        /// <summary>
        /// EmptyIconPath and CheckmarkIconPath are per instance, while CheckmarkIconFile between
        /// them is static. The file name therefore stays the same across instances even when the
        /// full paths differ.
        /// </summary>
        [ElementAttribute(TracingId=481380U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Dl61WF8ZDDiOzur3VKsa9k", Name="__slot_Dl61WF8ZDDiOzur3VKsa9k")]
        public VL.Lib.IO.Path EmptyIconPath;

        [ElementAttribute(TracingId=483417U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Kq6RJxo5pZ3PGQxROV1r8D", Name="__slot_Kq6RJxo5pZ3PGQxROV1r8D")]
        public static string CheckmarkIconFile;

        [ElementAttribute(TracingId=483422U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="M9et4JaFf9rMuurNRYqUon", Name="__slot_M9et4JaFf9rMuurNRYqUon")]
        public VL.Lib.IO.Path CheckmarkIconPath;

        /// <summary>
        /// RadioGroup holds a per-instance Elementa radio-group widget. Its attribute marks it
        /// IsManaged and IsAutoGenerated, as with the other node fields that follow.
        /// </summary>
        [ElementAttribute(TracingId=311669U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="GLXXjNco82jLh5gaVVbpWF", Name="RadioGroup", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup RadioGroup;

        /// <summary>
        /// Four other canvases also carry Name "Elementa": ColumnCanvas, RowCanvas, WaveformCanvas and
        /// SettingsToggleCanvas. Only PersistentId and TracingId tell these fields apart.
        /// </summary>
        [ElementAttribute(TracingId=311663U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="NOPx3Gao8awPlePoyZ2pvh", Name="Elementa", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl RadioCanvas;

        /// <summary>
        /// Several TransformSRT fields share this Name: Radio, Column, Row, TextGroup,
        /// SettingsToggle and LiveAudio. Each has a distinct PersistentId.
        /// </summary>
        [ElementAttribute(TracingId=311857U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="U9cssbztmqdM0aQRH7uyhU", Name="TransformSRT", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b RadioTransform;

        /// <summary>
        /// RadioScale carries no TracingId or PersistentId, only IsAutoGenerated. Unlike the slot
        /// fields above, it cannot be matched to a patch element by id. It starts at (0, 0).
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 RadioScale;

        /// <summary>
        /// RadioTranslation is static and starts at (0, 0), like RadioScale.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 RadioTranslation;

        /// <summary>
        /// AppPath and SecondAppPath are two separate ApplicationPath instances with the same Name,
        /// told apart only by PersistentId and TracingId.
        /// </summary>
        [ElementAttribute(TracingId=312161U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="RNBhWDZ5crAQcdp3Su1L4l", Name="ApplicationPath", IsManaged=true, IsAutoGenerated=true)]
        public _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu AppPath;

        /// <summary>
        /// Folders holds a FolderStructure node per instance and reads null until assigned.
        /// </summary>
        [ElementAttribute(TracingId=311924U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="RnIiIqTJj6IPlSWGOH8pcL", Name="FolderStructure", IsManaged=true, IsAutoGenerated=true)]
        public FolderStructure_HM0AkfU6KCQNei7b2Qc1Ht Folders;

        /// <summary>
        /// PathLoopLifetime carries IsManaged and IsAutoGenerated but no PersistentId.
        /// ItemLoopLifetime further down is a second, separate manager of the same type.
        /// </summary>
        [ElementAttribute(IsManaged=true, IsAutoGenerated=true)]
        public ImmutableLifetimeManager PathLoopLifetime;

        /// <summary>
        /// PathGroups nests spreads: each element is itself a Spread of paths, and inner spreads
        /// may differ in length. For example, a first group can hold three paths and a second none.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<Spread<VL.Lib.IO.Path>> PathGroups;

        /// <summary>
        /// PathExists is a flat Spread&lt;bool&gt;. Until assigned it reads null rather than an
        /// empty Spread.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<bool> PathExists;

        /// <summary>
        /// SecondAppPath is a separate instance from AppPath despite the shared type and Name, so
        /// replacing one leaves the other unchanged.
        /// </summary>
        [ElementAttribute(TracingId=479919U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="CO6B8DPUvyGQPqvvvpJhfy", Name="ApplicationPath", IsManaged=true, IsAutoGenerated=true)]
        public _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu SecondAppPath;

        /// <summary>
        /// ThumbnailSize carries a PersistentId, while ThumbnailPosition and ThumbnailSizeMode
        /// further down are only IsAutoGenerated. All three are static.
        /// </summary>
        [ElementAttribute(TracingId=311975U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="BNCulBHrdTIOMcbmoy4jUI", Name="__slot_BNCulBHrdTIOMcbmoy4jUI")]
        public static Vector2 ThumbnailSize;
        /// <summary>
        /// CheckmarkIcon and EmptyIcon share both type and Name "ImageReader". Only their
        /// PersistentIds differ.
        /// </summary>
        [ElementAttribute(TracingId=311989U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="UbZJKpuc8CANmIJ33qBW4d", Name="ImageReader", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1 CheckmarkIcon;

        /// <summary>
        /// EmptyIcon is per instance and reads null until assigned, like CheckmarkIcon.
        /// </summary>
        [ElementAttribute(TracingId=312179U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Po7uDHNR7VePaOPMYDk3Xa", Name="ImageReader", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.IO.ImageReader_UC1s8DxbdtUNPDaHW24IK1 EmptyIcon;

        /// <summary>
        /// FieldSize is a static size with no id, starting at (0, 0).
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 FieldSize;

        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 ThumbnailPosition;

        /// <summary>
        /// ThumbnailSizeMode is static and starts at the default of SizeMode until assigned.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static SizeMode ThumbnailSizeMode;

        /// <summary>
        /// ItemLoopLifetime is distinct from PathLoopLifetime; each instance holds its own.
        /// </summary>
        [ElementAttribute(IsManaged=true, IsAutoGenerated=true)]
        public ImmutableLifetimeManager ItemLoopLifetime;

        /// <summary>
        /// ItemElements and RowElements both hold Spreads of IElementum_I, but they are separate
        /// fields, so replacing one leaves the other as it was.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> ItemElements;

        /// <summary>
        /// WordNames, WordSelectedFlags and WordIndices are three separate spreads of names, flags
        /// and integers. No type ties their lengths together, so code that pairs entry i across
        /// them has to check each count.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<string> WordNames;

        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<bool> WordSelectedFlags;

        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<int> WordIndices;

        /// <summary>
        /// ColumnStack is a StackY, while RowStack further down is a StackX. Both are per instance.
        /// </summary>
        [ElementAttribute(TracingId=311983U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="SxNZ4FlJs0cMdX7wzNTmuM", Name="StackY", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB ColumnStack;

        /// <summary>
        /// ColumnPanel is a per-instance Elementa Panel and reads null until assigned.
        /// </summary>
        [ElementAttribute(TracingId=311996U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="H0eaJ3CyW52Pmjvyg20Sx2", Name="Panel", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C ColumnPanel;

        /// <summary>
        /// ColumnPosition is static but carries no PersistentId, unlike ColumnSize and
        /// ColumnTranslation above.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 ColumnPosition;

        /// <summary>
        /// ColumnCanvas and ColumnTransform are per instance, while the column sizes, scale and
        /// translation they sit beside are static.
        /// </summary>
        [ElementAttribute(TracingId=311815U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="OoKmPis7l29NVv4djdwvAG", Name="Elementa", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl ColumnCanvas;
        [ElementAttribute(TracingId=312066U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="OcKMwBrN3Z4MnDCqNjjJbx", Name="TransformSRT", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b ColumnTransform;

        /// <summary>
        /// ColumnScale is static and starts at (0, 0) until assigned.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 ColumnScale;

        /// <summary>
        /// RecordToggle, PlayToggle and SettingsToggle share the Toggle type and Name. Their
        /// PersistentIds distinguish them.
        /// </summary>
        [ElementAttribute(TracingId=312167U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="JpUORdKdp24MSpxi6miqhV", Name="Toggle", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr RecordToggle;

        /// <summary>
        /// PlayToggle is a separate Toggle instance from RecordToggle, so each keeps its own state.
        /// </summary>
        [ElementAttribute(TracingId=311864U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Lyn2r4nZOr4PI9eod0QgZ5", Name="Toggle", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr PlayToggle;

        /// <summary>
        /// RecordEdge and PlayEdge are two separate TogEdge fields of one type with the same Name.
        /// They are distinguished by PersistentId.
        /// </summary>
        [ElementAttribute(TracingId=311911U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="NmTlhuaXAu4LMSBWFLwKKg", Name="TogEdge", IsManaged=true, IsAutoGenerated=true)]
        public _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr RecordEdge;

        /// <summary>
        /// DeleteBang is per instance, while DeletePressed holds a plain bool. The two are separate
        /// fields with no declared link.
        /// </summary>
        [ElementAttribute(TracingId=312121U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="SRmhTUxwzZgL876TTW3NRb", Name="Bang", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G DeleteBang;

        /// <summary>
        /// RowElements is per instance and reads null until assigned.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> RowElements;

        /// <summary>
        /// RowStack is a StackX, the horizontal counterpart of ColumnStack's StackY.
        /// </summary>
        [ElementAttribute(TracingId=311900U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="PsdUFH317qOPpuNhqg4Htp", Name="StackX", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_Layout_Stack_.Elementa.Layout.StackX_FVUyUedzBkPLzoR6HNkPnT RowStack;

        /// <summary>
        /// RowPosition, RowScale and RowTranslation are static, while RowCanvas, RowStack and
        /// RowTransform are per instance. Every instance therefore shares one row placement.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 RowPosition;

        [ElementAttribute(TracingId=312080U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="N6EWiGpXZqbQKH0OPNQFUX", Name="Elementa", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl RowCanvas;
        [ElementAttribute(TracingId=312086U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Rt9e36INXJfNJ1Y0oX0d2b", Name="TransformSRT", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b RowTransform;

        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 RowScale;
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 RowTranslation;

        /// <summary>
        /// PlayEdge is a second TogEdge, independent of RecordEdge.
        /// </summary>
        [ElementAttribute(TracingId=312094U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="FhvWuoNGdj7LwW2O1UTBaV", Name="TogEdge", IsManaged=true, IsAutoGenerated=true)]
        public _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr PlayEdge;
        /// <summary>
        /// PlayerHoldFlop holds a per-instance MonoFlop node, separate from the toggles and edges
        /// above.
        /// </summary>
        [ElementAttribute(TracingId=312108U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="KdXpQPRRYDAMWZK64psBNw", Name="MonoFlop", IsManaged=true, IsAutoGenerated=true)]
        public _CoreLibBasics_.Control.MonoFlop_GeOV3KtNF5BPYMkYFPPAst PlayerHoldFlop;

        /// <summary>
        /// PlayerPaths and WaveformPaths are separate Spread&lt;Path&gt; fields. Each starts null
        /// and can hold a different list.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<VL.Lib.IO.Path> PlayerPaths;

        /// <summary>
        /// Player holds a per-instance AudioPlayer. Input, Recorder and Output are likewise
        /// separate node instances owned by each object.
        /// </summary>
        [ElementAttribute(TracingId=311879U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="VG8SOs6SNEMM3gLikG5aGX", Name="AudioPlayer", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Audio_.Audio.Source.AudioPlayer_ItYymiDKOMELD9d43wjAYV Player;

        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<VL.Lib.IO.Path> WaveformPaths;

        /// <summary>
        /// Input holds an AudioIn node and Recorder a WavWriter. Both are per instance and read
        /// null until assigned.
        /// </summary>
        [ElementAttribute(TracingId=311768U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="DUPRCy0uJCUMUFlEy1YC6i", Name="AudioIn", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Audio_.Audio.Source.AudioIn_FFS395946jvPxWmcddZxxi Input;

        [ElementAttribute(TracingId=311701U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="SvDarXGJxfIQOlTdx56Jjg", Name="WavWriter", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Audio_.Audio.Sink.WavWriter_DeoVLcAZ5WdLs2i5i9GeGr Recorder;

        /// <summary>
        /// WaveformElement is a LayerElementum closed over object, so its type argument puts no
        /// restriction on the values it carries.
        /// </summary>
        [ElementAttribute(TracingId=312022U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="NDtGfS17qn0PwPTK6vPd1Q", Name="LayerElementum", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<object> WaveformElement;

        [ElementAttribute(TracingId=312015U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="DFs6vZHtC8VNRE8KpDTB5f", Name="Elementa", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl WaveformCanvas;

        /// <summary>
        /// TitleText and SubtitleText are two FontAndParagraph nodes with the same Name, told apart
        /// only by PersistentId.
        /// </summary>
        [ElementAttribute(TracingId=312229U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="FL0YvTMAq3zLIIZbDgzY0N", Name="FontAndParagraph", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN TitleText;

        /// <summary>
        /// TitleFont, TitleAlignment and TitleVerticalAlignment are static. SKTextAlign is a
        /// SkiaSharp enum whose zero member is Left, so TitleAlignment reads Left until assigned.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static VL.Lib.Text.FontList TitleFont;

        [ElementAttribute(IsAutoGenerated=true)]
        public static SkiaSharp.SKTextAlign TitleAlignment;

        [ElementAttribute(IsAutoGenerated=true)]
        public static VL.Skia.VerticalTextAlignment TitleVerticalAlignment;

        /// <summary>
        /// TitleLabel and SubtitleLabel are two TextLayer fields with the same Name "Text",
        /// distinguished by PersistentId.
        /// </summary>
        [ElementAttribute(TracingId=312187U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="GzVpksaCppoPlsUFT0sS8R", Name="Text", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Layers.Text.TextLayer TitleLabel;

        /// <summary>
        /// TitlePosition, TitleSize and TitleAnchor are static and carry only IsAutoGenerated, so
        /// all instances share one title placement.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 TitlePosition;
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 TitleSize;
        [ElementAttribute(IsAutoGenerated=true)]
        public static RectangleAnchor TitleAnchor;

        [ElementAttribute(TracingId=312240U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="NUD0Qsz4OVKMuTJ3OczrxC", Name="FontAndParagraph", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Text.FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN SubtitleText;

        /// <summary>
        /// SubtitleFont and the two subtitle alignments are static, like the title ones, but they
        /// are separate fields. SubtitleAlignment also starts at Left.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static VL.Lib.Text.FontList SubtitleFont;

        [ElementAttribute(IsAutoGenerated=true)]
        public static SkiaSharp.SKTextAlign SubtitleAlignment;

        [ElementAttribute(IsAutoGenerated=true)]
        public static VL.Skia.VerticalTextAlignment SubtitleVerticalAlignment;

        [ElementAttribute(TracingId=312197U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="QYDmjlTiga5NPGIQ05LUCx", Name="Text", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Layers.Text.TextLayer SubtitleLabel;

        /// <summary>
        /// SubtitleSize and SubtitleAnchor are static. Together with SubtitlePosition above, they
        /// hold one shared subtitle placement.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 SubtitleSize;
        [ElementAttribute(IsAutoGenerated=true)]
        public static RectangleAnchor SubtitleAnchor;

        /// <summary>
        /// TextGroup, SceneGroup and WindowGroup share both type and Name "Group". Each has its
        /// own layer Spread field, stored per instance.
        /// </summary>
        [ElementAttribute(TracingId=312216U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="HkLI6G7008bMgtVN0obqEZ", Name="Group", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy TextGroup;

        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<VL.Skia.ILayer> TextGroupLayers;

        /// <summary>
        /// TextGroupTransform is per instance, while TextGroupScale is static.
        /// </summary>
        [ElementAttribute(TracingId=312223U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="MAfTYDqCuYJOWmMybjeUcw", Name="TransformSRT", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b TextGroupTransform;

        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 TextGroupScale;

        [ElementAttribute(TracingId=311777U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Sg858JeUWNjNZiFtQECL3k", Name="Group", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy SceneGroup;

        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<VL.Skia.ILayer> SceneGroupLayers;

        /// <summary>
        /// SettingsToggle is the third Toggle instance, alongside RecordToggle and PlayToggle.
        /// </summary>
        [ElementAttribute(TracingId=311747U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="BqGY0cmyXChLVSkm46eHR8", Name="Toggle", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr SettingsToggle;

        /// <summary>
        /// SettingsTogglePosition, Size, Anchor, Scale and Translation are all static and carry no
        /// PersistentId. Only the toggle, its canvas and its transform are per instance.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 SettingsTogglePosition;
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 SettingsToggleSize;

        [ElementAttribute(IsAutoGenerated=true)]
        public static RectangleAnchor SettingsToggleAnchor;

        /// <summary>
        /// SettingsSpace carries a PersistentId, while RendererSpace further down carries only
        /// IsAutoGenerated.
        /// </summary>
        [ElementAttribute(TracingId=311718U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="SMEoxP47m8ZMMHzkWXyjsv", Name="__slot_SMEoxP47m8ZMMHzkWXyjsv")]
        public static VL.Skia.CommonSpace SettingsSpace;

        /// <summary>
        /// SettingsPosition and SettingsSize are static slot values with PersistentIds. They start
        /// at (0, 0).
        /// </summary>
        [ElementAttribute(TracingId=311736U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="IkQu8y6gKLTNt5yDBSe36m", Name="__slot_IkQu8y6gKLTNt5yDBSe36m")]
        public static Vector2 SettingsPosition;
        [ElementAttribute(TracingId=311737U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="LKksQAF54UINweVfOHJ9En", Name="__slot_LKksQAF54UINweVfOHJ9En")]
        public static Vector2 SettingsSize;

        /// <summary>
        /// SettingsPanelState is typed object, so it can hold any reference or boxed value. Readers
        /// must cast it, and it starts null.
        /// </summary>
        [ElementAttribute(IsManaged=true, IsAutoGenerated=true)]
        public object SettingsPanelState;

        /// <summary>
        /// SettingsToggleCanvas is the fifth Elementa canvas field. It is per instance, like the
        /// other four.
        /// </summary>
        [ElementAttribute(TracingId=311762U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="TgNAFz5J1BNP239BCF7Xev", Name="Elementa", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl SettingsToggleCanvas;
        [ElementAttribute(TracingId=312073U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="OMdM3GzgFMjLPBqwECs4TN", Name="TransformSRT", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b SettingsToggleTransform;

        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 SettingsToggleScale;
        [ElementAttribute(IsAutoGenerated=true)]
        public static Vector2 SettingsToggleTranslation;

        /// <summary>
        /// LiveAudioDisplay holds a per-instance DisplayLiveAudio node and reads null until
        /// assigned.
        /// </summary>
        [ElementAttribute(TracingId=311846U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Mr9TDQHatXjPf7hYFaV4Jv", Name="DisplayLiveAudio", IsManaged=true, IsAutoGenerated=true)]
        public DisplayLiveAudio LiveAudioDisplay;

        [ElementAttribute(TracingId=311849U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="Kiuk7bcnk0wPJo8bWu6TZ3", Name="TransformSRT", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Transform.TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b LiveAudioTransform;

        /// <summary>
        /// WindowGroup is per instance, with its own WindowGroupLayers spread.
        /// </summary>
        [ElementAttribute(TracingId=311740U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="SVMDPHhRIuaM482cbu69ey", Name="Group", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy WindowGroup;

        [ElementAttribute(IsAutoGenerated=true)]
        public Spread<VL.Skia.ILayer> WindowGroupLayers;

        /// <summary>
        /// Output holds a per-instance AudioOut node, separate from the Player that sits beside it.
        /// </summary>
        [ElementAttribute(TracingId=311876U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="TaXe7muwlaFNgIAyYWWXZp", Name="AudioOut", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Audio_.Audio.Sink.AudioOut_AUHLL4CKw7sNv9pneoZtP0 Output;

        /// <summary>
        /// MainRenderer holds a per-instance Skia Renderer. BackgroundColor and RendererSpace below
        /// are static, so every renderer instance shares them.
        /// </summary>
        [ElementAttribute(TracingId=311684U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="LwiNMkXarYnLc9jbGna8T1", Name="Renderer", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7 MainRenderer;

        /// <summary>
        /// A default Color4 has R, G, B and A all 0, which is fully transparent black until
        /// something assigns a colour.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static Stride.Core.Mathematics.Color4 BackgroundColor;

        /// <summary>
        /// This static CommonSpace is separate from SettingsSpace above; the two can hold different
        /// values.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static VL.Skia.CommonSpace RendererSpace;

        /// <summary>
        /// WindowStateCommand and WindowModeCommand are SetWindowState and SetWindowMode nodes, and
        /// WindowStateQuery is a WindowState node. All three are per instance.
        /// </summary>
        [ElementAttribute(TracingId=312141U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="PnPhPzVvXhyMf2AdrKs4zF", Name="SetWindowState", IsManaged=true, IsAutoGenerated=true)]
        public _VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK WindowStateCommand;

        [ElementAttribute(TracingId=312149U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="U8u6VLzZuJaNHChRFTOD5G", Name="SetWindowMode", IsManaged=true, IsAutoGenerated=true)]
        public _VL_CoreLib_Windows_.System.Windows.SetWindowMode_AMQAfEPV6P2OO4P09IyY5H WindowModeCommand;

        [ElementAttribute(TracingId=312133U, DocumentId="Bx2nFatWKKOPxRmdp9CMtm", PersistentId="LhediWrWKo2P61d42eyrcr", Name="WindowState", IsManaged=true, IsAutoGenerated=true)]
        public _VL_CoreLib_Windows_.System.Windows.WindowState_TXbwxGLVQe9QXZeFcq3TYX WindowStateQuery;

        /// <summary>
        /// System.Drawing.Rectangle is written in full because Stride.Core.Mathematics, also
        /// imported, declares its own Rectangle, so the short name alone would be ambiguous. The
        /// default is X, Y, Width and Height all 0, equal to Rectangle.Empty.
        /// </summary>
        [ElementAttribute(IsAutoGenerated=true)]
        public static System.Drawing.Rectangle WindowBounds;
    }
}
