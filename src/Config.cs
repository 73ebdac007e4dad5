using System;
using System.Linq;
using System.Text;
using System.IO;

namespace LormeMex
{
    public class Config
    {
        /// <summary>
        /// Every line containing key is rewritten: type 0 inserts data right after key and keeps
        /// the rest of the line, while any other type replaces the whole line with key plus data.
        /// Returns true only if some line then reads exactly key plus data.
        /// </summary>
        public Boolean Write(String fileName, string key, string data, int type)//função de escrita em txt
        {
           

            if (!File.Exists(fileName))//caso não exista cria um template
            {
                createConfig(fileName);
            }
            bool op = false;

            StringBuilder newFile = new StringBuilder();//buffer de escrita
            string up = "";
            string[] lines = File.ReadAllLines(fileName);//lê todas as linhas no configuração

            foreach (string line in lines)
            {
                //verifica se a linha contém a flag
                if (line.Contains(key))
                {
                    //verifica se é caminho ou não
                    if (type == 0)
                    {
                        //reescreve linha
                        up = line.Replace(key, key + data);
                        newFile.Append(up + "\r\n");//escreve linha
                    }
                    else
                    {
                        //reescreve linha
                        up = line.Replace(line, key + data);
                        newFile.Append(up + "\r\n");//escreve linha
                    }
                }
                else
                {
                    newFile.Append(line + "\r\n");//escreve linha
                }
            }

            // Lines are rejoined with CRLF, so the file always ends with a line break.
            File.WriteAllText(fileName, newFile.ToString());//operação de escrita
            //validação da escrita
            if (Confirm(fileName, key, data, 0) == (key + data))
            {
                op = true;//escrita com sucesso
            }
            return op;

        }//fim write
        //rotina de confirmação de operação em arquivo
        public string Confirm(String file, string key, String data, int op)
        {
            // Stays empty when the file is missing or nothing matches. With op 0 a line must equal
            // key plus data; with op 1 the text after key is returned. The last matching line
            // wins.
            string resp = "";//dado de confirmação

            if (File.Exists(file))
            {
                StreamReader arq = new StreamReader(file);
                while (!arq.EndOfStream)
                {
                    string linha = arq.ReadLine();//pega linha i

                    if (linha == (key + data) && op == 0)
                    {
                        resp = linha;
                    }
                    if (linha.StartsWith(key) && op == 1)
                    {
                        resp = linha.Substring(key.Length);
                    }
                }

                arq.Close();
            }


            return resp;
        }//fim confirm

        //cria template caso ele não exista
        void createConfig(String fileName)
        {

            Form1 crypt = new Form1();//encripta
            StreamWriter f = new StreamWriter(fileName);
            f.Write(crypt.crypto("FSPath= "));//cria o template
            f.Write(f.NewLine);
            f.Write(crypt.crypto("Auto= false"));
            f.Write(f.NewLine);
            f.Write(crypt.crypto("Idioma= "));
            f.Write(f.NewLine);
            f.Close();

        }//fim createConfig


    }//fim classe

}
