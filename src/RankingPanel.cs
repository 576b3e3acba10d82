/*
 * Writes player names and scores from a database snapshot into ranking text slots, then shows the
 * panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Firebase.Database;

public class RankingPanel : MonoBehaviour
{
    public List<Text> rankings = new List<Text>(5);

    public void HidePanel()
    {
        this.gameObject.SetActive(false);
    }

    public void ShowPoints(DataSnapshot points)
    {
        int index = 0;
        long childrenCount = points.ChildrenCount;

        // An empty snapshot returns without activating the panel.
        if (childrenCount <= 0) return;

        foreach (DataSnapshot point in points.Children)
        {
            // Slots fill in reverse order: with three children, the first goes to slot 2 and the
            // last to slot 0.
            Text t = rankings[(int)(childrenCount - 1 - index)];
            t.text = point.Child("player").Value + "    " + point.Child("score").Value + " points";

            index++;

            if (index > childrenCount)
                break;
        }

        this.gameObject.SetActive(true);
    }
}
