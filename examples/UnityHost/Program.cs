using System;
using System.Threading;
using UnityEngine;

/// <summary>
/// Does the engine's part for the two Unity scripts and no more: builds their game objects and
/// sends them the messages Start, Update, OnGUI and OnCollisionEnter.
///   freeze   hits a FreezeOnCollision block with a Player, a trigger and twice with the ground.
///   rateme   runs a RateMePluginExample, one frame a line of standard input: "click X Y" clicks
///            at that point, "wait S" lets S seconds pass, and RateMe reads the dialog's choice.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        string command = args.Length == 1 ? args[0] : "";
        if (command == "freeze")
        {
            Freeze();
            return 0;
        }
        if (command == "rateme")
        {
            RateMe();
            return 0;
        }
        Console.Error.WriteLine("usage: UnityHost freeze|rateme");
        return 2;
    }

    static void Freeze()
    {
        GameObject grandparent = new GameObject("Grandparent");
        GameObject parent = new GameObject("Parent");
        GameObject block = new GameObject("Block");
        parent.transform.parent = grandparent.transform;
        block.transform.parent = parent.transform;
        foreach (GameObject body in new[] { grandparent, parent, block })
        {
            body.AddComponent<Rigidbody>();
        }
        block.AddComponent<FreezeOnCollision>();
        block.SendMessage("Start");

        GameObject player = new GameObject("Player") { tag = "Player" };
        player.AddComponent<Collider>();
        GameObject trigger = new GameObject("Trigger");
        trigger.AddComponent<Collider>().isTrigger = true;
        GameObject ground = new GameObject("Ground");
        ground.AddComponent<Collider>();
        ground.AddComponent<Rigidbody>();

        foreach (GameObject other in new[] { player, trigger, ground, ground })
        {
            block.SendMessage("Update");
            block.SendMessage("OnCollisionEnter", new Collision(other.GetComponent<Collider>()));
            Console.WriteLine("hit by " + other.name + ": masses " + block.GetComponent<Rigidbody>().mass + ", " + parent.GetComponent<Rigidbody>().mass + ", " + grandparent.GetComponent<Rigidbody>().mass);
            foreach (ConfigurableJoint joint in block.GetComponents<ConfigurableJoint>())
            {
                Console.WriteLine("  joint " + joint.xMotion + " " + joint.yMotion + " " + joint.zMotion + " " + joint.angularXMotion + " " + joint.angularYMotion + " " + joint.angularZMotion
                    + ", connected to " + (joint.connectedBody == null ? "the world" : joint.connectedBody.gameObject.name));
            }
        }
    }

    static void RateMe()
    {
        GameObject gameObject = new GameObject("RateMe");
        gameObject.AddComponent<RateMePluginExample>();
        gameObject.SendMessage("Start");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 3 && words[0] == "click")
            {
                GUI.clickPosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
            }
            else if (words.Length == 2 && words[0] == "wait")
            {
                Thread.Sleep(TimeSpan.FromSeconds(double.Parse(words[1])));
            }
            gameObject.SendMessage("OnGUI");
            GUI.clickPosition = null;
        }
    }
}
