/*
 * Runs the scripts from standard input, one frame per line, where a line naming a KeyCode counts
 * as that key pressed. After each frame it prints the mover's X, the index of the first active
 * character (-1 if none) and the name of the loaded scene.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

// Plays Unity's part: a frame for each line of input.
var scene = new Scene();
for (string line; (line = Console.ReadLine()) != null;)
{
    // Any line that does not parse as a KeyCode, such as an empty one, means no key for this
    // frame.
    Input.pressed = Enum.TryParse(line, out KeyCode key) ? key : null;
    scene.Frame();
    Console.WriteLine($"{scene.mover.transform.position.X:0.##} {Array.FindIndex(scene.characters.cHARACTERR, c => c.active)} {SceneManager.loaded}");
}

public class Scene
{
    public AnimationMove mover = new() { Target1 = new(), TARGET2 = new() { position = new(1, 0, 0) }, speed = 2 };
    public RandomCharacter characters = new() { cHARACTERR = Array.ConvertAll(new int[9], _ => new GameObject()) };
    BackButtonMenu menu = new() { SceneName = "Menu" };
    MonoBehaviour[] Scripts => [mover, characters, menu];

    public Scene()
    {
        mover.target = mover.TARGET2;
        // Start is sent to every script once, before any frame runs.
        foreach (var script in Scripts) script.SendMessage("Start");
    }

    public void Frame()
    {
        foreach (var script in Scripts) script.SendMessage("Update");
        // Clearing the key after the Update calls makes a press last for only one frame.
        Input.pressed = null;
    }
}
