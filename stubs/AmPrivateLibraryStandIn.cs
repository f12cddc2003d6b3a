// A stand-in for the AmPrivateLibrary COM component, which can't be had on machines without COM:
// it does the component's work on a plain text library, <base name>.txt. The README gives its
// file format and error numbers.
namespace AMPRIVATELIBRARYLib
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    public class AmPrivateLibraryStandIn : AmPrivateLibrary
    {
        private List<Dictionary<string, string>> entries;
        private int errorNumber;
        private string errorMessage = string.Empty;

        public bool Open(ref string pbstrLibraryBaseName)
        {
            string baseName = Path.GetFullPath(pbstrLibraryBaseName);
            if (!File.Exists(baseName + ".txt"))
            {
                return this.Fail(1, "no library file " + baseName + ".txt");
            }
            this.entries = new List<Dictionary<string, string>>();
            Dictionary<string, string> entry = null;
            foreach (string line in File.ReadLines(baseName + ".txt"))
            {
                // A line with no "Key:" is the blank line that ends an entry.
                int colon = line.IndexOf(':');
                if (colon < 0)
                {
                    entry = null;
                    continue;
                }
                if (entry == null)
                {
                    entry = new Dictionary<string, string>();
                    this.entries.Add(entry);
                }
                entry[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            pbstrLibraryBaseName = baseName;
            return true;
        }

        public bool Close()
        {
            if (!this.IsOpen())
            {
                return false;
            }
            this.entries = null;
            return true;
        }

        public bool GetEntriesNumber(ref int plEntriesNumber)
        {
            if (!this.IsOpen())
            {
                return false;
            }
            plEntriesNumber = this.entries.Count;
            return true;
        }

        public bool GetLastError(ref int pErrorNumber, ref string pbstrErrorMessage)
        {
            pErrorNumber = this.errorNumber;
            pbstrErrorMessage = this.errorMessage;
            return true;
        }

        public bool GetName(int lEntryIndex, ref string pbstrName)
        {
            return this.Read(lEntryIndex, "Name", text => text, ref pbstrName);
        }

        public bool GetFormula(int lEntryIndex, ref string pbstrFormula)
        {
            return this.Read(lEntryIndex, "Formula", text => text, ref pbstrFormula);
        }

        public bool GetCASNumber(int lEntryIndex, ref int plCASNumber)
        {
            return this.Read(lEntryIndex, "CAS", text => int.Parse(text.Replace("-", string.Empty)), ref plCASNumber);
        }

        public bool GetMolecularWeight(int lIndex, ref int plMolecularWeight)
        {
            return this.Read(lIndex, "MW", int.Parse, ref plMolecularWeight);
        }

        public bool GetMassList(int lEntryIndex, ref object pvMassList)
        {
            return this.Read(lEntryIndex, "Peaks", ParsePeaks, ref pvMassList);
        }

        private static object ParsePeaks(string text)
        {
            string[] peaks = text.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            int[,] massList = new int[peaks.Length, 2];
            for (int i = 0; i < peaks.Length; i++)
            {
                string[] pair = peaks[i].Split(' ', StringSplitOptions.RemoveEmptyEntries);
                massList[i, 0] = int.Parse(pair[0]);
                massList[i, 1] = int.Parse(pair[1]);
            }
            return massList;
        }

        private bool Read<T>(int index, string key, Func<string, T> parse, ref T value)
        {
            if (!this.IsOpen())
            {
                return false;
            }
            if (index < 0 || index >= this.entries.Count)
            {
                return this.Fail(3, "entry " + index + " is out of range: the library has " + this.entries.Count + " entries");
            }
            value = parse(this.entries[index].GetValueOrDefault(key, string.Empty));
            return true;
        }

        private bool IsOpen()
        {
            return this.entries != null || this.Fail(2, "no library is open");
        }

        private bool Fail(int number, string message)
        {
            this.errorNumber = number;
            this.errorMessage = message;
            return false;
        }
    }
}
