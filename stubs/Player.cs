// Start: plays the Unity player's part for myAdController, and no more.
using System;
using UnityEngine;

static class Player
{
    static void Main(string[] args)
    {
        var copies = new[] { new myAdController(), new myAdController() };
        foreach (var copy in copies)
        {
            copy.pingce = args.Length > 0;
            copy.SendMessage("Awake");
        }
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Input.pressed = line == "esc" ? KeyCode.Escape : null;
            if (line == "ad")
            {
                myAdController._AdController.ShowInterAD();
            }
            // Update runs once per input line here, unlike Unity's once per frame.
            foreach (var copy in copies)
            {
                copy.SendMessage("Update");
            }
        }
    }
}
