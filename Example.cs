/*
 * Passes an owner's state to a remote copy through one BitStream, updates both, and prints the
 * remote's position and rotation Y.
 */
#:property EnableDefaultCompileItems=true
using UnityEngine;
var owner = new PlayerSyncMovement { Player = new() { transform = { position = new( 4, 0, 2 ), rotation = new( 0, 1, 0, 0 ) } } };
owner.networkView.isMine = true;
var remote = new PlayerSyncMovement { Player = new() };
var stream = new BitStream { isWriting = true };
owner.OnSerializeNetworkView( stream, new() );
// Reading dequeues the owner's values in the order they were written.
stream.isWriting = false;
remote.OnSerializeNetworkView( stream, new() );
owner.Update();
remote.Update();
var player = remote.Player.transform;
Console.WriteLine( $"{player.position:F2} {player.rotation.Y:F2}" );
