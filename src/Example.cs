// The start: plays the engine's part, a scene for each button, then its frames.
using System.Reflection;
using TMPro;
using Unity.Netcode;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
    /// <summary>
    /// Arguments are the seconds to run, the vertical axis value, then one button name per scene,
    /// such as 1 -1 host client.
    /// </summary>
    public static void Main(string[] args) => Run(float.Parse(args[0]), float.Parse(args[1]), args[2..]);
    public static List<GameManager> Run(float seconds, float axis, params string[] buttons)
    {
        var games = new List<GameManager>();
        foreach (var button in buttons)
        {
            var scene = new GameObject();
            // Added first because its constructor sets NetworkManager.Singleton, which any
            // NetworkBehaviour added later to this scene captures as its manager.
            var manager = scene.AddComponent<NetworkManager>();
            var ui = scene.AddComponent<NetworkManagerUI>();
            var clicks = new Dictionary<string, Button>();
            foreach (var role in new[] { "server", "host", "client" })
                typeof(NetworkManagerUI).GetField(role + "Btn", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ui, clicks[role] = new Button());
            var game = scene.AddComponent<GameManager>();
            game.timerUI = new TMP_Text();
            var spawner = scene.AddComponent<PlayerSpawner>();
            spawner.playerObject = scene;
            spawner.spawnPoints = new[] { -8, 8 }.Select(x => new Transform { position = new Vector3(x, 0, 0) }).ToArray();
            scene.SendMessage("Awake");
            // The buttons are created just above, so NetworkManagerUI can add listeners no earlier
            // than Awake, and the click must come after it.
            clicks[button].onClick.Invoke();
            // Follows the click because the NetworkManager Start methods set LocalClientId:
            // clients take 1, 2 and so on from the last server started, while a host keeps 0.
            spawner.OwnerClientId = scene.AddComponent<PlayerNetwork>().OwnerClientId = manager.LocalClientId;
            spawner.OnNetworkSpawn();
            scene.SendMessage("Start");
            games.Add(game);
        }
        Input.axes["Vertical"] = axis;
        Time.deltaTime = 0.125f;
        // A 0.125 step is exact in binary, so one second gives exactly eight frames and zero
        // seconds gives none.
        for (float time = 0; time < seconds; time += Time.deltaTime)
            foreach (var game in games) game.gameObject.SendMessage("Update");
        foreach (var game in games) Console.WriteLine($"timer {game.timerUI.text}, player at {game.transform.position}");
        return games;
    }
}
