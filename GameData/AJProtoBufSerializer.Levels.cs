/*
 * Converts level descriptions to and from the protobuf wire format using fixed field numbers. Each
 * Write overload accepts only its exact type. It writes fields in ascending field-number order and
 * passes nested objects and list entries to the matching Write overload inside length-prefixed
 * sub-items. Each Read overload loops over field headers until the current message or sub-item
 * ends, dispatches on the field number, creates its object on first use and skips unknown fields.
 * Enum members are translated to and from the wire numbers 0 to 7 through explicit switch tables,
 * and any value outside those tables raises an exception.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class AJProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Writes only the body of a LevelParameters, using fields 1 to 7 and 10. The enclosing field
    /// header and length prefix are the caller's job, as the list loops below show for nested
    /// types. Field numbers 8 and 9 are never produced here. The reader skips them like any other
    /// unknown number.
    /// </summary>
    private static void Write(global::Game.LevelParameters obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance raises an exception instead of being
        // written with only its base fields, because this method has no field numbers for
        // subtypes.
        if (obj.GetType() != typeof(global::Game.LevelParameters))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Game.LevelParameters), obj.GetType());
        }
        // Strings are written only when they are non-null, so a null Name emits no bytes and the
        // reader leaves that property at its constructed value. An empty string still emits a
        // header and a zero length. Field 1 with the String wire type produces the tag byte (1 <<
        // 3) | 2 = 10.
        string text = obj.Name;
        if (text != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        string text2 = obj.RootPath;
        if (text2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text2, writer);
        }
        string text3 = obj.Scene;
        if (text3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(text3, writer);
        }
        // f_version is written on every call, even when it is zero. It goes out as tag (4 << 3) |
        // 5 = 37 followed by the four bytes of the single-precision value.
        float value = obj.f_version;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value, writer);
        // Each entry becomes its own occurrence of field 5, wrapped in a length-prefixed sub-item,
        // so this is a repeated field that is not packed. A null list and an empty list both write
        // nothing, so after a round trip the two cases cannot be told apart.
        List<global::Game.LevelTargetInfo> targetInfos = obj.TargetInfos;
        if (targetInfos != null)
        {
            List<global::Game.LevelTargetInfo> list = targetInfos;
            for (int i = 0; i < list.Count; i++)
            {
                global::Game.LevelTargetInfo levelTargetInfo = list[i];
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                // StartSubItem and EndSubItem must bracket the nested Write so the writer can
                // record the byte length of the nested message. The token returned by StartSubItem
                // has to be passed to the matching EndSubItem.
                SubItemToken subItemToken = ProtoWriter.StartSubItem(levelTargetInfo, writer);
                AJProtoBufSerializer.Write(levelTargetInfo, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
        // Stage is always written as field 6 with varint encoding, tag (6 << 3) | 0 = 48. The
        // switch maps each named member to a fixed wire number instead of casting, so stored data
        // depends on this table and not on the enum's underlying values. For example, Campaign_3
        // is written as the single byte 3. Any other value, such as an out-of-range cast, goes to
        // ThrowEnumException and raises an exception.
        global::Game.Progress.Stage stage = obj.Stage;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        switch (stage)
        {
            case global::Game.Progress.Stage.Campaign_0:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::Game.Progress.Stage.Campaign_1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Game.Progress.Stage.Campaign_2:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::Game.Progress.Stage.Campaign_3:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::Game.Progress.Stage.Campaign_4:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::Game.Progress.Stage.Campaign_5:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::Game.Progress.Stage.Campaign_6:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::Game.Progress.Stage.Campaign_7:
                ProtoWriter.WriteInt32(7, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, stage);
                break;
        }
        // ThemeCategory uses the same scheme as field 7: Water is 0 and Custom is 7. Snow, for
        // example, is written as tag 56 followed by the varint 2. Reordering these cases, or the
        // matching cases in the reader, changes the meaning of every level already stored.
        global::Game.Progress.ThemeCategory themeCategory = obj.ThemeCategory;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        switch (themeCategory)
        {
            case global::Game.Progress.ThemeCategory.Water:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::Game.Progress.ThemeCategory.Forest:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Game.Progress.ThemeCategory.Snow:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::Game.Progress.ThemeCategory.Desert:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::Game.Progress.ThemeCategory.Lost:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::Game.Progress.ThemeCategory.Chinese_0:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::Game.Progress.ThemeCategory.Egypt_0:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::Game.Progress.ThemeCategory.Custom:
                ProtoWriter.WriteInt32(7, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, themeCategory);
                break;
        }
        // Order is field 10 with fixed 32-bit encoding, tag (10 << 3) | 5 = 85. Like f_version, it
        // is written even when it is zero, so it is always present on the wire.
        float value2 = obj.Order;
        ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value2, writer);
    }

    /// <summary>
    /// Reads fields into obj, or into a new LevelParameters when obj is null, until ReadFieldHeader
    /// returns 0 at the end of the current message or sub-item. Fields may arrive in any order, and
    /// a later occurrence of a scalar field overwrites an earlier one. A stream with no fields
    /// still yields a default instance, so the result is never null.
    /// </summary>
    private static global::Game.LevelParameters Read(global::Game.LevelParameters obj, ProtoReader reader)
    {
        // These locals receive each decoded enum value before it is copied to obj. Each one is
        // assigned inside its own branch, so the initial values only give the switch variables a
        // definite starting value.
        global::Game.Progress.Stage stage = global::Game.Progress.Stage.Campaign_0;
        global::Game.Progress.ThemeCategory themeCategory = global::Game.Progress.ThemeCategory.Water;
        int num;
        // The nested if chain dispatches on the field number. 1 is Name, 2 is RootPath, 3 is
        // Scene, 4 is f_version, 5 is TargetInfos, 6 is Stage, 7 is ThemeCategory and 10 is Order.
        // Every other number falls through to the innermost branch and is skipped.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 10)
                                        {
                                            // An unknown field still forces the object to exist,
                                            // so a message containing only unknown fields returns
                                            // a default instance. SkipField consumes the value
                                            // according to the header's wire type, so the next
                                            // ReadFieldHeader starts at a real header.
                                            if (obj == null)
                                            {
                                                global::Game.LevelParameters levelParameters = new global::Game.LevelParameters();
                                                // The new instance is registered with the reader
                                                // through NoteObject as soon as it is created,
                                                // before any field value is applied to it. Every
                                                // creation site in this file follows the same order.
                                                ProtoReader.NoteObject(levelParameters, reader);
                                                obj = levelParameters;
                                            }
                                            reader.SkipField();
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                global::Game.LevelParameters levelParameters2 = new global::Game.LevelParameters();
                                                ProtoReader.NoteObject(levelParameters2, reader);
                                                obj = levelParameters2;
                                            }
                                            // Order is stored as read, with no range check, so
                                            // NaN, infinities and negative values all pass through
                                            // unchanged.
                                            float order = reader.ReadSingle();
                                            obj.Order = order;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            global::Game.LevelParameters levelParameters3 = new global::Game.LevelParameters();
                                            ProtoReader.NoteObject(levelParameters3, reader);
                                            obj = levelParameters3;
                                        }
                                        // Wire values 0 to 7 map back to Water through Custom in
                                        // the same order the writer uses; for example, 4 becomes
                                        // Lost. Any other number raises an exception before
                                        // obj.ThemeCategory is assigned, so the property keeps its
                                        // previous value.
                                        int themeValue = reader.ReadInt32();
                                        switch (themeValue)
                                        {
                                            case 0:
                                                themeCategory = global::Game.Progress.ThemeCategory.Water;
                                                break;
                                            case 1:
                                                themeCategory = global::Game.Progress.ThemeCategory.Forest;
                                                break;
                                            case 2:
                                                themeCategory = global::Game.Progress.ThemeCategory.Snow;
                                                break;
                                            case 3:
                                                themeCategory = global::Game.Progress.ThemeCategory.Desert;
                                                break;
                                            case 4:
                                                themeCategory = global::Game.Progress.ThemeCategory.Lost;
                                                break;
                                            case 5:
                                                themeCategory = global::Game.Progress.ThemeCategory.Chinese_0;
                                                break;
                                            case 6:
                                                themeCategory = global::Game.Progress.ThemeCategory.Egypt_0;
                                                break;
                                            case 7:
                                                themeCategory = global::Game.Progress.ThemeCategory.Custom;
                                                break;
                                            default:
                                                reader.ThrowEnumException(typeof(global::Game.Progress.ThemeCategory), themeValue);
                                                break;
                                        }
                                        obj.ThemeCategory = themeCategory;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        global::Game.LevelParameters levelParameters4 = new global::Game.LevelParameters();
                                        ProtoReader.NoteObject(levelParameters4, reader);
                                        obj = levelParameters4;
                                    }
                                    // Decoding mirrors the writer's table: 0 becomes Campaign_0
                                    // and 7 becomes Campaign_7. A value of 8 or a negative number
                                    // raises an exception before obj.Stage is touched.
                                    int stageValue = reader.ReadInt32();
                                    switch (stageValue)
                                    {
                                        case 0:
                                            stage = global::Game.Progress.Stage.Campaign_0;
                                            break;
                                        case 1:
                                            stage = global::Game.Progress.Stage.Campaign_1;
                                            break;
                                        case 2:
                                            stage = global::Game.Progress.Stage.Campaign_2;
                                            break;
                                        case 3:
                                            stage = global::Game.Progress.Stage.Campaign_3;
                                            break;
                                        case 4:
                                            stage = global::Game.Progress.Stage.Campaign_4;
                                            break;
                                        case 5:
                                            stage = global::Game.Progress.Stage.Campaign_5;
                                            break;
                                        case 6:
                                            stage = global::Game.Progress.Stage.Campaign_6;
                                            break;
                                        case 7:
                                            stage = global::Game.Progress.Stage.Campaign_7;
                                            break;
                                        default:
                                            reader.ThrowEnumException(typeof(global::Game.Progress.Stage), stageValue);
                                            break;
                                    }
                                    obj.Stage = stage;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    global::Game.LevelParameters levelParameters5 = new global::Game.LevelParameters();
                                    ProtoReader.NoteObject(levelParameters5, reader);
                                    obj = levelParameters5;
                                }
                                // An existing TargetInfos list is reused and appended to, not
                                // replaced, so reading into an object that already has entries
                                // adds to them. For example, with 2 entries already present and 3
                                // consecutive field-5 items in the stream, the list ends with 5
                                // entries.
                                List<global::Game.LevelTargetInfo> list = obj.TargetInfos;
                                List<global::Game.LevelTargetInfo> original = list;
                                if (list == null)
                                {
                                    list = new List<global::Game.LevelTargetInfo>();
                                }
                                // The do-while first reads the item whose header has already been
                                // consumed. TryReadFieldHeader then consumes further headers only
                                // while they carry this same field number. A header for any other
                                // field ends the loop and is left for the outer while to dispatch.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    // Each item is read with a null target, so a fresh
                                    // LevelTargetInfo is created for each sub-item. EndSubItem
                                    // closes the length-limited region opened by StartSubItem, and
                                    // reading resumes right after that item.
                                    global::Game.LevelTargetInfo item = AJProtoBufSerializer.Read((global::Game.LevelTargetInfo)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list.Add(item);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                                // The setter is called only when a new list was created here. When
                                // the object already owned a list, the items were added to it in
                                // place. If field 5 appears in two separate runs with other fields
                                // between them, the second run finds the list set by the first run
                                // and appends to it.
                                list = ((original == list) ? null : list);
                                if (list != null)
                                {
                                    obj.TargetInfos = list;
                                }
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::Game.LevelParameters levelParameters6 = new global::Game.LevelParameters();
                                ProtoReader.NoteObject(levelParameters6, reader);
                                obj = levelParameters6;
                            }
                            // f_version accepts any single-precision value, and a later field 4 in
                            // the same message overwrites this one.
                            float f_version = reader.ReadSingle();
                            obj.f_version = f_version;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::Game.LevelParameters levelParameters7 = new global::Game.LevelParameters();
                            ProtoReader.NoteObject(levelParameters7, reader);
                            obj = levelParameters7;
                        }
                        // A zero-length string on the wire is stored as an empty string, not as
                        // null. Scene, RootPath and Name all follow this rule.
                        string scene = reader.ReadString();
                        if (scene != null)
                        {
                            obj.Scene = scene;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::Game.LevelParameters levelParameters8 = new global::Game.LevelParameters();
                        ProtoReader.NoteObject(levelParameters8, reader);
                        obj = levelParameters8;
                    }
                    string rootPath = reader.ReadString();
                    if (rootPath != null)
                    {
                        obj.RootPath = rootPath;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    global::Game.LevelParameters levelParameters9 = new global::Game.LevelParameters();
                    ProtoReader.NoteObject(levelParameters9, reader);
                    obj = levelParameters9;
                }
                string name = reader.ReadString();
                if (name != null)
                {
                    obj.Name = name;
                }
            }
        }
        // When the stream holds no fields, the loop body never runs, so the object is created and
        // registered here. Callers, including list loops that pass a null target, always receive a
        // non-null instance.
        if (obj == null)
        {
            global::Game.LevelParameters levelParameters10 = new global::Game.LevelParameters();
            ProtoReader.NoteObject(levelParameters10, reader);
            obj = levelParameters10;
        }
        return obj;
    }

    /// <summary>
    /// Writes the body of one LevelTargetInfo. LevelId and ZoneId are fields 1 and 2 and are
    /// written only when non-null. Difficulty, Score and Bonus are varint fields 3 to 5 and are
    /// written on every call. Each precondition becomes a field 6 sub-item. The LevelParameters
    /// writer calls this once for each TargetInfos entry.
    /// </summary>
    private static void Write(global::Game.LevelTargetInfo obj, ProtoWriter writer)
    {
        // Same exact-type rule as for LevelParameters: a subclass instance raises an exception
        // here.
        if (obj.GetType() != typeof(global::Game.LevelTargetInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Game.LevelTargetInfo), obj.GetType());
        }
        string levelId = obj.LevelId;
        if (levelId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(levelId, writer);
        }
        string zoneId = obj.ZoneId;
        if (zoneId != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(zoneId, writer);
        }
        // These ints use plain varint encoding, not zigzag. A small non-negative value takes one
        // byte; for example, Score 100 is written as tag 32 followed by 0x64. Any negative value
        // takes ten bytes, because protobuf int32 sign-extends to 64 bits.
        int difficulty = obj.Difficulty;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(difficulty, writer);
        int score = obj.Score;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(score, writer);
        int bonus = obj.Bonus;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(bonus, writer);
        // Each GameEvent is written as its own field 6 sub-item by the matching Write overload. A
        // null or empty Preconditions list emits nothing.
        List<global::Game.GameEvent> preconditions = obj.Preconditions;
        if (preconditions != null)
        {
            List<global::Game.GameEvent> list = preconditions;
            for (int i = 0; i < list.Count; i++)
            {
                global::Game.GameEvent gameEvent = list[i];
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(gameEvent, writer);
                AJProtoBufSerializer.Write(gameEvent, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
    }

    /// <summary>
    /// Reads one LevelTargetInfo until its sub-item or message ends, using the same
    /// create-on-first-field pattern as the LevelParameters reader. The field numbers are 1
    /// LevelId, 2 ZoneId, 3 Difficulty, 4 Score, 5 Bonus and 6 Preconditions, and anything else is
    /// skipped. It always returns a non-null instance.
    /// </summary>
    private static global::Game.LevelTargetInfo Read(global::Game.LevelTargetInfo obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    // Unknown fields still create the object, so even a sub-item
                                    // holding only unrecognised data yields a default
                                    // LevelTargetInfo in the parent's list.
                                    if (obj == null)
                                    {
                                        global::Game.LevelTargetInfo levelTargetInfo = new global::Game.LevelTargetInfo();
                                        ProtoReader.NoteObject(levelTargetInfo, reader);
                                        obj = levelTargetInfo;
                                    }
                                    reader.SkipField();
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        global::Game.LevelTargetInfo levelTargetInfo2 = new global::Game.LevelTargetInfo();
                                        ProtoReader.NoteObject(levelTargetInfo2, reader);
                                        obj = levelTargetInfo2;
                                    }
                                    // Preconditions uses the same append-or-create logic as
                                    // TargetInfos. An existing list grows in place. A null list is
                                    // replaced only by a new list that already holds at least one
                                    // item, because this branch runs only after a field 6 header
                                    // has been read.
                                    List<global::Game.GameEvent> list = obj.Preconditions;
                                    List<global::Game.GameEvent> original = list;
                                    if (list == null)
                                    {
                                        list = new List<global::Game.GameEvent>();
                                    }
                                    int fieldNumber = reader.FieldNumber;
                                    do
                                    {
                                        SubItemToken token = ProtoReader.StartSubItem(reader);
                                        // Each GameEvent is read by its own Read overload with a
                                        // null target, so each sub-item yields a separate object
                                        // even when two entries carry identical bytes.
                                        global::Game.GameEvent item = AJProtoBufSerializer.Read((global::Game.GameEvent)null, reader);
                                        ProtoReader.EndSubItem(token, reader);
                                        list.Add(item);
                                    }
                                    while (reader.TryReadFieldHeader(fieldNumber));
                                    list = ((original == list) ? null : list);
                                    if (list != null)
                                    {
                                        obj.Preconditions = list;
                                    }
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    global::Game.LevelTargetInfo levelTargetInfo3 = new global::Game.LevelTargetInfo();
                                    ProtoReader.NoteObject(levelTargetInfo3, reader);
                                    obj = levelTargetInfo3;
                                }
                                // Bonus, Score and Difficulty are stored without range checks. A
                                // negative value written as a ten-byte varint comes back as the
                                // same negative int.
                                int bonus = reader.ReadInt32();
                                obj.Bonus = bonus;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::Game.LevelTargetInfo levelTargetInfo4 = new global::Game.LevelTargetInfo();
                                ProtoReader.NoteObject(levelTargetInfo4, reader);
                                obj = levelTargetInfo4;
                            }
                            int score = reader.ReadInt32();
                            obj.Score = score;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::Game.LevelTargetInfo levelTargetInfo5 = new global::Game.LevelTargetInfo();
                            ProtoReader.NoteObject(levelTargetInfo5, reader);
                            obj = levelTargetInfo5;
                        }
                        int difficulty = reader.ReadInt32();
                        obj.Difficulty = difficulty;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::Game.LevelTargetInfo levelTargetInfo6 = new global::Game.LevelTargetInfo();
                        ProtoReader.NoteObject(levelTargetInfo6, reader);
                        obj = levelTargetInfo6;
                    }
                    // ZoneId and LevelId overwrite any earlier value when their field appears
                    // again in the same message.
                    string zoneId = reader.ReadString();
                    if (zoneId != null)
                    {
                        obj.ZoneId = zoneId;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    global::Game.LevelTargetInfo levelTargetInfo7 = new global::Game.LevelTargetInfo();
                    ProtoReader.NoteObject(levelTargetInfo7, reader);
                    obj = levelTargetInfo7;
                }
                string levelId = reader.ReadString();
                if (levelId != null)
                {
                    obj.LevelId = levelId;
                }
            }
        }
        // When there are no fields at all, this creates and registers a default LevelTargetInfo so
        // the caller never adds null to its list.
        if (obj == null)
        {
            global::Game.LevelTargetInfo levelTargetInfo8 = new global::Game.LevelTargetInfo();
            ProtoReader.NoteObject(levelTargetInfo8, reader);
            obj = levelTargetInfo8;
        }
        return obj;
    }

    /// <summary>
    /// Writes a ThemeCategory on its own as field 1 with varint encoding, tag (1 &lt;&lt; 3) | 0 =
    /// 8. It uses the same 0 to 7 table as field 7 inside LevelParameters, so Desert is written as
    /// 8 followed by 3.
    /// </summary>
    private static void Write(global::Game.Progress.ThemeCategory value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::Game.Progress.ThemeCategory.Water:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::Game.Progress.ThemeCategory.Forest:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Game.Progress.ThemeCategory.Snow:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::Game.Progress.ThemeCategory.Desert:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::Game.Progress.ThemeCategory.Lost:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::Game.Progress.ThemeCategory.Chinese_0:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::Game.Progress.ThemeCategory.Egypt_0:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::Game.Progress.ThemeCategory.Custom:
                ProtoWriter.WriteInt32(7, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Decodes one varint at the reader's current position into a ThemeCategory. It reads no field
    /// header itself, so the caller must already have consumed one. The result starts as Water, but
    /// every number outside 0 to 7 raises an exception, so Water is returned only for 0.
    /// </summary>
    private static global::Game.Progress.ThemeCategory Read(global::Game.Progress.ThemeCategory value, ProtoReader reader)
    {
        global::Game.Progress.ThemeCategory result = global::Game.Progress.ThemeCategory.Water;
        int rawValue = reader.ReadInt32();
        switch (rawValue)
        {
            case 0:
                result = global::Game.Progress.ThemeCategory.Water;
                break;
            case 1:
                result = global::Game.Progress.ThemeCategory.Forest;
                break;
            case 2:
                result = global::Game.Progress.ThemeCategory.Snow;
                break;
            case 3:
                result = global::Game.Progress.ThemeCategory.Desert;
                break;
            case 4:
                result = global::Game.Progress.ThemeCategory.Lost;
                break;
            case 5:
                result = global::Game.Progress.ThemeCategory.Chinese_0;
                break;
            case 6:
                result = global::Game.Progress.ThemeCategory.Egypt_0;
                break;
            case 7:
                result = global::Game.Progress.ThemeCategory.Custom;
                break;
            default:
                reader.ThrowEnumException(typeof(global::Game.Progress.ThemeCategory), rawValue);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes a Stage on its own as field 1 varint, using the same table as field 6 inside
    /// LevelParameters. Campaign_5, for example, is written as tag 8 followed by 5, and unnamed
    /// values raise an exception.
    /// </summary>
    private static void Write(global::Game.Progress.Stage value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::Game.Progress.Stage.Campaign_0:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::Game.Progress.Stage.Campaign_1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Game.Progress.Stage.Campaign_2:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::Game.Progress.Stage.Campaign_3:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::Game.Progress.Stage.Campaign_4:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::Game.Progress.Stage.Campaign_5:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::Game.Progress.Stage.Campaign_6:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::Game.Progress.Stage.Campaign_7:
                ProtoWriter.WriteInt32(7, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Decodes one varint into a Stage without reading a header first. 0 to 7 map to Campaign_0
    /// through Campaign_7, and any other number raises an exception, so the Campaign_0 default is
    /// returned only for 0.
    /// </summary>
    private static global::Game.Progress.Stage Read(global::Game.Progress.Stage value, ProtoReader reader)
    {
        global::Game.Progress.Stage result = global::Game.Progress.Stage.Campaign_0;
        int rawValue = reader.ReadInt32();
        switch (rawValue)
        {
            case 0:
                result = global::Game.Progress.Stage.Campaign_0;
                break;
            case 1:
                result = global::Game.Progress.Stage.Campaign_1;
                break;
            case 2:
                result = global::Game.Progress.Stage.Campaign_2;
                break;
            case 3:
                result = global::Game.Progress.Stage.Campaign_3;
                break;
            case 4:
                result = global::Game.Progress.Stage.Campaign_4;
                break;
            case 5:
                result = global::Game.Progress.Stage.Campaign_5;
                break;
            case 6:
                result = global::Game.Progress.Stage.Campaign_6;
                break;
            case 7:
                result = global::Game.Progress.Stage.Campaign_7;
                break;
            default:
                reader.ThrowEnumException(typeof(global::Game.Progress.Stage), rawValue);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes the top-level block container, which has a single field: each entry of Children
    /// becomes a field 1 sub-item. A root with null or empty Children therefore serializes to zero
    /// bytes.
    /// </summary>
    private static void Write(global::Game.IO.LevelRootBlock obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Game.IO.LevelRootBlock))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Game.IO.LevelRootBlock), obj.GetType());
        }
        // Children are written in list order, and the reader appends them in the order they
        // arrive, so sibling order survives a round trip.
        List<global::Game.IO.LevelBlock> children = obj.Children;
        if (children != null)
        {
            List<global::Game.IO.LevelBlock> list = children;
            for (int i = 0; i < list.Count; i++)
            {
                global::Game.IO.LevelBlock levelBlock = list[i];
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(levelBlock, writer);
                AJProtoBufSerializer.Write(levelBlock, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
    }

    /// <summary>
    /// Reads field 1 entries into Children and skips every other field. With no bytes at all, it
    /// returns a new root whose Children is whatever the LevelRootBlock constructor assigns.
    /// </summary>
    private static global::Game.IO.LevelRootBlock Read(global::Game.IO.LevelRootBlock obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    global::Game.IO.LevelRootBlock levelRootBlock = new global::Game.IO.LevelRootBlock();
                    ProtoReader.NoteObject(levelRootBlock, reader);
                    obj = levelRootBlock;
                }
                reader.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    global::Game.IO.LevelRootBlock levelRootBlock2 = new global::Game.IO.LevelRootBlock();
                    ProtoReader.NoteObject(levelRootBlock2, reader);
                    obj = levelRootBlock2;
                }
                // Append-or-create again: an existing Children list receives the new blocks in
                // place. A new list is assigned only when the object had none.
                List<global::Game.IO.LevelBlock> list = obj.Children;
                List<global::Game.IO.LevelBlock> original = list;
                if (list == null)
                {
                    list = new List<global::Game.IO.LevelBlock>();
                }
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each child is read with a null target by the LevelBlock reader, which also
                    // handles that block's own nested children.
                    global::Game.IO.LevelBlock item = AJProtoBufSerializer.Read((global::Game.IO.LevelBlock)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                // The property is set only when the list was created in this branch. When original
                // was non-null, the items are already in it.
                list = ((original == list) ? null : list);
                if (list != null)
                {
                    obj.Children = list;
                }
            }
        }
        if (obj == null)
        {
            global::Game.IO.LevelRootBlock levelRootBlock3 = new global::Game.IO.LevelRootBlock();
            ProtoReader.NoteObject(levelRootBlock3, reader);
            obj = levelRootBlock3;
        }
        return obj;
    }

    /// <summary>
    /// Writes one block and, through field 6, its whole subtree. Each child is written by this same
    /// method inside its own sub-item, so recursion depth grows with the depth of the block tree.
    /// Position and Scale both use the Data_Vector3 writer and differ only in field number, 2
    /// versus 4.
    /// </summary>
    private static void Write(global::Game.IO.LevelBlock obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Game.IO.LevelBlock))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Game.IO.LevelBlock), obj.GetType());
        }
        // Resource, Position, Rotation and Scale are each written as a sub-item only when
        // non-null. A missing transform part therefore produces no bytes, not a zero value.
        global::Game.ResourceId resource = obj.Resource;
        if (resource != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(resource, writer);
            AJProtoBufSerializer.Write(resource, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::Game.IO.LevelBlock.Data_Vector3 position = obj.Position;
        if (position != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(position, writer);
            AJProtoBufSerializer.Write(position, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        global::Game.IO.LevelBlock.Data_Quaternion rotation = obj.Rotation;
        if (rotation != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(rotation, writer);
            AJProtoBufSerializer.Write(rotation, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        global::Game.IO.LevelBlock.Data_Vector3 scale = obj.Scale;
        if (scale != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(scale, writer);
            AJProtoBufSerializer.Write(scale, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        // Components become field 5 sub-items in list order. A null or empty list emits nothing.
        List<global::Game.IO.LevelBlockComponent> components = obj.Components;
        if (components != null)
        {
            List<global::Game.IO.LevelBlockComponent> list = components;
            for (int i = 0; i < list.Count; i++)
            {
                global::Game.IO.LevelBlockComponent levelBlockComponent = list[i];
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(levelBlockComponent, writer);
                AJProtoBufSerializer.Write(levelBlockComponent, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        // Field 6 holds nested blocks. A block's own field 5 components are all written before its
        // children, and its field 7 PBComponents come after the children's complete subtrees.
        List<global::Game.IO.LevelBlock> children = obj.Children;
        if (children != null)
        {
            List<global::Game.IO.LevelBlock> list2 = children;
            for (int j = 0; j < list2.Count; j++)
            {
                global::Game.IO.LevelBlock levelBlock = list2[j];
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(levelBlock, writer);
                AJProtoBufSerializer.Write(levelBlock, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        // PBComponent entries are field 7 sub-items written by their own Write overload. A null or
        // empty list adds nothing to the block's bytes.
        List<PBComponent> pBComponents = obj.PBComponents;
        if (pBComponents != null)
        {
            List<PBComponent> list3 = pBComponents;
            for (int k = 0; k < list3.Count; k++)
            {
                PBComponent pBComponent = list3[k];
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token7 = ProtoWriter.StartSubItem(pBComponent, writer);
                AJProtoBufSerializer.Write(pBComponent, writer);
                ProtoWriter.EndSubItem(token7, writer);
            }
        }
    }
}
