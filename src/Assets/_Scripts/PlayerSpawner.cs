/*
 * When spawned on the network, moves playerObject to the spawn point chosen by the owning client's
 * id, logging an error if that id has no slot.
 */
using Unity.Netcode;
using UnityEngine;

public class PlayerSpawner : NetworkBehaviour
{
    
public Transform[] spawnPoints;
    public GameObject playerObject;
    
    public override void OnNetworkSpawn()
    {
        // OwnerClientId is unsigned, so client 1 uses spawnPoints[1]; the range check rejects ids
        // past the array.
        int index = (int)OwnerClientId;

        if(index > -1 && index < spawnPoints.Length)
        {
            if(playerObject != null) 
            {
                Debug.Log(" We are in to set now...");
                playerObject.transform.position = spawnPoints[index].position;
            }
            else
            {
              Debug.LogError("Player object not found for ID " + OwnerClientId);
            }
            
        }
        else
        {
            Debug.LogError("Invalid spawn index for client ID " + OwnerClientId);
        }
    }

}
