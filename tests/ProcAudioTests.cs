/*
 * Tests ProcAudio on a throwaway copy of the stub voices. Each test gets a temp work directory
 * holding Audios/Mute.wav, an empty Audios/Originals and a game folder FS. That directory is made
 * current so the relative Audios paths resolve there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace LormeMex.Tests
{
    public class ProcAudioTests
    {
        /// <summary>
        /// Four levels up from the test output folder, where src and stubs are looked up.
        /// </summary>
        static readonly string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        readonly string fs, voices;

        public ProcAudioTests()//copia Audios e a pasta stub para um diretório temporário
        {
            string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            fs = Path.Combine(work, "FS");
            voices = Path.Combine(fs, "FsPassengers/Sound/CrewPack/Default");
            Directory.CreateDirectory(Path.Combine(work, "Audios/Originals"));
            Directory.CreateDirectory(voices);
            File.Copy(Path.Combine(root, "src/Audios/Mute.wav"), Path.Combine(work, "Audios/Mute.wav"));
            foreach (string f in Directory.GetFiles(Path.Combine(root, "stubs/FS/FsPassengers/Sound/CrewPack/Default")))
                File.Copy(f, Path.Combine(voices, Path.GetFileName(f)));
            Directory.SetCurrentDirectory(work);
        }

        Dictionary<string, byte[]> Snapshot(string dir)
        {
            // Names always come from the voices folder, so a snapshot of Originals throws if any
            // backup is missing.
            return Directory.GetFiles(voices).Select(Path.GetFileName).ToDictionary(n => n, n => File.ReadAllBytes(Path.Combine(dir, n)));
        }

        [Fact]
        public void MuteTwiceKeepsBackupsAndRestoreBringsOriginalsBack()
        {
            var originals = Snapshot(voices);
            new ProcAudio().mute(fs);
            // A second mute must not overwrite the backups with muted audio.
            new ProcAudio().mute(fs);
            Assert.Equal(21, originals.Count);
            Assert.All(Snapshot(voices).Values, v => Assert.Equal(File.ReadAllBytes("Audios/Mute.wav"), v));
            Assert.Equal(originals, Snapshot("Audios/Originals"));
            new ProcAudio().unmute(fs);
            Assert.Equal(originals, Snapshot(voices));
        }

        [Fact]
        public void MuteNeedsTheVoicesAndRestoreWithoutBackupLeavesThem()
        {
            var originals = Snapshot(voices);
            // Passing the voices folder instead of the game root must fail with an I/O error.
            Assert.ThrowsAny<IOException>(() => new ProcAudio().mute(voices));
            new ProcAudio().unmute(fs);
            Assert.Equal(originals, Snapshot(voices));
        }
    }
}
