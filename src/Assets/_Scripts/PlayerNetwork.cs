/*
 * Moves the locally owned player up and down from the Vertical input axis at 10 units per second.
 */
using Unity.Netcode;
using UnityEngine;

public class PlayerNetwork : NetworkBehaviour
{
    private float playerSpeed = 10f;

    // Update is called once per frame
    void Update()
    {
        Debug.Log("IS OWNER : " + IsOwner.ToString());
        if(!IsOwner){
            return;
        }
        float vertical = Input.GetAxis("Vertical");
        Vector3 targetPosition = transform.position + new Vector3(0f, vertical * playerSpeed * Time.deltaTime, 0f);
  // A step that would leave the band from -3.78 to 4.53 is dropped whole rather than clamped.
  if (targetPosition.y > 4.53){
            return;
        }
if (targetPosition.y < -3.78){
            return;
        }
transform.position = targetPosition;
    }
}
