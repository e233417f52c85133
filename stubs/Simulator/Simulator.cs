// Stand-in for the outside simulator that the panel's "Spustiť simulátor" starts; the real
// simulator is not part of this project. It reads the model file, checks its three sections, prints
// what it read and then runs until it is ended, as the real one would.
namespace AVG_GraphDesign
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Simulator.exe: its one argument is the path of the model file (ModelG.txt). The file holds
    /// the vertex, edge and plan sections, separated by blank lines, each a count line and then that
    /// many lines. A file it can't read, or whose counts don't match, ends it with a message and a
    /// non-zero exit code.
    /// </summary>
    public static class Simulator
    {
        public static int Main(string[] args)
        {
            string[] menáSekcií = { "Vrcholy", "Hrany", "Plán" };
            List<List<string>> sekcie = new List<List<string>>();

            try
            {
                List<string> sekcia = null;
                foreach (string riadok in File.ReadAllLines(args[0]))
                {
                    if (riadok.Trim().Length == 0)
                    {
                        sekcia = null;
                        continue;
                    }
                    if (sekcia == null)
                    {
                        sekcia = new List<string>();
                        sekcie.Add(sekcia);
                    }
                    sekcia.Add(riadok.Trim());
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Model sa nedá prečítať: " + ex.Message);
                return 1;
            }

            if (sekcie.Count != menáSekcií.Length)
            {
                Console.Error.WriteLine("Model má " + sekcie.Count + " sekcie, čakané sú " + menáSekcií.Length + ".");
                return 2;
            }
            for (int i = 0; i < sekcie.Count; i++)
            {
                int počet;
                if (!int.TryParse(sekcie[i][0], out počet) || počet != sekcie[i].Count - 1)
                {
                    Console.Error.WriteLine(menáSekcií[i] + ": počet " + sekcie[i][0] + " nesedí s " + (sekcie[i].Count - 1) + " riadkami.");
                    return 2;
                }
            }

            for (int i = 0; i < sekcie.Count; i++)
                Console.WriteLine(menáSekcií[i] + ": " + sekcie[i][0] + " | " + string.Join(" | ", sekcie[i].GetRange(1, sekcie[i].Count - 1)));

            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }
    }
}
