// The start, in place of the Unity player: the hook stands for the scene files, standard input for the keys.
using System;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;

GameObject player = null, camera = null;
// Each LoadScene clears the object list and calls this hook, so player and camera are reassigned
// to the new scene's objects, which the loop below reads.
SceneManager.buildScene = name =>
{
    player = new GameObject("Player");
    player.AddComponent<Rigidbody2D>();
    var controller = player.AddComponent<PlayerController>();
    controller.inputForce = 5;
    controller.loader = player.AddComponent<LevelLoader>();
    controller.loader.transition = player.AddComponent<Animator>();
    camera = new GameObject("Main Camera") { transform = { position = new(0, 0, -10) } };
    camera.AddComponent<CameraController>().objectToFollow = player;
    new GameObject("Sign") { transform = { position = new(0, 2, 0) } }.AddComponent<Collider2D>();
    var finish = new GameObject("Finish") { tag = "Finish", transform = { position = new(4, 0, 0) } };
    finish.AddComponent<Collider2D>();
    // Scenes alternate: Level1 leads to Level2, and any other name leads back to Level1.
    finish.AddComponent<FinishScript>().nextSceneName = name == "Level1" ? "Level2" : "Level1";
};
SceneManager.LoadScene("Level1");
for (string line; (line = Console.ReadLine()) != null;)
{
    var words = line.Split(' ');
    // Both coordinates are required; a missing word or a non-number throws and ends the program.
    if (words[0] == "move") player.SendMessage("OnMove", new InputValue { value = new Vector2(float.Parse(words[1]), float.Parse(words[2])) });
    if (words[0] == "fire") player.SendMessage("OnFire", new InputValue());
    // Runs about words[1] divided by step frames, so "wait 1" is roughly fifty frames.
    if (words[0] == "wait") for (float time = 0; time < float.Parse(words[1]); time += Engine.step) Engine.Frame();
    // Printed after every line, including unrecognised commands.
    Console.WriteLine($"{SceneManager.GetActiveScene().name}: player {player.transform.position}, camera {camera.transform.position}");
}
