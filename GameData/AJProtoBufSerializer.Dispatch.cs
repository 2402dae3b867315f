/*
 * Maps each supported type to an integer key and sends protobuf-net serialization calls to the
 * matching typed Write or Read overload of AJProtoBufSerializer. GetKeyImpl turns a runtime type
 * into its key through knownTypes, and the base TypeModel then calls Serialize or Deserialize with
 * that key, which casts the boxed object and calls the overload bound to it. Each Read shown here
 * merges fields into the instance it is given, or creates one lazily, and skips field numbers it
 * does not handle. Nested messages are framed by StartSubItem and EndSubItem tokens, which must be
 * paired around each nested Write or Read. The ReadBoxed helpers let a null boxed value reach Read
 * overloads whose parameter type could not be unboxed from null.
 */
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using Game;
using Game.IO;
using Game.Progress;

using Data_Vector3 = Game.IO.LevelBlock.Data_Vector3;
using Data_Quaternion = Game.IO.LevelBlock.Data_Quaternion;

public sealed partial class AJProtoBufSerializer : TypeModel
{
    #region Serialize and Deserialize methods

    /// <summary>
    /// Merges one key/value entry from the reader into the pair passed in. Field 1 replaces the
    /// key, field 2 is a nested PBAbstractValue message read on top of the existing value, and any
    /// other field is skipped. KeyValuePair cannot be changed in place, so the result is built as a
    /// new pair after the loop. Fields that are absent or read as null keep the incoming key or
    /// value.
    /// </summary>
    private static KeyValuePair<string, PBAbstractValue> Read(KeyValuePair<string, PBAbstractValue> instance, ProtoReader source)
    {
        string key = instance.Key;
        PBAbstractValue value = instance.Value;
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    string readKey = source.ReadString();
                    if (readKey != null)
                        key = readKey;
                    break;
                case 2:
                    // The token bounds the reader to the nested message, and EndSubItem must
                    // follow the nested Read so the outer loop resumes just after it.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PBAbstractValue local = Read(value, source);
                    ProtoReader.EndSubItem(token, source);
                    if (local != null)
                        value = local;
                    break;
                default:
                    source.SkipField();
                    break;
            }
        }
        instance = new KeyValuePair<string, PBAbstractValue>(key, value);
        return instance;
    }

    /// <summary>
    /// Emits a Transform_Proxy as one varint field 1 holding Id. Any subclass is rejected by
    /// ThrowUnexpectedSubtype, because only the exact type's fields are written here. An Id of 0
    /// writes nothing, so the message is empty, and reading it back yields a new instance whose Id
    /// keeps its constructor value.
    /// </summary>
    private static void Write(Transform_Proxy instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Transform_Proxy)) ThrowUnexpectedSubtype(typeof(Transform_Proxy), instance.GetType());
        int value = instance.Id;
        if (value != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
    }

    /// <summary>
    /// Fills Id from field 1 into the given instance and creates a Transform_Proxy the first time
    /// any field is met. The check after the loop makes an empty message still return an object
    /// instead of null.
    /// </summary>
    private static Transform_Proxy Read(Transform_Proxy instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // NoteObject registers the new object with the reader right after it is
                    // created, before any of its fields are read.
                    if (instance == null) ProtoReader.NoteObject(instance = new Transform_Proxy(), source);
                    int local = source.ReadInt32();
                    instance.Id = local;
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new Transform_Proxy(), source);
                    source.SkipField();
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new Transform_Proxy(), source);
        return instance;
    }

    /// <summary>
    /// Writes PBData as length-delimited field 1 that holds the PBComponent message, and a null
    /// PBData leaves the message empty. The token from StartSubItem must be passed to EndSubItem
    /// after the nested Write so the length prefix gets completed.
    /// </summary>
    private static void Write(Component_Proxy instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Component_Proxy)) ThrowUnexpectedSubtype(typeof(Component_Proxy), instance.GetType());
        PBComponent value = instance.PBData;
        if (value != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads field 1 on top of the existing PBData, so a component that is already present is
    /// merged rather than replaced. A null result keeps the previous PBData, and an empty message
    /// returns a new Component_Proxy.
    /// </summary>
    private static Component_Proxy Read(Component_Proxy instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new Component_Proxy(), source);
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PBComponent local = Read(instance.PBData, source);
                    ProtoReader.EndSubItem(token, source);
                    PBComponent value = local;
                    if (value != null)
                        instance.PBData = value;
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new Component_Proxy(), source);
                    source.SkipField();
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new Component_Proxy(), source);
        return instance;
    }

    /// <summary>
    /// Writes each element of List as its own length-delimited field 2 entry, in list order, so the
    /// repeated field is not packed. For three vectors the output holds three field-2 headers, each
    /// followed by a nested Data_Vector3 message, while a null or empty List writes nothing.
    /// </summary>
    private static void Write(PBList<Data_Vector3> instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(PBList<Data_Vector3>)) ThrowUnexpectedSubtype(typeof(PBList<Data_Vector3>), instance.GetType());
        List<Data_Vector3> value = instance.List;
        if (value != null)
        {
            List<Data_Vector3> list = value;
            {
                foreach (Data_Vector3 local in list)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(local, dest);
                    Write(local, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Appends field-2 entries to the instance's List and creates the instance and the list only
    /// when needed. Other fields are skipped.
    /// </summary>
    private static PBList<Data_Vector3> Read(PBList<Data_Vector3> instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new PBList<Data_Vector3>(), source);
                    List<Data_Vector3> list = instance.List;
                    List<Data_Vector3> local = list;
                    // The field number is kept so that TryReadFieldHeader below continues only
                    // while the next header repeats the same field. Any other header ends the run
                    // and goes back to the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        if (list == null) list = new List<Data_Vector3>();
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each element starts from default(Data_Vector3), so every entry is read
                        // fresh and is never merged into an earlier one.
                        Data_Vector3 item = Read(default(Data_Vector3), source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // An existing list was appended to in place and needs no assignment, so only a
                    // newly created list is stored back. Example: with List null and two entries
                    // read, a new two-item list is assigned to List. An existing one-item list
                    // gains two items and stays the same object.
                    local = local == list ? null : list;
                    if (local != null)
                        instance.List = local;
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new PBList<Data_Vector3>(), source);
                    source.SkipField();
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new PBList<Data_Vector3>(), source);
        return instance;
    }

    private static void Write(Data_BoolString instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Data_BoolString)) ThrowUnexpectedSubtype(typeof(Data_BoolString), instance.GetType());
        bool value1 = instance.boolValue;
        // boolValue is always written, even when false, unlike the default-skipping used for Id above.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(value1, dest);
        string value = instance.stringValue;
        // A null stringValue is omitted, and on reading a null string leaves the current stringValue
        // unchanged.
        if (value != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
    }

    /// <summary>
    /// Sets boolValue from field 1 and stringValue from field 2 on the given or newly created
    /// instance and skips other fields. An empty message yields a new Data_BoolString that keeps
    /// its constructor values.
    /// </summary>
    private static Data_BoolString Read(Data_BoolString instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new Data_BoolString(), source);
                    bool local = source.ReadBoolean();
                    instance.boolValue = local;
                    break;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new Data_BoolString(), source);
                    string value = source.ReadString();
                    if (value != null) instance.stringValue = value;
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new Data_BoolString(), source);
                    source.SkipField();
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new Data_BoolString(), source);
        return instance;
    }

    /// <summary>
    /// Writes the field-1 header first and then the enum as a fixed wire number, MONEY as 0 and
    /// CREDITS as 1. The stored number therefore comes from this mapping and not from the enum's
    /// underlying values. Any other value is passed to ThrowEnumException after the header has
    /// already been written.
    /// </summary>
    private static void Write(Price.CurrencyType instance, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (instance)
        {
            case Price.CurrencyType.MONEY:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case Price.CurrencyType.CREDITS:
                ProtoWriter.WriteInt32(1, dest);
                break;

            default:
                ProtoWriter.ThrowEnumException(dest, instance);
                break;
        }
    }

    /// <summary>
    /// Reads one Int32 at the current position, with no field-header loop, and maps 0 to MONEY and
    /// 1 to CREDITS. The incoming instance is never used. Any other number is passed to
    /// ThrowEnumException.
    /// </summary>
    private static Price.CurrencyType Read(Price.CurrencyType instance, ProtoReader source)
    {
        Price.CurrencyType result = default(Price.CurrencyType);
        int num;
        switch (num = source.ReadInt32())
        {
            case 0:
                result = Price.CurrencyType.MONEY;
                break;
            case 1:
                result = Price.CurrencyType.CREDITS;
                break;

            default:
                source.ThrowEnumException(typeof(Price.CurrencyType), num);
                break;
        }
        return result;
    }

    #endregion

    #region Generated serializer implementations

    /// <summary>
    /// Returns the integer key for a type from knownTypes, or -1 when the type is not in the map,
    /// which tells the base TypeModel that this model has no serializer for it. The keys returned
    /// here select the cases in Serialize and Deserialize, so the numbering in knownTypes and in
    /// both switches must agree.
    /// </summary>
    protected override int GetKeyImpl(System.Type type)
    {
        int num;
        if (knownTypes.TryGetValue(type, out num))
            return num;
        return -1;
    }

    /// <summary>
    /// Casts the boxed value to the type bound to the key and calls its Write overload. A key
    /// outside 0 to 57 matches no case and writes nothing. A value of the wrong type for its key
    /// fails at the cast.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        switch (key)
        {
            case 0:
                Write((PBValue<bool>)value, dest);
                break;
            case 1:
                Write((PBValue<PBList<Data_Vector3>>)value, dest);
                break;
            case 2:
                Write((PBValue<Component_Proxy>)value, dest);
                break;
            case 3:
                Write((PBValue<Data_Vector3>)value, dest);
                break;
            case 4:
                Write((PBValue<Transform_Proxy>)value, dest);
                break;
            case 5:
                Write((PBValue<float>)value, dest);
                break;
            case 6:
                Write((PBValue<int>)value, dest);
                break;
            case 7:
                Write((PBValue<string>)value, dest);
                break;
            case 8:
                Write((VMessage)value, dest);
                break;
            case 9:
                Write((LevelParameters)value, dest);
                break;
            case 10:
                Write((LevelTargetInfo)value, dest);
                break;
            case 11:
                Write((ThemeCategory)value, dest);
                break;
            case 12:
                Write((Stage)value, dest);
                break;
            case 13:
                Write((LevelRootBlock)value, dest);
                break;
            case 14:
                Write((LevelBlock)value, dest);
                break;
            case 15:
                Write((LevelBlockComponent)value, dest);
                break;
            case 16:
                Write((ResourceId)value, dest);
                break;
            case 17:
                Write((CharacterInfo)value, dest);
                break;
            case 18:
                Write((LevelInfo)value, dest);
                break;
            case 19:
                Write((VehiclePartParameters)value, dest);
                break;
            case 20:
                Write((VehiclePartInfo)value, dest);
                break;
            case 21:
                Write((GameEvent)value, dest);
                break;
            case 22:
                Write((CutsceneFrame)value, dest);
                break;
            case 23:
                Write((CutsceneParameters)value, dest);
                break;
            case 24:
                Write((VehicleParameters)value, dest);
                break;
            case 25:
                Write((VehicleInfo)value, dest);
                break;
            case 26:
                Write((BundleParameters)value, dest);
                break;
            case 27:
                Write((BundleInfo)value, dest);
                break;
            case 28:
                Write((BundleStage)value, dest);
                break;
            case 29:
                Write((BundleLevel)value, dest);
                break;
            case 30:
                Write((Data_DateTime)value, dest);
                break;
            case 31:
                Write((Data_StringList)value, dest);
                break;
            case 32:
                Write((ScoringParameters)value, dest);
                break;
            case 33:
                Write((TransactionHistory)value, dest);
                break;
            case 34:
                Write((Counter)value, dest);
                break;
            case 35:
                Write((CharacterParameters)value, dest);
                break;
            case 36:
                Write((PBComponent)value, dest);
                break;
            case 37:
                Write((PBAbstractValue)value, dest);
                break;
            case 38:
                Write((ResponseCode)value, dest);
                break;
            case 39:
                Write((IAPParameters)value, dest);
                break;
            case 40:
                Write((Data_Vector3)value, dest);
                break;
            case 41:
                Write((Data_Quaternion)value, dest);
                break;
            case 42:
                Write((KeyValuePair<string, Data_BoolString>)value, dest);
                break;
            case 43:
                Write((KeyValuePair<string, int>)value, dest);
                break;
            case 44:
                Write((Price)value, dest);
                break;
            case 45:
                Write((VehicleUpgradeType)value, dest);
                break;
            case 46:
                Write((VehiclePartType)value, dest);
                break;
            case 47:
                Write((UpgradeState)value, dest);
                break;
            case 48:
                Write((GameEvent.GameEventType)value, dest);
                break;
            case 49:
                Write((ItemState)value, dest);
                break;
            case 50:
                Write((BundleState)value, dest);
                break;
            case 51:
                Write((TransactionHistory.TransactionData)value, dest);
                break;
            case 52:
                Write((KeyValuePair<string, PBAbstractValue>)value, dest);
                break;
            case 53:
                Write((Transform_Proxy)value, dest);
                break;
            case 54:
                Write((Component_Proxy)value, dest);
                break;
            case 55:
                Write((PBList<Data_Vector3>)value, dest);
                break;
            case 56:
                Write((Data_BoolString)value, dest);
                break;
            case 57:
                // This enum case writes its own field-1 header inside Write, while the message
                // cases above rely on the caller for framing.
                Write((Price.CurrencyType)value, dest);
                break;
        }
    }

    /// <summary>
    /// Uses the same key numbering as Serialize and returns the object produced by the matching
    /// Read overload. That object is either the passed value updated in place or a newly created
    /// one. Unknown keys return null.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        switch (key)
        {
            case 0:
                return Read((PBValue<bool>)value, source);
            case 1:
                return Read((PBValue<PBList<Data_Vector3>>)value, source);
            case 2:
                return Read((PBValue<Component_Proxy>)value, source);
            case 3:
                return Read((PBValue<Data_Vector3>)value, source);
            case 4:
                return Read((PBValue<Transform_Proxy>)value, source);
            case 5:
                return Read((PBValue<float>)value, source);
            case 6:
                return Read((PBValue<int>)value, source);
            case 7:
                return Read((PBValue<string>)value, source);
            case 8:
                return Read((VMessage)value, source);
            case 9:
                return Read((LevelParameters)value, source);
            case 10:
                return Read((LevelTargetInfo)value, source);
            case 11:
                // Keys routed to a ReadBoxed helper accept a null value, which the helper replaces
                // with the default of the target type before calling Read. KeyValuePair and
                // Price.CurrencyType are value types, so unboxing a null object into them directly
                // would throw.
                return ReadBoxedThemeCategory(value, source);
            case 12:
                return ReadBoxedStage(value, source);
            case 13:
                return Read((LevelRootBlock)value, source);
            case 14:
                return Read((LevelBlock)value, source);
            case 15:
                return Read((LevelBlockComponent)value, source);
            case 16:
                return Read((ResourceId)value, source);
            case 17:
                return Read((CharacterInfo)value, source);
            case 18:
                return Read((LevelInfo)value, source);
            case 19:
                return Read((VehiclePartParameters)value, source);
            case 20:
                return Read((VehiclePartInfo)value, source);
            case 21:
                return Read((GameEvent)value, source);
            case 22:
                return Read((CutsceneFrame)value, source);
            case 23:
                return Read((CutsceneParameters)value, source);
            case 24:
                return Read((VehicleParameters)value, source);
            case 25:
                return Read((VehicleInfo)value, source);
            case 26:
                return Read((BundleParameters)value, source);
            case 27:
                return Read((BundleInfo)value, source);
            case 28:
                return Read((BundleStage)value, source);
            case 29:
                return Read((BundleLevel)value, source);
            case 30:
                return Read((Data_DateTime)value, source);
            case 31:
                return Read((Data_StringList)value, source);
            case 32:
                return Read((ScoringParameters)value, source);
            case 33:
                return Read((TransactionHistory)value, source);
            case 34:
                return Read((Counter)value, source);
            case 35:
                return Read((CharacterParameters)value, source);
            case 36:
                return Read((PBComponent)value, source);
            case 37:
                return Read((PBAbstractValue)value, source);
            case 38:
                return ReadBoxedResponseCode(value, source);
            case 39:
                return Read((IAPParameters)value, source);
            case 40:
                return Read((Data_Vector3)value, source);
            case 41:
                return Read((Data_Quaternion)value, source);
            case 42:
                return ReadBoxedBoolStringEntry(value, source);
            case 43:
                return ReadBoxedIntEntry(value, source);
            case 44:
                return Read((Price)value, source);
            case 45:
                return ReadBoxedVehicleUpgradeType(value, source);
            case 46:
                return ReadBoxedVehiclePartType(value, source);
            case 47:
                return ReadBoxedUpgradeState(value, source);
            case 48:
                return ReadBoxedGameEventType(value, source);
            case 49:
                return ReadBoxedItemState(value, source);
            case 50:
                return ReadBoxedBundleState(value, source);
            case 51:
                return Read((TransactionHistory.TransactionData)value, source);
            case 52:
                return ReadBoxedValueEntry(value, source);
            case 53:
                return Read((Transform_Proxy)value, source);
            case 54:
                return Read((Component_Proxy)value, source);
            case 55:
                return Read((PBList<Data_Vector3>)value, source);
            case 56:
                return Read((Data_BoolString)value, source);
            case 57:
                return ReadBoxedCurrencyType(value, source);
            default:
                return null;
        }
    }

    #endregion

    #region Helper methods 

    /// <summary>
    /// Passes default(ThemeCategory) when value is null and otherwise the unboxed value, then
    /// returns the Read result boxed as object. The helpers below follow the same pattern for their
    /// own types.
    /// </summary>
    internal static object ReadBoxedThemeCategory(object value, ProtoReader source)
    {
        return value == null ? Read(default(ThemeCategory), source) : Read((ThemeCategory)value, source);
    }

    internal static object ReadBoxedStage(object value, ProtoReader source)
    {
        return value == null ? Read(default(Stage), source) : Read((Stage)value, source);
    }

    internal static object ReadBoxedResponseCode(object value, ProtoReader source)
    {
        return value == null ? Read(default(ResponseCode), source) : Read((ResponseCode)value, source);
    }

    /// <summary>
    /// A null value starts the read from a pair with a null key and a default value.
    /// </summary>
    internal static object ReadBoxedBoolStringEntry(object value, ProtoReader source)
    {
        return value == null ? Read(default(KeyValuePair<string, Data_BoolString>), source) : Read((KeyValuePair<string, Data_BoolString>)value, source);
    }

    internal static object ReadBoxedIntEntry(object value, ProtoReader source)
    {
        return value == null ? Read(default(KeyValuePair<string, int>), source) : Read((KeyValuePair<string, int>)value, source);
    }

    internal static object ReadBoxedVehicleUpgradeType(object value, ProtoReader source)
    {
        return value == null ? Read(default(VehicleUpgradeType), source) : Read((VehicleUpgradeType)value, source);
    }

    internal static object ReadBoxedVehiclePartType(object value, ProtoReader source)
    {
        return value == null ? Read(default(VehiclePartType), source) : Read((VehiclePartType)value, source);
    }

    internal static object ReadBoxedUpgradeState(object value, ProtoReader source)
    {
        return value == null ? Read(default(UpgradeState), source) : Read((UpgradeState)value, source);
    }

    internal static object ReadBoxedGameEventType(object value, ProtoReader source)
    {
        return value == null ? Read(default(GameEvent.GameEventType), source) : Read((GameEvent.GameEventType)value, source);
    }

    internal static object ReadBoxedItemState(object value, ProtoReader source)
    {
        return value == null ? Read(default(ItemState), source) : Read((ItemState)value, source);
    }

    internal static object ReadBoxedBundleState(object value, ProtoReader source)
    {
        return value == null ? Read(default(BundleState), source) : Read((BundleState)value, source);
    }

    /// <summary>
    /// new KeyValuePair&lt;string, PBAbstractValue&gt;() equals the default pair, so a null value
    /// starts the merge from a null key and a null PBAbstractValue. The Read above replaces these
    /// only with non-null fields that it finds in the stream.
    /// </summary>
    internal static object ReadBoxedValueEntry(object value, ProtoReader source)
    {
        return value == null ? Read(new KeyValuePair<string, PBAbstractValue>(), source) : Read((KeyValuePair<string, PBAbstractValue>)value, source);
    }

    /// <summary>
    /// Both branches reach a Read that ignores its input and takes the enum from the stream, so
    /// null and non-null values give the same result.
    /// </summary>
    internal static object ReadBoxedCurrencyType(object value, ProtoReader source)
    {
        return value == null ? Read(default(Price.CurrencyType), source) : Read((Price.CurrencyType)value, source);
    }

    #endregion
}
