/*
 * Runs a countdown on the server and mirrors it to clients. On the server, once more than one
 * client is connected, Update subtracts frame time from timeRemaining, shows it in timerUI and
 * sends the same text to every client through SendDataToClientRpc, which writes it into their
 * timerUI.
 */
using TMPro;
using Unity.Netcode;
using UnityEngine;

public class GameManager : NetworkBehaviour
{
    
    bool timerIsRunning = false;
    public TMP_Text timerUI;
    private float timeRemaining = 15f;

    private void Start()
    {
// Starts the timer automatically
        timerIsRunning = true;
        timerUI.SetText(timeRemaining.ToString());

    }

          [ServerRpc]
    void SendDataToServerRpc(string data)
    {
    if(!NetworkManager || NetworkManager.IsListening == false){
            return;
        }
        GetComponent<TMP_Text>().text = data;
       
    }



    [ClientRpc]
    void SendDataToClientRpc(string data)
    {

         if(!NetworkManager || NetworkManager.IsListening == false){
            return;
        }
        timerUI.text = data;
    }


    // Update is called once per frame
    void Update()
    {
        if(IsServer){
        // A host's own local client is in ConnectedClientsList, so with a host this waits for one
        // remote client.
        if(NetworkManager.ConnectedClientsList.Count>1)
        {

         if (timerIsRunning)
         
        
         {
        
            if (timeRemaining > 0)
            {
                timeRemaining -= Time.deltaTime;
                // Update the UI with the remaining time
                timerUI.SetText(timeRemaining.ToString());
                SendDataToClientRpc(timeRemaining.ToString());
            }
            else
            {
                // Timer has ended
                timeRemaining = 0;
                timerIsRunning = false;

            }
            
         }
        }
        }
      }
    
          

    }
