// The Player: starts the game at the "start" scene and reads commands from standard input, one a line.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Host.Setup();
        Engine.LoadSceneNow("start");
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            try { Host.Execute(line, Console.Out); }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException || e is InvalidCastException)
            {
                Console.WriteLine("? " + e.Message);
            }
        }
    }
}
