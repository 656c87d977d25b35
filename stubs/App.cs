// Stand-in for the app body that the launcher starts, another program not in this source: it only
// writes the folder it was started in to started.txt there.
using System;
using System.IO;

internal class App
{
    private static void Main()
    {
        File.WriteAllText("started.txt", Environment.CurrentDirectory);
    }
}
