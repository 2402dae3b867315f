/*
 * Tests that FreezeOnCollision ignores hits tagged Player or Vehicle and trigger hits, then on its
 * first ordinary hit raises the masses of a three-level hierarchy to 10 and adds one fully locked
 * joint. It also tests that RateMePluginExample prompts on a button click and passes the typed
 * choice on. Each test builds fresh objects through the helpers and sends Start before any
 * collision or GUI message.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class UnityScriptTests
{
    /// <summary>
    /// Every level gets a Rigidbody because Masses reads all three, and Start is sent so the script
    /// finishes its setup before any hit.
    /// </summary>
    static GameObject Block()
    {
        GameObject grandparent = new GameObject("Grandparent");
        GameObject parent = new GameObject("Parent");
        GameObject block = new GameObject("Block");
        parent.transform.parent = grandparent.transform;
        block.transform.parent = parent.transform;
        grandparent.AddComponent<Rigidbody>();
        parent.AddComponent<Rigidbody>();
        block.AddComponent<Rigidbody>();
        block.AddComponent<FreezeOnCollision>();
        block.SendMessage("Start");
        return block;
    }

    /// <summary>
    /// The defaults give an untagged, non-trigger collider whose object has a Rigidbody, which is
    /// the ordinary hit; withBody: false gives the other object no Rigidbody.
    /// </summary>
    static Collision Hit(string tag = "Untagged", bool isTrigger = false, bool withBody = true)
    {
        GameObject other = new GameObject { tag = tag };
        Collider collider = other.AddComponent<Collider>();
        collider.isTrigger = isTrigger;
        if (withBody) other.AddComponent<Rigidbody>();
        return new Collision(collider);
    }

    /// <summary>
    /// Masses are returned in the order block, parent, grandparent.
    /// </summary>
    static float[] Masses(GameObject block)
    {
        Transform parent = block.transform.parent;
        return new[] { block.GetComponent<Rigidbody>().mass, parent.rigidbody.mass, parent.parent.rigidbody.mass };
    }

    [Fact]
    public void BlockFreezesOnceOnAnOrdinaryHit()
    {
        GameObject block = Block();
        // None of these three hits may freeze the block: masses stay 1 and no joint appears.
        foreach (Collision ignored in new[] { Hit("Player"), Hit("Vehicle"), Hit(isTrigger: true) })
        {
            block.SendMessage("OnCollisionEnter", ignored);
        }
        Assert.Equal(new float[] { 1, 1, 1 }, Masses(block));
        Assert.Empty(block.GetComponents<ConfigurableJoint>());

        Collision ground = Hit();
        block.SendMessage("OnCollisionEnter", ground);
        // A second ordinary hit must change nothing, so Single and Same prove the freeze happens
        // once and stays bound to the first body.
        block.SendMessage("OnCollisionEnter", Hit());

        Assert.Equal(new float[] { 10, 10, 10 }, Masses(block));
        ConfigurableJoint joint = Assert.Single(block.GetComponents<ConfigurableJoint>());
        Assert.Same(ground.rigidbody, joint.connectedBody);
        Assert.All(new[] { joint.xMotion, joint.yMotion, joint.zMotion, joint.angularXMotion, joint.angularYMotion, joint.angularZMotion },
            motion => Assert.Equal(ConfigurableJointMotion.Locked, motion));
    }

    [Fact]
    public void HitWithoutARigidbodyLeavesTheJointUnconnected()
    {
        GameObject block = Block();
        block.SendMessage("OnCollisionEnter", Hit(withBody: false));

        // A hit with no Rigidbody still freezes the block, but the joint's connectedBody stays
        // null.
        Assert.Null(Assert.Single(block.GetComponents<ConfigurableJoint>()).connectedBody);
    }

    [Fact]
    public void ClickOnTheButtonAsksToRateAndTheChoiceReachesTheScript()
    {
        TextReader input = Console.In;
        TextWriter output = Console.Out;
        StringWriter screen = new StringWriter();
        try
        {
            // The scripted input line "Rate" answers the prompt.
            Console.SetIn(new StringReader("Rate\n"));
            Console.SetOut(screen);
            GameObject gameObject = new GameObject();
            gameObject.AddComponent<RateMePluginExample>();
            gameObject.SendMessage("Start");

            // A click at (300, 300) is expected to miss the button and print nothing; the click at
            // (50, 50) hits it.
            GUI.clickPosition = new Vector3(300, 300, 0);
            gameObject.SendMessage("OnGUI");
            Assert.Equal("", screen.ToString());

            GUI.clickPosition = new Vector3(50, 50, 0);
            gameObject.SendMessage("OnGUI");
        }
        finally
        {
            GUI.clickPosition = null;
            Console.SetIn(input);
            Console.SetOut(output);
        }
        // Asserts run after the finally block, so the console and click position are restored even
        // when a check fails.
        Assert.StartsWith("Rate this app!", screen.ToString());
        Assert.EndsWith("RateMePluginExample - Rate button clicked" + Environment.NewLine, screen.ToString());
    }
}
