/*
 * Wires three UI buttons to start the shared NetworkManager as a dedicated server, as a host
 * (server plus local client) or as a client.
 */
using Unity.Netcode;
using UnityEngine;
using UnityEngine.UI;

public class NetworkManagerUI : NetworkBehaviour
{
    [SerializeField] private Button serverBtn;
    [SerializeField] private Button hostBtn;
    [SerializeField] private Button clientBtn;

    void Awake(){

        serverBtn.onClick.AddListener(() => {
            NetworkManager.Singleton.StartServer();
        });
         hostBtn.onClick.AddListener(() => {
            NetworkManager.Singleton.StartHost();
        });
         clientBtn.onClick.AddListener(() => {
            NetworkManager.Singleton.StartClient();
        });
    }
}
