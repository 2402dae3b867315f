/*
 * Builds a two-level level tree in memory, writes it with AJProtoBufSerializer to the file named
 * on the command line, then reads that file back and prints what was loaded. Main creates a ramp
 * block carrying both kinds of component and a coin block beneath it, places the ramp under a
 * LevelRootBlock, and serializes the root. The file is closed before it is reopened for reading.
 * Print then walks the loaded children recursively.
 */
using System;
using System.IO;
using Game;
using Game.IO;
using UnityEngine;

/// <summary>
/// Builds a small level, saves it with AJProtoBufSerializer to the file given as the argument,
/// loads that file back and prints the tree that was read.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        // Exactly one argument, the file path, is required; any other count prints the usage line
        // and returns exit code 2 without creating a file.
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: LevelExample <file>");
            return 2;
        }

        LevelBlock ramp = new LevelBlock();
        ramp.Resource = new ResourceId { Path = "Blocks/Ramp" };
        ramp.Position = new Vector3(0, 0, 10);
        ramp.Rotation = new Quaternion(0, 0, 0, 1);
        ramp.Scale = new Vector3(1, 1, 1);
        // The zone uses the keyed Data form and the mover below uses the PBComponent form, so the
        // saved file carries both component kinds, and Print lists each kind in its own loop.
        LevelBlockComponent zone = new LevelBlockComponent(TargetZoneComponent.TYPE);
        zone.Data[TargetZoneComponent.Property_ZoneId] = "finish";
        zone.Data[TargetZoneComponent.Property_RequiresStay] = true;
        ramp.Components.Add(zone);
        PBComponent mover = new PBComponent { Type = "Mover" };
        mover.Fields["speed"] = new PBValue<float>(2.5f);
        mover.Fields["loop"] = new PBValue<bool>(true);
        ramp.PBComponents.Add(mover);
        LevelBlock coin = new LevelBlock();
        coin.Resource = new ResourceId { Path = "Blocks/Coin" };
        coin.Position = new Vector3(0, 2, 10);
        coin.Rotation = new Quaternion(0, 0, 0, 1);
        coin.Scale = new Vector3(0.5f, 0.5f, 0.5f);
        // The coin hangs under the ramp rather than under the root, so the file holds a nested
        // tree and Print indents the coin one step deeper than the ramp.
        ramp.AddChild(coin);
        LevelRootBlock level = new LevelRootBlock();
        level.AddChild(ramp);

        AJProtoBufSerializer serializer = new AJProtoBufSerializer();
        // File.Create replaces any existing file, and the using block closes it before its length
        // is read and before it is reopened.
        using (FileStream file = File.Create(args[0]))
        {
            serializer.Serialize(file, level);
        }
        Console.WriteLine("saved " + new FileInfo(args[0]).Length + " bytes to " + args[0]);

        LevelRootBlock loaded;
        using (FileStream file = File.OpenRead(args[0]))
        {
            // Passing null as the target asks the serializer for a new object; the cast is needed
            // because Deserialize returns object.
            loaded = (LevelRootBlock)serializer.Deserialize(file, null, typeof(LevelRootBlock));
        }
        foreach (LevelBlock block in loaded.Children)
        {
            Print(block, "");
        }
        return 0;
    }

    /// <summary>
    /// Prints the block's resource and its string form, then the keys of each component of either
    /// kind, then recurses into the children with two more spaces of indent. For example, the ramp
    /// prints at depth 0 and the coin prints with two spaces.
    /// </summary>
    static void Print(LevelBlock block, string indent)
    {
        Console.WriteLine(indent + block.Resource + " " + block);
        foreach (LevelBlockComponent component in block.Components)
        {
            Console.WriteLine(indent + "  component " + component.Type + ": " + string.Join(", ", component.Data.Keys));
        }
        foreach (PBComponent component in block.PBComponents)
        {
            Console.WriteLine(indent + "  component " + component.Type + ": " + string.Join(", ", component.Fields.Keys));
        }
        foreach (LevelBlock child in block.Children)
        {
            Print(child, indent + "  ");
        }
    }
}
