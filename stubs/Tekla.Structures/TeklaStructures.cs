// Stand-in for the CAD host's .NET API (namespace Tekla.Structures and below). No registry
// serves it, so this project holds only the members the dialog calls. It keeps the model read
// from the file named by TS_MODEL in memory, carries out one macro, the copy, and prints each
// change it is asked for as one line on standard output.
using System;

namespace Tekla.Structures
{
    public class Identifier
    {
        public int ID;

        public Identifier()
        {
        }

        public Identifier(int id)
        {
            ID = id;
        }
    }

    public static class TeklaStructuresSettings
    {
        /// <summary>
        /// Reads the advanced option from the environment variable of the same name.
        /// </summary>
        public static bool GetAdvancedOption(string variableName, ref string value)
        {
            string setting = Environment.GetEnvironmentVariable(variableName);
            if (setting == null)
            {
                return false;
            }
            value = setting;
            return true;
        }
    }

    public class MainWindow
    {
        public bool Activate()
        {
            Console.WriteLine("TeklaStructures.MainWindow.Activate");
            return true;
        }
    }

    public static class TeklaStructures
    {
        private static readonly MainWindow mainWindow = new MainWindow();

        public static MainWindow MainWindow
        {
            get { return mainWindow; }
        }
    }
}
