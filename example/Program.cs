// Plays the game from the home screen on the actions read from standard input, one a line, and
// prints what the screen shows after each.
using System;
using System.Collections.Generic;

Host host = new Host();
Print(host.Changes());
string action;
while ((action = Console.ReadLine()) != null)
{
    if (action.Trim() != "")
    {
        Console.WriteLine("> " + action);
        Print(host.Do(action));
    }
}

void Print(List<string> lines)
{
    if (lines.Count == 0)
    {
        Console.WriteLine("  (nothing changes)");
    }
    foreach (string line in lines)
    {
        Console.WriteLine("  " + line);
    }
}
