/*
 * Serializes four game data types to and from the protobuf wire format through paired Write and
 * Read overloads that share field numbers and enum-to-integer tables. Each Write first checks the
 * exact runtime type, then emits fields in field-number order, leaving out most fields whose value
 * equals its default (zero, null, false or the enum's default member). Each Read loops over field
 * headers until the current message ends. It creates the target instance the first time anything
 * is read, assigns known fields and skips unknown ones. Nested Price and Data_DateTime values are
 * framed as length-delimited sub-items and handled by their own overloads, so a Write must be
 * paired with the Read for the same type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class AJProtoBufSerializer:TypeModel
{
	/// <summary>
	/// Requires a non-null obj, because obj.GetType() is called before anything is written.
	/// </summary>
	private static void Write(VehiclePartParameters obj,ProtoWriter dest)
	{
		// Only the exact VehiclePartParameters type is accepted; a derived instance throws instead
		// of being written with just these fields.
		if(obj.GetType()!=typeof(VehiclePartParameters))
		ThrowUnexpectedSubtype(typeof(VehiclePartParameters),obj.GetType());
		{
			int val=(obj).Index;
			// A zero Index is left out entirely, so a reader merging into an existing object
			// leaves that object's Index unchanged.
			if(val!=0)
			{
				// The header for field 1 with the varint wire type encodes as (1<<3)|0 = 8, a
				// single byte. An Index of 5 then follows as the byte 5, so the field costs two
				// bytes.
				ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
				ProtoWriter.WriteInt32(val,dest);
			}
		}
		{
			int val=(obj).SetIndex;
			if(val!=0)
			{
				ProtoWriter.WriteFieldHeader(2,WireType.Variant,dest);
				ProtoWriter.WriteInt32(val,dest);
			}
		}
		{
			// A null Name is skipped, but an empty string is still written as a header plus a zero
			// length.
			string val=(obj).Name;
			if(val!=null)
			{
				ProtoWriter.WriteFieldHeader(3,WireType.String,dest);
				ProtoWriter.WriteString(val,dest);
			}
		}
		{
			string val=(obj).Description;
			if(val!=null)
			{
				ProtoWriter.WriteFieldHeader(4,WireType.String,dest);
				ProtoWriter.WriteString(val,dest);
			}
		}
		{
			int val=(obj).Price;
			if(val!=0)
			{
				ProtoWriter.WriteFieldHeader(5,WireType.Variant,dest);
				// Price is written as a varint int32, so a negative value takes ten bytes on the
				// wire.
				ProtoWriter.WriteInt32(val,dest);
			}
		}
		{
			Price val=(obj).PriceTag;
			if(val!=null)
			{
				// Sub-messages use the length-delimited String wire type. StartSubItem and
				// EndSubItem bracket the nested Write so that the length prefix covers exactly the
				// Price fields.
				ProtoWriter.WriteFieldHeader(6,WireType.String,dest);
				SubItemToken token=ProtoWriter.StartSubItem(val,dest);
				Write(val,dest);
				ProtoWriter.EndSubItem(token,dest);
			}
		}
		{
			float val=(obj).UpgradeDelay;
			// The comparison treats -0f as zero, so it is skipped too, while NaN compares unequal
			// to zero and is written.
			if(val!=0f)
			{
				// Floats use Fixed32, which is always four bytes after the header. Field 7 gives
				// the header (7<<3)|5 = 61.
				ProtoWriter.WriteFieldHeader(7,WireType.Fixed32,dest);
				ProtoWriter.WriteSingle(val,dest);
			}
		}
		{
			float val=(obj).TopSpeedDelta;
			if(val!=0f)
			{
				ProtoWriter.WriteFieldHeader(8,WireType.Fixed32,dest);
				ProtoWriter.WriteSingle(val,dest);
			}
		}
		{
			float val=(obj).AccelerationDelta;
			if(val!=0f)
			{
				ProtoWriter.WriteFieldHeader(9,WireType.Fixed32,dest);
				ProtoWriter.WriteSingle(val,dest);
			}
		}
		{
			int val=(obj).MaxCondition;
			if(val!=0)
			{
				ProtoWriter.WriteFieldHeader(10,WireType.Variant,dest);
				ProtoWriter.WriteInt32(val,dest);
			}
		}
		{
			Price val=(obj).FixingPricePerUnit;
			if(val!=null)
			{
				ProtoWriter.WriteFieldHeader(11,WireType.String,dest);
				SubItemToken token=ProtoWriter.StartSubItem(val,dest);
				Write(val,dest);
				ProtoWriter.EndSubItem(token,dest);
			}
		}
		{
			int val=(obj).UpgradeLevel;
			if(val!=0)
			{
				ProtoWriter.WriteFieldHeader(12,WireType.Variant,dest);
				ProtoWriter.WriteInt32(val,dest);
			}
		}
		{
			int val=(obj).FixingDelayPerUnit;
			if(val!=0)
			{
				ProtoWriter.WriteFieldHeader(13,WireType.Variant,dest);
				ProtoWriter.WriteInt32(val,dest);
			}
		}
		{
			float val=(obj).SpinDelta;
			if(val!=0f)
			{
				ProtoWriter.WriteFieldHeader(14,WireType.Fixed32,dest);
				ProtoWriter.WriteSingle(val,dest);
			}
		}
		{
			string val=(obj).RequiresId;
			if(val!=null)
			{
				ProtoWriter.WriteFieldHeader(15,WireType.String,dest);
				ProtoWriter.WriteString(val,dest);
			}
		}
		{
			VehicleUpgradeType val=(obj).UpgradeType;
			// The enum's default member is not written, so it round-trips by its absence rather
			// than by its wire number.
			if(val!=default(VehicleUpgradeType))
			{
				// The header for field 16 is 16<<3 = 128, which needs two varint bytes.
				ProtoWriter.WriteFieldHeader(16,WireType.Variant,dest);
				// Members map to fixed wire numbers through this switch rather than a cast, so
				// renumbering the C# enum does not change stored values. The Read switch must keep
				// the same table.
				switch(val)
				{
					case VehicleUpgradeType.TopSpeedUpgrade:
					ProtoWriter.WriteInt32(0,dest);
					break;
					
					case VehicleUpgradeType.AccelerationUpgrade:
					ProtoWriter.WriteInt32(1,dest);
					break;
					
					case VehicleUpgradeType.AccelspeedUpgrade:
					ProtoWriter.WriteInt32(2,dest);
					break;
					
					default:
					// Any value outside the listed members, such as an integer cast to the enum,
					// throws after the header has already been written.
					ProtoWriter.ThrowEnumException(dest,val);
					break;
					
				}
			}
		}
		{
			VehiclePartType val=(obj).ItemType;
			if(val!=default(VehiclePartType))
			{
				ProtoWriter.WriteFieldHeader(17,WireType.Variant,dest);
				// For example, TrapPart writes 3 and is read back as TrapPart by the matching case
				// in Read.
				switch(val)
				{
					case VehiclePartType.InstallablePart:
					ProtoWriter.WriteInt32(0,dest);
					break;
					
					case VehiclePartType.ModificationalPart:
					ProtoWriter.WriteInt32(1,dest);
					break;
					
					case VehiclePartType.ConsumablePart:
					ProtoWriter.WriteInt32(2,dest);
					break;
					
					case VehiclePartType.TrapPart:
					ProtoWriter.WriteInt32(3,dest);
					break;
					
					case VehiclePartType.ActivatingForwardPart:
					ProtoWriter.WriteInt32(4,dest);
					break;
					
					default:
					ProtoWriter.ThrowEnumException(dest,val);
					break;
					
				}
			}
		}
		{
			bool val=(obj).HasAction;
			// Only true is written. False leaves the field out, so reading into an existing
			// instance keeps its current HasAction.
			if(val==true)
			{
				ProtoWriter.WriteFieldHeader(18,WireType.Variant,dest);
				ProtoWriter.WriteBoolean(val,dest);
			}
		}
	}
	/// <summary>
	/// Merges into obj when one is passed; with null, a new instance is made. Fields missing from
	/// the stream keep the values the target already has.
	/// </summary>
	private static VehiclePartParameters Read(VehiclePartParameters obj,ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while((num=source.ReadFieldHeader())>0)
		switch(num)
		{
			case 1:
			// The instance is created on the first field seen and registered with the reader
			// through NoteObject right away, before any property is set.
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			(obj).Index=source.ReadInt32();
			continue;
			
			case 2:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			(obj).SetIndex=source.ReadInt32();
			continue;
			
			case 3:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			{
				string tmp=source.ReadString();
				if(tmp!=null)
				(obj).Name=tmp;
			}
			continue;
			
			case 4:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			{
				string tmp=source.ReadString();
				if(tmp!=null)
				(obj).Description=tmp;
			}
			continue;
			
			case 5:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			(obj).Price=source.ReadInt32();
			continue;
			
			case 6:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			{
				// The existing PriceTag is passed to the nested Read so that incoming fields are
				// merged into it. A null one makes the nested Read create a new Price, and only a
				// non-null result replaces the property.
				Price tmp=(obj).PriceTag;
				SubItemToken subToken=ProtoReader.StartSubItem(source);
				tmp=Read(tmp,source);
				ProtoReader.EndSubItem(subToken,source);
				Price value=tmp;
				if(value!=null)
				(obj).PriceTag=value;
			}
			continue;
			
			case 7:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			(obj).UpgradeDelay=source.ReadSingle();
			continue;
			
			case 8:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			(obj).TopSpeedDelta=source.ReadSingle();
			continue;
			
			case 9:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			(obj).AccelerationDelta=source.ReadSingle();
			continue;
			
			case 10:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			(obj).MaxCondition=source.ReadInt32();
			continue;
			
			case 11:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			{
				Price tmp=(obj).FixingPricePerUnit;
				SubItemToken subToken=ProtoReader.StartSubItem(source);
				tmp=Read(tmp,source);
				ProtoReader.EndSubItem(subToken,source);
				Price value=tmp;
				if(value!=null)
				(obj).FixingPricePerUnit=value;
			}
			continue;
			
			case 12:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			(obj).UpgradeLevel=source.ReadInt32();
			continue;
			
			case 13:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			(obj).FixingDelayPerUnit=source.ReadInt32();
			continue;
			
			case 14:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			(obj).SpinDelta=source.ReadSingle();
			continue;
			
			case 15:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			{
				string tmp=source.ReadString();
				if(tmp!=null)
				(obj).RequiresId=tmp;
			}
			continue;
			
			case 16:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			{
				// Wire values map back through the same table the writer used; for example, 2
				// becomes AccelspeedUpgrade.
				int tmp=source.ReadInt32();
				VehicleUpgradeType enumval;
				switch(tmp)
				{
					case 0:
					enumval=VehicleUpgradeType.TopSpeedUpgrade;
					break;
					
					case 1:
					enumval=VehicleUpgradeType.AccelerationUpgrade;
					break;
					
					case 2:
					enumval=VehicleUpgradeType.AccelspeedUpgrade;
					break;
					
					default:
					// Unknown numbers throw. The default assignment after the throw only keeps
					// enumval assigned on every path and is never stored.
					source.ThrowEnumException(typeof(VehicleUpgradeType),tmp);
					enumval=default(VehicleUpgradeType);
					break;
					
				}
				(obj).UpgradeType=enumval;
			}
			continue;
			
			case 17:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			{
				int tmp=source.ReadInt32();
				VehiclePartType enumval;
				switch(tmp)
				{
					case 0:
					enumval=VehiclePartType.InstallablePart;
					break;
					
					case 1:
					enumval=VehiclePartType.ModificationalPart;
					break;
					
					case 2:
					enumval=VehiclePartType.ConsumablePart;
					break;
					
					case 3:
					enumval=VehiclePartType.TrapPart;
					break;
					
					case 4:
					enumval=VehiclePartType.ActivatingForwardPart;
					break;
					
					default:
					source.ThrowEnumException(typeof(VehiclePartType),tmp);
					enumval=default(VehiclePartType);
					break;
					
				}
				(obj).ItemType=enumval;
			}
			continue;
			
			case 18:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			(obj).HasAction=source.ReadBoolean();
			continue;
			
			// Unknown field numbers are skipped according to their wire type, so data carrying
			// extra fields still loads. The instance is still created here so that the result is
			// non-null.
			default:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
			source.SkipField();
			continue;
			
		}
		// A message with no fields at all still yields a new, registered instance rather than
		// null.
		if(obj==null)
		ProtoReader.NoteObject(obj=new VehiclePartParameters(),source);
		return obj;
	}
	/// <summary>
	/// Follows the same pattern as the VehiclePartParameters writer, with four fields, and accepts
	/// only the exact VehiclePartInfo type.
	/// </summary>
	private static void Write(VehiclePartInfo obj,ProtoWriter dest)
	{
		if(obj.GetType()!=typeof(VehiclePartInfo))
		ThrowUnexpectedSubtype(typeof(VehiclePartInfo),obj.GetType());
		{
			bool val=(obj).Bought;
			if(val==true)
			{
				ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
				ProtoWriter.WriteBoolean(val,dest);
			}
		}
		{
			// The upgrade start time is nested as a length-delimited sub-item written by the
			// Data_DateTime overload.
			Data_DateTime val=(obj).UpgradeStartTimeUTC;
			if(val!=null)
			{
				ProtoWriter.WriteFieldHeader(2,WireType.String,dest);
				SubItemToken token=ProtoWriter.StartSubItem(val,dest);
				Write(val,dest);
				ProtoWriter.EndSubItem(token,dest);
			}
		}
		{
			UpgradeState val=(obj).State;
			if(val!=default(UpgradeState))
			{
				ProtoWriter.WriteFieldHeader(3,WireType.Variant,dest);
				// State wire numbers 0 through 6 follow the listed order; for example, Installed
				// is 3 and NotBought is 6.
				switch(val)
				{
					case UpgradeState.NotInstalled:
					ProtoWriter.WriteInt32(0,dest);
					break;
					
					case UpgradeState.PendingInstall:
					ProtoWriter.WriteInt32(1,dest);
					break;
					
					case UpgradeState.ProgressInstall:
					ProtoWriter.WriteInt32(2,dest);
					break;
					
					case UpgradeState.Installed:
					ProtoWriter.WriteInt32(3,dest);
					break;
					
					case UpgradeState.PendingUninstall:
					ProtoWriter.WriteInt32(4,dest);
					break;
					
					case UpgradeState.ProgressUninstall:
					ProtoWriter.WriteInt32(5,dest);
					break;
					
					case UpgradeState.NotBought:
					ProtoWriter.WriteInt32(6,dest);
					break;
					
					default:
					ProtoWriter.ThrowEnumException(dest,val);
					break;
					
				}
			}
		}
		{
			int val=(obj).CurrentCondition;
			// A condition of 0 is omitted, so a reader merging into an existing object keeps its
			// old condition.
			if(val!=0)
			{
				ProtoWriter.WriteFieldHeader(4,WireType.Variant,dest);
				ProtoWriter.WriteInt32(val,dest);
			}
		}
	}
	/// <summary>
	/// Reads into obj or a new VehiclePartInfo, with the same merge, skip and creation rules as the
	/// VehiclePartParameters reader.
	/// </summary>
	private static VehiclePartInfo Read(VehiclePartInfo obj,ProtoReader source)
	{
		int num;
		while((num=source.ReadFieldHeader())>0)
		switch(num)
		{
			case 1:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartInfo(),source);
			(obj).Bought=source.ReadBoolean();
			continue;
			
			case 2:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartInfo(),source);
			{
				// Passing the current value lets the nested Read update an existing Data_DateTime
				// in place when there is one.
				Data_DateTime tmp=(obj).UpgradeStartTimeUTC;
				SubItemToken subToken=ProtoReader.StartSubItem(source);
				tmp=Read(tmp,source);
				ProtoReader.EndSubItem(subToken,source);
				Data_DateTime value=tmp;
				if(value!=null)
				(obj).UpgradeStartTimeUTC=value;
			}
			continue;
			
			case 3:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartInfo(),source);
			{
				int tmp=source.ReadInt32();
				UpgradeState enumval;
				switch(tmp)
				{
					case 0:
					enumval=UpgradeState.NotInstalled;
					break;
					
					case 1:
					enumval=UpgradeState.PendingInstall;
					break;
					
					case 2:
					enumval=UpgradeState.ProgressInstall;
					break;
					
					case 3:
					enumval=UpgradeState.Installed;
					break;
					
					case 4:
					enumval=UpgradeState.PendingUninstall;
					break;
					
					case 5:
					enumval=UpgradeState.ProgressUninstall;
					break;
					
					case 6:
					enumval=UpgradeState.NotBought;
					break;
					
					default:
					source.ThrowEnumException(typeof(UpgradeState),tmp);
					enumval=default(UpgradeState);
					break;
					
				}
				(obj).State=enumval;
			}
			continue;
			
			case 4:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartInfo(),source);
			(obj).CurrentCondition=source.ReadInt32();
			continue;
			
			default:
			if(obj==null)
			ProtoReader.NoteObject(obj=new VehiclePartInfo(),source);
			source.SkipField();
			continue;
			
		}
		if(obj==null)
		ProtoReader.NoteObject(obj=new VehiclePartInfo(),source);
		return obj;
	}
	/// <summary>
	/// Unlike the other fields in this document, EventType is written even when it is the enum's
	/// default member.
	/// </summary>
	private static void Write(global::Game.GameEvent obj,ProtoWriter dest)
	{
		if(obj.GetType()!=typeof(global::Game.GameEvent))
		ThrowUnexpectedSubtype(typeof(global::Game.GameEvent),obj.GetType());
		{
			global::Game.GameEvent.GameEventType val=(obj).EventType;
			// Because field 1 is always present, an event always serializes to at least two bytes:
			// header 8 plus one value byte from 0 to 8.
			ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
			switch(val)
			{
				case global::Game.GameEvent.GameEventType.ItemInstalled:
				ProtoWriter.WriteInt32(0,dest);
				break;
				
				case global::Game.GameEvent.GameEventType.LevelCompleted:
				ProtoWriter.WriteInt32(1,dest);
				break;
				
				case global::Game.GameEvent.GameEventType.StageCompleted:
				ProtoWriter.WriteInt32(2,dest);
				break;
				
				case global::Game.GameEvent.GameEventType.VehicleLeveled:
				ProtoWriter.WriteInt32(3,dest);
				break;
				
				case global::Game.GameEvent.GameEventType.EnteringGig:
				ProtoWriter.WriteInt32(4,dest);
				break;
				
				case global::Game.GameEvent.GameEventType.VehicleBroken:
				ProtoWriter.WriteInt32(5,dest);
				break;
				
				case global::Game.GameEvent.GameEventType.VehicleFixed:
				ProtoWriter.WriteInt32(6,dest);
				break;
				
				case global::Game.GameEvent.GameEventType.VehiclePermanentlyFixed:
				ProtoWriter.WriteInt32(7,dest);
				break;
				
				case global::Game.GameEvent.GameEventType.CareerLevelUp:
				ProtoWriter.WriteInt32(8,dest);
				break;
				
				default:
				ProtoWriter.ThrowEnumException(dest,val);
				break;
				
			}
		}
		{
			// Data is carried as an opaque string. Null omits field 2, which leaves the reader's
			// Data unchanged.
			string val=(obj).Data;
			if(val!=null)
			{
				ProtoWriter.WriteFieldHeader(2,WireType.String,dest);
				ProtoWriter.WriteString(val,dest);
			}
		}
	}
	/// <summary>
	/// Reads into obj or a new GameEvent; if field 1 is absent, EventType keeps its current value.
	/// </summary>
	private static global::Game.GameEvent Read(global::Game.GameEvent obj,ProtoReader source)
	{
		int num;
		while((num=source.ReadFieldHeader())>0)
		switch(num)
		{
			case 1:
			if(obj==null)
			ProtoReader.NoteObject(obj=new global::Game.GameEvent(),source);
			{
				int tmp=source.ReadInt32();
				global::Game.GameEvent.GameEventType enumval;
				switch(tmp)
				{
					case 0:
					enumval=global::Game.GameEvent.GameEventType.ItemInstalled;
					break;
					
					case 1:
					enumval=global::Game.GameEvent.GameEventType.LevelCompleted;
					break;
					
					case 2:
					enumval=global::Game.GameEvent.GameEventType.StageCompleted;
					break;
					
					case 3:
					enumval=global::Game.GameEvent.GameEventType.VehicleLeveled;
					break;
					
					case 4:
					enumval=global::Game.GameEvent.GameEventType.EnteringGig;
					break;
					
					case 5:
					enumval=global::Game.GameEvent.GameEventType.VehicleBroken;
					break;
					
					case 6:
					enumval=global::Game.GameEvent.GameEventType.VehicleFixed;
					break;
					
					case 7:
					enumval=global::Game.GameEvent.GameEventType.VehiclePermanentlyFixed;
					break;
					
					// CareerLevelUp has the highest wire number, 8, so any number above 8 falls to
					// the throwing default case.
					case 8:
					enumval=global::Game.GameEvent.GameEventType.CareerLevelUp;
					break;
					
					default:
					source.ThrowEnumException(typeof(global::Game.GameEvent.GameEventType),tmp);
					enumval=default(global::Game.GameEvent.GameEventType);
					break;
					
				}
				(obj).EventType=enumval;
			}
			continue;
			
			case 2:
			if(obj==null)
			ProtoReader.NoteObject(obj=new global::Game.GameEvent(),source);
			{
				string tmp=source.ReadString();
				if(tmp!=null)
				(obj).Data=tmp;
			}
			continue;
			
			default:
			if(obj==null)
			ProtoReader.NoteObject(obj=new global::Game.GameEvent(),source);
			source.SkipField();
			continue;
			
		}
		if(obj==null)
		ProtoReader.NoteObject(obj=new global::Game.GameEvent(),source);
		return obj;
	}
	/// <summary>
	/// Scale is required and always written; the other fields are left out at their defaults.
	/// </summary>
	private static void Write(global::Game.CutsceneFrame obj,ProtoWriter dest)
	{
		// Only the exact CutsceneFrame type is accepted, as in the other writers.
		if(obj.GetType()!=typeof(global::Game.CutsceneFrame))
		ThrowUnexpectedSubtype(typeof(global::Game.CutsceneFrame),obj.GetType());
		{
			string val=(obj).Text;
			if(val!=null)
			{
				ProtoWriter.WriteFieldHeader(1,WireType.String,dest);
				ProtoWriter.WriteString(val,dest);
			}
		}
		{
			string val=(obj).Picture;
			if(val!=null)
			{
				ProtoWriter.WriteFieldHeader(2,WireType.String,dest);
				ProtoWriter.WriteString(val,dest);
			}
		}
		{
			// Position floats use the same zero check as elsewhere, so -0f is left out and NaN is
			// written.
			float val=(obj).BubblePos;
			if(val!=0f)
			{
				ProtoWriter.WriteFieldHeader(3,WireType.Fixed32,dest);
				ProtoWriter.WriteSingle(val,dest);
			}
		}
		{
			float val=(obj).PicturePosX;
			if(val!=0f)
			{
				ProtoWriter.WriteFieldHeader(4,WireType.Fixed32,dest);
				ProtoWriter.WriteSingle(val,dest);
			}
		}
		{
			float val=(obj).PicturePosY;
			if(val!=0f)
			{
				ProtoWriter.WriteFieldHeader(5,WireType.Fixed32,dest);
				ProtoWriter.WriteSingle(val,dest);
			}
		}
		{
			// A Scale of 0 still produces field 6 with four zero bytes, so a reader merging into
			// an existing frame overwrites a nonzero Scale.
			float val=(obj).Scale;
			ProtoWriter.WriteFieldHeader(6,WireType.Fixed32,dest);
			ProtoWriter.WriteSingle(val,dest);
		}
		{
			bool val=(obj).IsThought;
			// Only a true IsThought is stored; false relies on the reader's existing value.
			if(val==true)
			{
				ProtoWriter.WriteFieldHeader(7,WireType.Variant,dest);
				ProtoWriter.WriteBoolean(val,dest);
			}
		}
	}
	/// <summary>
	/// Reads into obj or a new frame. Missing fields keep their existing values, so a stream
	/// without field 6 leaves the target's current Scale unchanged.
	/// </summary>
	private static global::Game.CutsceneFrame Read(global::Game.CutsceneFrame obj,ProtoReader source)
	{
		int num;
		while((num=source.ReadFieldHeader())>0)
		switch(num)
		{
			case 1:
			if(obj==null)
			ProtoReader.NoteObject(obj=new global::Game.CutsceneFrame(),source);
			{
				string tmp=source.ReadString();
				if(tmp!=null)
				(obj).Text=tmp;
			}
			continue;
			
			case 2:
			if(obj==null)
			ProtoReader.NoteObject(obj=new global::Game.CutsceneFrame(),source);
			{
				string tmp=source.ReadString();
				if(tmp!=null)
				(obj).Picture=tmp;
			}
			continue;
			
			case 3:
			if(obj==null)
			ProtoReader.NoteObject(obj=new global::Game.CutsceneFrame(),source);
			(obj).BubblePos=source.ReadSingle();
			continue;
			
			case 4:
			if(obj==null)
			ProtoReader.NoteObject(obj=new global::Game.CutsceneFrame(),source);
			(obj).PicturePosX=source.ReadSingle();
			continue;
			
			case 5:
			if(obj==null)
			ProtoReader.NoteObject(obj=new global::Game.CutsceneFrame(),source);
			(obj).PicturePosY=source.ReadSingle();
			continue;
			
			case 6:
			if(obj==null)
			ProtoReader.NoteObject(obj=new global::Game.CutsceneFrame(),source);
			(obj).Scale=source.ReadSingle();
			continue;
			
			case 7:
			if(obj==null)
			ProtoReader.NoteObject(obj=new global::Game.CutsceneFrame(),source);
			(obj).IsThought=source.ReadBoolean();
			continue;
			
			default:
			if(obj==null)
			ProtoReader.NoteObject(obj=new global::Game.CutsceneFrame(),source);
			source.SkipField();
			continue;
			
		}
		// An empty message still yields a new frame rather than null, matching the other readers.
		if(obj==null)
		ProtoReader.NoteObject(obj=new global::Game.CutsceneFrame(),source);
		return obj;
	}
}
