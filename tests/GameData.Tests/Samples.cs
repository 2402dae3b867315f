/*
 * Gives the tests one way to encode and decode through the game's serializer, plus builders for
 * sample objects that reach as many member kinds as possible. Write can also take any other
 * TypeModel, so a test can compare the game's bytes with another model's. Read can merge into an
 * existing object instead of creating one. The builders share values that the tests check after a
 * round trip, such as zone "zone-7", level "L1", vehicle "truck" and gadget "horn".
 */
using System.Collections.Generic;
using System.IO;
using Game;
using Game.IO;
using Game.Progress;
using ProtoBuf.Meta;
using UnityEngine;

/// <summary>
/// Writes and reads through a TypeModel the way the game does, and builds the objects that the
/// tests send through it.
/// </summary>
static class Samples
{
    /// <summary>
    /// Encodes value with the given model into a fresh MemoryStream and returns its bytes. An
    /// object that writes nothing yields an empty array.
    /// </summary>
    public static byte[] Write(TypeModel model, object value)
    {
        MemoryStream stream = new MemoryStream();
        model.Serialize(stream, value);
        return stream.ToArray();
    }

    public static byte[] Write(object value)
    {
        // AJProtoBufSerializer is passed where a TypeModel is expected, so it is one. This
        // overload encodes with the game's model.
        return Write(new AJProtoBufSerializer(), value);
    }

    /// <summary>
    /// When into is given, the bytes are merged into that existing object; with the default, the
    /// serializer creates a new T. The dirty-tracking test relies on the merge form.
    /// </summary>
    public static T Read<T>(byte[] bytes, T into = default(T))
    {
        return (T)new AJProtoBufSerializer().Deserialize(new MemoryStream(bytes), into, typeof(T));
    }

    /// <summary>
    /// Builds a root with one ramp block that has a nested coin block. The ramp's Mover component
    /// carries one field of each value kind it exercises: string, int, float, a Transform proxy, a
    /// vector, a component proxy holding a further PBComponent, a list of vectors, and a bool.
    /// </summary>
    public static LevelRootBlock LevelTree()
    {
        LevelBlock block = new LevelBlock();
        // Unlike the coin, the ramp sets Name and TransformInstanceId as well as Path, so reading
        // it back checks all three.
        block.Resource = new ResourceId { Path = "Blocks/Ramp", Name = "Ramp", TransformInstanceId = 42 };
        block.Position = new Vector3(1, 2, 3);
        block.Rotation = new Quaternion(0, 0.5f, 0, 0.75f);
        block.Scale = new Vector3(2, 2, 2);

        LevelBlockComponent zone = new LevelBlockComponent(TargetZoneComponent.TYPE);
        zone.Data[TargetZoneComponent.Property_ZoneId] = "zone-7";
        zone.Data[TargetZoneComponent.Property_RequiresStay] = true;
        block.Components.Add(zone);

        // The list holds a single vector, which the reading test takes out with Assert.Single.
        PBList<LevelBlock.Data_Vector3> path = new PBList<LevelBlock.Data_Vector3>();
        path.List.Add(new Vector3(4, 5, 6));
        PBComponent component = new PBComponent { Type = "Mover" };
        component.Fields["name"] = new PBValue<string>("lift");
        component.Fields["count"] = new PBValue<int>(3);
        component.Fields["speed"] = new PBValue<float>(1.5f);
        component.Fields["target"] = new PBValue<Transform_Proxy>(new Transform_Proxy(9));
        component.Fields["offset"] = new PBValue<LevelBlock.Data_Vector3>(new Vector3(7, 8, 9));
        component.Fields["linked"] = new PBValue<Component_Proxy>(new Component_Proxy { PBData = new PBComponent { Type = "Switch" } });
        component.Fields["path"] = new PBValue<PBList<LevelBlock.Data_Vector3>>(path);
        component.Fields["loop"] = new PBValue<bool>(true);
        block.PBComponents.Add(component);

        LevelBlock child = new LevelBlock();
        child.Resource = new ResourceId { Path = "Blocks/Coin" };
        child.Position = new Vector3(0, 1, 0);
        child.Rotation = new Quaternion(0, 0, 0, 1);
        child.Scale = new Vector3(1, 1, 1);
        // The coin is added without children of its own, so a reader can check that an empty child
        // list also survives.
        block.AddChild(child);

        LevelRootBlock root = new LevelRootBlock();
        root.AddChild(block);
        return root;
    }

    public static LevelParameters Level()
    {
        // Difficulty, Score and Bonus take distinct values (2, 500, 50), so a swap between them
        // would show up after a round trip.
        LevelTargetInfo target = new LevelTargetInfo { LevelId = "L1", ZoneId = "zone-7", Difficulty = 2, Score = 500, Bonus = 50 };
        target.Preconditions.Add(new GameEvent(GameEvent.GameEventType.VehicleFixed, "truck"));
        // The name is passed to the constructor and not set as a property; the reading test finds
        // it in Name.
        LevelParameters level = new LevelParameters("Canyon");
        level.RootPath = "Levels/Canyon";
        level.Scene = "CanyonScene";
        level.f_version = 1.25f;
        level.TargetInfos.Add(target);
        level.Stage = Stage.Campaign_3;
        level.ThemeCategory = ThemeCategory.Desert;
        level.Order = 4.5f;
        return level;
    }

    public static Price Price()
    {
        // Reused as the PriceTag of parts, vehicles and bundles; the currency is written with the
        // qualified global name to reach the Price type from inside this method of the same name.
        return new Price { Amount = 250, Currency = global::Price.CurrencyType.CREDITS, CurrencyIconName = "gem" };
    }

    public static VehiclePartParameters PartParameters()
    {
        // Id is not set here, yet the reading test expects a particular Id, so it must come from
        // the part's own handling of the fields that are set.
        return new VehiclePartParameters
        {
            Index = 5, SetIndex = 2, Name = "Turbo", Description = "Faster", Price = 100, PriceTag = Price(),
            UpgradeDelay = 30, TopSpeedDelta = 1.5f, AccelerationDelta = 0.5f, MaxCondition = 80,
            FixingPricePerUnit = new Price { Amount = 3 }, UpgradeLevel = 2, FixingDelayPerUnit = 4, SpinDelta = 0.25f,
            RequiresId = "21", UpgradeType = VehicleUpgradeType.AccelspeedUpgrade, ItemType = VehiclePartType.TrapPart, HasAction = true
        };
    }

    public static VehicleInfo VehicleInfo()
    {
        // unixTime carries a fractional half second, which the reading test compares exactly to
        // check the double is kept.
        VehicleInfo vehicle = new VehicleInfo { FixingStartTimeUTC = new Data_DateTime { unixTime = 1700000000.5 }, State = ItemState.Upgrading, CurrentCondition = 60 };
        vehicle.AddUpgradeId("u1");
        vehicle.AddGadgetId("g1");
        // "horn" is equipped and then removed, so the equipped list ends with "spikes" alone and a
        // length of 1, which both the message test and PartsComeBackEqual expect.
        vehicle.AddEquippedGadgetId("horn");
        vehicle.AddEquippedGadgetId("spikes");
        vehicle.RemoveEquippedGadgetId("horn");
        return vehicle;
    }

    public static VehiclePartInfo PartInfo()
    {
        return new VehiclePartInfo { Bought = true, UpgradeStartTimeUTC = new Data_DateTime { unixTime = 12.5 }, State = UpgradeState.PendingUninstall, CurrentCondition = 9 };
    }

    public static CharacterInfo Character()
    {
        // Every value is set through an initializer or an Add method, as opposed to the
        // getter-filled objects in the dirty-tracking test.
        CharacterInfo character = new CharacterInfo { Name = "Ann", Coins = 10, Score = 20, CurrentVehicleId = "truck", CareerStars = 3 };
        character.AddGameEvent(new GameEvent(GameEvent.GameEventType.CareerLevelUp, "2"));
        character.AddShownCutscene("intro");
        character.AddPurchasedGadgetId("horn");
        character.AddEquippedGadgetId("horn");
        return character;
    }

    public static LevelInfo LevelInfo()
    {
        LevelInfo info = new LevelInfo { NumberOfStunts = 4, TotalMoneyEarned = 300, IsLocked = true, IsCompleted = true, UnlockingIndex = 2, UnlockShown = true, CompletionCriteria = 3, HighScore = 900 };
        // The key joins level id and zone id with a colon, matching the Id that
        // LevelParametersSaveAndLoad expects from the target built in Level.
        info.AchievedLevelTargets["L1:zone-7"] = 2;
        return info;
    }

    /// <summary>
    /// A message with every field set to a value that is written.
    /// </summary>
    public static VMessage FullMessage()
    {
        // The cutscene, bundle and transaction history are built first because the initializer
        // below needs each of them complete.
        CutsceneParameters cutscene = new CutsceneParameters { Id = "intro", AllowedTransition = "menu", SingleShot = true };
        // The last argument, 3, is what the message test reads back as the frame's Scale.
        cutscene.Frames.Add(new CutsceneFrame("Hello", "face", 0.5f, true, 1, 2, 3));
        cutscene.Preconditions.Add(new GameEvent(GameEvent.GameEventType.EnteringGig, "gig"));

        BundleStage stage = new BundleStage(0.5f);
        // The last three numbers are read back as the level's StarCriteria list { 1, 2, 3 }.
        stage.Levels.Add(new BundleLevel("L1", 1000, 1, 2, 3));
        BundleParameters bundle = new BundleParameters { Id = "b1", Name = "Desert pack", Price = Price() };
        bundle.Stages.Add(stage);
        bundle.Preconditions.Add(new GameEvent(GameEvent.GameEventType.StageCompleted, "s1"));

        TransactionHistory history = new TransactionHistory();
        history.PendingTransactions.Add(new TransactionHistory.TransactionData { Id = "t1", ProductId = "coins100" });
        history.CompletedTransactions.Add(new TransactionHistory.TransactionData { Id = "t0", ProductId = "coins50" });

        VMessage message = new VMessage
        {
            Version = new[] { 1, 4, 2 }, ClientId = "client", GlobalId = "global", SecondaryId = "second",
            ResponseCode = ResponseCode.NewToken, MessageNumber = 7, LevelParameters = Level(), LevelInfo = LevelInfo(),
            CharacterInfo = Character(), VehiclePartParameters = new List<VehiclePartParameters> { PartParameters() },
            VehiclePartInfo = PartInfo(),
            VehicleParameters = new List<VehicleParameters>
            {
                new VehicleParameters
                {
                    // Each Default value gets its own number, so DefaultJumpingForce reads back as
                    // 6 only if no two of these fields are mixed up.
                    Id = "truck", Name = "Truck", ResourceName = "Vehicles/Truck", MaxCondition = 100, FixingDelay = 60,
                    PriceTag = Price(), FixingPrice = new Price { Amount = 5 }, DefaultTopSpeed = 20, DefaultSpinVelocity = 2,
                    DefaultAcceleration = 3, DefaultJumpOffForce = 4, DefaultJumpOffForceAbsorb = 5, DefaultJumpingForce = 6
                }
            },
            VehicleInfo = VehicleInfo(), CutsceneParameters = new List<CutsceneParameters> { cutscene },
            BundleParameters = new List<BundleParameters> { bundle }, BundleInfo = new BundleInfo { State = BundleState.Acquiring },
            TransactionHistory = history,
            ScoringParameters = new ScoringParameters
            {
                BigAirFramesThreshold = 1, CoinsForBigAir = 2, CoinsForHoleInOne = 3, CoinsForLevelTarget = 4, CoinsForStayTarget = 5,
                CoinsForFlip = new List<int> { 6, 7 }, CoinsForCollateralDamage = 8, ComboBonus = new List<int> { 9 },
                CumulativeTargetsMultiplierProgress = new List<float> { 0.5f }, CoinsForRemainingStunt = 10,
                CareerLevelCriteriaCoeff = new List<float> { 1.5f }, CoinsForCareerLevelUpCoeff = new List<float> { 2.5f },
                CoinsForStar = new List<int> { 11 }
            },
            Counter = new Counter { Value = 0 }, CounterId = "daily",
            CharacterParameters = new CharacterParameters { Name = "Ann", CharacterResource = "Chars/Ann", Coins = 15 },
            Session = 123456789012L, IAPParameters = new IAPParameters { MoneyPacks = new List<int> { 100, 500 } }
        };
        // Request is added to after construction, not set in the initializer, and the test expects
        // it back as the single entry "GetLevel".
        message.Request.Add("GetLevel");
        return message;
    }
}
