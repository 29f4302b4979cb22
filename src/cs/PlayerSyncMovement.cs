/*
 * Syncs a player's transform over a NetworkView: the owner writes position and rotation, and other
 * peers store the received values as targets that Update eases toward.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerSyncMovement : MonoBehaviour
{
	public GameObject Player;
	Vector3 realPosition, sendPosition;
	Quaternion realRotation, sendRotation;
	public PlayerSyncMovement()
	{
		realPosition = Vector3.zero;
		sendPosition = Vector3.zero;
	}
	
	public void OnSerializeNetworkView( BitStream stream, NetworkMessageInfo info )
	{
		if ( stream.isWriting )
		{
			sendPosition = Player.transform.position;
			sendRotation = Player.transform.rotation;
			stream.Serialize( ref sendPosition );
			stream.Serialize( ref sendRotation );
		}
		else if ( stream.isReading )
		{
			stream.Serialize( ref realPosition );
			stream.Serialize( ref realRotation );
		}
	}
	
	public void Update()
	{
		if ( !GetComponent<NetworkView>().isMine )
		{
			// At 60 fps the factor is 15/60 = 0.25, so the position covers a quarter of the
			// remaining gap each frame; rotation uses 30/60 = 0.5.
			Player.transform.position = Vector3.Lerp( Player.transform.position, realPosition, Time.deltaTime * 15 );
			Player.transform.rotation = Quaternion.Lerp( Player.transform.rotation, realRotation, Time.deltaTime * 30 );
		}
	}
}
