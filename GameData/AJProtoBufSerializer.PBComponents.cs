/*
 * Maps game data types to and from the protobuf wire format through protobuf-net's ProtoReader and
 * ProtoWriter, with one static Read or Write overload per type that C# overload resolution chains
 * together. A PBComponent carries a type string plus a dictionary of named PBAbstractValue
 * entries. Each entry's value is written as a single sub-message whose field number, 1 through 8,
 * names the PBValue<T> subtype it holds, and Read uses that same number to choose which subtype to
 * build. The PBValue<T> wrappers for nested objects recurse into the Read and Write overloads for
 * Transform_Proxy, Component_Proxy, Data_Vector3 and the vector list, each inside a
 * length-delimited sub-item. Every Read takes an existing instance to merge into, or null, and
 * loops over field headers until the current message or sub-item runs out.
 */
using System;
using ProtoBuf;
public sealed partial class AJProtoBufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or merges a Game.CharacterParameters from field 1 (Name, string), field 2
    /// (CharacterResource, string) and field 3 (Coins, int32), and skips any other field number.
    /// The instance is created only when the first field arrives, or after the loop for an empty
    /// message, and each new object goes through NoteObject so the reader registers it. A string
    /// that reads as null leaves the property as it was, and a field that appears twice is simply
    /// assigned again, so the last occurrence wins.
    /// </summary>
    private static Game.CharacterParameters Read(Game.CharacterParameters value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more data, which
        // ends the loop; a positive result is the field number of the header just consumed.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            System.String text;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (value == null)
                        {
                            Game.CharacterParameters created = new global::Game.CharacterParameters();
                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // An unknown field still has to be consumed with SkipField; otherwise the
                        // reader would stay on that field's payload and read it as the next
                        // header.
                        source.SkipField();
                        continue;
                    }
                    else
                    {
                        if (value == null)
                        {
                            Game.CharacterParameters created = new global::Game.CharacterParameters();
                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // ReadInt32 decodes the payload according to the wire type carried in the
                        // header just read.
                        System.Int32 coins = source.ReadInt32();
                        value.Coins = coins;
                        continue;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        Game.CharacterParameters created = new global::Game.CharacterParameters();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    text = source.ReadString();
                    // A null string is not assigned, so CharacterResource keeps any earlier value
                    // when nothing usable was read.
                    if (text != null)
                    {
                        value.CharacterResource = text;
                    }
                    continue;
                }
            }
            else
            {
                if (value == null)
                {
                    Game.CharacterParameters created = new global::Game.CharacterParameters();
                    global::ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                text = source.ReadString();
                if (text != null)
                {
                    value.Name = text;
                }
                continue;
            }
        }
        // When the message has no fields the loop never runs, so this still returns a default
        // instance instead of null.
        if (value == null)
        {
            Game.CharacterParameters created = new global::Game.CharacterParameters();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes Type as field 1 when it is non-null, then repeats field 2 once per dictionary entry,
    /// each entry as its own length-delimited sub-message. A null Fields dictionary and an empty
    /// one both produce no field 2 at all.
    /// </summary>
    private static void Write(PBComponent value, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact PBComponent type is accepted, since this method writes just the members
        // declared on PBComponent; a derived instance throws here instead.
        if (value.GetType() != typeof(PBComponent))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBComponent), value.GetType());
        }
        string type = value.Type;
        if (type != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(type, dest);
        }
        System.Collections.Generic.Dictionary<string, PBAbstractValue> fields = value.Fields;
        if (fields != null)
        {
            // Entries go out in the dictionary's enumeration order, and each one becomes a
            // separate field-2 record, which the reader gathers back into a dictionary.
            foreach (System.Collections.Generic.KeyValuePair<string, PBAbstractValue> pair in fields)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // StartSubItem opens the length-delimited body for this entry and EndSubItem
                // closes it once the pair has been written, so the reader can bound each pair by
                // its length.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(pair, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Reads a PBComponent and creates it on the first field header. Field 1 sets Type unless the
    /// string comes back null. Field 2 entries are added to the component's current Fields
    /// dictionary when one exists, so reading into a populated component adds to it instead of
    /// replacing it.
    /// </summary>
    private static PBComponent Read(PBComponent value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                PBComponent created = new PBComponent();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            if (num == 1)
            {
                string text = source.ReadString();
                if (text != null)
                {
                    value.Type = text;
                }
            }
            else if (num == 2)
            {
                // Reusing the existing dictionary makes the read additive; a new dictionary is
                // made only when the component has none.
                System.Collections.Generic.Dictionary<string, PBAbstractValue> existing = value.Fields;
                System.Collections.Generic.Dictionary<string, PBAbstractValue> fields = existing ?? new System.Collections.Generic.Dictionary<string, PBAbstractValue>();
                // FieldNumber holds the number of the field just read, so TryReadFieldHeader keeps
                // consuming the following entries while they carry that same number; for example,
                // three back-to-back field-2 records are all read in one run of this do-while.
                int fieldNumber = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Reading starts from a default pair, and the sub-item token limits this read
                    // to the one entry's length.
                    System.Collections.Generic.KeyValuePair<string, PBAbstractValue> pair = Read(default(System.Collections.Generic.KeyValuePair<string, PBAbstractValue>), source);
                    // After the sub-item closes, the pair is added through
                    // ICollection<KeyValuePair>.Add. On a Dictionary that throws ArgumentException
                    // for a key that is already present, so a key repeated in the data, or one
                    // already in a reused dictionary, fails the whole read.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, PBAbstractValue>>)fields).Add(pair);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                // The property is assigned only when the dictionary was created here, since a
                // reused dictionary is already the one the component holds.
                if (existing == null)
                {
                    value.Fields = fields;
                }
            }
            else
            {
                // Field numbers other than 1 and 2 are consumed and ignored.
                source.SkipField();
            }
        }
        // An empty message still produces a component, with Type and Fields left as the
        // constructor sets them.
        if (value == null)
        {
            PBComponent created = new PBComponent();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes a PBAbstractValue as exactly one sub-message field whose number encodes the concrete
    /// PBValue&lt;T&gt;: 1 string, 2 int, 3 float, 4 Transform_Proxy, 5 Data_Vector3, 6
    /// Component_Proxy, 7 PBList&lt;Data_Vector3&gt;, 8 bool. Read for PBAbstractValue decodes with
    /// the same table, so a number has to change in both places at once. The checks run in this
    /// order and the first match returns.
    /// </summary>
    private static void Write(PBAbstractValue value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.SubItemToken token;
        // For any other type, as yields null and control falls through to the next check. A class
        // derived from one of these PBValue<T> types also matches here and is then rejected by the
        // exact-type check inside the typed Write.
        PBValue<string> stringValue = value as PBValue<string>;
        if (stringValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(stringValue, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            return;
        }
        PBValue<int> intValue = value as PBValue<int>;
        if (intValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(intValue, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            return;
        }
        PBValue<float> floatValue = value as PBValue<float>;
        if (floatValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(floatValue, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            return;
        }
        // Object-valued wrappers such as this one write their payload as a further nested
        // sub-message inside field 4.
        PBValue<Transform_Proxy> transformValue = value as PBValue<Transform_Proxy>;
        if (transformValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(transformValue, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            return;
        }
        PBValue<Game.IO.LevelBlock.Data_Vector3> vectorValue = value as PBValue<Game.IO.LevelBlock.Data_Vector3>;
        if (vectorValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(vectorValue, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            return;
        }
        PBValue<Component_Proxy> componentValue = value as PBValue<Component_Proxy>;
        if (componentValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(componentValue, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            return;
        }
        PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>> vectorListValue = value as PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>>;
        if (vectorListValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(vectorListValue, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            return;
        }
        PBValue<bool> boolValue = value as PBValue<bool>;
        if (boolValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(boolValue, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            return;
        }
        // Getting here means no PBValue<T> subtype matched. An instance whose exact type is
        // PBAbstractValue writes nothing, and any other derived type throws as an unexpected
        // subtype.
        if (value.GetType() != typeof(PBAbstractValue))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBAbstractValue), value.GetType());
        }
    }

    /// <summary>
    /// Rebuilds a PBAbstractValue from its wrapper message: the field number picks the
    /// PBValue&lt;T&gt; subtype, and the sub-message inside that field is passed to the typed Read.
    /// For example, a wrapper holding field 2 whose sub-message contains field 1 = 7 yields a
    /// PBValue&lt;int&gt; with Value 7. The base type is never created here, so a wrapper with no
    /// recognised field ends in ThrowCannotCreateInstance when no value was passed in.
    /// </summary>
    private static PBAbstractValue Read(PBAbstractValue value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            ProtoBuf.SubItemToken token;
            if (num == 1)
            {
                // When the value passed in is some other subtype, a new instance of the wanted
                // subtype is noted with the reader, and ProtoReader.Merge carries the old object's
                // data into it, so the result takes the type named by the field number. When value
                // is null the cast below gives null, and the typed Read creates the instance.
                if (value != null && !(value is PBValue<string>))
                {
                    PBValue<string> created = new PBValue<string>();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = (PBAbstractValue)ProtoBuf.ProtoReader.Merge(source, value, created);
                }
                // This cast cannot fail, because after the check above value is either null or
                // already a PBValue<string>.
                PBValue<string> typed = (PBValue<string>)value;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                // The result is assigned back because, when value was null, the typed Read returns
                // the instance it just created.
                value = Read(typed, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else if (num == 2)
            {
                if (value != null && !(value is PBValue<int>))
                {
                    PBValue<int> created = new PBValue<int>();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = (PBAbstractValue)ProtoBuf.ProtoReader.Merge(source, value, created);
                }
                PBValue<int> typed = (PBValue<int>)value;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                value = Read(typed, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else if (num == 3)
            {
                // Same subtype switch as field 1, here for PBValue<float> under field 3.
                if (value != null && !(value is PBValue<float>))
                {
                    PBValue<float> created = new PBValue<float>();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = (PBAbstractValue)ProtoBuf.ProtoReader.Merge(source, value, created);
                }
                PBValue<float> typed = (PBValue<float>)value;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                value = Read(typed, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else if (num == 4)
            {
                // Field 4 follows the same switch. The typed Read then descends one level further
                // into the nested Transform_Proxy sub-message.
                if (value != null && !(value is PBValue<Transform_Proxy>))
                {
                    PBValue<Transform_Proxy> created = new PBValue<Transform_Proxy>();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = (PBAbstractValue)ProtoBuf.ProtoReader.Merge(source, value, created);
                }
                PBValue<Transform_Proxy> typed = (PBValue<Transform_Proxy>)value;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                value = Read(typed, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else if (num == 5)
            {
                if (value != null && !(value is PBValue<Game.IO.LevelBlock.Data_Vector3>))
                {
                    PBValue<Game.IO.LevelBlock.Data_Vector3> created = new PBValue<Game.IO.LevelBlock.Data_Vector3>();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = (PBAbstractValue)ProtoBuf.ProtoReader.Merge(source, value, created);
                }
                PBValue<Game.IO.LevelBlock.Data_Vector3> typed = (PBValue<Game.IO.LevelBlock.Data_Vector3>)value;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                value = Read(typed, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else if (num == 6)
            {
                if (value != null && !(value is PBValue<Component_Proxy>))
                {
                    PBValue<Component_Proxy> created = new PBValue<Component_Proxy>();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = (PBAbstractValue)ProtoBuf.ProtoReader.Merge(source, value, created);
                }
                PBValue<Component_Proxy> typed = (PBValue<Component_Proxy>)value;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                value = Read(typed, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else if (num == 7)
            {
                // Field 7 carries the vector list wrapper, which in turn nests the list as its own
                // sub-message.
                if (value != null && !(value is PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>>))
                {
                    PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>> created = new PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>>();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = (PBAbstractValue)ProtoBuf.ProtoReader.Merge(source, value, created);
                }
                PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>> typed = (PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>>)value;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                value = Read(typed, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else if (num == 8)
            {
                if (value != null && !(value is PBValue<bool>))
                {
                    PBValue<bool> created = new PBValue<bool>();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = (PBAbstractValue)ProtoBuf.ProtoReader.Merge(source, value, created);
                }
                PBValue<bool> typed = (PBValue<bool>)value;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                value = Read(typed, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else
            {
                // An unrecognised field cannot be skipped while no instance exists, since the base
                // type cannot be created to hold the result. With an existing value, the field is
                // skipped as in the other readers.
                if (value == null)
                {
                    ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(PBAbstractValue));
                }
                source.SkipField();
            }
        }
        // This is reached with null only when no known field was read and no value was passed in,
        // as with an empty wrapper message.
        if (value == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(PBAbstractValue));
        }
        return value;
    }

    /// <summary>
    /// Field 1 is written as a varint even when the flag is false, so false is stored explicitly
    /// rather than left out; true encodes as the bytes 08 01.
    /// </summary>
    private static void Write(PBValue<bool> value, ProtoBuf.ProtoWriter dest)
    {
        // As in the other typed writers, a derived type is refused, because only Value is written.
        if (value.GetType() != typeof(PBValue<bool>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBValue<bool>), value.GetType());
        }
        bool flag = value.Value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
    }

    /// <summary>
    /// Reads field 1 as a boolean. Without field 1, a wrapper passed in keeps its old Value, and a
    /// freshly created one keeps whatever its constructor set.
    /// </summary>
    private static PBValue<bool> Read(PBValue<bool> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                PBValue<bool> created = new PBValue<bool>();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            if (num == 1)
            {
                value.Value = source.ReadBoolean();
            }
            else
            {
                source.SkipField();
            }
        }
        if (value == null)
        {
            PBValue<bool> created = new PBValue<bool>();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// The list goes out as a nested sub-message under field 1 only when it is non-null; a null
    /// list produces an empty wrapper message.
    /// </summary>
    private static void Write(PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>>), value.GetType());
        }
        PBList<Game.IO.LevelBlock.Data_Vector3> list = value.Value;
        if (list != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // Unlike the dictionary entries, the list object itself is handed to StartSubItem for
            // this nested write.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(list, dest);
            Write(list, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads the nested list from field 1 and passes the current Value, so the list reader can
    /// merge into it. The result replaces Value only when it is non-null, so a null result never
    /// clears an existing list.
    /// </summary>
    private static PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>> Read(PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>> created = new PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>>();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            if (num == 1)
            {
                PBList<Game.IO.LevelBlock.Data_Vector3> current = value.Value;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                PBList<Game.IO.LevelBlock.Data_Vector3> list = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (list != null)
                {
                    value.Value = list;
                }
            }
            else
            {
                source.SkipField();
            }
        }
        if (value == null)
        {
            PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>> created = new PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>>();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Same shape as the list writer: a null Component_Proxy omits field 1, and otherwise it is
    /// written as a nested sub-message.
    /// </summary>
    private static void Write(PBValue<Component_Proxy> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(PBValue<Component_Proxy>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBValue<Component_Proxy>), value.GetType());
        }
        Component_Proxy component = value.Value;
        if (component != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(component, dest);
            Write(component, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Field 1 is read into the current Component_Proxy, and the wrapper is reassigned only when
    /// the nested read returns non-null.
    /// </summary>
    private static PBValue<Component_Proxy> Read(PBValue<Component_Proxy> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                PBValue<Component_Proxy> created = new PBValue<Component_Proxy>();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            if (num == 1)
            {
                Component_Proxy current = value.Value;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                Component_Proxy component = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (component != null)
                {
                    value.Value = component;
                }
            }
            else
            {
                source.SkipField();
            }
        }
        if (value == null)
        {
            PBValue<Component_Proxy> created = new PBValue<Component_Proxy>();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Data_Vector3 is handled as a reference here: a null vector omits field 1 entirely, and
    /// otherwise its own Write fills the sub-message.
    /// </summary>
    private static void Write(PBValue<Game.IO.LevelBlock.Data_Vector3> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(PBValue<Game.IO.LevelBlock.Data_Vector3>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBValue<Game.IO.LevelBlock.Data_Vector3>), value.GetType());
        }
        Game.IO.LevelBlock.Data_Vector3 vector = value.Value;
        if (vector != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(vector, dest);
            Write(vector, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// The existing vector, if any, is passed in so the nested read can merge into it instead of
    /// always allocating a new one.
    /// </summary>
    private static PBValue<Game.IO.LevelBlock.Data_Vector3> Read(PBValue<Game.IO.LevelBlock.Data_Vector3> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                PBValue<Game.IO.LevelBlock.Data_Vector3> created = new PBValue<Game.IO.LevelBlock.Data_Vector3>();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            if (num == 1)
            {
                Game.IO.LevelBlock.Data_Vector3 current = value.Value;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                Game.IO.LevelBlock.Data_Vector3 vector = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (vector != null)
                {
                    value.Value = vector;
                }
            }
            else
            {
                source.SkipField();
            }
        }
        if (value == null)
        {
            PBValue<Game.IO.LevelBlock.Data_Vector3> created = new PBValue<Game.IO.LevelBlock.Data_Vector3>();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// A null Transform_Proxy leaves the wrapper message empty; otherwise the transform is nested
    /// under field 1.
    /// </summary>
    private static void Write(PBValue<Transform_Proxy> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(PBValue<Transform_Proxy>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBValue<Transform_Proxy>), value.GetType());
        }
        Transform_Proxy transform = value.Value;
        if (transform != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(transform, dest);
            Write(transform, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Mirrors the Transform_Proxy writer: field 1 is merged into the current transform, and the
    /// wrapper is updated only with a non-null result.
    /// </summary>
    private static PBValue<Transform_Proxy> Read(PBValue<Transform_Proxy> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                PBValue<Transform_Proxy> created = new PBValue<Transform_Proxy>();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            if (num == 1)
            {
                Transform_Proxy current = value.Value;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                Transform_Proxy transform = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (transform != null)
                {
                    value.Value = transform;
                }
            }
            else
            {
                source.SkipField();
            }
        }
        if (value == null)
        {
            PBValue<Transform_Proxy> created = new PBValue<Transform_Proxy>();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// The float is always written, 0f included, as a 4-byte Fixed32 under field 1; for example,
    /// 1.5f becomes tag byte 0D followed by its four little-endian IEEE 754 bytes.
    /// </summary>
    private static void Write(PBValue<float> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(PBValue<float>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBValue<float>), value.GetType());
        }
        float number = value.Value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(number, dest);
    }

    /// <summary>
    /// ReadSingle takes the four Fixed32 bytes back into a float; other field numbers are skipped.
    /// </summary>
    private static PBValue<float> Read(PBValue<float> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                PBValue<float> created = new PBValue<float>();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            if (num == 1)
            {
                value.Value = source.ReadSingle();
            }
            else
            {
                source.SkipField();
            }
        }
        if (value == null)
        {
            PBValue<float> created = new PBValue<float>();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// The int is always written as a varint under tag byte 08. For example, 300 encodes as 08 AC
    /// 02, while a negative int32 is sign-extended and takes ten payload bytes.
    /// </summary>
    private static void Write(PBValue<int> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(PBValue<int>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBValue<int>), value.GetType());
        }
        int number = value.Value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(number, dest);
    }

    /// <summary>
    /// ReadInt32 decodes the varint back. A missing field 1 leaves Value as it was, or as
    /// constructed for a new wrapper.
    /// </summary>
    private static PBValue<int> Read(PBValue<int> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                PBValue<int> created = new PBValue<int>();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            if (num == 1)
            {
                value.Value = source.ReadInt32();
            }
            else
            {
                source.SkipField();
            }
        }
        if (value == null)
        {
            PBValue<int> created = new PBValue<int>();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// A null string omits field 1, while an empty string is still written as a zero-length field;
    /// for example, "ab" encodes as 0A 02 61 62.
    /// </summary>
    private static void Write(PBValue<string> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(PBValue<string>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBValue<string>), value.GetType());
        }
        string text = value.Value;
        if (text != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
    }

    /// <summary>
    /// A null read result keeps the current Value, so an omitted or null string reads back as
    /// whatever the wrapper already held.
    /// </summary>
    private static PBValue<string> Read(PBValue<string> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                PBValue<string> created = new PBValue<string>();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            if (num == 1)
            {
                string text = source.ReadString();
                if (text != null)
                {
                    value.Value = text;
                }
            }
            else
            {
                source.SkipField();
            }
        }
        if (value == null)
        {
            PBValue<string> created = new PBValue<string>();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
}
