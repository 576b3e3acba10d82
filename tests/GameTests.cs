/*
 * xUnit facts that drive the panels and the help label directly and check only visible state: the
 * object's active flag, the label's enabled flag and the ranking texts. Input fields are static,
 * so the touches and held key set by the help test stay set afterwards.
 */
using Firebase.Database;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    [Fact]
    public void PointsPanelHidesAndShows()
    {
        PointsPanel panel = new GameObject().AddComponent<PointsPanel>();
        panel.HidePanel();
        Assert.False(panel.gameObject.activeSelf);
        panel.ShowPanel();
        Assert.True(panel.gameObject.activeSelf);
    }

    [Fact]
    public void RankingPanelShowsHighestScoreFirst()
    {
        RankingPanel panel = new GameObject().AddComponent<RankingPanel>();
        panel.HidePanel();
        panel.ShowPoints(new DataSnapshot("{}"));
        Assert.False(panel.gameObject.activeSelf);
        panel.rankings.Add(new Text());
        panel.rankings.Add(new Text());
        // bob comes second in the JSON but scores 30 against ana's 10, so he must take
        // rankings[0].
        panel.ShowPoints(new DataSnapshot("""{"a":{"player":"ana","score":10},"b":{"player":"bob","score":30}}"""));
        Assert.True(panel.gameObject.activeSelf);
        Assert.Equal("bob    30 points", panel.rankings[0].text);
        Assert.Equal("ana    10 points", panel.rankings[1].text);
    }

    [Fact]
    public void HelpTextHidesAtTouchOrKey()
    {
        GameObject help = new GameObject();
        Text label = help.AddComponent<Text>();
        help.AddComponent<HelpText>();
        help.SendMessage("Start");
        Input.touches = new Touch[] { new Touch { phase = TouchPhase.Began } };
        help.SendMessage("Update");
        Assert.False(label.enabled);
        // Re-enabling the label and clearing touches makes the second check rest on the key alone.
        label.enabled = true;
        Input.touches = new Touch[0];
        Input.heldKey = "down";
        help.SendMessage("Update");
        Assert.False(label.enabled);
    }
}
