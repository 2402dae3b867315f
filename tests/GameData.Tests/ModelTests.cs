/*
 * Unit tests for the game data model's own behaviour, with no stream involved: exact-match
 * lookups, GameEvent equality, the implicit conversions of the value wrappers, child handling
 * shared through ILevelItem, and the name check in PBSerialize. Fixtures come from Samples.
 */
using System;
using Game;
using Game.IO;
using UnityEngine;
using Xunit;

public class ModelTests
{
    [Fact]
    public void LookupsMatchExactIds()
    {
        // Samples.Level holds one target whose ZoneId is "zone-7", so index 0 is the only possible
        // match.
        LevelParameters level = Samples.Level();
        BundleStage stage = new BundleStage();
        stage.Levels.Add(new BundleLevel("L1", 100, 1, 2, 3));

        Assert.Same(level.TargetInfos[0], level.GetTargetInfoByZoneId("zone-7"));
        // An id that differs only in letter case finds nothing, so the lookup compares exactly. A
        // level with no targets returns null rather than throwing.
        Assert.Null(level.GetTargetInfoByZoneId("Zone-7"));
        Assert.Null(new LevelParameters().GetTargetInfoByZoneId("zone-7"));
        Assert.True(stage.ContainsLevel("L1"));
        Assert.False(stage.ContainsLevel("L2"));
    }

    [Fact]
    public void GameEventsAreEqualOnTypeAndExactData()
    {
        GameEvent levelDone = new GameEvent(GameEvent.GameEventType.LevelCompleted, "L1");

        // Equality needs both the event type and the data string to match exactly. "l1" differs
        // from "L1" only in case and is still unequal.
        Assert.True(levelDone.Equals(new GameEvent(GameEvent.GameEventType.LevelCompleted, "L1")));
        Assert.False(levelDone.Equals(new GameEvent(GameEvent.GameEventType.LevelCompleted, "l1")));
        Assert.False(levelDone.Equals(new GameEvent(GameEvent.GameEventType.StageCompleted, "L1")));
    }

    [Fact]
    public void ValueWrappersConvertBothWays()
    {
        // Each wrapper is built by an implicit conversion from the plain value and is read back by
        // a conversion the other way.
        PBValue<int> wrapped = 83;
        Data_BoolString text = "zone";
        Data_BoolString flag = true;
        LevelBlock.Data_Vector3 data = new Vector3(1, 2, 3);
        Vector3 vector = data;
        LevelBlock.Data_Quaternion rotation = new Quaternion(0.1f, 0.2f, 0.3f, 2);
        Quaternion quaternion = rotation;

        Assert.Equal(83, (int)wrapped);
        Assert.Null(new PBValue<string>().ToString());
        // A Data_BoolString made from a string reads as that string with false, and one made from
        // a bool reads as a null string with that bool.
        Assert.Equal(("zone", false), ((string)text, (bool)text));
        Assert.Equal((null, true), ((string)flag, (bool)flag));
        Assert.Equal((1f, 2f, 3f), (vector.x, vector.y, vector.z));
        // A w of 2 makes the quaternion non-unit, yet every component comes back unchanged, so the
        // conversion does not normalise.
        Assert.Equal((0.1f, 0.2f, 0.3f, 2f), (quaternion.x, quaternion.y, quaternion.z, quaternion.w));
        // Converting a null wrapper to its plain value throws NullReferenceException; it does not
        // yield a default value.
        Assert.Throws<NullReferenceException>(() => (int)(PBValue<int>)null);
        Assert.Throws<NullReferenceException>(() => (Vector3)(LevelBlock.Data_Vector3)null);
    }

    [Fact]
    public void RootAndBlockBothTakeChildren()
    {
        ILevelItem[] items = { new LevelRootBlock(), new LevelBlock() };
        foreach (ILevelItem item in items)
        {
            LevelBlock child = new LevelBlock();
            item.AddChild(child);
            // Whether the item is a root or a block, AddChild must leave the given instance as its
            // single child.
            Assert.Same(child, Assert.Single(item.Children));
        }
    }

    [Fact]
    public void SerializeAttributeRefusesAnEmptyName()
    {
        // An empty or null name is rejected with InvalidOperationException. A non-empty name is
        // kept as given.
        Assert.Throws<InvalidOperationException>(() => new PBSerialize(""));
        Assert.Throws<InvalidOperationException>(() => new PBSerialize(null));
        Assert.Equal("speed", new PBSerialize("speed").Name);
    }
}
