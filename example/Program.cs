// Plays the engine's part: reads events from standard input, one a line as "MESSAGE OBJECT"
// (OnMouseDown Portal, OnTriggerEnter Stage, Update Player), sends each to its object of the hall with
// the player's collider, and prints what follows.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Hall.Build();
        Console.WriteLine(Hall.Describe());
        for (string line; (line = Console.ReadLine()) != null;)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            GameObject target = words.Length == 2 ? GameObject.Find(words[1]) : null;
            if (target == null)
            {
                Console.WriteLine($"not 'MESSAGE OBJECT' with an object of the hall: {line}");
                continue;
            }
            target.SendMessage(words[0], Hall.Player);
            Console.WriteLine(Hall.Describe());
        }
    }
}
