// Starts the player: dotnet run --project host -- [SCENE] (MENU when no scene is named), then one
// command a line on standard input; README.md lists them.
using System;
using System.Globalization;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var player = new Player();
Console.Write(player.Run("load " + (args.Length > 0 ? args[0] : "MENU")));
for (var line = Console.ReadLine(); line != null; line = Console.ReadLine())
{
    try
    {
        Console.Write(player.Run(line));
    }
    catch (Exception error) when (error is FormatException || error is IndexOutOfRangeException)
    {
        Console.WriteLine("can't read that command; README.md lists them");
    }
}
