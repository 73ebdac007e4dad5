using System;
using System.IO;

namespace LormeMex
{
    public class ProcAudio
    {
        private string[] arquivos = { "crew1_welcomeonboard", "crew2_nighttakeoff", "crew2_safetyaboard", "crew8_aftland", "crew9_atgate", "crew_4failatgate", "crew_3failafterland", "crew_allpsg_aboard", "crew_dmb", "crew_unboarding", "cpl_V1", "cpl_V2", "cpl_VR", "cpl_60kts", "cpl_80kts", "cpl_fl100a", "cpl_fl100b", "cpl_fl180a", "cpl_fl180b", "cpl_geardown", "cpl_gearup" };

        /// <summary>
        /// Paths under Audios are relative to the working directory, and path is joined directly to
        /// a fragment that starts with a slash.
        /// </summary>
        public void mute(String path)//muta todos os audios
        {
            path += @"/FsPassengers/Sound/CrewPack/Default/";
            int x;

            for (x = 0; x < arquivos.Length; x++)
            {
                // The backup is taken only once, so muting again never overwrites an original with
                // the silent file.
                if (!File.Exists(@"Audios/Originals/" + arquivos[x] + ".wav"))//copia o original caso o diretorio de backup esteja vazio
                {
                    File.Copy(path + arquivos[x] + ".wav", @"Audios/Originals/" + arquivos[x] + ".wav", true);
                }

                File.Copy(@"Audios/Mute.wav", path + arquivos[x] + ".wav", true);
            }
        }//fim mute

        public void unmute(String path)//desmuta todos os audios
        {
            path += @"/FsPassengers/Sound/CrewPack/Default/";
            int x;
            for (x = 0; x < arquivos.Length; x++)
            {
                // With no backup yet, the current file is backed up, so the restore below copies
                // it back unchanged.
                if (!File.Exists(@"Audios/Originals/" + arquivos[x] + ".wav"))//copia o original caso o diretorio Originals esteja vazio
                {
                    File.Copy(path + arquivos[x] + ".wav", @"Audios/Originals/" + arquivos[x] + ".wav", true);
                }
                if (File.Exists(@"Audios/Originals/" + arquivos[x] + ".wav"))
                {
                    File.Copy(@"Audios/Originals/" + arquivos[x] + ".wav", path + arquivos[x] + ".wav", true);

                }
            }
        }//fim desmuta

    }//fim Audios
}
