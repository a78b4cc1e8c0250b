// Does Unity's part: builds scene 0 and plays the frames typed.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using static UnityEngine.GameObject;

static class Example
{
    static void Main() {
        // Registering BuildScene first makes it scene index 0, so LoadScene(0) runs it to create
        // every object and then sends Start to their components.
        SceneManager.builders.Add(BuildScene);
        SceneManager.LoadScene(0);
        // Each input line drives one 0.1-second frame, and the loop ends when ReadLine returns
        // null at the end of input.
        while (Console.ReadLine() is { } line) {
            var player = FindGameObjectWithTag("player");
            // A line holding a tag, optionally prefixed "head ", makes the player touch that
            // object's collider; with the prefix the player's BoxCollider2D is used, otherwise
            // GetComponent finds the CircleCollider2D, which was added first.
            if (FindGameObjectWithTag(line.Replace("head ", ""))?.GetComponent<Collider2D>() is { } touched)
                Engine.Touch(line.StartsWith("head ") ? player.GetComponent<BoxCollider2D>() : player.GetComponent<Collider2D>(), touched);
            // TryParse writes 0 on failure, so any non-numeric line leaves no horizontal input.
            float.TryParse(line, out Input.horizontal);
            Input.spaceDown = line == "jump";
            Engine.Frame(0.1f);
            // The player is fetched again so the printout follows whichever object has the tag
            // after the frame, even if a scene reload rebuilt the objects.
            player = FindGameObjectWithTag("player");
            Console.WriteLine($"player {player.transform.position.x:0.00} force {player.GetComponent<Rigidbody2D>().force.y} running {player.GetComponent<Animator>().GetBool("isRunning")} thief {FindGameObjectWithTag("thief").transform.position.x:0.00} bg {FindGameObjectWithTag("bg").GetComponent<SpriteRenderer>().color}");
        }
    }

    static void BuildScene() {
        var player = new GameObject { tag = "player" };
        player.AddComponent<Animator>();
        player.AddComponent<Rigidbody2D>();
        player.AddComponent<CircleCollider2D>();
        player.AddComponent<BoxCollider2D>();
        player.AddComponent<PlayerControl>().JumpPower = 300;
        AddEffect(player.AddComponent<CrashDetector>(), "crashEffect");
        player.AddComponent<colorchange>();
        new GameObject { tag = "thief" }.AddComponent<ThiefControl>();
        new GameObject { tag = "bg" }.AddComponent<SpriteRenderer>();
        foreach (var tag in "ground engel message boost color finish".Split())
            new GameObject { tag = tag }.AddComponent<BoxCollider2D>().isTrigger = tag is not ("ground" or "engel");
        AddEffect(FindGameObjectWithTag("finish").AddComponent<FinishLine>(), "finishEffect");
    }

    static void AddEffect(MonoBehaviour script, string field) =>
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, script.gameObject.AddComponent<ParticleSystem>());
}
