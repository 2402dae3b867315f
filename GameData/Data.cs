/*
 * Declares the protobuf-net message types for vehicles, vehicle parts, prices, levels, level
 * targets, game events and a player's character. Static tuning data such as VehicleParameters,
 * VehiclePartParameters and LevelParameters are plain property bags whose members are always
 * eligible for writing. The progress types VehicleInfo, LevelInfo and CharacterInfo pair most of
 * their members with a private dirty flag and a public global_dirty switch, and expose
 * ShouldSerializeX methods that protobuf-net calls to decide which members to write. Setters and
 * AddX or RemoveX helpers raise the matching flag, so once global_dirty is turned off only changed
 * members are written. Equipped gadget lists use Data_StringList, which stores a list together
 * with its count.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
#pragma warning disable CS1591, CS0675, CS0612


[global::ProtoBuf.ProtoContractAttribute()]
public partial class VehicleParameters
{
  /// <summary>
  /// VehicleParameters has no dirty flags or ShouldSerialize methods, so protobuf-net's own
  /// default-value rules alone decide what is written.
  /// </summary>
  private string _Id;
  [global::ProtoBuf.ProtoMemberAttribute(1)]
  public string Id
  {
    get => _Id;
    set => _Id = value;
  }

  private string _Name;
  [global::ProtoBuf.ProtoMemberAttribute(2)]
  public string Name
  {
    get => _Name;
    set => _Name = value;
  }

  private string _ResourceName;
  [global::ProtoBuf.ProtoMemberAttribute(3)]
  public string ResourceName
  {
    get => _ResourceName;
    set => _ResourceName = value;
  }

  private int _MaxCondition;
  [global::ProtoBuf.ProtoMemberAttribute(4)]
  public int MaxCondition
  {
    get => _MaxCondition;
    set => _MaxCondition = value;
  }

  private float _FixingDelay;
  [global::ProtoBuf.ProtoMemberAttribute(5)]
  public float FixingDelay
  {
    get => _FixingDelay;
    set => _FixingDelay = value;
  }

  /// <summary>
  /// No Price is created here, so PriceTag and FixingPrice stay null on a new instance until they
  /// are assigned or read from data.
  /// </summary>
  private Price _PriceTag;
  [global::ProtoBuf.ProtoMemberAttribute(6)]
  public Price PriceTag
  {
    get => _PriceTag;
    set => _PriceTag = value;
  }

  private Price _FixingPrice;
  [global::ProtoBuf.ProtoMemberAttribute(7)]
  public Price FixingPrice
  {
    get => _FixingPrice;
    set => _FixingPrice = value;
  }

  private float _DefaultTopSpeed;
  [global::ProtoBuf.ProtoMemberAttribute(8)]
  public float DefaultTopSpeed
  {
    get => _DefaultTopSpeed;
    set => _DefaultTopSpeed = value;
  }

  private float _DefaultSpinVelocity;
  [global::ProtoBuf.ProtoMemberAttribute(9)]
  public float DefaultSpinVelocity
  {
    get => _DefaultSpinVelocity;
    set => _DefaultSpinVelocity = value;
  }

  private float _DefaultAcceleration;
  [global::ProtoBuf.ProtoMemberAttribute(10)]
  public float DefaultAcceleration
  {
    get => _DefaultAcceleration;
    set => _DefaultAcceleration = value;
  }

  private float _DefaultJumpOffForce;
  [global::ProtoBuf.ProtoMemberAttribute(11)]
  public float DefaultJumpOffForce
  {
    get => _DefaultJumpOffForce;
    set => _DefaultJumpOffForce = value;
  }

  private float _DefaultJumpOffForceAbsorb;
  [global::ProtoBuf.ProtoMemberAttribute(12)]
  public float DefaultJumpOffForceAbsorb
  {
    get => _DefaultJumpOffForceAbsorb;
    set => _DefaultJumpOffForceAbsorb = value;
  }

  private float _DefaultJumpingForce;
  [global::ProtoBuf.ProtoMemberAttribute(13)]
  public float DefaultJumpingForce
  {
    get => _DefaultJumpingForce;
    set => _DefaultJumpingForce = value;
  }
}

[global::ProtoBuf.ProtoContractAttribute()]
public partial class Price
{
  /// <summary>
  /// Amount is an int and carries no unit of its own; Currency says how to read it.
  /// </summary>
  [global::ProtoBuf.ProtoMemberAttribute(1)]
  public int Amount { get; set; }

  [global::ProtoBuf.ProtoMemberAttribute(2)]
  public CurrencyType Currency { get; set; }

  [global::ProtoBuf.ProtoMemberAttribute(3)]
  public string CurrencyIconName { get; set; }

  /// <summary>
  /// Members have no explicit numbers, so MONEY is 0 and CREDITS is 1, and those values are what
  /// goes on the wire; inserting or reordering members changes how stored prices decode.
  /// </summary>
  public enum CurrencyType
  {
    MONEY,
    CREDITS
  }
}

[global::ProtoBuf.ProtoContractAttribute()]
public partial class VehicleInfo
{
  /// <summary>
  /// Stays null until assigned or deserialized; it wraps a double in Data_DateTime instead of using
  /// System.DateTime.
  /// </summary>
  private Data_DateTime _FixingStartTimeUTC;
  [global::ProtoBuf.ProtoMemberAttribute(1)]
  public Data_DateTime FixingStartTimeUTC
  {
    get => _FixingStartTimeUTC;
    set => _FixingStartTimeUTC = value;
  }

  private ItemState _State;
  [global::ProtoBuf.ProtoMemberAttribute(2)]
  public ItemState State
  {
    get => _State;
    set => _State = value;
  }

  private int _CurrentCondition;
  [global::ProtoBuf.ProtoMemberAttribute(3)]
  public int CurrentCondition
  {
    get => _CurrentCondition;
    set => _CurrentCondition = value;
  }

  /// <summary>
  /// Each tracked list pairs a backing field with a dirty flag that ShouldSerializeUpgradeIds
  /// reads.
  /// </summary>
  private global::System.Collections.Generic.List<string> m_upgradeIds;
  private bool m_upgradeIds_dirty;
  [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"UpgradeIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<string> UpgradeIds
  {
    // The getter creates an empty list on first read but does not raise the dirty flag, so items
    // added directly to the returned list are not tracked; AddUpgradeId raises it.
    get
    {
      if (m_upgradeIds == null)
      {
        m_upgradeIds = new global::System.Collections.Generic.List<string>();
      }

      return m_upgradeIds;
    }
    set
    {
      // The flag is raised on every assignment, including null or the same list; after a null
      // assignment the next read creates a fresh empty list.
      m_upgradeIds_dirty = true;
      m_upgradeIds = value;
    }
  }

  /// <summary>
  /// Starts true, so a newly created instance writes every gated member; once the flag is set to
  /// false, only members whose own flag is raised are written. Nothing here clears the per-member
  /// flags.
  /// </summary>
  public bool global_dirty = true;
  /// <summary>
  /// protobuf-net calls this before writing UpgradeIds. Example: with global_dirty false and only
  /// AddUpgradeId called, UpgradeIds is written while GadgetIds and EquippedGadgetIds are skipped.
  /// </summary>
  public bool ShouldSerializeUpgradeIds()
  {
    return global_dirty || m_upgradeIds_dirty;
  }

  /// <summary>
  /// Goes through the getter so a null list is created first; duplicates are not checked.
  /// </summary>
  public void AddUpgradeId(string id)
  {
    m_upgradeIds_dirty = true;
    UpgradeIds.Add(id);
  }

  private global::System.Collections.Generic.List<string> m_gadgetIds;
  private bool m_gadgetIds_dirty;
  [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"GadgetIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<string> GadgetIds
  {
    get
    {
      if (m_gadgetIds == null)
      {
        m_gadgetIds = new global::System.Collections.Generic.List<string>();
      }

      return m_gadgetIds;
    }
    set
    {
      m_gadgetIds_dirty = true;
      m_gadgetIds = value;
    }
  }

  public bool ShouldSerializeGadgetIds()
  {
    return global_dirty || m_gadgetIds_dirty;
  }

  public void AddGadgetId(string id)
  {
    m_gadgetIds_dirty = true;
    GadgetIds.Add(id);
  }

  /// <summary>
  /// Unlike the other lists, this one is a Data_StringList, so on the wire it is a nested message
  /// holding listLength and managedList.
  /// </summary>
  private Data_StringList m_equippedGadgets;
  private bool m_equippedGadgets_dirty;
  [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.Default)]
  public Data_StringList EquippedGadgetIds
  {
    get
    {
      if (m_equippedGadgets == null)
      {
        // The new List<string> is turned into a Data_StringList by its implicit operator, giving
        // listLength 0.
        m_equippedGadgets = new global::System.Collections.Generic.List<string>();
      }

      return m_equippedGadgets;
    }
    set
    {
      m_equippedGadgets_dirty = true;
      m_equippedGadgets = value;
    }
  }

  public bool ShouldSerializeEquippedGadgetIds()
  {
    return global_dirty || m_equippedGadgets_dirty;
  }

  public void AddEquippedGadgetId(string id)
  {
    m_equippedGadgets_dirty = true;
    EquippedGadgetIds.Add(id);
  }

  /// <summary>
  /// List.Remove drops only the first match and does nothing when the id is absent, yet the dirty
  /// flag is raised in both cases.
  /// </summary>
  public void RemoveEquippedGadgetId(string id)
  {
    m_equippedGadgets_dirty = true;
    EquippedGadgetIds.Remove(id);
  }
}

/// <summary>
/// Values follow declaration order from Ok at 0 to Locked at 3, and those numbers are what is
/// stored in VehicleInfo.State.
/// </summary>
public enum ItemState
{
  Ok,
  Destroyed,
  Upgrading,
  Locked
}

[global::ProtoBuf.ProtoContractAttribute()]
public partial class Data_DateTime
{
  /// <summary>
  /// A public field rather than a property; protobuf-net serializes it all the same through the
  /// member attribute.
  /// </summary>
  [global::ProtoBuf.ProtoMemberAttribute(1)]
  public double unixTime;
}

/// <summary>
/// A list of strings that carries its own length. listLength follows the list as it is built or
/// changed through this class.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute()]
public partial class Data_StringList
{
  /// <summary>
  /// Required, so it is written even when it is 0.
  /// </summary>
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
  public int listLength;

  /// <summary>
  /// Starts as an empty list, so Add and Remove work on an instance made with new.
  /// </summary>
  [global::ProtoBuf.ProtoMemberAttribute(2)]
  public global::System.Collections.Generic.List<string> managedList = new global::System.Collections.Generic.List<string>();

  /// <summary>
  /// The wrapper keeps the caller's list itself rather than a copy, so items later added straight
  /// to that list do not update listLength. A null list throws at list.Count.
  /// </summary>
  public static implicit operator Data_StringList(global::System.Collections.Generic.List<string> list)
  {
    Data_StringList stringList = new Data_StringList();
    stringList.managedList = list;
    stringList.listLength = list.Count;
    return stringList;
  }

  /// <summary>
  /// Recounts after the change, so listLength stays equal to managedList.Count as long as changes
  /// go through Add and Remove.
  /// </summary>
  public void Add(string item)
  {
    managedList.Add(item);
    listLength = managedList.Count;
  }

  /// <summary>
  /// Removes only the first equal string and is a no-op when none matches; listLength is recomputed
  /// either way.
  /// </summary>
  public void Remove(string item)
  {
    managedList.Remove(item);
    listLength = managedList.Count;
  }
}

namespace Game
{
  [Serializable]
  [global::ProtoBuf.ProtoContractAttribute()]
  public partial class GameEvent : System.IEquatable<GameEvent>
  {
    /// <summary>
    /// Both members are required, so an event is always written with its type and its data string.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
    public GameEventType EventType { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
    public string Data { get; set; }

    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor, so the values it sets
    /// are the starting point before the wire values are applied.
    /// </summary>
    public GameEvent() : this(GameEventType.StageCompleted, "0")
    {
    }

    public GameEvent(GameEventType eventType, string data)
    {
      EventType = eventType;
      Data = data;
    }

    /// <summary>
    /// Matches on EventType and an ordinal string comparison of Data. Example: (LevelCompleted,
    /// "3") equals (LevelCompleted, "3") but not (LevelCompleted, "03"). A null argument throws
    /// because its members are read directly.
    /// </summary>
    public bool Equals(GameEvent other)
    {
      if (other.EventType == EventType && other.Data == Data) return true;
      return false;
    }

    /// <summary>
    /// Values follow declaration order, from ItemInstalled at 0 to CareerLevelUp at 8; new members
    /// only keep stored events valid when they are appended at the end.
    /// </summary>
    public enum GameEventType
    {
      ItemInstalled,
      LevelCompleted,
      StageCompleted,
      VehicleLeveled,
      EnteringGig,
      VehicleBroken,
      VehicleFixed,
      VehiclePermanentlyFixed,
			CareerLevelUp
    }
  }
}

[global::ProtoBuf.ProtoContractAttribute()]
public partial class LevelInfo
{
  /// <summary>
  /// Each scalar below pairs a backing field with a dirty flag raised by its setter and read by the
  /// matching ShouldSerialize method.
  /// </summary>
  private int numberofstunts;
  private bool numberofstunts_dirty;
	[global::ProtoBuf.ProtoMemberAttribute(1)]
  public int NumberOfStunts
  {
    get
    {
      return numberofstunts;
    }

    set
    {
      numberofstunts_dirty = true;
      numberofstunts = value;
    }
  }

  private int totalmoneyearned;
  private bool totalmoneyearned_dirty;
	[global::ProtoBuf.ProtoMemberAttribute(2)]
  public int TotalMoneyEarned
  {
    get
    {
      return totalmoneyearned;
    }

    set
    {
      totalmoneyearned_dirty = true;
      totalmoneyearned = value;
    }
  }

	/// <summary>
	/// Has no ShouldSerialize method, so the dirty flags do not gate it, and changes to its entries
	/// are not tracked.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false)]
  public global::System.Collections.Generic.Dictionary<string, int> AchievedLevelTargets { get; set; }

  private bool islocked;
  private bool islocked_dirty;
	[global::ProtoBuf.ProtoMemberAttribute(4)]
  public bool IsLocked
  {
    get
    {
      return islocked;
    }

    set
    {
      islocked_dirty = true;
      islocked = value;
    }
  }

  private bool iscompleted;
  private bool iscompleted_dirty;
	[global::ProtoBuf.ProtoMemberAttribute(5)]
  public bool IsCompleted
  {
    get
    {
      return iscompleted;
    }

    set
    {
      iscompleted_dirty = true;
      iscompleted = value;
    }
  }

  private int unlockingindex;
  private bool unlockingindex_dirty;
	[global::ProtoBuf.ProtoMemberAttribute(6)]
  public int UnlockingIndex
  {
    get
    {
      return unlockingindex;
    }

    set
    {
      unlockingindex_dirty = true;
      unlockingindex = value;
    }
  }

  private bool unlockshown;
  private bool unlockshown_dirty;
	[global::ProtoBuf.ProtoMemberAttribute(7)]
  public bool UnlockShown
  {
    get
    {
      return unlockshown;
    }

    set
    {
      unlockshown_dirty = true;
      unlockshown = value;
    }
  }

  private int completioncriteria;
  private bool completioncriteria_dirty;
	[global::ProtoBuf.ProtoMemberAttribute(8)]
  public int CompletionCriteria
  {
    get
    {
      return completioncriteria;
    }

    set
    {
      completioncriteria_dirty = true;
      completioncriteria = value;
    }
  }

  private int highscore;
  private bool highscore_dirty;
	[global::ProtoBuf.ProtoMemberAttribute(9)]
  public int HighScore
  {
    get
    {
      return highscore;
    }

    set
    {
      highscore_dirty = true;
      highscore = value;
    }
  }

  /// <summary>
  /// Creates the dictionary up front so callers can add entries without a null check.
  /// </summary>
  public LevelInfo()
  {
    this.AchievedLevelTargets = new global::System.Collections.Generic.Dictionary<string, int>();
  }

  /// <summary>
  /// Starts true, so every gated member of a new LevelInfo is written until this is set to false.
  /// </summary>
  public bool global_dirty = true;

  /// <summary>
  /// Each method here follows the same rule: write the member when global_dirty or its own flag is
  /// set. A setter call raises the flag even when the value is unchanged.
  /// </summary>
  public bool ShouldSerializeNumberOfStunts()
  {
    return global_dirty || numberofstunts_dirty;
  }

  public bool ShouldSerializeTotalMoneyEarned()
  {
    return global_dirty || totalmoneyearned_dirty;
  }

  public bool ShouldSerializeIsLocked()
  {
    return global_dirty || islocked_dirty;
  }

  public bool ShouldSerializeIsCompleted()
  {
    return global_dirty || iscompleted_dirty;
  }

  public bool ShouldSerializeUnlockingIndex()
  {
    return global_dirty || unlockingindex_dirty;
  }

  public bool ShouldSerializeUnlockShown()
  {
    return global_dirty || unlockshown_dirty;
  }

  public bool ShouldSerializeCompletionCriteria()
  {
    return global_dirty || completioncriteria_dirty;
  }

  public bool ShouldSerializeHighScore()
  {
    return global_dirty || highscore_dirty;
  }
}

namespace Game
{
  [global::ProtoBuf.ProtoContractAttribute()]
  public partial class LevelTargetInfo
  {
    /// <summary>
    /// Built on each read with a colon between the two parts: LevelId "L1" and ZoneId "Z2" give
    /// "L1:Z2". With the constructor defaults it is just ":".
    /// </summary>
    public string Id
    {
      get
      {
        return LevelId + ":" + ZoneId;
      }
    }

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
	public string LevelId { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
	public string ZoneId { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true)]
	public int Difficulty { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true)]
	public int Score { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true)]
	public int Bonus { get; set; }

    /// <summary>
    /// Events of type GameEvent; optional, so an empty list may be left out of the data.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false)]
    public global::System.Collections.Generic.List<GameEvent> Preconditions { get; set; }

    /// <summary>
    /// Difficulty, Score and Bonus start at -1, and those values remain on any instance that has
    /// not been assigned or filled from data.
    /// </summary>
    public LevelTargetInfo()
    {
      this.ZoneId = "";
      this.LevelId = "";
      this.Difficulty = -1;
      this.Score = -1;
      this.Bonus = -1;
      this.Preconditions = new global::System.Collections.Generic.List<GameEvent>();
    }
  }

  [global::ProtoBuf.ProtoContractAttribute()]
  public partial class CharacterInfo
  {
    /// <summary>
    /// Name has no dirty flag or ShouldSerialize method, so global_dirty does not affect whether it
    /// is written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1)]
    public string Name { get; set; }

    /// <summary>
    /// Field numbers in this class are 1, 4 and 11 to 17; they must stay fixed for stored data to
    /// keep decoding.
    /// </summary>
    private int coins;
    private bool coins_dirty;
    [global::ProtoBuf.ProtoMemberAttribute(4)]
    public int Coins
    {
      get
      {
        return coins;
      }

      set
      {
        coins_dirty = true;
        coins = value;
      }
    }

    private int score;
    private bool score_dirty;
    [global::ProtoBuf.ProtoMemberAttribute(11)]
    public int Score
    {
      get
      {
        return score;
      }

      set
      {
        score_dirty = true;
        score = value;
      }
    }

    /// <summary>
    /// Lazily created like the other tracked lists; only the setter and AddGameEvent raise
    /// gameEvents_dirty.
    /// </summary>
    private global::System.Collections.Generic.List<GameEvent> gameEvents;
    private bool gameEvents_dirty;

    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = "GameEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GameEvent> GameEvents
    {
      get
      {
        if (gameEvents == null)
        {
          gameEvents = new global::System.Collections.Generic.List<GameEvent>();
        }

        return gameEvents;
      }
      set
      {
        gameEvents_dirty = true;
        gameEvents = value;
      }
    }	 

    /// <summary>
    /// Starts true, so a new CharacterInfo writes every gated member until this is set to false.
    /// </summary>
    public bool global_dirty = true;

    public bool ShouldSerializeCoins()
    {
      return global_dirty || coins_dirty;
    }

    public bool ShouldSerializeScore()
    {
      return global_dirty || score_dirty;
    }

    public bool ShouldSerializeGameEvents()
    {
      return global_dirty || gameEvents_dirty;
    }

    /// <summary>
    /// Appends without checking for an equal event, so the same type and data can be recorded more
    /// than once.
    /// </summary>
    public void AddGameEvent(GameEvent e)
    {
      gameEvents_dirty = true;
      GameEvents.Add(e);
    }

    private global::System.Collections.Generic.List<string> shownCutscenes;
    private bool shownCutscenes_dirty;

    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = "ShownCutscenes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> ShownCutscenes
    {
      get
      {
        if (shownCutscenes == null)
        {
          shownCutscenes = new global::System.Collections.Generic.List<string>();
        }

        return shownCutscenes;
      }
      set
      {
        shownCutscenes_dirty = true;
        shownCutscenes = value;
      }
    }

    public bool ShouldSerializeShownCutscenes()
    {
      return global_dirty || shownCutscenes_dirty;
    }

    /// <summary>
    /// Appends without checking, so a cutscene name can appear more than once.
    /// </summary>
    public void AddShownCutscene(string s)
    {
      shownCutscenes_dirty = true;
      ShownCutscenes.Add(s);
    }

    private global::System.Collections.Generic.List<string> m_purchasedGadgetIds;
    private bool m_purchasedGadgetIds_dirty;
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"PurchasedGadgetIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> PurchasedGadgetIds
    {
      get
      {
        if (m_purchasedGadgetIds == null)
        {
          m_purchasedGadgetIds = new global::System.Collections.Generic.List<string>();
        }

        return m_purchasedGadgetIds;
      }
      set
      {
        m_purchasedGadgetIds_dirty = true;
        m_purchasedGadgetIds = value;
      }
    }

    public bool ShouldSerializePurchasedGadgetIds()
    {
      return global_dirty || m_purchasedGadgetIds_dirty;
    }

    public void AddPurchasedGadgetId(string id)
    {
      m_purchasedGadgetIds_dirty = true;
      PurchasedGadgetIds.Add(id);
    }

    /// <summary>
    /// Stored as a Data_StringList like VehicleInfo's, under field 15 here; the getter converts a
    /// new empty list through the implicit operator.
    /// </summary>
    private Data_StringList m_equippedGadgets;
    private bool m_equippedGadgets_dirty;
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Data_StringList EquippedGadgetIds
    {
      get
      {
        if (m_equippedGadgets == null)
        {
          m_equippedGadgets = new global::System.Collections.Generic.List<string>();
        }

        return m_equippedGadgets;
      }
      set
      {
        m_equippedGadgets_dirty = true;
        m_equippedGadgets = value;
      }
    }

    public bool ShouldSerializeEquippedGadgetIds()
    {
      return global_dirty || m_equippedGadgets_dirty;
    }

    /// <summary>
    /// Adds through Data_StringList.Add, so listLength follows the new count.
    /// </summary>
    public void AddEquippedGadgetId(string id)
    {
      m_equippedGadgets_dirty = true;
      EquippedGadgetIds.Add(id);
    }

    public void RemoveEquippedGadgetId(string id)
    {
      m_equippedGadgets_dirty = true;
      EquippedGadgetIds.Remove(id);
    }

    private string m_currentVehicleId;
    private bool m_currentVehicleId_dirty;
 	[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"CurrentVehicleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CurrentVehicleId
    {
      // A null id is replaced by an empty string on read and stored without raising the dirty
      // flag, so callers never see null here.
      get
      {
        if (m_currentVehicleId == null)
        {
          m_currentVehicleId = "";
        }

        return m_currentVehicleId;
      }
      set
      {
        m_currentVehicleId_dirty = true;
        m_currentVehicleId = value;
      }
    }

	public bool ShouldSerializeCurrentVehicleId()
	{
		return global_dirty || m_currentVehicleId_dirty;
	}

	/// <summary>
	/// Int counter gated by careerStars_dirty like Coins and Score.
	/// </summary>
	private int careerStars;
	private bool careerStars_dirty;
	[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name = "CareerStars")]
	public int CareerStars
	{
		get
		{
			return careerStars;
		}

		set
		{
			careerStars_dirty = true;
			careerStars = value;
		}
	}

	public bool ShouldSerializeCareerStars()
	{
		return global_dirty || careerStars_dirty;
	}
 }

  [global::ProtoBuf.ProtoContractAttribute()]
  public partial class LevelParameters
  {
    /// <summary>
    /// Fills each required member so that a new instance can be written as it is: Name from the
    /// argument, "NA", "Invalid", version 0.1 and the Invalid enum members.
    /// </summary>
    public LevelParameters(string name)
    {
      this.TargetInfos = new global::System.Collections.Generic.List<LevelTargetInfo>();
      this.Name = name;
      this.RootPath = "NA";
      this.Scene = "Invalid";
      this.f_version = 0.1f;
      this.Stage = Game.Progress.Stage.Invalid;
      this.ThemeCategory = Game.Progress.ThemeCategory.Invalid;
    }

    /// <summary>
    /// Used by protobuf-net when reading data; the wire values then replace these defaults.
    /// </summary>
    public LevelParameters() : this("Invalid")
    {
    }

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true)]
    public string Name { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true)]
    public string RootPath { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true)]
    public string Scene { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true)]
    public float f_version { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true)]
    public global::System.Collections.Generic.List<LevelTargetInfo> TargetInfos { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true)]
    public Game.Progress.Stage Stage { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true)]
    public Game.Progress.ThemeCategory ThemeCategory { get; set; }

    /// <summary>
    /// Not set by either constructor, so it is 0 until assigned or read.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true)]
    public float Order { get; set; }

    /// <summary>
    /// Scans TargetInfos in order and returns the first target whose ZoneId matches, or null when
    /// none does.
    /// </summary>
    public LevelTargetInfo GetTargetInfoByZoneId(string zoneId)
    {
      foreach (LevelTargetInfo t in TargetInfos)
      {
        if (t.ZoneId == zoneId) return t;
      }
			return default(LevelTargetInfo);
    }

  }
}

namespace Game.Progress
{
  /// <summary>
  /// Invalid is the placeholder of a new LevelParameters and has no wire number.
  /// </summary>
  public enum ThemeCategory
  {
    Water,
    Forest,
    Snow,
    Desert,
    Lost,
    Chinese_0,
    Egypt_0,
    Custom,
    Invalid
  }

  /// <summary>
  /// Values follow declaration order: Campaign_0 to Campaign_7 are 0 to 7, and Invalid, the
  /// constructor default, is 8.
  /// </summary>
  public enum Stage
  {
    Campaign_0,
    Campaign_1,
    Campaign_2,
    Campaign_3,
    Campaign_4,
    Campaign_5,
    Campaign_6,
    Campaign_7,
    Invalid
  }
}

[global::ProtoBuf.ProtoContractAttribute()]
public partial class VehiclePartParameters
{
  /// <summary>
  /// Static part data with no dirty flags; SetIndex and Index together form the Id below.
  /// </summary>
  private int _Index;
  [global::ProtoBuf.ProtoMemberAttribute(1)]
  public int Index
  {
    get => _Index;
    set => _Index = value;
  }

  private int _SetIndex;
  [global::ProtoBuf.ProtoMemberAttribute(2)]
  public int SetIndex
  {
    get => _SetIndex;
    set => _SetIndex = value;
  }

  private string _Name;
  [global::ProtoBuf.ProtoMemberAttribute(3)]
  public string Name
  {
    get => _Name;
    set => _Name = value;
  }

  private string _Description;
  [global::ProtoBuf.ProtoMemberAttribute(4)]
  public string Description
  {
    get => _Description;
    set => _Description = value;
  }

  /// <summary>
  /// An int kept next to the richer PriceTag; the two are independent members.
  /// </summary>
  private int _Price;
  [global::ProtoBuf.ProtoMemberAttribute(5)]
  public int Price
  {
    get => _Price;
    set => _Price = value;
  }

  private Price _PriceTag;
  [global::ProtoBuf.ProtoMemberAttribute(6)]
  public Price PriceTag
  {
    get => _PriceTag;
    set => _PriceTag = value;
  }

  private float _UpgradeDelay;
  [global::ProtoBuf.ProtoMemberAttribute(7)]
  public float UpgradeDelay
  {
    get => _UpgradeDelay;
    set => _UpgradeDelay = value;
  }

  private float _TopSpeedDelta;
  [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false)]
  public float TopSpeedDelta
  {
    get => _TopSpeedDelta;
    set => _TopSpeedDelta = value;
  }
  private float _AccelerationDelta;
  [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false)]
  public float AccelerationDelta
  {
    get => _AccelerationDelta;
    set => _AccelerationDelta = value;
  }
  private int _MaxCondition;
  [global::ProtoBuf.ProtoMemberAttribute(10)]
  public int MaxCondition
  {
    get => _MaxCondition;
    set => _MaxCondition = value;
  }

  private Price _FixingPricePerUnit;
  [global::ProtoBuf.ProtoMemberAttribute(11)]
  public Price FixingPricePerUnit
  {
    get => _FixingPricePerUnit;
    set => _FixingPricePerUnit = value;
  }

  private int _UpgradeLevel;
  [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false)]
  public int UpgradeLevel
  {
    get => _UpgradeLevel;
    set => _UpgradeLevel = value;
  }
  private int _FixingDelayPerUnit;
  [global::ProtoBuf.ProtoMemberAttribute(13)]
  public int FixingDelayPerUnit
  {
    get => _FixingDelayPerUnit;
    set => _FixingDelayPerUnit = value;
  }

  private float _SpinDelta;
  [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false)]
  public float SpinDelta
  {
    get => _SpinDelta;
    set => _SpinDelta = value;
  }
  private string _RequiresId;
  [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false)]
  public string RequiresId
  {
    get => _RequiresId;
    set => _RequiresId = value;
  }
  private VehicleUpgradeType _UpgradeType;
	[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"UpgradeType")]
	public VehicleUpgradeType UpgradeType
	{
		get { return _UpgradeType; }
		set { _UpgradeType = value; }
	}
  private VehiclePartType _ItemType;
  [global::ProtoBuf.ProtoMemberAttribute(17, Name = @"ItemType")]
  public VehiclePartType ItemType
  {
    get { return _ItemType; }
    set { _ItemType = value; }
  }
  /// <summary>
  /// Starts false, so a part whose data leaves HasAction out has no action.
  /// </summary>
  private bool _HasAction = false;
  [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name = @"HasAction")]
  public bool HasAction
  {
    get { return _HasAction; }
    set { _HasAction = value; }
  }

  /// <summary>
  /// Joins the decimal text of SetIndex and then Index with no separator: SetIndex 1 and Index 23
  /// give "123", and SetIndex 0 and Index 5 give "05".
  /// </summary>
  public string Id
  {
    get
    {
      return "" + SetIndex + Index;
    }
  }
}

/// <summary>
/// Stored by ordinal, TopSpeedUpgrade 0 to AccelspeedUpgrade 2, so reordering changes how stored
/// parts decode.
/// </summary>
public enum VehicleUpgradeType
{
  TopSpeedUpgrade,
  AccelerationUpgrade,
  AccelspeedUpgrade
}

/// <summary>
/// Stored by ordinal from InstallablePart at 0 to ActivatingForwardPart at 4; new members belong at
/// the end.
/// </summary>
public enum VehiclePartType
{
  InstallablePart,
  ModificationalPart,
  ConsumablePart,
  TrapPart,
  ActivatingForwardPart
}
