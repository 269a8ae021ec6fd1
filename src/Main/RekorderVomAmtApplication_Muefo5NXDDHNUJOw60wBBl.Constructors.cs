/*
 * Sets the starting values for the application's shared settings and builds its instances. A
 * static constructor assigns every static setting once, before the type is first used. These
 * settings cover layout vectors, scales and anchors for the recorder's canvases, button captions,
 * the word and speaker lists, icon and folder paths, fonts, colours and window options. Most of
 * them are parsed from text by CompilationHelper.Deserialize. The public constructor passes its
 * node context and identity to the VLObject base, and the internal constructor builds a new object
 * by assigning each per-instance member from an existing one.
 */
using System;
using VL.Core;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Skia;

#pragma warning disable 108
#pragma warning disable 162

namespace _RekorderVomAmt_.Main
{
    public partial class RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Runs once for the type, before the first instance is created or a static member is read,
        /// so every instance starts from the same values. A static constructor can only assign
        /// static members, so any of these values changed later at run time is shared by all
        /// instances.
        /// </summary>
        static RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl()
        {
            // Each Deserialize call takes the value's text, a boolean and two identifier strings.
            // The boolean is false for the plain text values such as "-1.25, -0.95" and true only
            // for the two XML-encoded string spreads. Here the vector is read as two floats, X =
            // -1.25 and Y = -0.95, and RadioSize on the next line is 4.87 wide by 0.19 high.
            RadioPosition = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("-1.25, -0.95", false, "Bx2nFatWKKOPxRmdp9CMtm", "P1Ouz0e05L9Lx1zLalZ9gg");
            RadioSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("4.87, 0.19", false, "Bx2nFatWKKOPxRmdp9CMtm", "AMpSjSASOt7OAbyxIIL6ZH");
            // Booleans, strings and floats are assigned as literals and are not parsed through
            // Deserialize.
            RadioCanvasEnabled = true;
            // The XML holds 23 items, kept in the order written from "aa" to "duss". The word "si"
            // appears twice, at zero-based indices 9 and 13, so the index and the name do not map
            // one to one.
            FileNames = VL.Core.CompilationHelper.Deserialize<VL.Lib.Collections.Spread<string>>("<Value xmlns=\"property\">\r\n  <Item xmlns=\"\">aa</Item>\r\n  <Item xmlns=\"\">zelle</Item>\r\n  <Item xmlns=\"\">bölle</Item>\r\n  <Item xmlns=\"\">schelle</Item>\r\n  <Item xmlns=\"\">dchatz</Item>\r\n  <Item xmlns=\"\">goht</Item>\r\n  <Item xmlns=\"\">uf</Item>\r\n  <Item xmlns=\"\">walliselle</Item>\r\n  <Item xmlns=\"\">chunnt</Item>\r\n  <Item xmlns=\"\">si</Item>\r\n  <Item xmlns=\"\">wieder</Item>\r\n  <Item xmlns=\"\">hei</Item>\r\n  <Item xmlns=\"\">het</Item>\r\n  <Item xmlns=\"\">si</Item>\r\n  <Item xmlns=\"\">chrummi</Item>\r\n  <Item xmlns=\"\">bai</Item>\r\n  <Item xmlns=\"\">piff</Item>\r\n  <Item xmlns=\"\">paff</Item>\r\n  <Item xmlns=\"\">puff</Item>\r\n  <Item xmlns=\"\">und</Item>\r\n  <Item xmlns=\"\">du</Item>\r\n  <Item xmlns=\"\">bisch</Item>\r\n  <Item xmlns=\"\">duss</Item>\r\n</Value>", true, "Bx2nFatWKKOPxRmdp9CMtm", "BWQkheKNw1AQVBnbeTePff");
            // The live audio display is square, 0.29 by 0.29, and LiveAudioPosition places it at
            // (-1.185, -0.68).
            LiveAudioSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0.29, 0.29", false, "Bx2nFatWKKOPxRmdp9CMtm", "Ph5iq17VHqYOvZVmZTNlqW");
            LiveAudioPosition = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("-1.185, -0.68", false, "Bx2nFatWKKOPxRmdp9CMtm", "Tx6zYfL1r5iMovBOqXNd3A");
            RecordText = "Rec";
            PlayText = "Play";
            // The audio player plays at half volume (0.5) and at normal speed (1).
            PlayerVolume = 0.5f;
            PlayerSpeed = 1f;
            // The column is 2.3 wide and 5.06 tall, more than twice as tall as it is wide.
            ColumnSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("2.3, 5.06", false, "Bx2nFatWKKOPxRmdp9CMtm", "HIVdgJ3ZggGOYntrsv67iS");
            Constraint = VL.Core.CompilationHelper.Deserialize<Elementa.AxisConstraint>("Vertical", false, "Bx2nFatWKKOPxRmdp9CMtm", "T1OINSvz4txOFGU5m8gwGe");
            WaveformSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0.76, 0.74", false, "Bx2nFatWKKOPxRmdp9CMtm", "FWyroKcQG4cOuncOg6dNLw");
            WaveformAnchor = VL.Core.CompilationHelper.Deserialize<VL.Lib.Mathematics.RectangleAnchor>("Center", false, "Bx2nFatWKKOPxRmdp9CMtm", "EynUHKXiEN2MW7bQaZoxOH");
            // Buttons are square, 0.62 on each side.
            ButtonSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0.62, 0.62", false, "Bx2nFatWKKOPxRmdp9CMtm", "HKaljxMZIAIOHy1UUSyk9q");
            // ColumnTranslation (-0.96, -0.36) is applied together with ColumnPosition (-1.95,
            // -0.33) and ColumnScale 0.28, which are set further down.
            ColumnTranslation = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("-0.96, -0.36", false, "Bx2nFatWKKOPxRmdp9CMtm", "J2WqjzoHCnnLZyYq2YVQ2F");
            WaveformPosition = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0.69, 0.29", false, "Bx2nFatWKKOPxRmdp9CMtm", "TZgfrZwgPo7P4Y5k954qek");
            // Ten speaker labels, "Sprecher A" to "Sprecher J", in the same XML form as FileNames.
            // There are 10 speakers and 23 file names, so the two lists differ in length.
            SpeakerNames = VL.Core.CompilationHelper.Deserialize<VL.Lib.Collections.Spread<string>>("<Value xmlns=\"property\">\r\n  <Item xmlns=\"\">Sprecher A</Item>\r\n  <Item xmlns=\"\">Sprecher B</Item>\r\n  <Item xmlns=\"\">Sprecher C</Item>\r\n  <Item xmlns=\"\">Sprecher D</Item>\r\n  <Item xmlns=\"\">Sprecher E</Item>\r\n  <Item xmlns=\"\">Sprecher F</Item>\r\n  <Item xmlns=\"\">Sprecher G</Item>\r\n  <Item xmlns=\"\">Sprecher H</Item>\r\n  <Item xmlns=\"\">Sprecher I</Item>\r\n  <Item xmlns=\"\">Sprecher J</Item>\r\n</Value>", true, "Bx2nFatWKKOPxRmdp9CMtm", "GI4FFHCymZ5PEikSnivwYX");
            DeleteText = "Del";
            // The window is kept visible.
            IsVisible = true;
            WindowTitle = "Rekorder vom Amt";
            // With a FixedSingle border and both MaximizeBox and MinimizeBox false, the Windows
            // Forms window has a fixed-size frame and no maximize or minimize button.
            BorderStyle = VL.Core.CompilationHelper.Deserialize<System.Windows.Forms.FormBorderStyle>("FixedSingle", false, "Bx2nFatWKKOPxRmdp9CMtm", "FdWa71116O5NQwurFwxywv");
            MaximizeBox = false;
            MinimizeBox = false;
            // The relative folder ends in a backslash, so appending a name by plain string
            // concatenation gives a path inside it, such as "Voices\aa". A relative path like this
            // resolves against the process working directory unless it is first joined to a base
            // path.
            VoicesFolder = "Voices\\";
            SettingsToggleText = "AudioSettings";
            HintText = "Bitte sprechen:";
            SubtitlePosition = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("-0.79, -0.22", false, "Bx2nFatWKKOPxRmdp9CMtm", "GFjacqCA6auQCRnY0B2N7f");
            // Both icon files are relative paths with backslashes. EmptyIconPath and
            // CheckmarkIconPath, which the copy constructor carries, are separate instance members
            // and not these static file names.
            EmptyIconFile = "Icons\\empty.png";
            CheckmarkIconFile = "Icons\\Checkmark.png";
            RadioScale = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0.49, 0.49", false, "Bx2nFatWKKOPxRmdp9CMtm", "Nvvz4OCwGHiN3s2mbuBBqK");
            RadioTranslation = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("-0.21, -0.51", false, "Bx2nFatWKKOPxRmdp9CMtm", "USQwYMCkD0rNIRTuzx0mJv");
            // "0.09999999" is the float text for a value just under 0.1, so the thumbnail measures
            // about 0.1 by 0.1.
            ThumbnailSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0.09999999, 0.09999999", false, "Bx2nFatWKKOPxRmdp9CMtm", "BNCulBHrdTIOMcbmoy4jUI");
            FieldSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("1.77, 0.27", false, "Bx2nFatWKKOPxRmdp9CMtm", "OKWXVEb6bXtOkrai32VHl7");
            ThumbnailPosition = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 0.08", false, "Bx2nFatWKKOPxRmdp9CMtm", "N5ZCDg79U3cNs4NHLJz7iT");
            ThumbnailSizeMode = VL.Core.CompilationHelper.Deserialize<VL.Lib.Mathematics.SizeMode>("FitIn", false, "Bx2nFatWKKOPxRmdp9CMtm", "RtqZZ0nLj3OMTtEik4Bnb8");
            ColumnPosition = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("-1.95, -0.33", false, "Bx2nFatWKKOPxRmdp9CMtm", "GksRA38uXMMOB2yDoKwBsv");
            ColumnScale = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0.28, 0.28", false, "Bx2nFatWKKOPxRmdp9CMtm", "Cr75guQ5SZAMm76ZuXuFEE");
            // The row's position is the origin (0, 0), and it has a uniform scale of 0.37 and a
            // translation of (-0.83, 0.33).
            RowPosition = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 0", false, "Bx2nFatWKKOPxRmdp9CMtm", "JomPJfGqcghQNTmRC2nLcR");
            RowScale = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0.37, 0.37", false, "Bx2nFatWKKOPxRmdp9CMtm", "Sy3ZTr1IBy9LDywA4PWSgB");
            RowTranslation = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("-0.83, 0.33", false, "Bx2nFatWKKOPxRmdp9CMtm", "TZ1udGf9DfyNONwW8kQq4o");
            TitleFont = VL.Core.CompilationHelper.Deserialize<VL.Lib.Text.FontList>("Arial", false, "Bx2nFatWKKOPxRmdp9CMtm", "MeWFIHcmgCjPi66I1CasDQ");
            TitleAlignment = VL.Core.CompilationHelper.Deserialize<SkiaSharp.SKTextAlign>("Left", false, "Bx2nFatWKKOPxRmdp9CMtm", "C3O4Jl6L5zdPgJp6BOF6LQ");
            TitleVerticalAlignment = VL.Core.CompilationHelper.Deserialize<VL.Skia.VerticalTextAlignment>("Top", false, "Bx2nFatWKKOPxRmdp9CMtm", "JKxv7ZGSU6CQSa8ZYVQfPI");
            TitlePosition = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("-0.79, -0.33", false, "Bx2nFatWKKOPxRmdp9CMtm", "U3Lxo99QsaaPcnXoJ3MjUz");
            // Title and subtitle both have a size of (0, 1), meaning width 0 and height 1. Both
            // use Arial, Left and Top alignment, and a Center anchor.
            TitleSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 1", false, "Bx2nFatWKKOPxRmdp9CMtm", "ENJvOkR6dpmMXorKzuAOOK");
            TitleAnchor = VL.Core.CompilationHelper.Deserialize<VL.Lib.Mathematics.RectangleAnchor>("Center", false, "Bx2nFatWKKOPxRmdp9CMtm", "QzNtQz5dwPbP49OPgEyNU2");
            SubtitleFont = VL.Core.CompilationHelper.Deserialize<VL.Lib.Text.FontList>("Arial", false, "Bx2nFatWKKOPxRmdp9CMtm", "O5WYMMGt4o5LYT3M9GImZk");
            SubtitleAlignment = VL.Core.CompilationHelper.Deserialize<SkiaSharp.SKTextAlign>("Left", false, "Bx2nFatWKKOPxRmdp9CMtm", "DyEdH9xmXSPLvH0ik76BsS");
            SubtitleVerticalAlignment = VL.Core.CompilationHelper.Deserialize<VL.Skia.VerticalTextAlignment>("Top", false, "Bx2nFatWKKOPxRmdp9CMtm", "IcrLZ2jm67XOm1BlYA6N1e");
            SubtitleSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 1", false, "Bx2nFatWKKOPxRmdp9CMtm", "ERLEKGGwKa7QZlF6PLddgD");
            SubtitleAnchor = VL.Core.CompilationHelper.Deserialize<VL.Lib.Mathematics.RectangleAnchor>("Center", false, "Bx2nFatWKKOPxRmdp9CMtm", "Ji0kpdCsUnfMYBcGRm23gl");
            // A scale of (1, 1) leaves the text group at its unscaled size.
            TextGroupScale = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("1, 1", false, "Bx2nFatWKKOPxRmdp9CMtm", "FecCjj1hmpeQJULYEjeviR");
            // The AudioSettings toggle sits at (1, 0.85) in its canvas, which SettingsToggleScale and
            // SettingsToggleTranslation below shrink and move to the top left of the window.
            SettingsTogglePosition = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("1, 0.85", false, "Bx2nFatWKKOPxRmdp9CMtm", "OTplzaDX2QaNLTe6hkBM84");
            SettingsToggleSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("1.08, 0.34", false, "Bx2nFatWKKOPxRmdp9CMtm", "TR2eGvJkuKRNkRYZYTbKML");
            SettingsToggleAnchor = VL.Core.CompilationHelper.Deserialize<VL.Lib.Mathematics.RectangleAnchor>("Center", false, "Bx2nFatWKKOPxRmdp9CMtm", "VrctuByLEGXLuITnowYSGr");
            // The settings panel is 1.94 by 1.24 and sits at (-0.65, -0.85). These numbers are in
            // DIPTopLeft space, not the renderer's Normalized space.
            SettingsSpace = VL.Core.CompilationHelper.Deserialize<VL.Skia.CommonSpace>("DIPTopLeft", false, "Bx2nFatWKKOPxRmdp9CMtm", "SMEoxP47m8ZMMHzkWXyjsv");
            SettingsPosition = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("-0.65, -0.85", false, "Bx2nFatWKKOPxRmdp9CMtm", "IkQu8y6gKLTNt5yDBSe36m");
            SettingsSize = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("1.94, 1.24", false, "Bx2nFatWKKOPxRmdp9CMtm", "LKksQAF54UINweVfOHJ9En");
            SettingsToggleScale = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0.17, 0.17", false, "Bx2nFatWKKOPxRmdp9CMtm", "Pbd2AX371f3ObLBWw1xUcf");
            SettingsToggleTranslation = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("-1.59, -1.08", false, "Bx2nFatWKKOPxRmdp9CMtm", "GkpG4rDT1NaLQt1ggYPt9L");
            // Color4 components are red, green, blue and alpha in the range 0 to 1, so (0.17,
            // 0.17, 0.17, 1) is an opaque dark grey.
            BackgroundColor = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Color4>("0.17, 0.17, 0.17, 1", false, "Bx2nFatWKKOPxRmdp9CMtm", "UK6WjHRzXbQQQKaIjibUWq");
            // The renderer works in Normalized space, while SettingsSpace above is DIPTopLeft.
            // Positions in this file assume the space of the element they are used with.
            RendererSpace = VL.Core.CompilationHelper.Deserialize<VL.Skia.CommonSpace>("Normalized", false, "Bx2nFatWKKOPxRmdp9CMtm", "GTiJXzoktRxOn7wyssU3bt");
            // The rectangle is read from four integers, 1230, 228, 1332 and 876. As a
            // System.Drawing.Rectangle, it holds a position and a size in pixels.
            WindowBounds = VL.Core.CompilationHelper.Deserialize<System.Drawing.Rectangle>("1230, 228, 1332, 876", false, "Bx2nFatWKKOPxRmdp9CMtm", "BQ3D40S73I0PhbtWcP2jHG");
        }

        /// <summary>
        /// Sets no instance state of its own; only the VLObject base receives the context and
        /// identity. Every instance member stays at its default value until other code sets it,
        /// while the static settings are already assigned by this point.
        /// </summary>
        public RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Builds an object with the same state as other. base(other) runs first, then each member
        /// below is assigned from other. A member added to the class but left out of this list
        /// starts at its default value in the new object.
        /// </summary>
        internal RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl(RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl other) : base(other)
        {
            // For a reference-type member, the assignment shares the same object instead of
            // cloning it, so a change made through either instance is seen by the other.
            CurrentPath = other.CurrentPath;
            IsPlaying = other.IsPlaying;
            PlayerPosition = other.PlayerPosition;
            FolderNames = other.FolderNames;
            IsRecording = other.IsRecording;
            OutputPath = other.OutputPath;
            DeletePressed = other.DeletePressed;
            EmptyIconPath = other.EmptyIconPath;
            CheckmarkIconPath = other.CheckmarkIconPath;
            RadioGroup = other.RadioGroup;
            RadioCanvas = other.RadioCanvas;
            RadioTransform = other.RadioTransform;
            AppPath = other.AppPath;
            Folders = other.Folders;
            PathLoopLifetime = other.PathLoopLifetime;
            PathGroups = other.PathGroups;
            PathExists = other.PathExists;
            SecondAppPath = other.SecondAppPath;
            CheckmarkIcon = other.CheckmarkIcon;
            EmptyIcon = other.EmptyIcon;
            ItemLoopLifetime = other.ItemLoopLifetime;
            ItemElements = other.ItemElements;
            WordNames = other.WordNames;
            WordSelectedFlags = other.WordSelectedFlags;
            WordIndices = other.WordIndices;
            ColumnStack = other.ColumnStack;
            ColumnPanel = other.ColumnPanel;
            ColumnCanvas = other.ColumnCanvas;
            ColumnTransform = other.ColumnTransform;
            // The toggles, edge members and delete bang are assigned like the rest, so the new
            // object continues from the same values other holds.
            RecordToggle = other.RecordToggle;
            PlayToggle = other.PlayToggle;
            RecordEdge = other.RecordEdge;
            DeleteBang = other.DeleteBang;
            RowElements = other.RowElements;
            RowStack = other.RowStack;
            RowCanvas = other.RowCanvas;
            RowTransform = other.RowTransform;
            PlayEdge = other.PlayEdge;
            PlayerHoldFlop = other.PlayerHoldFlop;
            PlayerPaths = other.PlayerPaths;
            // Player, Input and Recorder are assigned directly from other, so for reference types
            // both instances then refer to the same player, input and recorder.
            Player = other.Player;
            WaveformPaths = other.WaveformPaths;
            Input = other.Input;
            Recorder = other.Recorder;
            WaveformElement = other.WaveformElement;
            WaveformCanvas = other.WaveformCanvas;
            TitleText = other.TitleText;
            TitleLabel = other.TitleLabel;
            SubtitleText = other.SubtitleText;
            SubtitleLabel = other.SubtitleLabel;
            TextGroup = other.TextGroup;
            TextGroupLayers = other.TextGroupLayers;
            TextGroupTransform = other.TextGroupTransform;
            SceneGroup = other.SceneGroup;
            SceneGroupLayers = other.SceneGroupLayers;
            SettingsToggle = other.SettingsToggle;
            SettingsPanelState = other.SettingsPanelState;
            SettingsToggleCanvas = other.SettingsToggleCanvas;
            SettingsToggleTransform = other.SettingsToggleTransform;
            LiveAudioDisplay = other.LiveAudioDisplay;
            LiveAudioTransform = other.LiveAudioTransform;
            WindowGroup = other.WindowGroup;
            WindowGroupLayers = other.WindowGroupLayers;
            Output = other.Output;
            MainRenderer = other.MainRenderer;
            // These three window members are assigned last. The order of all these assignments has
            // no effect, because each line reads only from other and writes only to the new
            // object.
            WindowStateCommand = other.WindowStateCommand;
            WindowModeCommand = other.WindowModeCommand;
            WindowStateQuery = other.WindowStateQuery;
        }
    }
}
