// Stand-in for the Unity player: builds the scenes, sends Start, and turns each typed line into a frame with clicks, keys and collisions.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    public static void Main()
    {
        var scene = Load("Menu");
        string line;
        while (!Application.quitCalled && (line = Console.ReadLine()) != null)
        {
            var words = line.Split(' ');
            if (words[0] == "play") scene.SendMessage("Play");
            if (words[0] == "exit") scene.SendMessage("Exit");
            if (words[0] == "hit") scene.SendMessage("OnTriggerEnter2D", new GameObject { tag = words[1] }.AddComponent<Collider2D>());
            if (words[0] == "over") { PlayerPrefs.SetInt("fsk_score", int.Parse(words[1])); SceneManager.LoadScene("Over"); }
            if (words[0] == "obstacle")
            {
                var obstacle = new GameObject();
                var body = obstacle.AddComponent<Rigidbody2D>();
                obstacle.AddComponent<Obstacle>().range = float.Parse(words[1]);
                obstacle.SendMessage("Start");
                Console.WriteLine($"Obstacle at {obstacle.transform.position}, {body.velocity}");
            }
            // Each input line is one frame: Update is sent once per line, and escape counts as
            // pressed for that frame only, whereas Unity sends Update on every rendered frame.
            Input.keyDown = words[0] == "escape" ? KeyCode.Escape : KeyCode.None;
            scene.SendMessage("Update");
            if (SceneManager.requested != null) scene = Load(SceneManager.requested);
        }
    }

    static GameObject Load(string name)
    {
        Console.WriteLine("Scene " + name);
        SceneManager.requested = null;
        var scene = new GameObject();
        if (name == "Game") { scene.AddComponent<gameStateController>(); scene.AddComponent<ObstacleDestroyer>(); }
        else if (name == "Menu") scene.AddComponent<Menu_Ui>();
        else { var ui = scene.AddComponent<Over_Ui>(); ui.Score = new Text(); ui.hScore = new Text(); }
        if (name != "Game") scene.AddComponent<AdControl>();
        scene.SendMessage("Start");
        if (name == "Game") Console.WriteLine("State " + scene.GetComponent<gameStateController>().gameState);
        return scene;
    }
}
