// Plays the engine's part: builds the scene, then runs a typed frame a line.
using System;
using System.Reflection;
using UnityEngine;

// Attaches a Rigidbody and player_movement to one player, aims a camera script at it, runs both
// Start methods, then for each line runs FixedUpdate, steps position by velocity, runs both
// Updates and prints state.
var rb = new Rigidbody();
var player = new GameObject();
var movement = new player_movement { gameObject = player };
player.components = [rb, movement];
var view = new camera { gameObject = new GameObject(), player = player };
// Finds only non-public instance methods; if none matches, GetMethod returns null and the call
// throws.
void call(object script, string method) => script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
call(movement, "Start");
call(view, "Start");
Console.WriteLine($"cursor {Cursor.lockState}");
while (Console.ReadLine() is { } line)
{
    Input.frame = line.Split(' ');
    call(movement, "FixedUpdate");
    // A velocity of (5, 0, 0) moves the player 0.1 per line.
    player.transform.position += rb.velocity * 0.02f;
    call(movement, "Update");
    call(view, "Update");
    Console.WriteLine($"player {player.transform.position} angles {player.transform.eulerAngles} velocity {rb.velocity} camera {view.transform.position} angles {view.transform.eulerAngles}");
}
