// Stand-in for Netcode for GameObjects: a network inside one process, where an RPC is a plain call.
using UnityEngine;
namespace Unity.Netcode;
public class ServerRpc : Attribute { }
public class ClientRpc : Attribute { }
public class NetworkManager : MonoBehaviour
{
    public static NetworkManager Singleton;
    static NetworkManager lastServer;
    ulong nextClientId = 1;
    public bool IsServer, IsListening;
    public ulong LocalClientId;
    public List<ulong> ConnectedClientsList = new();
    public NetworkManager() => Singleton = this;
    public void StartServer() { IsServer = IsListening = true; lastServer = this; }
    public void StartHost() { StartServer(); ConnectedClientsList.Add(LocalClientId); }
    /// <summary>
    /// Unlike Netcode, which connects over a transport, a client here joins the last server
    /// started, takes its next id and shares its client list.
    /// </summary>
    public void StartClient() { IsListening = true; LocalClientId = lastServer.nextClientId++; ConnectedClientsList = lastServer.ConnectedClientsList; ConnectedClientsList.Add(LocalClientId); }
}
public class NetworkBehaviour : MonoBehaviour
{
    public NetworkManager NetworkManager = NetworkManager.Singleton;
    public ulong OwnerClientId;
    public bool IsServer => NetworkManager.IsServer;
    public bool IsOwner => OwnerClientId == NetworkManager.LocalClientId;
    public virtual void OnNetworkSpawn() { }
}
