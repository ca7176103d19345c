// The start. The engine can't run here, so this does its part: it builds what the intro scene
// holds, steps frames until the intro has faded into the Levels scene, then builds that scene's
// ManagerLevels and prints what it made.
using System;
using UnityEngine;

static class Program
{
    /// <summary>
    /// Makes a named, tagged object with a Rigidbody2D; gravityScale 0 zeroes the 9.81 *
    /// gravityScale pull in Engine.Step, so only velocities that scripts set move it.
    /// </summary>
    static GameObject Body(string name, string tag = "Untagged")
    {
        GameObject go = new GameObject(name) { tag = tag };
        go.AddComponent<Rigidbody2D>().gravityScale = 0;
        return go;
    }

    static void Main()
    {
        // Prefab marks it as an asset, so it is never live: its scripts don't run and Find doesn't
        // see it, while Instantiate's clones are ordinary scene objects.
        GameObject sounds = Engine.Prefab("prefabs/SoundsEffect");
        for (int i = 0; i < 25; i++) sounds.AddComponent<AudioSource>();
        sounds.AddComponent<SoundsEffect>();

        GameObject manWalk = Body("manWalk");
        manWalk.AddComponent<Animator>();
        manWalk.transform.position = new Vector3(10, -1.2f, 0);
        // Three bodies under each of the tags layer1, layer2 and layer3, nine in all, for tag
        // lookups.
        for (int layer = 1; layer <= 3; layer++)
            for (int i = 0; i < 3; i++) Body("layer" + layer + "_" + i, "layer" + layer);
        GameObject controller = Body("OpenGame");
        // The object is live, so AddComponent calls Awake at once, while Start waits for the first
        // Step; the fields set next are therefore in place before Start runs.
        OpenGameController intro = controller.AddComponent<OpenGameController>();
        intro.manWalk = manWalk;
        intro.dat = Body("dat");
        Console.WriteLine("Intro: the walker starts at " + manWalk.transform.position);

        bool stopped = false, dropped = false;
        // Stops once the loaded level is "Levels", or after 3000 frames of 0.02 s, which is 60
        // seconds of game time.
        for (int frame = 0; frame < 3000 && Application.loadedLevelName != "Levels"; frame++)
        {
            Engine.Step();
            // A horizontal velocity of exactly 0 counts as stopped, and the flag makes this print
            // once.
            if (!stopped && manWalk.rigidbody2D.velocity.x == 0)
            {
                stopped = true;
                Console.WriteLine("The walker stops at " + manWalk.transform.position + ", its animation off");
            }
            if (!dropped && controller.transform.position.y <= -1.71f)
            {
                dropped = true;
                Console.WriteLine("The intro drops to " + controller.transform.position + " and fades to black");
            }
        }
        Console.WriteLine("Level loaded: " + Application.loadedLevelName);

        // Made after the load, so the load's scene clearing doesn't reach it; its Awake runs here
        // and its Start in the next Step.
        new GameObject("ManagerLevels").AddComponent<ManagerLevels>();
        Engine.Step();
        // Clone appends "(Clone)" to the name, and Find returns only live objects, so null means
        // no such clone is active.
        GameObject level = GameObject.Find("lv" + Score.currentLevel + "(Clone)");
        GameObject angel = GameObject.Find("thienthan");
        Console.WriteLine("Level " + Score.currentLevel + ": " + (level != null ? level.name : "no level prefab") +
            ", " + (angel != null ? "angel at " + angel.transform.position : "no angel"));
    }
}
