using System;
using System.IO;

// dotnet run --project host -- <data folder>
// One line of standard input is one tap; end of input sends the game to the background and ends.
string dataFolder = Path.GetFullPath(args.Length > 0 ? args[0] : "save");
Console.WriteLine("data folder: " + dataFolder);
Host.Start(dataFolder);
string line;
while ((line = Console.ReadLine()) != null)
{
	string changes = Host.Tap(line);
	if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
	Console.WriteLine("> " + line.Trim());
	if (changes.Length > 0) Console.WriteLine(changes);
}
Console.WriteLine("> (end of input)");
Console.WriteLine(Host.Background());
