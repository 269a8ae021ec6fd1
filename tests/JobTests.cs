/*
 * Each test starts the whole program through AppHarness.Run and checks it from a script of steps
 * that runs beside the program, one step per frame. A step may yield a number of seconds to wait,
 * or null to go on in the next frame. Recorded(...) prepares the Voices folder before the start.
 * Assertions are made against the app's properties, the WAV files under Voices, pixels painted by
 * the window, or the test output file. A failed assertion inside a script closes the window, and
 * Run rethrows it once the program has stopped.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AppHarness;

/// <summary>One test a job of the program, each run as the program runs.</summary>
public class JobTests
{
    /// <summary>
    /// UseTestDevices has an empty body, but calling it runs AppHarness's static constructor first.
    /// That writes the input tone and sets VL_AUDIO_INPUT and VL_AUDIO_OUTPUT before any Run starts
    /// the audio engine.
    /// </summary>
    public JobTests() => UseTestDevices();

    internal static void Click(AppHarness h, (float X, float Y) at) => h.Click(at.X, at.Y);

    /// <summary>
    /// Builds Voices/speaker/word.wav; for example, ("Sprecher C", "aa") gives Voices\Sprecher
    /// C\aa.wav.
    /// </summary>
    internal static string WordFile(AppHarness h, string speaker, string word) => Path.Combine(h.Voices, speaker, word + ".wav");

    /// <summary>Deletes what earlier runs recorded, then puts 2 s tones at the given words of Sprecher A.</summary>
    internal static Action<string> Recorded(params string[] words) => voices =>
    {
        // Removes every .wav in every speaker folder, so recordings left by earlier tests cannot
        // make files exist or icons turn green. Recorded() with no words leaves no word file at
        // all.
        if (Directory.Exists(voices))
            foreach (var file in Directory.GetFiles(voices, "*.wav", SearchOption.AllDirectories))
                File.Delete(file);
        // WriteTone creates the Sprecher A folder when it is missing.
        foreach (var word in words)
            AppHarness.WriteTone(Path.Combine(voices, "Sprecher A", word + ".wav"), 2f);
    };

    /// <summary>
    /// Counts a colour as green when its green channel is above 120 and its red channel is below
    /// 100.
    /// </summary>
    static bool IsGreen(System.Drawing.Color c) => c.G > 120 && c.R < 100;

    [Fact]
    public void StartUpdatesTheWindowEveryFrameUntilItIsClosed()
    {
        // The count is kept outside the script because the range check runs only after Run has
        // returned.
        var framesSeen = 0;
        Run(h => Steps(h));
        IEnumerable Steps(AppHarness h)
        {
            var first = h.Frames;
            // Over a 0.5 s wait, 10 to 60 frames means the program ran at 20 to 120 frames per
            // second.
            yield return 0.5;
            Assert.True(h.Window.Visible);
            framesSeen = h.Frames - first;
        }
        Assert.InRange(framesSeen, 10, 60);
    }

    [Fact]
    public void SpeakerFoldersAreMadeAtStart()
    {
        // Deletes the whole Voices folder beforehand, so any speaker folder found after the first
        // frame was made by the program.
        Run(h => Steps(h), voices => { if (Directory.Exists(voices)) Directory.Delete(voices, true); });
        IEnumerable Steps(AppHarness h)
        {
            // Yielding null sets no wait, so the next step runs on the next frame.
            yield return null;
            foreach (var speaker in "ABCDEFGHIJ")
                Assert.True(Directory.Exists(Path.Combine(h.Voices, "Sprecher " + speaker)));
        }
    }

    [Fact]
    public void ClickingASpeakerListsThatSpeakersWords()
    {
        Run(h => Steps(h));
        IEnumerable Steps(AppHarness h)
        {
            // This step runs on the first frame, before any click, so Sprecher A's "aa" is the
            // starting selection. At.Speaker(2) is the third button, which maps to Sprecher C.
            Assert.Equal(WordFile(h, "Sprecher A", "aa"), (string)h.App.CurrentPath);
            Click(h, At.Speaker(2));
            yield return 0.1;
            Assert.Equal(WordFile(h, "Sprecher C", "aa"), (string)h.App.CurrentPath);
        }
    }

    [Fact]
    public void EachWordShowsWhetherItsFileExists()
    {
        // Only "zelle" is recorded; the icon assertions expect row 1 to be that word and row 0 to
        // have no file.
        Run(h => Steps(h), Recorded("zelle"));
        IEnumerable Steps(AppHarness h)
        {
            yield return 0.1;
            Assert.Equal(23, h.App.WordNames.Count());
            Assert.False(IsGreen(h.Pixel(At.Icon(0).Item1, At.Icon(0).Item2)));
            Assert.True(IsGreen(h.Pixel(At.Icon(1).Item1, At.Icon(1).Item2)));
        }
    }

    [Fact]
    public void ClickingAWordSelectsIt()
    {
        Run(h => Steps(h));
        IEnumerable Steps(AppHarness h)
        {
            Click(h, At.Word(3));
            yield return 0.1;
            Assert.Equal(WordFile(h, "Sprecher A", "schelle"), (string)h.App.CurrentPath);
            // Turns each flag into its index or -1 and keeps the indices, so exactly row 3 must be
            // selected.
            Assert.Equal(new[] { 3 }, h.App.WordSelectedFlags.Select((selected, i) => selected ? i : -1).Where(i => i >= 0));
        }
    }

    [Fact]
    public void RecRecordsTheInputIntoTheSelectedWordsFile()
    {
        // No file exists before Rec; about 1 s of recording should give 0.7 to 2.0 s with a peak
        // near the 0.5 input tone.
        Run(h => Steps(h), Recorded());
        IEnumerable Steps(AppHarness h)
        {
            Click(h, At.Rec);
            yield return 1.0;
            Click(h, At.Rec);
            yield return 0.1;
            var (seconds, peak) = ReadWav(WordFile(h, "Sprecher A", "aa"));
            Assert.InRange(seconds, 0.7, 2.0);
            Assert.InRange(peak, 0.45f, 0.55f);
        }
    }

    [Fact]
    public void PlaySendsTheWordsFileToTheOutput()
    {
        Run(h => Steps(h), Recorded("aa"));
        IEnumerable Steps(AppHarness h)
        {
            yield return 0.5;
            // The length is taken after the 0.5 s wait, because FileInfo.Length throws while the
            // output file is still missing. Only bytes written after Play are examined.
            var before = new FileInfo(OutputFile).Length;
            Click(h, At.Play);
            yield return 0.9;
            Assert.InRange(h.App.PlayerPosition, 0.2f, 1.5f);
            Click(h, At.Play);
            yield return 0.1;
            using (var stream = new FileStream(OutputFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Position = before;
                var data = new byte[stream.Length - before];
                stream.Read(data, 0, data.Length);
                // Reads the new bytes as 32-bit floats, 4 bytes each; integer division drops any
                // trailing partial sample. The expected peak of 0.2 to 0.3 is below the file's
                // 0.5.
                var peak = Enumerable.Range(0, data.Length / 4).Max(i => Math.Abs(BitConverter.ToSingle(data, i * 4)));
                Assert.InRange(peak, 0.2f, 0.3f);
            }
        }
    }

    [Fact]
    public void DelDeletesTheSelectedWordsFile()
    {
        Run(h => Steps(h), Recorded("aa"));
        IEnumerable Steps(AppHarness h)
        {
            yield return 0.1;
            // The first PathExists entry must flip from true to false once Del removes aa.wav.
            Assert.True(h.App.PathExists.First());
            Click(h, At.Del);
            yield return 0.1;
            Assert.False(File.Exists(WordFile(h, "Sprecher A", "aa")));
            Assert.False(h.App.PathExists.First());
        }
    }

    [Fact]
    public void WaveformPanelShowsThePeaksOfTheFile()
    {
        var bar = default(System.Drawing.Color);
        var empty = default(System.Drawing.Color);
        // Two separate runs probe the same point, one with aa recorded and one with nothing
        // recorded.
        Run(h => Steps(h, c => bar = c), Recorded("aa"));
        Run(h => Steps(h, c => empty = c), Recorded());
        IEnumerable Steps(AppHarness h, Action<System.Drawing.Color> seen)
        {
            yield return 0.2;
            // A span of 10 takes the brightest of 21 pixels along the row, so a thin bar near the
            // point is still caught.
            seen(h.Pixel(0.31f, -0.08f - 0.1f, 10));
        }
        Assert.True(bar.R > 120, bar.ToString());
        Assert.True(empty.R < 100);
    }

    [Fact]
    public void LiveMeterFollowsTheInput()
    {
        Run(h => Steps(h));
        IEnumerable Steps(AppHarness h)
        {
            yield return 0.3;
            // After 0.3 s the meter level must match the input tone's 0.5 amplitude within 0.05.
            Assert.InRange(h.App.LiveAudioDisplay.LastLevel, 0.45f, 0.55f);
        }
    }

    [Fact]
    public void AudioSettingsToggleSwapsInTheSettingsPanelAndBack()
    {
        Run(h => Steps(h));
        IEnumerable Steps(AppHarness h)
        {
            yield return 0.1;
            // This pixel is sampled before the toggle; it must change while settings are shown and
            // return exactly after the second click.
            var scene = h.Pixel(0.3f, 0.2f);
            Click(h, At.AudioSettings);
            yield return 0.1;
            Assert.NotNull(h.App.SettingsPanelState);
            Assert.NotEqual(scene, h.Pixel(0.3f, 0.2f));
            Click(h, At.AudioSettings);
            yield return 0.1;
            Assert.Equal(scene, h.Pixel(0.3f, 0.2f));
        }
    }

    [Fact]
    public void WindowStateIsAppliedEveryFrame()
    {
        Run(h => Steps(h));
        IEnumerable Steps(AppHarness h)
        {
            yield return null;
            // Alters the window between frames; two frames later the program must have set the
            // title and fixed border back.
            h.Window.Text = "other";
            h.Window.FormBorderStyle = FormBorderStyle.Sizable;
            yield return null;
            yield return null;
            Assert.Equal("Rekorder vom Amt", h.Window.Text);
            Assert.Equal(FormBorderStyle.FixedSingle, h.Window.FormBorderStyle);
            Assert.False(h.Window.MaximizeBox || h.Window.MinimizeBox);
            Assert.Equal(FormWindowState.Normal, h.Window.WindowState);
        }
    }
}
