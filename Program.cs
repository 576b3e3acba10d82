/*
 * Drives the help label and a ranking panel and prints their state. The help check holds the up
 * key for one Update. The ranking panel gets five text slots and reads its scores as JSON from
 * standard input until it closes.
 */
using System;
using Firebase.Database;
using UnityEngine;
using UnityEngine.UI;

// Does the engine's part for the help label and the ranking panel.
public class Program
{
    public static void Main()
    {
        GameObject help = new GameObject();
        Text label = help.AddComponent<Text>();
        help.AddComponent<HelpText>();
        help.SendMessage("Start");
        Input.heldKey = "up";
        help.SendMessage("Update");
        Console.WriteLine("help shown: " + label.enabled);

        RankingPanel panel = new GameObject().AddComponent<RankingPanel>();
        panel.HidePanel();
        for (int i = 0; i < 5; i++)
            panel.rankings.Add(new Text());
        panel.ShowPoints(new DataSnapshot(Console.In.ReadToEnd()));
        Console.WriteLine("ranking shown: " + panel.gameObject.activeSelf);
        foreach (Text ranking in panel.rankings)
            Console.WriteLine(ranking.text);
    }
}
