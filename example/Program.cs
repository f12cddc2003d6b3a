/*
 * Reads the library named by the first argument and prints its base name and entry count, then
 * each entry's name, formula, CAS number, molecular weight and mass-list rows. Every
 * AmPrivateLibrary call returns false on failure and hands its result back through a ref
 * parameter. At the first false, Fail prints the last error and the program exits with 1. After a
 * successful Close it exits with 0.
 */
namespace AMPRIVATELIBRARYLib.Example
{
    using System;

    public static class Program
    {
        public static int Main(string[] args)
        {
            // The real component is registered on Windows only; elsewhere the stand-in takes its place.
            AmPrivateLibrary library = OperatingSystem.IsWindows() ? new AmPrivateLibrary() : new AmPrivateLibraryStandIn();
            // Open takes this by ref and may rewrite it; AmPrivateLibraryStandIn puts the full
            // path here, and that is what gets printed.
            string baseName = args[0];
            int count = 0;
            // Short-circuiting means the count is only asked for once Open has succeeded.
            if (!library.Open(ref baseName) || !library.GetEntriesNumber(ref count))
            {
                return Fail(library);
            }
            Console.WriteLine("library: " + baseName);
            Console.WriteLine("entries: " + count);
            for (int i = 0; i < count; i++)
            {
                string name = null, formula = null;
                int cas = 0, weight = 0;
                object massList = null;
                // The first getter to fail stops the rest, so the error Fail prints is that
                // call's.
                if (!library.GetName(i, ref name) || !library.GetFormula(i, ref formula) || !library.GetCASNumber(i, ref cas)
                    || !library.GetMolecularWeight(i, ref weight) || !library.GetMassList(i, ref massList))
                {
                    return Fail(library);
                }
                Console.WriteLine(i + ": " + name + ", " + formula + ", CAS " + cas + ", MW " + weight);
                // The mass list arrives as an object holding a two-dimensional array with one row
                // per peak and two columns; for example, AmPrivateLibraryStandIn turns "39 80"
                // into the row (39, 80).
                Array peaks = (Array) massList;
                for (int peak = 0; peak < peaks.GetLength(0); peak++)
                {
                    Console.WriteLine("    " + peaks.GetValue(peak, 0) + " " + peaks.GetValue(peak, 1));
                }
            }
            return library.Close() ? 0 : Fail(library);
        }

        /// <summary>
        /// GetLastError's own result is ignored, and every failure path ends with exit code 1.
        /// </summary>
        private static int Fail(AmPrivateLibrary library)
        {
            int number = 0;
            string message = null;
            library.GetLastError(ref number, ref message);
            Console.WriteLine("error " + number + ": " + message);
            return 1;
        }
    }
}
