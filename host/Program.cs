// The start: runs the game from the splash screen and reads one command a line from standard
// input, printing the screen as text after each.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Game.Start();
        Console.Write(Game.Screen());
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            if (line.Trim() == "") continue;
            Console.WriteLine("> " + line);
            Console.Write(Game.Do(line));
        }
    }
}
