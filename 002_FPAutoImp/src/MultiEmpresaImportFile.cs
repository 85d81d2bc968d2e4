/*
 * Loads a file of lines that start with a quoted company code, then on each call writes the text
 * after the first semicolon of lines matching one code to FPAutoImp.txt in the temp folder and
 * returns that path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FPAutoImp
{
    /// <summary>
    /// Filters temp lines by empresa origem to produce an individual FPAutoImp.txt.
    /// Format: "codempresaorigem";"LINHA"
    /// </summary>
    class MultiEmpresaImportFile
    {
        string[] lines;

        public MultiEmpresaImportFile(string file)
        {
            lines = File.ReadAllLines(file, Encoding.Default);
        }

        public string GeraArquivoEmpresaIndividual(string empresaOrigem)
        {
            List<string> filtered = new List<string>();
            foreach (string line in lines)
            {
                int semi = line.IndexOf(';');
                if (semi < 2) continue;
                // For "123";"X" the second quote is at index 4, so closeQuote is 3, the code's
                // length.
                int closeQuote = line.IndexOf('"', 1) - 1;
                if (closeQuote == empresaOrigem.Length &&
                    string.Compare(line, 1, empresaOrigem, 0, closeQuote) == 0)
                    filtered.Add(line.Substring(semi + 1));
            }
            // Null means no line matched and no file was written.
            if (filtered.Count == 0) return null;
            // Each call overwrites the same fixed file name.
            string path = Path.Combine(Path.GetTempPath(), "FPAutoImp.txt");
            File.WriteAllLines(path, filtered.ToArray(), Encoding.Default);
            return path;
        }

    }
}
