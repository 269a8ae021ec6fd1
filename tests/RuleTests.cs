/*
 * These tests check program nodes directly by creating them with NodeContext.Default and calling
 * Update by hand. Drawn output is checked by rendering the returned layer into an SKBitmap and
 * comparing pixels or byte blocks. The player and recording rules instead run the whole program
 * through AppHarness with a script. The node tests share a scratch folder under the temp path.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using SkiaSharp;
using VL.Core;
using Xunit;
using static AppHarness;
using static JobTests;
using DisplayWav = _RekorderVomAmt_.Main.DisplayWav_TishnHdsvLRLNlyVIDyLFP;

/// <summary>The rules that the jobs rest on.</summary>
public class RuleTests
{
    /// <summary>
    /// Calling UseTestDevices runs AppHarness's static constructor, which sets the test audio
    /// devices before any node or run needs them.
    /// </summary>
    public RuleTests() => UseTestDevices();

    static readonly string Folder = Path.Combine(Path.GetTempPath(), "rekorder-rules");

    /// <summary>Draws a layer whose space spans x -1.5..1.5 and y -0.5..0.5 into 600 x 200 pixels.</summary>
    static SKBitmap Render(VL.Skia.ILayer layer)
    {
        // Scale 200 and offset (300, 100) map x -1.5..1.5 to pixels 0..600 and y -0.5..0.5 to
        // 0..200; for example, layer point (0, 0) lands on pixel (300, 100).
        var bitmap = new SKBitmap(600, 200);
        using (var canvas = new SKCanvas(bitmap))
        {
            canvas.Clear(SKColors.Black);
            canvas.SetMatrix(SKMatrix.CreateScaleTranslation(200, 200, 300, 100));
            layer.Render(canvas);
        }
        return bitmap;
    }

    /// <summary>
    /// Rows run from top to bottom - 1; a pixel counts as bright when its red channel is above 120.
    /// </summary>
    static bool HasBrightPixel(SKBitmap bitmap, int top, int bottom)
        => Enumerable.Range(0, bitmap.Width).Any(x => Enumerable.Range(top, bottom - top).Any(y => bitmap.GetPixel(x, y).Red > 120));

    /// <summary>
    /// Copies just the rectangle into its own bitmap, so two renders can be compared byte for byte
    /// over that area.
    /// </summary>
    static byte[] Pixels(SKBitmap bitmap, SKRectI area)
    {
        using (var part = new SKBitmap())
        {
            bitmap.ExtractSubset(part, area);
            return part.Copy().Bytes;
        }
    }

    [Fact]
    public void FolderStructureCreatesMissingFoldersAndReportsWhichExistedBefore()
    {
        // Starts from a known state: B exists beforehand and A does not.
        if (Directory.Exists(Folder))
            Directory.Delete(Folder, true);
        Directory.CreateDirectory(Path.Combine(Folder, "Voices", "B"));
        var folders = _RekorderVomAmt_.Main.FolderStructure_HM0AkfU6KCQNei7b2Qc1Ht.Create(NodeContext.Default);
        var basePath = VL.Lib.IO.PathExtension.ToPath(Path.Combine(Folder, "Voices") + Path.DirectorySeparatorChar);

        // The first Update must report A as new and B as already there, and create A.
        folders.Update(basePath, new[] { "A", "B" }, out var existed, out var paths);
        Assert.Equal(new[] { false, true }, existed);
        Assert.Equal(new[] { Path.Combine(Folder, "Voices", "A"), Path.Combine(Folder, "Voices", "B") }, paths.Select(p => (string)p));
        Assert.True(Directory.Exists(Path.Combine(Folder, "Voices", "A")));

        // Once A has been created, a second Update reports both folders as existing.
        folders.Update(basePath, new[] { "A", "B" }, out existed, out _);
        Assert.Equal(new[] { true, true }, existed);
    }

    [Fact]
    public void WaveformShowsTheFileDurationUnlessRecordingThenTheTimeWritten()
    {
        var file = Path.Combine(Folder, "one-second.wav");
        WriteTone(file, 1f);
        var path = VL.Lib.IO.PathExtension.ToPath(file);
        var display = DisplayWav.Create(NodeContext.Default);
        // Pixels 0..300 by 160..200 are layer x -1.5..0 and y 0.3..0.5.
        var caption = new SKRectI(0, 160, 300, 200);

        // Going by the test's name and the asserts, the fifth argument is the time written and the
        // sixth switches recording on. With recording on and 1 s written, the caption must match
        // the 1 s file's own caption; with 2.5 s written it must differ.
        display.Update(path, false, 0f, false, 2.5f, false, out var layer);
        var fileDuration = Pixels(Render(layer), caption);
        display.Update(path, false, 0f, false, 1f, true, out layer);
        var oneSecondWritten = Pixels(Render(layer), caption);
        display.Update(path, false, 0f, false, 2.5f, true, out layer);
        var longerWritten = Pixels(Render(layer), caption);

        Assert.Equal(fileDuration, oneSecondWritten);
        Assert.NotEqual(fileDuration, longerWritten);
    }

    [Fact]
    public void WaveformHidesTheBarsOfAFileThatIsGone()
    {
        var file = Path.Combine(Folder, "deleted.wav");
        WriteTone(file, 1f);
        var path = VL.Lib.IO.PathExtension.ToPath(file);
        var display = DisplayWav.Create(NodeContext.Default);

        // Rows 60..70 are layer y -0.2..-0.15; bars drawn there must vanish once the same path
        // points to a deleted file.
        display.Update(path, false, 0f, false, 0f, false, out var layer);
        Assert.True(HasBrightPixel(Render(layer), 60, 70));
        File.Delete(file);
        display.Update(path, false, 0f, false, 0f, false, out layer);
        Assert.False(HasBrightPixel(Render(layer), 60, 70));
    }

    [Fact]
    public void PlayerIsHeldOffTheFileForAMomentAndRecordingSwitchesPlayOff()
    {
        Run(h => Steps(h), Recorded("aa"));
        IEnumerable Steps(AppHarness h)
        {
            // Switching Play on starts the 0.34 s hold before the player takes the file.
            Click(h, At.Play);
            yield return 0.1;
            // At 0.1 s the player is still inside the hold, so its position stays 0.
            Assert.Equal(0f, h.App.PlayerPosition);
            yield return 0.6;
            // By 0.7 s in total, the hold is over and playback has advanced.
            Assert.InRange(h.App.PlayerPosition, 0.1f, 1f);
            Assert.True(h.App.IsPlaying);
            Click(h, At.Rec);
            yield return 0.3;
            Assert.False(h.App.IsPlaying);
            // Starting a recording must stop playback and reset the position to 0.
            Assert.Equal(0f, h.App.PlayerPosition);
            Click(h, At.Rec);
        }
    }

    [Fact]
    public void EachRecordingStartsAFreshFile()
    {
        // aa.wav starts as 2 s long, so a result of 0.2 to 1.5 s after a 0.4 s take shows the old
        // audio was replaced rather than added to.
        Run(h => Steps(h), Recorded("aa"));
        IEnumerable Steps(AppHarness h)
        {
            Click(h, At.Rec);
            yield return 0.4;
            Click(h, At.Rec);
            yield return 0.1;
            Assert.InRange(ReadWav(WordFile(h, "Sprecher A", "aa")).Seconds, 0.2, 1.5);
        }
    }

    [Fact]
    public void LiveMeterWithoutInputDrawsAnEmptyMeter()
    {
        var meter = _RekorderVomAmt_.Main.DisplayLiveAudio.Create(NodeContext.Default);
        // With null input the level is 0. Pixel (210, 150), layer (-0.45, 0.25), must equal the
        // centre pixel, and that centre must not be the black clear colour.
        meter.Update(null, out var layer);
        Assert.Equal(0f, meter.LastLevel);
        var bitmap = Render(layer);
        var background = bitmap.GetPixel(300, 100);
        Assert.Equal(background, bitmap.GetPixel(210, 150));
        Assert.NotEqual(SKColors.Black, background);
    }
}
