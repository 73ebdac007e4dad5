/*
 * Shows, saves and applies the game folder path: on load the stored path is read from config.cfg,
 * Salvar writes the box text back, and the two audio buttons pass the box text to ProcAudio. Key
 * and value go through crypto, so the lookup key and the text shown must be encoded the same way.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace LormeMex
{
    public partial class Form1 : Form
    {
        const string arqConfig = "config.cfg";//configuração no diretório de trabalho, como Audios

        public Form1()
        {
            InitializeComponent();
        }

        //codifica e decodifica: cada caractere ASCII visível é espelhado (' ' <-> '~')
        public string crypto(string texto)
        {
            // The function is its own inverse: 'A' (65) becomes 32+126-65=93, ']', and back.
            // Characters outside the range, such as accented letters, stay as they are.
            return new string(texto.Select(c => c >= ' ' && c <= '~' ? (char)(' ' + '~' - c) : c).ToArray());
        }

        private void Form1_Load(object sender, EventArgs e)//mostra o caminho salvo
        {
            txtCaminho.Text = crypto(new Config().Confirm(arqConfig, crypto("FSPath= "), "", 1));
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            bool ok = new Config().Write(arqConfig, crypto("FSPath= "), crypto(txtCaminho.Text), 1);
            MessageBox.Show(ok ? "Caminho salvo" : "Caminho não salvo");
        }

        private void btnMutar_Click(object sender, EventArgs e)
        {
            executa(new ProcAudio().mute, "Áudios mutados");
        }

        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            executa(new ProcAudio().unmute, "Áudios restaurados");
        }

        //roda a operação no caminho da caixa e avisa o fim ou o erro
        void executa(Action<string> operacao, string aviso)
        {
            try
            {
                // The path used here is the text in the box, even if it was never saved.
                operacao(txtCaminho.Text);
                MessageBox.Show(aviso);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
