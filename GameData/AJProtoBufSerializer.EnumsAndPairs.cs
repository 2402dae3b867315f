/// <summary>
/// Serializer for AJ
/// </summary>

#pragma warning disable CS1591, CS0612, CS3021, IDE0079, IDE1006
    using System;

    public sealed partial class AJProtoBufSerializer: ProtoBuf.Meta.TypeModel
    {
		/// <summary>
		/// Writes a ResponseCode as field 1, a varint. The wire number comes from the explicit
		/// table in the switch, not from the enum's underlying value, so OK to Error travel as 0 to
		/// 5 whatever values the enum declares. Example: AuthFailure is written as the header byte
		/// 0x08 (field 1 shifted left by three, wire type 0) followed by 0x03.
		/// </summary>
		private static void Write(global::ResponseCode obj, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			switch (obj)
			{
				case global::ResponseCode.OK:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
					break;
				case global::ResponseCode.ProtocolViolation:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
					break;
				case global::ResponseCode.UserBanned:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
					break;
				case global::ResponseCode.AuthFailure:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
					break;
				case global::ResponseCode.NewToken:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
					break;
				case global::ResponseCode.Error:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
					break;
				// Any value outside the six named members, such as an arbitrary number cast to the
				// enum, is rejected here instead of being written.
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
					break;
			}
		}
		/// <summary>
		/// Reads only the number of the current field, so the caller must already have consumed its
		/// header. The value argument is never used: the result depends solely on the wire number,
		/// mapped back through the same table that Write uses.
		/// </summary>
		private static global::ResponseCode Read(global::ResponseCode value, global::ProtoBuf.ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case (int)0:
                    return global::ResponseCode.OK;
				case (int)1:
                    return global::ResponseCode.ProtocolViolation;
				case (int)2:
                    return global::ResponseCode.UserBanned;
				case (int)3:
                    return global::ResponseCode.AuthFailure;
				case (int)4:
                    return global::ResponseCode.NewToken;
				case (int)5:
                    return global::ResponseCode.Error;
				// Numbers outside 0 to 5 go to ThrowEnumException instead of coming back as
				// unnamed enum values.
				default:
					source.ThrowEnumException(typeof(global::ResponseCode), num);
					break;
			}
			// Present so that every path returns a value; it is reached only if ThrowEnumException
			// returns.
			return default(global::ResponseCode);
		}
		/// <summary>
		/// Writes each MoneyPacks entry as its own field 1 varint, unpacked and in list order, so a
		/// three-item list produces three header and value pairs. A null or empty list writes
		/// nothing.
		/// </summary>
		private static void Write(global::Game.IAPParameters obj, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted, and ThrowUnexpectedSubtype rejects an instance of a
			// derived type. A null obj makes GetType throw NullReferenceException before anything
			// is written.
			if (obj.GetType() != typeof(global::Game.IAPParameters))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Game.IAPParameters), obj.GetType());
			var __tmp_MoneyPacks = obj.MoneyPacks;
			if (__tmp_MoneyPacks != null)
			{
				var __iter_MoneyPacks = __tmp_MoneyPacks;
				foreach (var item in __iter_MoneyPacks)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
					// Each entry is a plain int32 varint: a negative entry takes ten bytes, as
					// protobuf encodes negative int32 values.
					global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
		}
		/// <summary>
		/// Builds an IAPParameters or fills the one passed in. The instance is created lazily on
		/// the first field seen, so passing an existing value merges the stream into it, and a
		/// message with no fields still yields a new instance rather than null.
		/// </summary>
		private static global::Game.IAPParameters Read(global::Game.IAPParameters value, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
			while ((num = source.ReadFieldHeader()) > 0)
				if (num == 1)
				{
					if (value == null)
					{
						value = new global::Game.IAPParameters() ;
						// The new instance is registered with the reader through NoteObject before
						// any of its members are set.
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					var original = value.MoneyPacks;
					// When MoneyPacks already holds a list, entries are appended to it, so reading
					// twice into the same instance accumulates entries rather than replacing them.
					var list = original ?? new global::System.Collections.Generic.List<int>();
					// Field 1 is accepted in both encodings: a varint header means one unpacked
					// entry, while wire type String means a single length-prefixed block of packed
					// varints.
					if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        // For unpacked entries the current value is read first, then
                        // TryReadFieldHeader consumes the next header only while it carries the
                        // same field number. Example: headers 1, 1, 1 followed by field 2 add
                        // three entries in one pass and leave field 2 for the outer loop.
                        do
                        {
                            list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
					else
                    {
                        // For packed entries StartSubItem limits reading to the block's length
                        // prefix and HasSubValue turns false at its end. EndSubItem must follow to
                        // return the reader to the enclosing message.
                        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            list.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    }
					// The property is assigned only when a new list was created here; an existing
					// list has already been extended in place.
					var newPacks = original == list ? null : list;
					if (newPacks != null) value.MoneyPacks = newPacks;
				}
                else
                {
                    // Any other field number still creates the instance, so a message holding only
                    // unknown fields returns an object and not null. The unknown field's content
                    // is then skipped.
                    if (value == null)
                    {
                        value = new global::Game.IAPParameters();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                }
			// Covers a message with no fields at all: the result is a fresh instance, not null.
			if (value == null)
			{
				value = new global::Game.IAPParameters() ;
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes X, Y and Z as fields 1 to 3, each a 4-byte float, including components that are
		/// zero. Every vector therefore takes 15 bytes: one header byte per field (0x0D, 0x15,
		/// 0x1D) plus four value bytes.
		/// </summary>
		private static void Write(global::Game.IO.LevelBlock.Data_Vector3 obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Game.IO.LevelBlock.Data_Vector3))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Game.IO.LevelBlock.Data_Vector3), obj.GetType());
			var __tmp_X = obj.X;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(__tmp_X, dest);
			var __tmp_Y = obj.Y;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(__tmp_Y, dest);
			var __tmp_Z = obj.Z;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(__tmp_Z, dest);
		}
		/// <summary>
		/// Each recognised field creates the instance if needed and sets one component. A component
		/// missing from the stream keeps whatever the constructor or the passed-in value holds, and
		/// if a field number repeats, the later value overwrites the earlier one.
		/// </summary>
		private static global::Game.IO.LevelBlock.Data_Vector3 Read(global::Game.IO.LevelBlock.Data_Vector3 value, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1) { if (value == null) { value = new global::Game.IO.LevelBlock.Data_Vector3 (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.X = source.ReadSingle(); continue; }
				if (num == 2) { if (value == null) { value = new global::Game.IO.LevelBlock.Data_Vector3 (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.Y = source.ReadSingle(); continue; }
				if (num == 3) { if (value == null) { value = new global::Game.IO.LevelBlock.Data_Vector3 (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.Z = source.ReadSingle(); continue; }
                // Reached only for field numbers other than 1 to 3. The instance is still created,
                // then the unknown field is skipped.
                if (value == null)
                {
                    value = new global::Game.IO.LevelBlock.Data_Vector3();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.SkipField();
			}
			// An empty message returns a new vector rather than null.
			if (value == null)
			{
				value = new global::Game.IO.LevelBlock.Data_Vector3 ();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Same layout as Data_Vector3 with W added as field 4 (header byte 0x25). Each quaternion
		/// therefore takes 20 bytes, and all four components are written even when zero.
		/// </summary>
		private static void Write(global::Game.IO.LevelBlock.Data_Quaternion obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Game.IO.LevelBlock.Data_Quaternion))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Game.IO.LevelBlock.Data_Quaternion), obj.GetType());
			var __tmp_X = obj.X;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(__tmp_X, dest);
			var __tmp_Y = obj.Y;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(__tmp_Y, dest);
			var __tmp_Z = obj.Z;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(__tmp_Z, dest);
			var __tmp_W = obj.W;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(__tmp_W, dest);
		}
		/// <summary>
		/// Components are set one by one in whatever order their fields arrive, and field numbers
		/// other than 1 to 4 are skipped. An empty message yields a new instance whose components
		/// are as its constructor leaves them.
		/// </summary>
		private static global::Game.IO.LevelBlock.Data_Quaternion Read(global::Game.IO.LevelBlock.Data_Quaternion value, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1) { if (value == null) { value = new global::Game.IO.LevelBlock.Data_Quaternion (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.X = source.ReadSingle(); continue; }
				if (num == 2) { if (value == null) { value = new global::Game.IO.LevelBlock.Data_Quaternion (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.Y = source.ReadSingle(); continue; }
				if (num == 3) { if (value == null) { value = new global::Game.IO.LevelBlock.Data_Quaternion (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.Z = source.ReadSingle(); continue; }
				if (num == 4) { if (value == null) { value = new global::Game.IO.LevelBlock.Data_Quaternion (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.W = source.ReadSingle(); continue; }
                if (value == null)
                {
                    value = new global::Game.IO.LevelBlock.Data_Quaternion();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.SkipField();
			}
			if (value == null)
			{
				value = new global::Game.IO.LevelBlock.Data_Quaternion ();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes one dictionary entry as a small message: the key is field 1 and the value is
		/// field 2. A null key or null value is left out, so on reading that part keeps whatever
		/// the target pair starts with.
		/// </summary>
		private static void Write(global::System.Collections.Generic.KeyValuePair<string, global::Game.IO.Data_BoolString> kvp, global::ProtoBuf.ProtoWriter dest)
		{
			var tmp_Key = kvp.Key;
			if (tmp_Key != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp_Key, dest);
			}
			var tmp_Value = kvp.Value;
			if (tmp_Value != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem frame the nested Data_BoolString so that it goes out
				// length-prefixed under field 2. The two calls must stay paired around the inner
				// Write.
				global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp_Value, dest);
				Write(tmp_Value, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		/// <summary>
		/// Starts from the key and value of the pair passed in, so a field absent from the stream
		/// keeps its starting value, and a repeated field replaces the earlier one. The pair is
		/// rebuilt at the end because a KeyValuePair cannot be changed in place.
		/// </summary>
		private static global::System.Collections.Generic.KeyValuePair<string, global::Game.IO.Data_BoolString> Read(global::System.Collections.Generic.KeyValuePair<string, global::Game.IO.Data_BoolString> kvp, global::ProtoBuf.ProtoReader source)
		{
            string key = kvp.Key;
            global::Game.IO.Data_BoolString val = kvp.Value;
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
                    {
                        string tmp = source.ReadString();
                        // A null from ReadString leaves the key read so far unchanged.
                        if (tmp != null)
                            key = tmp;
                    }
                    break;
					case 2:
                    {
                        // The current value is handed to the inner Read, so a nested message
                        // merges into it instead of always starting a new object.
                        global::Game.IO.Data_BoolString value = val;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Game.IO.Data_BoolString tmp = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // A null result keeps the previous value instead of clearing it.
                        if (tmp != null)
                            val = tmp;
                    }
                    break;
					// Field numbers other than 1 and 2 are skipped, which lets entries carry extra
					// fields without failing.
					default:
						source.SkipField();
						break;
				}
			}
			kvp = new global::System.Collections.Generic.KeyValuePair<string, global::Game.IO.Data_BoolString>(key, val);
			return kvp;
		}
		/// <summary>
		/// Same framing as the Data_BoolString pair, except that the int value is always written as
		/// field 2, even when it is 0. Example: key "a" with value 5 becomes 0x0A 0x01 'a' 0x10
		/// 0x05, that is the field 1 header, the length, the character, then the field 2 header and
		/// the varint.
		/// </summary>
		private static void Write(global::System.Collections.Generic.KeyValuePair<string, int> kvp, global::ProtoBuf.ProtoWriter dest)
		{
			var tmp_Key = kvp.Key;
			if (tmp_Key != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp_Key, dest);
			}
			var tmp_Value = kvp.Value;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp_Value, dest);
		}
		/// <summary>
		/// Fields absent from the stream keep the passed pair's key or value. With an empty message
		/// and a default pair, the result has a null key and 0.
		/// </summary>
		private static global::System.Collections.Generic.KeyValuePair<string, int> Read(global::System.Collections.Generic.KeyValuePair<string, int> kvp, global::ProtoBuf.ProtoReader source)
		{
            string key = kvp.Key;
            int val = kvp.Value;
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
                    {
                        string tmp = source.ReadString();
                        if (tmp != null)
                            key = tmp;
                    }
                    break;
					case 2:
                        // If field 2 repeats, the last value read wins.
                        val = source.ReadInt32();
						break;
					default:
						source.SkipField();
						break;
				}
			}
			kvp = new global::System.Collections.Generic.KeyValuePair<string, int>(key, val);
			return kvp;
		}
		/// <summary>
		/// Writes a Price and omits fields that hold their zero or null state: an Amount of 0, a
		/// Currency whose underlying value is 0 and a null CurrencyIconName add no bytes.
		/// </summary>
		private static void Write(global::Price obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Price))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Price), obj.GetType());
			var __tmp_Amount = obj.Amount;
			// Because an Amount of 0 is not written, reading the message back leaves Amount at
			// whatever the target Price already holds.
			if (__tmp_Amount != (int)0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(__tmp_Amount, dest);
			}
			var __tmp_Currency = obj.Currency;
			// The test uses the enum's underlying value, not the wire number chosen by the switch
			// below. A member is written only when its underlying value is nonzero, whatever wire
			// number it maps to.
			if ((int)__tmp_Currency != (int)0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				// MONEY is sent as 0 and CREDITS as 1. Any other value goes to ThrowEnumException
				// after the field 2 header has been written.
				switch (__tmp_Currency)
				{
					case global::Price.CurrencyType.MONEY:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
						break;
					case global::Price.CurrencyType.CREDITS:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __tmp_Currency);
						break;
				}
			}
			var __tmp_CurrencyIconName = obj.CurrencyIconName;
			// Only null is omitted: an empty icon name is written as a header followed by a zero
			// length.
			if (__tmp_CurrencyIconName != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(__tmp_CurrencyIconName, dest);
			}
		}
		/// <summary>
		/// Reads fields 1 to 3 into a Price, created on the first field or merged into the value
		/// passed in. A currency number other than 0 or 1 goes to ThrowEnumException, and a null
		/// icon name keeps the current one.
		/// </summary>
		private static global::Price Read(global::Price value, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1) { if (value == null) { value = new global::Price (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.Amount = source.ReadInt32(); continue; }
				if (num == 2) { if (value == null) { value = new global::Price (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } int currency = source.ReadInt32(); switch (currency) { case (int)0: value.Currency = global::Price.CurrencyType.MONEY; break; case (int)1: value.Currency = global::Price.CurrencyType.CREDITS; break; default: source.ThrowEnumException(typeof(global::Price.CurrencyType), currency); break; } continue; }
				if (num == 3) { if (value == null) { value = new global::Price (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } string tmp = source.ReadString(); if (tmp != null) value.CurrencyIconName = tmp; continue; }

                // Unknown field numbers still create the Price before their content is skipped.
                if (value == null)
                {
                    value = new global::Price();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.SkipField();
			}
			// A message with no fields returns a new Price rather than null.
			if (value == null)
			{
				value = new global::Price ();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes the three VehicleUpgradeType members as 0 to 2 in the order of the cases, after a
		/// field 1 varint header. For example, AccelspeedUpgrade becomes 0x08 0x02.
		/// </summary>
		private static void Write(global::VehicleUpgradeType obj, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			switch (obj)
			{
				case global::VehicleUpgradeType.TopSpeedUpgrade:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
					break;
				case global::VehicleUpgradeType.AccelerationUpgrade:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
					break;
				case global::VehicleUpgradeType.AccelspeedUpgrade:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
					break;
			}
		}
		/// <summary>
		/// Maps wire numbers 0 to 2 back to the members; the value argument is not used.
		/// </summary>
		private static global::VehicleUpgradeType Read(global::VehicleUpgradeType value, global::ProtoBuf.ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case (int)0:
                    return global::VehicleUpgradeType.TopSpeedUpgrade;
				case (int)1:
                    return global::VehicleUpgradeType.AccelerationUpgrade;
				case (int)2:
                    return global::VehicleUpgradeType.AccelspeedUpgrade;
				// Any other number, including 3 or a negative value, is rejected.
				default:
					source.ThrowEnumException(typeof(global::VehicleUpgradeType), num);
					break;
			}
			return default(global::VehicleUpgradeType);
		}
		/// <summary>
		/// Writes the five VehiclePartType members as 0 to 4 in case order after a field 1 varint
		/// header. For example, TrapPart becomes 0x08 0x03.
		/// </summary>
		private static void Write(global::VehiclePartType obj, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			switch (obj)
			{
				case global::VehiclePartType.InstallablePart:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
					break;
				case global::VehiclePartType.ModificationalPart:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
					break;
				case global::VehiclePartType.ConsumablePart:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
					break;
				case global::VehiclePartType.TrapPart:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
					break;
				// ActivatingForwardPart is serialized like any other member, as 4, and reads back as
				// itself.
				case global::VehiclePartType.ActivatingForwardPart:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
					break;
			}
		}
		/// <summary>
		/// Reverses the table in Write: 0 to 4 map back to the same five members, and the value
		/// argument is ignored.
		/// </summary>
		private static global::VehiclePartType Read(global::VehiclePartType value, global::ProtoBuf.ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case (int)0:
                    return global::VehiclePartType.InstallablePart;
				case (int)1:
                    return global::VehiclePartType.ModificationalPart;
				case (int)2:
                    return global::VehiclePartType.ConsumablePart;
				case (int)3:
                    return global::VehiclePartType.TrapPart;
				case (int)4:
                    return global::VehiclePartType.ActivatingForwardPart;
				// A number beyond 4 is rejected rather than cast.
				default:
					source.ThrowEnumException(typeof(global::VehiclePartType), num);
					break;
			}
			return default(global::VehiclePartType);
		}
		/// <summary>
		/// Wire numbers follow the order of the cases here: NotInstalled is 0 and NotBought is 6. Insert
		/// new states only with a new, unused number.
		/// </summary>
		private static void Write(global::UpgradeState obj, global::ProtoBuf.ProtoWriter dest)
		{
			// The header goes out before the switch, so an out-of-range value rejected by
			// ThrowEnumException has already put this field 1 header into the output.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			switch (obj)
			{
				case global::UpgradeState.NotInstalled:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
					break;
				case global::UpgradeState.PendingInstall:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
					break;
				case global::UpgradeState.ProgressInstall:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
					break;
				case global::UpgradeState.Installed:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
					break;
				case global::UpgradeState.PendingUninstall:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
					break;
				case global::UpgradeState.ProgressUninstall:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
					break;
				case global::UpgradeState.NotBought:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
					break;
			}
		}
		/// <summary>
		/// Maps wire numbers 0 to 6 back to the seven states; the value argument plays no part in
		/// the result.
		/// </summary>
		private static global::UpgradeState Read(global::UpgradeState value, global::ProtoBuf.ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case (int)0:
                    return global::UpgradeState.NotInstalled;
				case (int)1:
                    return global::UpgradeState.PendingInstall;
				case (int)2:
                    return global::UpgradeState.ProgressInstall;
				case (int)3:
                    return global::UpgradeState.Installed;
				case (int)4:
                    return global::UpgradeState.PendingUninstall;
				case (int)5:
                    return global::UpgradeState.ProgressUninstall;
				case (int)6:
                    return global::UpgradeState.NotBought;
				// A number outside 0 to 6 is rejected here.
				default:
					source.ThrowEnumException(typeof(global::UpgradeState), num);
					break;
			}
			return default(global::UpgradeState);
		}
		/// <summary>
		/// Writes the nine GameEventType members as 0 to 8 in case order after a field 1 varint
		/// header. For example, CareerLevelUp becomes 0x08 0x08.
		/// </summary>
		private static void Write(global::Game.GameEvent.GameEventType obj, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			switch (obj)
			{
				case global::Game.GameEvent.GameEventType.ItemInstalled:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
					break;
				case global::Game.GameEvent.GameEventType.LevelCompleted:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
					break;
				case global::Game.GameEvent.GameEventType.StageCompleted:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
					break;
				case global::Game.GameEvent.GameEventType.VehicleLeveled:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
					break;
				case global::Game.GameEvent.GameEventType.EnteringGig:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
					break;
				case global::Game.GameEvent.GameEventType.VehicleBroken:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
					break;
				case global::Game.GameEvent.GameEventType.VehicleFixed:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
					break;
				case global::Game.GameEvent.GameEventType.VehiclePermanentlyFixed:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
					break;
				case global::Game.GameEvent.GameEventType.CareerLevelUp:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
					break;
			}
		}
		/// <summary>
		/// Maps 0 to 8 back to the nine event types, mirroring Write case for case; the value
		/// argument is ignored.
		/// </summary>
		private static global::Game.GameEvent.GameEventType Read(global::Game.GameEvent.GameEventType value, global::ProtoBuf.ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case (int)0:
                    return global::Game.GameEvent.GameEventType.ItemInstalled;
				case (int)1:
                    return global::Game.GameEvent.GameEventType.LevelCompleted;
				case (int)2:
                    return global::Game.GameEvent.GameEventType.StageCompleted;
				case (int)3:
                    return global::Game.GameEvent.GameEventType.VehicleLeveled;
				case (int)4:
                    return global::Game.GameEvent.GameEventType.EnteringGig;
				case (int)5:
                    return global::Game.GameEvent.GameEventType.VehicleBroken;
				case (int)6:
                    return global::Game.GameEvent.GameEventType.VehicleFixed;
				case (int)7:
                    return global::Game.GameEvent.GameEventType.VehiclePermanentlyFixed;
				case (int)8:
                    return global::Game.GameEvent.GameEventType.CareerLevelUp;
				// Any number outside 0 to 8 is rejected.
				default:
					source.ThrowEnumException(typeof(global::Game.GameEvent.GameEventType), num);
					break;
			}
			return default(global::Game.GameEvent.GameEventType);
		}
		/// <summary>
		/// Writes the four ItemState members as 0 to 3 after a field 1 varint header.
		/// </summary>
		private static void Write(global::ItemState obj, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			switch (obj)
			{
				case global::ItemState.Ok:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
					break;
				case global::ItemState.Destroyed:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
					break;
				case global::ItemState.Upgrading:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
					break;
				case global::ItemState.Locked:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
					break;
			}
		}
		/// <summary>
		/// Maps 0 to 3 back to the ItemState members, with Locked at 3; the value argument is
		/// ignored.
		/// </summary>
		private static global::ItemState Read(global::ItemState value, global::ProtoBuf.ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case (int)0:
                    return global::ItemState.Ok;
				case (int)1:
                    return global::ItemState.Destroyed;
				case (int)2:
                    return global::ItemState.Upgrading;
				case (int)3:
                    return global::ItemState.Locked;
				default:
					source.ThrowEnumException(typeof(global::ItemState), num);
					break;
			}
			return default(global::ItemState);
		}
		/// <summary>
		/// Locked is 0 here but 3 in ItemState: the two enums share member names, not numbers. Do not share tables between these two enums.
		/// </summary>
		private static void Write(global::BundleState obj, global::ProtoBuf.ProtoWriter dest)
		{
			// Unknown is an ordinary member written as 4, not a fallback: values outside the five
			// members still go to ThrowEnumException.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			switch (obj)
			{
				case global::BundleState.Locked:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
					break;
				case global::BundleState.Available:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
					break;
				case global::BundleState.Acquiring:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
					break;
				case global::BundleState.Acquired:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
					break;
				case global::BundleState.Unknown:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
					break;
			}
		}
		/// <summary>
		/// Maps 0 to 4 back to the BundleState members; an incoming 3 yields Acquired, never
		/// Locked.
		/// </summary>
		private static global::BundleState Read(global::BundleState value, global::ProtoBuf.ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case (int)0:
                    return global::BundleState.Locked;
				case (int)1:
                    return global::BundleState.Available;
				case (int)2:
                    return global::BundleState.Acquiring;
				case (int)3:
                    return global::BundleState.Acquired;
				case (int)4:
                    return global::BundleState.Unknown;
				default:
					source.ThrowEnumException(typeof(global::BundleState), num);
					break;
			}
			return default(global::BundleState);
		}
		/// <summary>
		/// Writes Id as field 1 and ProductId as field 2, each only when non-null. An empty string
		/// counts as non-null and is written as a header with a zero length.
		/// </summary>
		private static void Write(global::Game.TransactionHistory.TransactionData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Game.TransactionHistory.TransactionData))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Game.TransactionHistory.TransactionData), obj.GetType());
			var __tmp_Id = obj.Id;
			if (__tmp_Id != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(__tmp_Id, dest);
			}
			var __tmp_ProductId = obj.ProductId;
			if (__tmp_ProductId != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(__tmp_ProductId, dest);
			}
		}
		/// <summary>
		/// Fills a TransactionData from fields 1 and 2, creating it on the first field when no
		/// value is passed. Unknown fields are skipped, and an empty message still returns a new
		/// instance.
		/// </summary>
		private static global::Game.TransactionHistory.TransactionData Read(global::Game.TransactionHistory.TransactionData value, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// For both fields a null from ReadString keeps the current string, and a repeated
				// field overwrites the earlier one.
				if (num == 1) { if (value == null) { value = new global::Game.TransactionHistory.TransactionData (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } { string tmp = source.ReadString(); if (tmp != null) value.Id = tmp; } continue; }
				else if (num == 2) { if (value == null) { value = new global::Game.TransactionHistory.TransactionData (); global::ProtoBuf.ProtoReader.NoteObject(value, source); } { string tmp = source.ReadString(); if (tmp != null) value.ProductId = tmp; } continue; }
                if (value == null)
                {
                    value = new global::Game.TransactionHistory.TransactionData();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.SkipField();
			}
			if (value == null)
			{
				value = new global::Game.TransactionHistory.TransactionData ();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// The same rules apply as for the Data_BoolString pair: null parts are omitted, and the
		/// value is nested as a sub-message written through its own Write overload.
		/// </summary>
		private static void Write(global::System.Collections.Generic.KeyValuePair<string, global::PBAbstractValue> kvp, global::ProtoBuf.ProtoWriter dest)
		{
			// The key is written only when it is non-null.
			var tmp_Key = kvp.Key;
			if (tmp_Key != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp_Key, dest);
			}
			var tmp_Value = kvp.Value;
			if (tmp_Value != null)
			{
				// The field 2 header uses wire type String because the nested value follows with a
				// length prefix. Write(tmp_Value, dest) is chosen by the static type
				// PBAbstractValue.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp_Value, dest);
				Write(tmp_Value, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE0079, IDE1006
