/*
 * Converts five game data types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader: cutscene, vehicle and bundle parameters, plus vehicle and bundle
 * runtime info. Each type has one static Write overload and one static Read overload. Each Write
 * emits its fields in ascending field number and leaves out nulls, zeros, false and the enum
 * member treated as default. Child objects are nested by calling the matching Write overload
 * between StartSubItem and EndSubItem. Each Read loops over field headers until the current
 * message ends, merges into the object it is given or creates one, and skips unrecognised fields.
 * A Read and its Write are paired by field number and wire type, so a change to either must be
 * mirrored in the other.
 */
using System;
using System.Collections.Generic;

public sealed partial class AJProtoBufSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes a cutscene as fields 1 to 5. A null Id or AllowedTransition, a null Frames or
  /// Preconditions list, and a false SingleShot produce no bytes, so an instance with all of these
  /// at their defaults serializes to an empty message.
  /// </summary>
  private static void Write(Game.CutsceneParameters obj, ProtoBuf.ProtoWriter dest)
  {
      // Only the exact type is accepted. An instance of a derived type is handed to
      // ThrowUnexpectedSubtype instead of being written with this layout.
      if (obj.GetType() != typeof(Game.CutsceneParameters))
      {
         ThrowUnexpectedSubtype(typeof(Game.CutsceneParameters), obj.GetType());
      }
            string locValue00;
      // The property is read once inside the test and kept in a local, so the value checked is the
      // value written.
      if ((null != (locValue00 = obj.Id)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
         ProtoBuf.ProtoWriter.WriteString(locValue00, dest);
      }
            System.Collections.Generic.List<Game.CutsceneFrame> locValue01;
      // An empty list and a null list both write nothing, so a reader cannot tell them apart.
      if ((null != (locValue01 = obj.Frames)))
      {
         System.Collections.Generic.List<Game.CutsceneFrame> loc04 = locValue01;
         // Each frame is written as its own field-2 record with its own header rather than as one
         // block, so three frames yield three length-prefixed records in list order.
         foreach (Game.CutsceneFrame loc02 in loc04)
         {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested Write so the child message is written
            // as a length-prefixed sub-item. Each token must go back to the EndSubItem that
            // matches it.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(loc02, dest);
            Write(loc02, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
      }
      System.Collections.Generic.List<Game.GameEvent> locValue02;
      if ((null != (locValue02 = obj.Preconditions)))
      {
         System.Collections.Generic.List<Game.GameEvent> loc04 = locValue02;
         foreach (Game.GameEvent loc03 in loc04)
         {
            // Preconditions use the same repeated sub-message layout as frames, under field 3.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(loc03, dest);
            Write(loc03, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
      }
            string locValue03;
      if ((null != (locValue03 = obj.AllowedTransition)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
         ProtoBuf.ProtoWriter.WriteString(locValue03, dest);
      }
            bool locValue04;
      // Only true is written. When the field is absent, the reader leaves SingleShot at whatever
      // value the object already has.
      if ((false != (locValue04 = obj.SingleShot)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
         ProtoBuf.ProtoWriter.WriteBoolean(locValue04, dest);
      }
  }

  /// <summary>
  /// Reads one cutscene message into obj, or into a new instance when obj is null. Fields may
  /// arrive in any order. A later occurrence of a string or bool field overwrites an earlier one,
  /// while repeated list fields append.
  /// </summary>
  private static Game.CutsceneParameters Read(Game.CutsceneParameters obj, ProtoBuf.ProtoReader source)
  {
      int num;
      // ReadFieldHeader returns 0 once the current message or enclosing sub-item is used up, which
      // ends the loop. A positive result is the field number that selects the case.
      while ((num = source.ReadFieldHeader()) > 0)
      {
         string val00;
         switch (num)
         {
            case 1:
                  // The instance is created only when the first field arrives and is registered
                  // with the reader through NoteObject before any value is stored. Every case
                  // repeats this step because any field may come first.
                  if (null == obj) { obj = new Game.CutsceneParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  val00 = source.ReadString();
                  // The assignment is guarded, so the property is set only when ReadString
                  // produced a value.
                  if ((null != val00))
                  {
                     obj.Id = val00;
                  }
            continue;

            case 2:
               if (null == obj) { obj = new Game.CutsceneParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
               {
                  // The list already on the object is remembered in nsval01 so the code can later
                  // tell whether it had to create a new one. Items are appended to an existing
                  // list in place; it is not cleared first.
                  List<Game.CutsceneFrame> val010 = obj.Frames;
                  List<Game.CutsceneFrame> nsval01 = val010;
                  if (null == val010) val010 = new List<Game.CutsceneFrame>();
                  int nsnum01;
                  nsnum01 = source.FieldNumber;
                  // The do loop reads the current entry, then continues while the next header
                  // carries the same field number. With three consecutive field-2 entries it runs
                  // three times. If another field comes between them, the later field-2 entries
                  // re-enter this case and append to the list already stored.
                  do
                  {
                     ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                     // Each frame is read starting from null, so incoming frames become new
                     // elements and are never merged into existing ones.
                     Game.CutsceneFrame frame = Read((Game.CutsceneFrame)null, source);
                     ProtoBuf.ProtoReader.EndSubItem(token, source);
                     val010.Add(frame);
                  } while (source.TryReadFieldHeader(nsnum01));
                  // nsval01 becomes null when the items went into the list the object already
                  // held. The Frames setter therefore runs only when a new list was created.
                  nsval01 = val010 == nsval01 ? null : val010;
                  if ((null != nsval01))
                  {
                     obj.Frames = nsval01;
                  }
               }
            continue;

            case 3:
               if (null == obj) { obj = new Game.CutsceneParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
               {
                  // Preconditions follow the same append-or-create pattern as frames, with each
                  // GameEvent read fresh from null.
                  List<Game.GameEvent> val010 = obj.Preconditions;
                  List<Game.GameEvent> nsval01 = val010;
                  if (null == val010) val010 = new List<Game.GameEvent>();
                  int nsnum01;
                  nsnum01 = source.FieldNumber;
                  do
                  {
                     ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                     Game.GameEvent gameEvent = Read((Game.GameEvent)null, source);
                     ProtoBuf.ProtoReader.EndSubItem(token, source);
                     val010.Add(gameEvent);
                  } while (source.TryReadFieldHeader(nsnum01));
                  // Here too the setter runs only when a new list was created.
                  nsval01 = val010 == nsval01 ? null : val010;
                  if ((null != nsval01))
                  {
                     obj.Preconditions = nsval01;
                  }
               }
            continue;

            case 4:
                  if (null == obj) { obj = new Game.CutsceneParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  // The string is read into the shared val00 local and stored only if non-null,
                  // the same as Id.
                  val00 = source.ReadString();
                  if ((null != val00))
                  {
                     obj.AllowedTransition = val00;
                  }
            continue;

            case 5:
                  if (null == obj) { obj = new Game.CutsceneParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  // Every field-5 entry overwrites SingleShot, including an explicit false written
                  // by another encoder.
                  bool val01 = source.ReadBoolean();
                  obj.SingleShot = val01;
            continue;
         }

      // Field numbers with no case fall through the switch. The object is still created, so a
      // message holding only unrecognised fields returns an instance. SkipField then discards the
      // value according to its wire type.
      if (null == obj) { obj = new Game.CutsceneParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
         source.SkipField();
      }

      // An empty message never enters the loop body, so the instance is created here and a normal
      // return is never null.
      if (null == obj) { obj = new Game.CutsceneParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }

      return obj;
  }
  /// <summary>
  /// Writes vehicle parameters as fields 1 to 13: three strings, an integer condition, six floats
  /// and two nested Price messages. Each is left out when it is null or zero.
  /// </summary>
  private static void Write(VehicleParameters obj, ProtoBuf.ProtoWriter dest)
  {
      // As with the other Write overloads, only the exact type is accepted.
      if (obj.GetType() != typeof(VehicleParameters))
      {
         ThrowUnexpectedSubtype(typeof(VehicleParameters), obj.GetType());
      }
            string locValue00;
      if ((null != (locValue00 = obj.Id)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
         ProtoBuf.ProtoWriter.WriteString(locValue00, dest);
      }
            string locValue01;
      if ((null != (locValue01 = obj.Name)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
         ProtoBuf.ProtoWriter.WriteString(locValue01, dest);
      }
            string locValue02;
      if ((null != (locValue02 = obj.ResourceName)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
         ProtoBuf.ProtoWriter.WriteString(locValue02, dest);
      }
            int locValue03;
      // MaxCondition uses Variant encoding. Under protobuf's int32 rule a negative value takes ten
      // bytes, and zero is not written at all.
      if ((0 != (locValue03 = obj.MaxCondition)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
         ProtoBuf.ProtoWriter.WriteInt32(locValue03, dest);
      }
            float locValue04;
      // Floats go out as Fixed32, four bytes each. The test against 0 also skips -0.0, because it
      // compares equal to 0. NaN compares unequal to 0, so it is written.
      if ((0 != (locValue04 = obj.FixingDelay)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
         ProtoBuf.ProtoWriter.WriteSingle(locValue04, dest);
      }
            Price locValue05;
      // PriceTag and FixingPrice share the Price overload but sit in separate fields, 6 and 7.
      // Each is length-prefixed through its own sub-item token.
      if ((null != (locValue05 = obj.PriceTag)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
         ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(locValue05, dest);
         Write(locValue05, dest);
         ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
            Price locValue06;
      if ((null != (locValue06 = obj.FixingPrice)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
         ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(locValue06, dest);
         Write(locValue06, dest);
         ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
            float locValue07;
      // The remaining Default floats follow the same skip-if-zero Fixed32 pattern under fields 8
      // to 13.
      if ((0 != (locValue07 = obj.DefaultTopSpeed)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
         ProtoBuf.ProtoWriter.WriteSingle(locValue07, dest);
      }
            float locValue08;
      if ((0 != (locValue08 = obj.DefaultSpinVelocity)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest);
         ProtoBuf.ProtoWriter.WriteSingle(locValue08, dest);
      }
            float locValue09;
      if ((0 != (locValue09 = obj.DefaultAcceleration)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, dest);
         ProtoBuf.ProtoWriter.WriteSingle(locValue09, dest);
      }
            float locValue010;
      if ((0 != (locValue010 = obj.DefaultJumpOffForce)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, dest);
         ProtoBuf.ProtoWriter.WriteSingle(locValue010, dest);
      }
            float locValue011;
      if ((0 != (locValue011 = obj.DefaultJumpOffForceAbsorb)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, dest);
         ProtoBuf.ProtoWriter.WriteSingle(locValue011, dest);
      }
            float locValue012;
      if ((0 != (locValue012 = obj.DefaultJumpingForce)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, dest);
         ProtoBuf.ProtoWriter.WriteSingle(locValue012, dest);
      }
  }

  /// <summary>
  /// Reads vehicle parameters into obj, or into a new instance when obj is null. Scalars overwrite
  /// the current value, and the two Price fields are passed their current value to fill. A field
  /// that is absent, including one left out because it was zero, keeps whatever value the object
  /// had before the read.
  /// </summary>
  private static VehicleParameters Read(VehicleParameters obj, ProtoBuf.ProtoReader source)
  {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
         string val00;
         switch (num)
         {
            case 1:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  val00 = source.ReadString();
                  if ((null != val00))
                  {
                     obj.Id = val00;
                  }
            continue;

            case 2:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  val00 = source.ReadString();
                  if ((null != val00))
                  {
                     obj.Name = val00;
                  }
            continue;

            case 3:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  val00 = source.ReadString();
                  if ((null != val00))
                  {
                     obj.ResourceName = val00;
                  }
            continue;

            case 4:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  // The int32 is read from a varint, the counterpart of the Variant encoding used
                  // by Write.
                  int val01 = source.ReadInt32();
                  obj.MaxCondition = val01;
            continue;

            case 5:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  // Each float field reads four bytes, matching the Fixed32 encoding on the write
                  // side.
                  float val02 = source.ReadSingle();
                  obj.FixingDelay = val02;
            continue;

            case 6:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  // The sub-item token limits the nested read to this field's length, so the Price
                  // reader stops at the end of its own message.
                  ProtoBuf.SubItemToken token00 = ProtoBuf.ProtoReader.StartSubItem(source);
                  // The current PriceTag is passed to the Price reader as the object to fill. Its
                  // result is stored only when non-null.
                  Price val03 = Read(obj.PriceTag, source);
                  ProtoBuf.ProtoReader.EndSubItem(token00, source);
                  if ((null != val03))
                  {
                     obj.PriceTag = val03;
                  }
            continue;

            case 7:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  ProtoBuf.SubItemToken token01 = ProtoBuf.ProtoReader.StartSubItem(source);
                  // FixingPrice is read the same way, with its own token so the two nested reads
                  // do not overlap.
                  Price val04 = Read(obj.FixingPrice, source);
                  ProtoBuf.ProtoReader.EndSubItem(token01, source);
                  if ((null != val04))
                  {
                     obj.FixingPrice = val04;
                  }
            continue;

            case 8:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  float val05 = source.ReadSingle();
                  obj.DefaultTopSpeed = val05;
            continue;

            case 9:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  float val06 = source.ReadSingle();
                  obj.DefaultSpinVelocity = val06;
            continue;

            case 10:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  float val07 = source.ReadSingle();
                  obj.DefaultAcceleration = val07;
            continue;

            case 11:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  float val08 = source.ReadSingle();
                  obj.DefaultJumpOffForce = val08;
            continue;

            case 12:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  float val09 = source.ReadSingle();
                  obj.DefaultJumpOffForceAbsorb = val09;
            continue;

            case 13:
                  if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  float val010 = source.ReadSingle();
                  obj.DefaultJumpingForce = val010;
            continue;
         }

      // An unknown field creates the object if needed and is skipped, so extra fields from a newer
      // writer do not stop the read.
      if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
         source.SkipField();
      }

      // A message with no fields still yields a non-null instance.
      if (null == obj) { obj = new VehicleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }

      return obj;
  }
  /// <summary>
  /// Writes a vehicle's runtime state: the fixing start time, item state, current condition, and
  /// three gadget and upgrade collections. The three collections are written only if their
  /// ShouldSerialize check allows it.
  /// </summary>
  private static void Write(VehicleInfo obj, ProtoBuf.ProtoWriter dest)
  {
      if (obj.GetType() != typeof(VehicleInfo))
      {
         ThrowUnexpectedSubtype(typeof(VehicleInfo), obj.GetType());
      }
            Data_DateTime locValue00;
      // FixingStartTimeUTC is a Data_DateTime object nested as a sub-message, not a protobuf
      // timestamp.
      if ((null != (locValue00 = obj.FixingStartTimeUTC)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
         ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(locValue00, dest);
         Write(locValue00, dest);
         ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
            ItemState locValue01;
      // ItemState.Ok is treated as the default and is not written. The other members map
      // explicitly to wire numbers 1 to 3, so the stored numbers come from this switch, not from
      // the enum's underlying values.
      if ((ItemState.Ok != (locValue01 = obj.State)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
         switch (locValue01)
         {
            case ItemState.Ok:
            {
               ProtoBuf.ProtoWriter.WriteInt32(0, dest);
               break;
            }
            case ItemState.Destroyed:
            {
               ProtoBuf.ProtoWriter.WriteInt32(1, dest);
               break;
            }
            case ItemState.Upgrading:
            {
               ProtoBuf.ProtoWriter.WriteInt32(2, dest);
               break;
            }
            case ItemState.Locked:
            {
               ProtoBuf.ProtoWriter.WriteInt32(3, dest);
               break;
            }
            default:
            {
               // A value outside the four named members goes to ThrowEnumException instead of
               // being written as a raw integer.
               ProtoBuf.ProtoWriter.ThrowEnumException(dest, locValue01);
               break;
            }
         }
      }
            int locValue02;
      // CurrentCondition of zero is left out, so after a read it keeps whatever value the target
      // object already had.
      if ((0 != (locValue02 = obj.CurrentCondition)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
         ProtoBuf.ProtoWriter.WriteInt32(locValue02, dest);
      }
      // ShouldSerializeUpgradeIds decides first whether the list is considered at all. When it
      // returns false, no field-4 entries are written, even if the list has items.
      if (obj.ShouldSerializeUpgradeIds())     {
            System.Collections.Generic.List<string> locValue03;
      if ((null != (locValue03 = obj.UpgradeIds)))
      {
         System.Collections.Generic.List<string> loc03 = locValue03;
         // Each id becomes a separate field-4 string record, in list order.
         foreach (string loc01 in loc03)
         {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(loc01, dest);}
      }
      }
      // GadgetIds follow the same gated, repeated-string layout under field 5.
      if (obj.ShouldSerializeGadgetIds())     {
            System.Collections.Generic.List<string> locValue04;
      if ((null != (locValue04 = obj.GadgetIds)))
      {
         System.Collections.Generic.List<string> loc04 = locValue04;
         foreach (string loc02 in loc04)
         {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(loc02, dest);}
      }
      }
      // EquippedGadgetIds is a Data_StringList written as one nested message. Unlike the two plain
      // lists above, it is not a repeated string field.
      if (obj.ShouldSerializeEquippedGadgetIds())     {
            Data_StringList locValue05;
      if ((null != (locValue05 = obj.EquippedGadgetIds)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
         ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(locValue05, dest);
         Write(locValue05, dest);
         ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      }
  }

  /// <summary>
  /// Reads a vehicle's runtime state into obj, or into a new instance when obj is null. The enum is
  /// mapped from its wire number, the string lists append, and the two nested objects are filled in
  /// place.
  /// </summary>
  private static VehicleInfo Read(VehicleInfo obj, ProtoBuf.ProtoReader source)
  {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
         switch (num)
         {
            case 1:
                  if (null == obj) { obj = new VehicleInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  ProtoBuf.SubItemToken token00 = ProtoBuf.ProtoReader.StartSubItem(source);
                  // The existing Data_DateTime is passed as the object to fill, and the result is
                  // stored only when non-null.
                  Data_DateTime val00 = Read(obj.FixingStartTimeUTC, source);
                  ProtoBuf.ProtoReader.EndSubItem(token00, source);
                  if ((null != val00))
                  {
                     obj.FixingStartTimeUTC = val00;
                  }
            continue;

            case 2:
                  if (null == obj) { obj = new VehicleInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  // val01 starts at the enum default, and each known wire number picks one member.
                  // For example, raw 2 yields Upgrading and raw 0 yields Ok.
                  ItemState val01 = default(ItemState);
                  int rawVal01 = source.ReadInt32();
                  switch (rawVal01)
                  {
                     case 0:
                     {
                        val01 = ItemState.Ok;
                        break;
                     }
                     case 1:
                     {
                        val01 = ItemState.Destroyed;
                        break;
                     }
                     case 2:
                     {
                        val01 = ItemState.Upgrading;
                        break;
                     }
                     case 3:
                     {
                        val01 = ItemState.Locked;
                        break;
                     }
                     default:
                     {
                        // Any raw value other than 0 to 3 is passed to ThrowEnumException. State
                        // is assigned only after the switch completes.
                        source.ThrowEnumException(typeof(ItemState), rawVal01);
                        break;
                     }
                  }
                  obj.State = val01;
            continue;

            case 3:
                  if (null == obj) { obj = new VehicleInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  int val02 = source.ReadInt32();
                  obj.CurrentCondition = val02;
            continue;

            case 4:
               if (null == obj) { obj = new VehicleInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
               {
                  // The same append-or-create list pattern as the cutscene reader is used here,
                  // with strings instead of sub-messages.
                  List<string> val010 = obj.UpgradeIds;
                  List<string> nsval01 = val010;
                  if (null == val010) val010 = new List<string>();
                  int nsnum01;
                  nsnum01 = source.FieldNumber;
                  do
                  {
                     // Strings are appended straight from the stream. No sub-item bracketing is
                     // needed because a string field carries its own length.
                     val010.Add(source.ReadString());
                  } while (source.TryReadFieldHeader(nsnum01));
                  // The UpgradeIds setter runs only when a new list was created.
                  nsval01 = val010 == nsval01 ? null : val010;
                  if ((null != nsval01))
                  {
                     obj.UpgradeIds = nsval01;
                  }
               }
            continue;

            case 5:
               if (null == obj) { obj = new VehicleInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
               {
                  // GadgetIds are read the same way under field 5.
                  List<string> val010 = obj.GadgetIds;
                  List<string> nsval01 = val010;
                  if (null == val010) val010 = new List<string>();
                  int nsnum01;
                  nsnum01 = source.FieldNumber;
                  do
                  {
                     val010.Add(source.ReadString());
                  } while (source.TryReadFieldHeader(nsnum01));
                  nsval01 = val010 == nsval01 ? null : val010;
                  if ((null != nsval01))
                  {
                     obj.GadgetIds = nsval01;
                  }
               }
            continue;

            case 6:
                  if (null == obj) { obj = new VehicleInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  ProtoBuf.SubItemToken token01 = ProtoBuf.ProtoReader.StartSubItem(source);
                  // The existing Data_StringList is passed as the object to fill, and the result
                  // replaces the property only when non-null.
                  Data_StringList val03 = Read(obj.EquippedGadgetIds, source);
                  ProtoBuf.ProtoReader.EndSubItem(token01, source);
                  if ((null != val03))
                  {
                     obj.EquippedGadgetIds = val03;
                  }
            continue;
         }

      // Unknown fields are skipped after the object has been ensured.
      if (null == obj) { obj = new VehicleInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
         source.SkipField();
      }

      // If no fields were read, a fresh VehicleInfo is created and returned.
      if (null == obj) { obj = new VehicleInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }

      return obj;
  }
  /// <summary>
  /// Writes bundle parameters as fields 1 to 5: Id, Name, repeated BundleStage messages, an
  /// optional Price, and repeated GameEvent preconditions. Null values are left out.
  /// </summary>
  private static void Write(Game.BundleParameters obj, ProtoBuf.ProtoWriter dest)
  {
      if (obj.GetType() != typeof(Game.BundleParameters))
      {
         ThrowUnexpectedSubtype(typeof(Game.BundleParameters), obj.GetType());
      }
            string locValue00;
      if ((null != (locValue00 = obj.Id)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
         ProtoBuf.ProtoWriter.WriteString(locValue00, dest);
      }
            string locValue01;
      if ((null != (locValue01 = obj.Name)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
         ProtoBuf.ProtoWriter.WriteString(locValue01, dest);
      }
            System.Collections.Generic.List<Game.BundleStage> locValue02;
      if ((null != (locValue02 = obj.Stages)))
      {
         System.Collections.Generic.List<Game.BundleStage> loc04 = locValue02;
         // Each stage is written as its own length-prefixed field-3 record, in list order, so an
         // empty list writes nothing.
         foreach (Game.BundleStage loc02 in loc04)
         {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(loc02, dest);
            Write(loc02, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
      }
            Price locValue03;
      // Price is a single nested message under field 4. Field 4 is absent when Price is null.
      if ((null != (locValue03 = obj.Price)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
         ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(locValue03, dest);
         Write(locValue03, dest);
         ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
            System.Collections.Generic.List<Game.GameEvent> locValue04;
      if ((null != (locValue04 = obj.Preconditions)))
      {
         System.Collections.Generic.List<Game.GameEvent> loc04 = locValue04;
         // Preconditions are repeated field-5 sub-messages, the same layout the cutscene uses
         // under field 3.
         foreach (Game.GameEvent loc03 in loc04)
         {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(loc03, dest);
            Write(loc03, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
      }
  }

  /// <summary>
  /// Reads bundle parameters into obj, or into a new instance when obj is null. Strings overwrite,
  /// Stages and Preconditions append, and Price is filled in place.
  /// </summary>
  private static Game.BundleParameters Read(Game.BundleParameters obj, ProtoBuf.ProtoReader source)
  {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
         string val00;
         switch (num)
         {
            case 1:
                  if (null == obj) { obj = new Game.BundleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  val00 = source.ReadString();
                  if ((null != val00))
                  {
                     obj.Id = val00;
                  }
            continue;

            case 2:
                  if (null == obj) { obj = new Game.BundleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  val00 = source.ReadString();
                  if ((null != val00))
                  {
                     obj.Name = val00;
                  }
            continue;

            case 3:
               if (null == obj) { obj = new Game.BundleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
               {
                  // Stages use the append-or-create list pattern. Consecutive field-3 entries are
                  // read in one pass of the do loop.
                  List<Game.BundleStage> val010 = obj.Stages;
                  List<Game.BundleStage> nsval01 = val010;
                  if (null == val010) val010 = new List<Game.BundleStage>();
                  int nsnum01;
                  nsnum01 = source.FieldNumber;
                  do
                  {
                     ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                     // Each stage is read starting from null, so it is added as a new element.
                     Game.BundleStage stage = Read((Game.BundleStage)null, source);
                     ProtoBuf.ProtoReader.EndSubItem(token, source);
                     val010.Add(stage);
                  } while (source.TryReadFieldHeader(nsnum01));
                  nsval01 = val010 == nsval01 ? null : val010;
                  if ((null != nsval01))
                  {
                     obj.Stages = nsval01;
                  }
               }
            continue;

            case 4:
                  if (null == obj) { obj = new Game.BundleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  ProtoBuf.SubItemToken token00 = ProtoBuf.ProtoReader.StartSubItem(source);
                  // The existing Price is passed as the object to fill, and it is replaced only by
                  // a non-null result.
                  Price val01 = Read(obj.Price, source);
                  ProtoBuf.ProtoReader.EndSubItem(token00, source);
                  if ((null != val01))
                  {
                     obj.Price = val01;
                  }
            continue;

            case 5:
               if (null == obj) { obj = new Game.BundleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
               {
                  // Preconditions are read the same way as the cutscene's, under field 5 here.
                  List<Game.GameEvent> val010 = obj.Preconditions;
                  List<Game.GameEvent> nsval01 = val010;
                  if (null == val010) val010 = new List<Game.GameEvent>();
                  int nsnum01;
                  nsnum01 = source.FieldNumber;
                  do
                  {
                     ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                     Game.GameEvent gameEvent = Read((Game.GameEvent)null, source);
                     ProtoBuf.ProtoReader.EndSubItem(token, source);
                     val010.Add(gameEvent);
                  } while (source.TryReadFieldHeader(nsnum01));
                  nsval01 = val010 == nsval01 ? null : val010;
                  if ((null != nsval01))
                  {
                     obj.Preconditions = nsval01;
                  }
               }
            continue;
         }

      // Unknown fields are skipped after the object has been ensured.
      if (null == obj) { obj = new Game.BundleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
         source.SkipField();
      }

      // An empty message still produces a non-null BundleParameters.
      if (null == obj) { obj = new Game.BundleParameters(); ProtoBuf.ProtoReader.NoteObject(obj, source); }

      return obj;
  }
  /// <summary>
  /// Writes a bundle's runtime state as a single enum field. Locked is treated as the default and
  /// left out, so a Locked bundle serializes to an empty message.
  /// </summary>
  private static void Write(BundleInfo obj, ProtoBuf.ProtoWriter dest)
  {
      if (obj.GetType() != typeof(BundleInfo))
      {
         ThrowUnexpectedSubtype(typeof(BundleInfo), obj.GetType());
      }
            BundleState locValue00;
      // Available, Acquiring, Acquired and Unknown map to wire numbers 1 to 4 through the explicit
      // switch below.
      if ((BundleState.Locked != (locValue00 = obj.State)))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
         switch (locValue00)
         {
            case BundleState.Locked:
            {
               ProtoBuf.ProtoWriter.WriteInt32(0, dest);
               break;
            }
            case BundleState.Available:
            {
               ProtoBuf.ProtoWriter.WriteInt32(1, dest);
               break;
            }
            case BundleState.Acquiring:
            {
               ProtoBuf.ProtoWriter.WriteInt32(2, dest);
               break;
            }
            case BundleState.Acquired:
            {
               ProtoBuf.ProtoWriter.WriteInt32(3, dest);
               break;
            }
            case BundleState.Unknown:
            {
               ProtoBuf.ProtoWriter.WriteInt32(4, dest);
               break;
            }
            default:
            {
               // A value that is not one of the five named members is handed to ThrowEnumException
               // instead of being written.
               ProtoBuf.ProtoWriter.ThrowEnumException(dest, locValue00);
               break;
            }
         }
      }
  }

  /// <summary>
  /// Reads a bundle's runtime state into obj, or into a new instance when obj is null. When field 1
  /// is absent, State keeps the value obj already had, so an empty message means Locked only if
  /// that was the object's existing State.
  /// </summary>
  private static BundleInfo Read(BundleInfo obj, ProtoBuf.ProtoReader source)
  {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
         switch (num)
         {
            case 1:
                  if (null == obj) { obj = new BundleInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                  // Each wire number maps back to one member. For example, raw 4 yields Unknown,
                  // while raw 5 has no case and goes to ThrowEnumException.
                  BundleState val00 = default(BundleState);
                  int rawVal00 = source.ReadInt32();
                  switch (rawVal00)
                  {
                     case 0:
                     {
                        val00 = BundleState.Locked;
                        break;
                     }
                     case 1:
                     {
                        val00 = BundleState.Available;
                        break;
                     }
                     case 2:
                     {
                        val00 = BundleState.Acquiring;
                        break;
                     }
                     case 3:
                     {
                        val00 = BundleState.Acquired;
                        break;
                     }
                     case 4:
                     {
                        val00 = BundleState.Unknown;
                        break;
                     }
                     default:
                     {
                        source.ThrowEnumException(typeof(BundleState), rawVal00);
                        break;
                     }
                  }
                  // State is assigned only after the raw value has been mapped.
                  obj.State = val00;
            continue;
         }

      // Any field other than 1 is skipped, so a message carrying extra fields still reads State
      // correctly.
      if (null == obj) { obj = new BundleInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
         source.SkipField();
      }

      // A message with no fields returns a new BundleInfo rather than null.
      if (null == obj) { obj = new BundleInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }

      return obj;
  }
}
