/// <summary>
/// Defines the protobuf-net contracts for one envelope message, VMessage, and the game data it can
/// carry: level, character, vehicle, cutscene, bundle, scoring, counter, transaction and purchase
/// settings. Almost every member is optional. Members left null are not written, and neither are
/// members left at zero unless they are marked required. Only each member's ProtoMember number is
/// encoded, not its name or position, so renumbering a member breaks decoding of data written
/// earlier. On reading, protobuf-net builds each object through its parameterless constructor and
/// then applies the fields it finds, so constructor defaults and pre-created lists decide what
/// absent or zero fields become.
/// </summary>
[global::ProtoBuf.ProtoContract()]
public class VMessage {
    /// <summary>
    /// Version is declared first but uses tag 18, which sits between TransactionHistory (17) and
    /// ScoringParameters (19); tags, not declaration order, fix the wire layout. Each element is
    /// written as a repeated value, so a null or empty array writes nothing and decodes back as
    /// null.
    /// </summary>
    private int[] _Version;
    [global::ProtoBuf.ProtoMember(18)]
    public int[] Version {
        get => _Version;
        set => _Version = value;
    }

    private string _ClientId;
    [global::ProtoBuf.ProtoMember(1)]
    public string ClientId {
        get => _ClientId;
        set => _ClientId = value;
    }

    private string _GlobalId;
    [global::ProtoBuf.ProtoMember(2)]
    public string GlobalId {
        get => _GlobalId;
        set => _GlobalId = value;
    }

    private string _SecondaryId;
    [global::ProtoBuf.ProtoMember(3)]
    public string SecondaryId {
        get => _SecondaryId;
        set => _SecondaryId = value;
    }

    /// <summary>
    /// Request is the only VMessage list created up front. It is therefore never null on a new or
    /// decoded message, and decoded strings are appended to it in wire order; the other lists stay
    /// null when the message carries none of their items.
    /// </summary>
    private global::System.Collections.Generic.List<string> _Request = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4)]
    public global::System.Collections.Generic.List<string> Request {
        get => _Request;
        set => _Request = value;
    }

    /// <summary>
    /// Since OK is the zero value and is not written, a reader cannot tell a message that set OK
    /// from one that never set a code.
    /// </summary>
    private ResponseCode _ResponseCode;
    [global::ProtoBuf.ProtoMember(5)]
    public ResponseCode ResponseCode {
        get => _ResponseCode;
        set => _ResponseCode = value;
    }

    private int _MessageNumber;
    [global::ProtoBuf.ProtoMember(6)]
    public int MessageNumber {
        get => _MessageNumber;
        set => _MessageNumber = value;
    }
    private Game.LevelParameters _LevelParameters;
    [global::ProtoBuf.ProtoMember(7)]
    public Game.LevelParameters LevelParameters {
        get => _LevelParameters;
        set => _LevelParameters = value;
    }
    private LevelInfo _LevelInfo;
    [global::ProtoBuf.ProtoMember(8)]
    public LevelInfo LevelInfo {
        get => _LevelInfo;
        set => _LevelInfo = value;
    }
    private Game.CharacterInfo _CharacterInfo;
    [global::ProtoBuf.ProtoMember(9)]
    public Game.CharacterInfo CharacterInfo {
        get => _CharacterInfo;
        set => _CharacterInfo = value;
    }

    private global::System.Collections.Generic.List<VehiclePartParameters> _VehiclePartParameters;
    [global::ProtoBuf.ProtoMember(10)]
    public global::System.Collections.Generic.List<VehiclePartParameters> VehiclePartParameters {
        get => _VehiclePartParameters;
        set => _VehiclePartParameters = value;
    }
    private VehiclePartInfo _VehiclePartInfo;
    [global::ProtoBuf.ProtoMember(11)]
    public VehiclePartInfo VehiclePartInfo {
        get => _VehiclePartInfo;
        set => _VehiclePartInfo = value;
    }

    private global::System.Collections.Generic.List<VehicleParameters> _VehicleParameters;
    [global::ProtoBuf.ProtoMember(12)]
    public global::System.Collections.Generic.List<VehicleParameters> VehicleParameters {
        get => _VehicleParameters;
        set => _VehicleParameters = value;
    }
    private VehicleInfo _VehicleInfo;
    [global::ProtoBuf.ProtoMember(13)]
    public VehicleInfo VehicleInfo {
        get => _VehicleInfo;
        set => _VehicleInfo = value;
    }

    private global::System.Collections.Generic.List<Game.CutsceneParameters> _CutsceneParameters;
    [global::ProtoBuf.ProtoMember(14)]
    public global::System.Collections.Generic.List<Game.CutsceneParameters> CutsceneParameters {
        get => _CutsceneParameters;
        set => _CutsceneParameters = value;
    }

    private global::System.Collections.Generic.List<Game.BundleParameters> _BundleParameters;
    [global::ProtoBuf.ProtoMember(15)]
    public global::System.Collections.Generic.List<Game.BundleParameters> BundleParameters {
        get => _BundleParameters;
        set => _BundleParameters = value;
    }
    private BundleInfo _BundleInfo;
    [global::ProtoBuf.ProtoMember(16)]
    public BundleInfo BundleInfo {
        get => _BundleInfo;
        set => _BundleInfo = value;
    }
    private Game.TransactionHistory _TransactionHistory;
    [global::ProtoBuf.ProtoMember(17)]
    public Game.TransactionHistory TransactionHistory {
        get => _TransactionHistory;
        set => _TransactionHistory = value;
    }
    private ScoringParameters _ScoringParameters;
    [global::ProtoBuf.ProtoMember(19)]
    public ScoringParameters ScoringParameters {
        get => _ScoringParameters;
        set => _ScoringParameters = value;
    }
    /// <summary>
    /// A null Counter writes nothing; a present one always carries its Value because that member is
    /// required.
    /// </summary>
    private Counter _Counter;
    [global::ProtoBuf.ProtoMember(20)]
    public Counter Counter {
        get => _Counter;
        set => _Counter = value;
    }

    private string _CounterId;
    [global::ProtoBuf.ProtoMember(21)]
    public string CounterId {
        get => _CounterId;
        set => _CounterId = value;
    }
    private Game.CharacterParameters _CharacterParameters;
    [global::ProtoBuf.ProtoMember(22)]
    public Game.CharacterParameters CharacterParameters {
        get => _CharacterParameters;
        set => _CharacterParameters = value;
    }
    /// <summary>
    /// A 64-bit value; 0 is not written, so a message without tag 23 decodes with Session 0, the
    /// same as MessageNumber behaves for tag 6.
    /// </summary>
    private long _Session;
    [global::ProtoBuf.ProtoMember(23)]
    public long Session {
        get => _Session;
        set => _Session = value;
    }
    private Game.IAPParameters _IAPParameters;
    [global::ProtoBuf.ProtoMember(24)]
    public Game.IAPParameters IAPParameters {
        get => _IAPParameters;
        set => _IAPParameters = value;
    }
}

/// <summary>
/// OK is the default, which VMessage does not write.
/// </summary>
public enum ResponseCode {
    /// <summary>
    /// Members take the implicit values 0 to 5 in declaration order and travel as those numbers, so
    /// inserting or reordering members changes what earlier data decodes to.
    /// </summary>
    OK,
    ProtocolViolation,
    UserBanned,
    AuthFailure,
    NewToken,
    Error
}

/// <summary>
/// Holds only auto-properties. False Bought, zero CurrentCondition and a NotInstalled State are not
/// written and reload as those same defaults, and a null UpgradeStartTimeUTC is left out.
/// </summary>
[global::ProtoBuf.ProtoContract()]
public class VehiclePartInfo {
    [global::ProtoBuf.ProtoMember(1)]
    public bool Bought { get; set; }

    [global::ProtoBuf.ProtoMember(2)]
    public Data_DateTime UpgradeStartTimeUTC { get; set; }

    [global::ProtoBuf.ProtoMember(3)]
    public UpgradeState State { get; set; }

    [global::ProtoBuf.ProtoMember(4)]
    public int CurrentCondition { get; set; }
}

public enum UpgradeState {
    /// <summary>
    /// NotInstalled is the zero value, so a part decoded without tag 3 reads as NotInstalled, not
    /// NotBought; values run 0 to 6 in this order and must keep it.
    /// </summary>
    NotInstalled,
    PendingInstall,
    ProgressInstall,
    Installed,
    PendingUninstall,
    ProgressUninstall,
    NotBought
}

namespace Game {
    [global::ProtoBuf.ProtoContract()]
    public class IAPParameters {
        /// <summary>
        /// A public field with no initializer, so it is null on a new instance and also after
        /// decoding one with no entries; check for null before iterating.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public global::System.Collections.Generic.List<int> MoneyPacks;
    }

    [global::ProtoBuf.ProtoContract()]
    public class CharacterParameters {
        private string _Name;
        [global::ProtoBuf.ProtoMember(1)]
        public string Name {
            get => _Name;
            set => _Name = value;
        }
        private string _CharacterResource;
        [global::ProtoBuf.ProtoMember(2)]
        public string CharacterResource {
            get => _CharacterResource;
            set => _CharacterResource = value;
        }
        private int _Coins;
        [global::ProtoBuf.ProtoMember(3)]
        public int Coins {
            get => _Coins;
            set => _Coins = value;
        }
    }
}

[global::ProtoBuf.ProtoContract()]
public class Counter {
    /// <summary>
    /// The reader runs this constructor before applying fields, so Value starts at 1. Because Value
    /// is required it is always written, which keeps a stored 0 from turning back into 1 on reload.
    /// </summary>
    public Counter() {
        // Default value
        Value = 1;       
    }
    private int _Value;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
    public int Value {
        get => _Value;
        set => _Value = value;
    }
}

/// <summary>
/// Every list here starts null and stays null when the message has none of its items, so code
/// indexing CoinsForFlip, ComboBonus, CoinsForStar or the coefficient lists must handle null as
/// well as short lists. Zero ints are not written and decode as zero.
/// </summary>
[global::ProtoBuf.ProtoContract()]
public class ScoringParameters {
    private int _BigAirFramesThreshold;
    [global::ProtoBuf.ProtoMember(1)]
    public int BigAirFramesThreshold {
        get => _BigAirFramesThreshold;
        set => _BigAirFramesThreshold = value;
    }
    private int _CoinsForBigAir;
    [global::ProtoBuf.ProtoMember(2)]
    public int CoinsForBigAir {
        get => _CoinsForBigAir;
        set => _CoinsForBigAir = value;
    }
    private int _CoinsForHoleInOne;
    [global::ProtoBuf.ProtoMember(3)]
    public int CoinsForHoleInOne {
        get => _CoinsForHoleInOne;
        set => _CoinsForHoleInOne = value;
    }
    private int _CoinsForLevelTarget;
    [global::ProtoBuf.ProtoMember(4)]
    public int CoinsForLevelTarget {
        get => _CoinsForLevelTarget;
        set => _CoinsForLevelTarget = value;
    }
    private int _CoinsForStayTarget;
    [global::ProtoBuf.ProtoMember(5)]
    public int CoinsForStayTarget {
        get => _CoinsForStayTarget;
        set => _CoinsForStayTarget = value;
    }
    private global::System.Collections.Generic.List<int> _CoinsForFlip;
    [global::ProtoBuf.ProtoMember(6)]
    public global::System.Collections.Generic.List<int> CoinsForFlip {
        get => _CoinsForFlip;
        set => _CoinsForFlip = value;
    }
    private int _CoinsForCollateralDamage;
    [global::ProtoBuf.ProtoMember(7)]
    public int CoinsForCollateralDamage {
        get => _CoinsForCollateralDamage;
        set => _CoinsForCollateralDamage = value;
    }
    private global::System.Collections.Generic.List<int> _ComboBonus;
    [global::ProtoBuf.ProtoMember(8)]
    public global::System.Collections.Generic.List<int> ComboBonus {
        get => _ComboBonus;
        set => _ComboBonus = value;
    }
    private global::System.Collections.Generic.List<float> _CumulativeTargetsMultiplierProgress;
    [global::ProtoBuf.ProtoMember(9)]
    public global::System.Collections.Generic.List<float> CumulativeTargetsMultiplierProgress {
        get => _CumulativeTargetsMultiplierProgress;
        set => _CumulativeTargetsMultiplierProgress = value;
    }
    private int _CoinsForRemainingStunt;
    [global::ProtoBuf.ProtoMember(10)]
    public int CoinsForRemainingStunt {
        get => _CoinsForRemainingStunt;
        set => _CoinsForRemainingStunt = value;
    }
    private global::System.Collections.Generic.List<float> _CareerLevelCriteriaCoeff;
    [global::ProtoBuf.ProtoMember(11)]
    public global::System.Collections.Generic.List<float> CareerLevelCriteriaCoeff {
        get => _CareerLevelCriteriaCoeff;
        set => _CareerLevelCriteriaCoeff = value;
    }
    private global::System.Collections.Generic.List<float> _CoinsForCareerLevelUpCoeff;
    [global::ProtoBuf.ProtoMember(12)]
    public global::System.Collections.Generic.List<float> CoinsForCareerLevelUpCoeff {
        get => _CoinsForCareerLevelUpCoeff;
        set => _CoinsForCareerLevelUpCoeff = value;
    }
    private global::System.Collections.Generic.List<int> _CoinsForStar;
    [global::ProtoBuf.ProtoMember(13)]
    public global::System.Collections.Generic.List<int> CoinsForStar {
        get => _CoinsForStar;
        set => _CoinsForStar = value;
    }
}

namespace Game {
    [global::ProtoBuf.ProtoContract()]
    public class TransactionHistory {
        [global::ProtoBuf.ProtoMember(1)]
        public global::System.Collections.Generic.List<TransactionData> PendingTransactions;

        [global::ProtoBuf.ProtoMember(2)]
        public global::System.Collections.Generic.List<TransactionData> CompletedTransactions;

        /// <summary>
        /// Both lists are created here, so the reader appends decoded entries into them; a decoded
        /// history never has null lists, even when neither tag is present.
        /// </summary>
        public TransactionHistory()
        {
            PendingTransactions = new System.Collections.Generic.List<TransactionData>();
            CompletedTransactions = new System.Collections.Generic.List<TransactionData>();
        }
        
        [global::ProtoBuf.ProtoContract()]
        public class TransactionData {
            /// <summary>
            /// Plain public fields with no constructor logic; a null Id or ProductId is simply not
            /// written and decodes as null.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1)]
            public string Id;
            [global::ProtoBuf.ProtoMember(2)]
            public string ProductId;
        }
    }
}

namespace Game {
    [global::ProtoBuf.ProtoContract()]
    public class BundleParameters {
        private string _Id;
        [global::ProtoBuf.ProtoMember(1)]
        public string Id {
            get => _Id;
            set => _Id = value;
        }
        private string _Name;
        [global::ProtoBuf.ProtoMember(2)]
        public string Name {
            get => _Name;
            set => _Name = value;
        }
        /// <summary>
        /// Stages and Preconditions start as empty lists, so decoded items are added to them and a
        /// decoded bundle has non-null lists even with no items on the wire.
        /// </summary>
        private global::System.Collections.Generic.List<BundleStage> _Stages = new global::System.Collections.Generic.List<BundleStage>();
        [global::ProtoBuf.ProtoMember(3)]
        public global::System.Collections.Generic.List<BundleStage> Stages {
            get => _Stages;
            set => _Stages = value;
        }
        private Price _Price;
        [global::ProtoBuf.ProtoMember(4)]
        public Price Price {
            get => _Price;
            set => _Price = value;
        }
        private global::System.Collections.Generic.List<GameEvent> _Preconditions = new global::System.Collections.Generic.List<GameEvent>();
        [global::ProtoBuf.ProtoMember(5)]
        public global::System.Collections.Generic.List<GameEvent> Preconditions {
            get => _Preconditions;
            set => _Preconditions = value;
        }
    }
}

[global::ProtoBuf.ProtoContract()]
public class BundleInfo {
    private BundleState _State;
    [global::ProtoBuf.ProtoMember(1)]
    public BundleState State {
        get => _State;
        set => _State = value;
    }
}

public enum BundleState {
    /// <summary>
    /// Locked is the zero value and is not written, so a BundleInfo decoded without tag 1 reads as
    /// Locked; values run 0 to 4 in this order.
    /// </summary>
    Locked,
    Available,
    Acquiring,
    Acquired,
    Unknown
}

namespace Game {
    [global::ProtoBuf.ProtoContract()]
    public class BundleStage {
        /// <summary>
        /// The reader starts from this constructor's value, so CompletedCriteria is required: a
        /// stage saved with 0 is written and comes back as 0, not as this default of 1.0.
        /// </summary>
        public BundleStage()
        {
            // default
            CompletedCriteria = 1.0f;
            // This assignment replaces the list made by the field initializer, so after either
            // constructor Levels is a fresh empty list that decoded BundleLevel items are appended
            // to.
            Levels = new System.Collections.Generic.List<BundleLevel>();
        }

        /// <summary>
        /// Sets the criteria directly for stages built in code; protobuf-net does not call this
        /// constructor when reading, it uses the parameterless one.
        /// </summary>
        public BundleStage(float criteria)
        {
            CompletedCriteria = criteria;
            Levels = new System.Collections.Generic.List<BundleLevel>();
        }

        private float _CompletedCriteria;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
        public float CompletedCriteria {
            get => _CompletedCriteria;
            set => _CompletedCriteria = value;
        }
        private global::System.Collections.Generic.List<BundleLevel> _Levels = new global::System.Collections.Generic.List<BundleLevel>();
        [global::ProtoBuf.ProtoMember(2)]
        public global::System.Collections.Generic.List<BundleLevel> Levels {
            get => _Levels;
            set => _Levels = value;
        }

        /// <summary>
        /// TotalTargets and Index carry no ProtoMember, so they are never written; a decoded stage
        /// has both at 0 until something assigns them.
        /// </summary>
        public int TotalTargets;
        
        private int _Index;
        public int Index {
            get => _Index;
            set => _Index = value;
        }

        /// <summary>
        /// A linear scan using string ==, which compares ordinally and is case-sensitive; it
        /// returns true at the first match and false when Levels is empty. A null id matches a
        /// level whose LevelId is null, and a Levels set to null makes the foreach throw
        /// NullReferenceException.
        /// </summary>
        public bool ContainsLevel(string id) {
            foreach (BundleLevel level in Levels) {
                if (level.LevelId == id) {
                    return true;
                }
            }
            return false;
        }
    }

    [global::ProtoBuf.ProtoContract()]
    public class BundleLevel {
        /// <summary>
        /// StarCriteria has no field initializer, so this constructor is what gives a decoded level
        /// a non-null list for its criteria to be appended to; without it a level with no criteria
        /// would decode with a null list.
        /// </summary>
        public BundleLevel()
        {
            _StarCriteria = new System.Collections.Generic.List<float>();
        }

        /// <summary>
        /// Stores the three star values in argument order. For example, new BundleLevel("L1", 1000,
        /// 0.5f, 0.7f, 0.9f) gives LevelId "L1", ReferenceScore 1000 and StarCriteria [0.5, 0.7,
        /// 0.9], with star1 at index 0.
        /// </summary>
        public BundleLevel(string id, int refScore, float star1, float star2, float star3) {
            LevelId = id;
            ReferenceScore = refScore;
            _StarCriteria = new System.Collections.Generic.List<float>();
            _StarCriteria.Add(star1);
            _StarCriteria.Add(star2);
            _StarCriteria.Add(star3);
        }

        private int _ReferenceScore;
        [global::ProtoBuf.ProtoMember(1)]
        public int ReferenceScore {
            get => _ReferenceScore;
            set => _ReferenceScore = value;
        }
        private string _LevelId;
        [global::ProtoBuf.ProtoMember(2)]
        public string LevelId {
            get => _LevelId;
            set => _LevelId = value;
        }
        private global::System.Collections.Generic.List<float> _StarCriteria;
        /// <summary>
        /// Elements are written and read back in list order, so index positions survive a round
        /// trip; an empty list writes nothing and decodes as empty because of the constructor.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3)]
        public global::System.Collections.Generic.List<float> StarCriteria {
            get => _StarCriteria;
            set => _StarCriteria = value;
        }
    }
}

namespace Game {
    [global::ProtoBuf.ProtoContract()]
    public class CutsceneParameters {
        private string _Id;
        [global::ProtoBuf.ProtoMember(1)]
        public string Id {
            get => _Id;
            set => _Id = value;
        }
        /// <summary>
        /// Frames and Preconditions start empty and collect decoded items in wire order. A false
        /// SingleShot and a null AllowedTransition are not written and decode as false and null.
        /// </summary>
        private global::System.Collections.Generic.List<CutsceneFrame> _Frames = new global::System.Collections.Generic.List<CutsceneFrame>();
        [global::ProtoBuf.ProtoMember(2)]
        public global::System.Collections.Generic.List<CutsceneFrame> Frames {
            get => _Frames;
            set => _Frames = value;
        }
        private global::System.Collections.Generic.List<GameEvent> _Preconditions = new global::System.Collections.Generic.List<GameEvent>();
        [global::ProtoBuf.ProtoMember(3)]
        public global::System.Collections.Generic.List<GameEvent> Preconditions {
            get => _Preconditions;
            set => _Preconditions = value;
        }
        private string _AllowedTransition;
        [global::ProtoBuf.ProtoMember(4)]
        public string AllowedTransition {
            get => _AllowedTransition;
            set => _AllowedTransition = value;
        }
        private bool _SingleShot;
        [global::ProtoBuf.ProtoMember(5)]
        public bool SingleShot {
            get => _SingleShot;
            set => _SingleShot = value;
        }
    }

    [global::ProtoBuf.ProtoContract()]
    public class CutsceneFrame {
        /// <summary>
        /// These defaults matter on deserialization. Zero floats and false are not written, so the
        /// reader keeps them. Scale defaults to 1, so it is required and a saved 0 reloads as 0.
        /// </summary>
        public CutsceneFrame()
        {
            // Text starts as an empty string, so a frame decoded without tag 1 has a non-null
            // Text. Picture gets no value here and stays null when tag 2 is absent.
            _Text = "";
            _BubblePos = 0;
            _PicturePosX = 0;
            _PicturePosY = 0;
            _Scale = 1;
            _IsThought = false;
        }
        /// <summary>
        /// Optional arguments match the parameterless defaults. For example, new
        /// CutsceneFrame("Hi", "face", 0.3f) gives PicturePosX 0, PicturePosY 0, Scale 1 and
        /// IsThought false, and only Text, Picture and BubblePos differ from a default frame. The
        /// reader never calls this constructor.
        /// </summary>
        public CutsceneFrame(string text, string picture, float bubblePos, bool isThought = false, float picPosX = 0, float picPosY = 0, float scale = 1)
        {
            _Text = text;
            _Picture = picture;
            _BubblePos = bubblePos;
            _PicturePosX = picPosX;
            _PicturePosY = picPosY;
            _Scale = scale;
            _IsThought = isThought;
        }
        private string _Text;
        [global::ProtoBuf.ProtoMember(1)]
        public string Text {
            get => _Text;
            set => _Text = value;
        }
        private string _Picture;
        [global::ProtoBuf.ProtoMember(2)]
        public string Picture {
            get => _Picture;
            set => _Picture = value;
        }

        /// <summary>
        /// Zero positions are not written, so a frame saved with all positions at 0 decodes back to
        /// the 0 set by the parameterless constructor. Changing those defaults would therefore
        /// change how stored frames reload.
        /// </summary>
        private float _BubblePos;
        [global::ProtoBuf.ProtoMember(3)]
        public float BubblePos {
            get => _BubblePos;
            set => _BubblePos = value;
        }

        private float _PicturePosX;
        [global::ProtoBuf.ProtoMember(4)]
        public float PicturePosX {
            get => _PicturePosX;
            set => _PicturePosX = value;
        }

        private float _PicturePosY;
        [global::ProtoBuf.ProtoMember(5)]
        public float PicturePosY {
            get => _PicturePosY;
            set => _PicturePosY = value;
        }

        private float _Scale;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true)]
        public float Scale {
            get => _Scale;
            set => _Scale = value;
        }

        private bool _IsThought;
        [global::ProtoBuf.ProtoMember(7)]
        public bool IsThought {
            get => _IsThought;
            set => _IsThought = value;
        }
    }
}
