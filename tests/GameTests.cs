/*
 * Runs scenes through Example.Run and checks the games it returns: spawn x by button order,
 * movement only by the owner and within bounds, and timer text on the server.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void ButtonsStartTheNetworkAndPlayersStandAtTheirSpawnPoints()
    {
        Assert.Equal(new[] { -8f, 8f, 0f }, Example.Run(0, 0, "host", "client", "client").Select(game => game.transform.position.x));
    }

    [Fact]
    public void OnlyTheOwnerMovesAndNeverPastTheBounds()
    {
        // Eight frames at axis -1 bring y to -3.75; handing ownership to id 0 must then keep
        // Update from moving it.
        var player = Example.Run(1, -1, "host", "client")[1].GetComponent<PlayerNetwork>();
        Assert.Equal(-3.75f, player.transform.position.y);
        player.OwnerClientId = 0;
        Input.axes["Vertical"] = 1;
        player.gameObject.SendMessage("Update");
        Assert.Equal(-3.75f, player.transform.position.y);
    }

    [Fact]
    public void TimerCountsDownOnTheServerOnceTwoClientsAreIn()
    {
        Assert.Equal("15", Example.Run(1, 0, "server", "client")[0].timerUI.text);
        Assert.Equal(new[] { "14", "15", "15" }, Example.Run(1, 0, "server", "client", "client").Select(game => game.timerUI.text));
    }
}
