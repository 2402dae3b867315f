/*
 * Round-trip tests for AJProtoBufSerializer, nearly all running sample objects from Samples
 * through Write and Read and checking what comes back. Several tests also inspect raw bytes: enums
 * are checked for a fixed wire number both alone and inside their message, and output is compared
 * byte for byte with protobuf-net's RuntimeTypeModel. Others check merging of dirty-tracked
 * objects, rejection of unmapped enum values and unknown subclasses, and skipping of unknown
 * fields. FieldValue is the helper that pulls one field's number out of encoded bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Game;
using Game.IO;
using Game.Progress;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

public class SerializerTests
{
    [Fact]
    public void LevelTreeSavesAndLoads()
    {
        // The whole tree goes out and back in one call chain; every assertion below reads the
        // decoded copy, not the original.
        LevelRootBlock root = Samples.Read<LevelRootBlock>(Samples.Write(Samples.LevelTree()));

        LevelBlock block = Assert.Single(root.Children);
        Assert.Equal("Blocks/Ramp", block.Resource.Path);
        Assert.Equal("Ramp", block.Resource.Name);
        Assert.Equal(42, block.Resource.TransformInstanceId);
        // Comparing the string forms checks all coordinates in a single assertion, for example
        // "(1,2,3)" for a Position built from (1, 2, 3).
        Assert.Equal("(1,2,3)", block.Position.ToString());
        Assert.Equal("(0,0.5,0,0.75)", block.Rotation.ToString());
        Assert.Equal("(2,2,2)", block.Scale.ToString());

        LevelBlockComponent zone = Assert.Single(block.Components);
        Assert.Equal(TargetZoneComponent.TYPE, zone.Type);
        Assert.Equal("zone-7", (string)zone.Data[TargetZoneComponent.Property_ZoneId]);
        // The Data entry is used directly as a condition through its implicit conversion to bool.
        Assert.True(zone.Data[TargetZoneComponent.Property_RequiresStay]);

        PBComponent component = Assert.Single(block.PBComponents);
        Assert.Equal("Mover", component.Type);
        // The field map holds values by a common base type, so each value is cast to the exact
        // PBValue type it was stored as before it is unwrapped.
        Assert.Equal("lift", (string)(PBValue<string>)component.Fields["name"]);
        Assert.Equal(3, (int)(PBValue<int>)component.Fields["count"]);
        Assert.Equal(1.5f, (float)(PBValue<float>)component.Fields["speed"]);
        Assert.Equal(9, ((PBValue<Transform_Proxy>)component.Fields["target"]).Value.Id);
        Assert.Equal("(7,8,9)", component.Fields["offset"].ToString());
        Assert.Equal("Switch", ((PBValue<Component_Proxy>)component.Fields["linked"]).Value.PBData.Type);
        // The vector list comes back as a list with one element, whose string form is compared.
        Assert.Equal("(4,5,6)", Assert.Single(((PBValue<PBList<LevelBlock.Data_Vector3>>)component.Fields["path"]).Value.List).ToString());
        Assert.True((PBValue<bool>)component.Fields["loop"]);

        LevelBlock child = Assert.Single(block.Children);
        Assert.Equal("Blocks/Coin", child.Resource.Path);
        Assert.Equal("(0,1,0)", child.Position.ToString());
        Assert.Empty(child.Children);
    }

    [Fact]
    public void LevelParametersSaveAndLoad()
    {
        LevelParameters level = Samples.Read<LevelParameters>(Samples.Write(Samples.Level()));

        Assert.Equal("Canyon", level.Name);
        Assert.Equal("Levels/Canyon", level.RootPath);
        Assert.Equal("CanyonScene", level.Scene);
        Assert.Equal(1.25f, level.f_version);
        Assert.Equal(Stage.Campaign_3, level.Stage);
        Assert.Equal(ThemeCategory.Desert, level.ThemeCategory);
        Assert.Equal(4.5f, level.Order);
        LevelTargetInfo target = Assert.Single(level.TargetInfos);
        // Target Id is never set in Samples.Level; the expected "L1:zone-7" joins LevelId and
        // ZoneId with a colon.
        Assert.Equal("L1:zone-7", target.Id);
        Assert.Equal(new[] { 2, 500, 50 }, new[] { target.Difficulty, target.Score, target.Bonus });
        // GameEvent equality is used because the decoded event is a new instance.
        Assert.True(new GameEvent(GameEvent.GameEventType.VehicleFixed, "truck").Equals(Assert.Single(target.Preconditions)));
    }

    [Fact]
    public void MessageWithEveryFieldEncodesAndDecodes()
    {
        VMessage message = Samples.Read<VMessage>(Samples.Write(Samples.FullMessage()));

        Assert.Equal(new[] { 1, 4, 2 }, message.Version);
        // Four string fields are compared as one array so that an order or field-number swap
        // between them fails.
        Assert.Equal(new[] { "client", "global", "second", "daily" }, new[] { message.ClientId, message.GlobalId, message.SecondaryId, message.CounterId });
        Assert.Equal("GetLevel", Assert.Single(message.Request));
        Assert.Equal(ResponseCode.NewToken, message.ResponseCode);
        Assert.Equal(7, message.MessageNumber);
        Assert.Equal(ThemeCategory.Desert, message.LevelParameters.ThemeCategory);
        Assert.Equal(900, message.LevelInfo.HighScore);
        Assert.Equal(2, message.LevelInfo.AchievedLevelTargets["L1:zone-7"]);
        Assert.Equal("horn", Assert.Single(message.CharacterInfo.PurchasedGadgetIds));
        Assert.Equal(3, message.CharacterInfo.CareerStars);
        VehiclePartParameters part = Assert.Single(message.VehiclePartParameters);
        Assert.Equal(VehiclePartType.TrapPart, part.ItemType);
        Assert.Equal(Price.CurrencyType.CREDITS, part.PriceTag.Currency);
        Assert.Equal(UpgradeState.PendingUninstall, message.VehiclePartInfo.State);
        Assert.Equal(6, Assert.Single(message.VehicleParameters).DefaultJumpingForce);
        Assert.Equal(ItemState.Upgrading, message.VehicleInfo.State);
        // managedList is the list stored inside the equipped-gadget collection; after the add and
        // remove in Samples it holds only "spikes".
        Assert.Equal(new[] { "spikes" }, message.VehicleInfo.EquippedGadgetIds.managedList);
        CutsceneParameters cutscene = Assert.Single(message.CutsceneParameters);
        Assert.Equal(3, Assert.Single(cutscene.Frames).Scale);
        Assert.Equal(GameEvent.GameEventType.EnteringGig, Assert.Single(cutscene.Preconditions).EventType);
        BundleParameters bundle = Assert.Single(message.BundleParameters);
        Assert.Equal(0.5f, Assert.Single(bundle.Stages).CompletedCriteria);
        // A stage built with 0 is round-tripped on its own to check that a zero CompletedCriteria
        // reads back as 0 and not as some other value.
        Assert.Equal(0f, Samples.Read<BundleStage>(Samples.Write(new BundleStage(0f))).CompletedCriteria);
        Assert.Equal(new List<float> { 1, 2, 3 }, Assert.Single(Assert.Single(bundle.Stages).Levels).StarCriteria);
        Assert.Equal(BundleState.Acquiring, message.BundleInfo.State);
        Assert.Equal("coins100", Assert.Single(message.TransactionHistory.PendingTransactions).ProductId);
        Assert.Equal("t0", Assert.Single(message.TransactionHistory.CompletedTransactions).Id);
        Assert.Equal(new[] { 6, 7 }, message.ScoringParameters.CoinsForFlip);
        Assert.Equal(new[] { 2.5f }, message.ScoringParameters.CoinsForCareerLevelUpCoeff);
        // The counter was written as 0, so this checks that the zero comes back as 0 after the
        // round trip.
        Assert.Equal(0, message.Counter.Value);
        Assert.Equal("Chars/Ann", message.CharacterParameters.CharacterResource);
        Assert.Equal(123456789012L, message.Session);
        Assert.Equal(new[] { 100, 500 }, message.IAPParameters.MoneyPacks);
    }

    [Fact]
    public void DirtyTrackingWritesOnlyChangedFields()
    {
        // The copies stand for the receiving side's current state; the later writes are merged
        // into them.
        CharacterInfo characterCopy = Samples.Read<CharacterInfo>(Samples.Write(Samples.Character()));
        LevelInfo levelCopy = Samples.Read<LevelInfo>(Samples.Write(Samples.LevelInfo()));
        VehicleInfo vehicleCopy = Samples.Read<VehicleInfo>(Samples.Write(Samples.VehicleInfo()));
        // With global_dirty cleared, a new object starts with nothing marked as changed.
        CharacterInfo character = new CharacterInfo { global_dirty = false };
        LevelInfo level = new LevelInfo { global_dirty = false };
        VehicleInfo vehicle = new VehicleInfo { global_dirty = false };
        // Filled through the getters, as already known to the other side: not marked as changed.
        character.PurchasedGadgetIds.Add("horn");
        vehicle.UpgradeIds.Add("u1");
        // Nothing changed through a setter or Add method, so each write is an empty byte array,
        // although two collections already hold items.
        Assert.Empty(Samples.Write(character));
        Assert.Empty(Samples.Write(level));
        Assert.Empty(Samples.Write(vehicle));

        // These changes go through setters and Add methods, so they are the only fields the next
        // writes carry.
        character.Coins = 11;
        character.AddShownCutscene("outro");
        level.HighScore = 950;
        vehicle.AddEquippedGadgetId("horn");
        // Read with a target merges into the copy instead of replacing it.
        Samples.Read(Samples.Write(character), characterCopy);
        Samples.Read(Samples.Write(level), levelCopy);
        Samples.Read(Samples.Write(vehicle), vehicleCopy);

        Assert.Equal(11, characterCopy.Coins);
        // "outro" is appended to the copy's "intro", and "horn", which was filled through the
        // getter, is not added a second time.
        Assert.Equal(new[] { "intro", "outro" }, characterCopy.ShownCutscenes);
        Assert.Equal(new[] { "horn" }, characterCopy.PurchasedGadgetIds);
        Assert.Single(characterCopy.GameEvents);
        // Fields that were not changed keep the copy's earlier values, which shows that unwritten
        // fields are left untouched by the merge.
        Assert.Equal((20, "truck", 3), (characterCopy.Score, characterCopy.CurrentVehicleId, characterCopy.CareerStars));
        Assert.Equal(950, levelCopy.HighScore);
        Assert.Equal((4, true, 2), (levelCopy.NumberOfStunts, levelCopy.IsLocked, levelCopy.UnlockingIndex));
        // The equipped list grows from { "spikes" } to { "spikes", "horn" }, while the upgrade and
        // gadget lists, filled only through getters, stay as they were.
        Assert.Equal(new[] { "spikes", "horn" }, vehicleCopy.EquippedGadgetIds.managedList);
        Assert.Equal(new[] { "u1" }, vehicleCopy.UpgradeIds);
        Assert.Equal(new[] { "g1" }, vehicleCopy.GadgetIds);
    }

    /// <summary>
    /// Each row gives an enum value, a message that holds it, the field number where the message
    /// stores it, and the wire number expected for it. For example, Stage.Campaign_7 is expected as
    /// 7 in field 6 of the level parameters. One level object serves two rows.
    /// </summary>
    public static IEnumerable<object[]> Enums()
    {
        LevelParameters level = Samples.Level();
        level.Stage = Stage.Campaign_7;
        level.ThemeCategory = ThemeCategory.Custom;
        yield return new object[] { Stage.Campaign_7, level, 6, 7 };
        yield return new object[] { ThemeCategory.Custom, level, 7, 7 };
        yield return new object[] { ResponseCode.Error, new VMessage { ResponseCode = ResponseCode.Error }, 5, 5 };
        yield return new object[] { VehicleUpgradeType.AccelspeedUpgrade, Samples.PartParameters(), 16, 2 };
        yield return new object[] { VehiclePartType.ActivatingForwardPart, new VehiclePartParameters { ItemType = VehiclePartType.ActivatingForwardPart }, 17, 4 };
        yield return new object[] { UpgradeState.NotBought, new VehiclePartInfo { State = UpgradeState.NotBought }, 3, 6 };
        yield return new object[] { GameEvent.GameEventType.CareerLevelUp, new GameEvent(GameEvent.GameEventType.CareerLevelUp, "x"), 1, 8 };
        yield return new object[] { ItemState.Locked, new VehicleInfo { State = ItemState.Locked }, 2, 3 };
        yield return new object[] { BundleState.Unknown, new BundleInfo { State = BundleState.Unknown }, 1, 4 };
        yield return new object[] { Price.CurrencyType.CREDITS, Samples.Price(), 2, 1 };
    }

    [Theory]
    [MemberData(nameof(Enums))]
    public void EnumsKeepOneWireNumberAloneAndInTheirMessage(object value, object message, int field, int wire)
    {
        // Written alone, the enum must produce exactly two bytes, the second being the wire
        // number; the value must then decode back to the same member.
        byte[] alone = Samples.Write(value);
        Assert.Equal(new byte[] { 0x08, (byte)wire }, alone);
        Assert.Equal(value, new AJProtoBufSerializer().Deserialize(new MemoryStream(alone), null, value.GetType()));

        byte[] bytes = Samples.Write(message);
        // Inside its message, the enum field must carry the same wire number as when written
        // alone.
        Assert.Equal(wire, FieldValue(bytes, field));
        // Decoding and encoding again must give identical bytes, so nothing is lost or reordered
        // in a round trip.
        Assert.Equal(bytes, Samples.Write(new AJProtoBufSerializer().Deserialize(new MemoryStream(bytes), null, message.GetType())));
    }

    [Fact]
    public void PairsWriteAndReadAlone()
    {
        // Each pair is written as the top-level object; the third pair checks that a value held as
        // the abstract base comes back as the concrete PBValue<float>.
        KeyValuePair<string, int> count = Samples.Read<KeyValuePair<string, int>>(Samples.Write(new KeyValuePair<string, int>("stunts", 12)));
        KeyValuePair<string, Data_BoolString> entry = Samples.Read<KeyValuePair<string, Data_BoolString>>(Samples.Write(new KeyValuePair<string, Data_BoolString>("zoneId", "z1")));
        KeyValuePair<string, PBAbstractValue> field = Samples.Read<KeyValuePair<string, PBAbstractValue>>(Samples.Write(new KeyValuePair<string, PBAbstractValue>("speed", new PBValue<float>(2.5f))));

        Assert.Equal(("stunts", 12), (count.Key, count.Value));
        Assert.Equal(("zoneId", "z1", false), (entry.Key, (string)entry.Value, (bool)entry.Value));
        Assert.Equal("speed", field.Key);
        Assert.Equal(2.5f, Assert.IsType<PBValue<float>>(field.Value).Value);
    }

    /// <summary>
    /// Covers objects with nested messages, lists, proxies and an abstract value, each compared
    /// below with the reference model.
    /// </summary>
    public static IEnumerable<object[]> Contracts()
    {
        yield return new object[] { Samples.PartParameters() };
        yield return new object[] { Samples.VehicleInfo() };
        yield return new object[] { Samples.PartInfo() };
        yield return new object[] { Samples.FullMessage() };
        yield return new object[] { Samples.LevelTree() };
        yield return new object[] { new KeyValuePair<string, PBAbstractValue>("offset", new PBValue<LevelBlock.Data_Vector3>(new UnityEngine.Vector3(1, 2, 3))) };
    }

    [Theory]
    [MemberData(nameof(Contracts))]
    public void WritesWhatRuntimeModelWritesAndReadsItAllBack(object value)
    {
        byte[] bytes = Samples.Write(value);
        // The game's bytes must equal what protobuf-net's reflection-built RuntimeTypeModel writes
        // for the same object.
        Assert.Equal(Samples.Write(RuntimeTypeModel.Create(), value), bytes);

        object back = new AJProtoBufSerializer().Deserialize(new MemoryStream(bytes), null, value.GetType());
        // The decoded object is encoded with the reference model, so reading and writing agree
        // across the two models.
        Assert.Equal(bytes, Samples.Write(RuntimeTypeModel.Create(), back));
    }

    [Fact]
    public void PartsComeBackEqual()
    {
        VehiclePartParameters part = Samples.Read<VehiclePartParameters>(Samples.Write(Samples.PartParameters()));
        VehicleInfo vehicle = Samples.Read<VehicleInfo>(Samples.Write(Samples.VehicleInfo()));
        VehiclePartInfo info = Samples.Read<VehiclePartInfo>(Samples.Write(Samples.PartInfo()));

        Assert.Equal((250, Price.CurrencyType.CREDITS, "gem"), (part.PriceTag.Amount, part.PriceTag.Currency, part.PriceTag.CurrencyIconName));
        Assert.Equal((VehicleUpgradeType.AccelspeedUpgrade, VehiclePartType.TrapPart, "25"), (part.UpgradeType, part.ItemType, part.Id));
        Assert.Equal(1700000000.5, vehicle.FixingStartTimeUTC.unixTime);
        // listLength and managedList are checked together: one item, "spikes".
        Assert.Equal(1, vehicle.EquippedGadgetIds.listLength);
        Assert.Equal(new[] { "spikes" }, vehicle.EquippedGadgetIds.managedList);
        Assert.Equal((true, 12.5, UpgradeState.PendingUninstall, 9), (info.Bought, info.UpgradeStartTimeUTC.unixTime, info.State, info.CurrentCondition));
    }

    [Fact]
    public void UnmappedEnumValuesAreRefused()
    {
        // Refusal surfaces as ProtoException on writing, whether the enum is inside a message or
        // written alone, and on reading raw bytes.
        Assert.Throws<ProtoException>(() => Samples.Write(new LevelParameters("Draft")));
        Assert.Throws<ProtoException>(() => Samples.Write(ThemeCategory.Invalid));
        Assert.Throws<ProtoException>(() => Samples.Read<Stage>(new byte[] { 0x08, 0x08 }));
        Assert.Throws<ProtoException>(() => Samples.Read<BundleInfo>(new byte[] { 0x08, 0x05 }));
    }

    /// <summary>
    /// An empty subclass of a contract type, used only to be refused.
    /// </summary>
    class DraftCounter : Counter
    {
    }

    [Fact]
    public void SubclassOfAContractIsRefused()
    {
        // The serializer refuses a subclass it has no contract for, and the exception message
        // names that type.
        InvalidOperationException error = Assert.Throws<InvalidOperationException>(() => Samples.Write(new VMessage { Counter = new DraftCounter() }));
        Assert.Contains(nameof(DraftCounter), error.Message);
    }

    [Fact]
    public void RepeatedIntsReadPackedAndUnpackedAndUnknownFieldsAreSkipped()
    {
        // Field 99 (unknown) = 5, field 18 packed { 1, 2 }, field 18 unpacked 3.
        VMessage message = Samples.Read<VMessage>(new byte[] { 0x98, 0x06, 0x05, 0x92, 0x01, 0x02, 0x01, 0x02, 0x90, 0x01, 0x03 });
        // Field 1 unpacked 100, field 9 (unknown) = "x", field 1 packed { 7, 8 }.
        IAPParameters iap = Samples.Read<IAPParameters>(new byte[] { 0x08, 0x64, 0x4A, 0x01, (byte)'x', 0x0A, 0x02, 0x07, 0x08 });

        // Both encodings of the same repeated field add to one list in the order read, and the
        // unknown field is skipped without an error.
        Assert.Equal(new[] { 1, 2, 3 }, message.Version);
        Assert.Equal(new[] { 100, 7, 8 }, iap.MoneyPacks);
    }

    /// <summary>
    /// Scans the top-level fields in order and returns the first value of the given field number
    /// read as an Int32, skipping every other field. It returns -1 when the field never appears,
    /// which no wire number in the enum rows equals.
    /// </summary>
    static int FieldValue(byte[] bytes, int field)
    {
        using (ProtoReader reader = ProtoReader.Create(new MemoryStream(bytes), null, null))
        {
            int number;
            while ((number = reader.ReadFieldHeader()) > 0)
            {
                if (number == field) return reader.ReadInt32();
                reader.SkipField();
            }
        }
        return -1;
    }
}
