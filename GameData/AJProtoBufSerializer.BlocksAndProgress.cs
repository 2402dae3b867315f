/*
 * Hand-written protobuf-net serialization routines for level blocks, block components, resource
 * ids, character progress and level progress. Each Read overload loops over field headers and
 * switches on the field number. It creates the target object only when it is first needed and
 * registers it with NoteObject, and it merges incoming data into any object passed in. Each Write
 * overload emits fields in ascending field-number order, and ShouldSerialize predicates decide
 * which optional fields are written. Nested messages and map entries are framed by
 * StartSubItem/EndSubItem token pairs that must stay balanced, and the Read overloads call one
 * another (LevelBlock recursively) to decode nested types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class AJProtoBufSerializer : TypeModel
{
	/// <summary>
	/// Merges a LevelBlock message into value, or into a new instance when value is null. Fields
	/// 1–4 are single nested messages and fields 5–7 are repeated nested messages. The method never
	/// returns null, even for an empty message.
	/// </summary>
	private static Game.IO.LevelBlock Read(Game.IO.LevelBlock value, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
		// stops at the boundary the caller opened with StartSubItem.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// Creating the object lazily inside each case means it exists before any member is
				// assigned. NoteObject records the new instance with the reader so later
				// reference-tracked data can resolve to it.
				if (value == null)
				{
					value = new Game.IO.LevelBlock();
					ProtoReader.NoteObject(value, source);
				}
				// The current Resource is passed in so incoming fields merge into it instead of
				// replacing it; when it is null, the ResourceId reader builds a fresh one.
				Game.ResourceId resource = value.Resource;
				SubItemToken resourceToken = ProtoReader.StartSubItem(source);
				Game.ResourceId readResource = Read(resource, source);
				ProtoReader.EndSubItem(resourceToken, source);
				// Assigning the result back matters when Resource was null, because the nested
				// read then returned a newly created object.
				if (readResource != null)
				{
					value.Resource = readResource;
				}
				continue;
			case 2:
				if (value == null)
				{
					value = new Game.IO.LevelBlock();
					ProtoReader.NoteObject(value, source);
				}
				// Position, rotation and scale follow the same merge-into-existing pattern as the
				// resource above.
				Game.IO.LevelBlock.Data_Vector3 position = value.Position;
				SubItemToken positionToken = ProtoReader.StartSubItem(source);
				Game.IO.LevelBlock.Data_Vector3 readPosition = Read(position, source);
				ProtoReader.EndSubItem(positionToken, source);
				if (readPosition != null)
				{
					value.Position = readPosition;
				}
				continue;
			case 3:
				if (value == null)
				{
					value = new Game.IO.LevelBlock();
					ProtoReader.NoteObject(value, source);
				}
				Game.IO.LevelBlock.Data_Quaternion rotation = value.Rotation;
				SubItemToken rotationToken = ProtoReader.StartSubItem(source);
				Game.IO.LevelBlock.Data_Quaternion readRotation = Read(rotation, source);
				ProtoReader.EndSubItem(rotationToken, source);
				if (readRotation != null)
				{
					value.Rotation = readRotation;
				}
				continue;
			case 4:
				if (value == null)
				{
					value = new Game.IO.LevelBlock();
					ProtoReader.NoteObject(value, source);
				}
				Game.IO.LevelBlock.Data_Vector3 scale = value.Scale;
				SubItemToken scaleToken = ProtoReader.StartSubItem(source);
				Game.IO.LevelBlock.Data_Vector3 readScale = Read(scale, source);
				ProtoReader.EndSubItem(scaleToken, source);
				if (readScale != null)
				{
					value.Scale = readScale;
				}
				continue;
			case 5:
				if (value == null)
				{
					value = new Game.IO.LevelBlock();
					ProtoReader.NoteObject(value, source);
				}
				List<Game.IO.LevelBlockComponent> components;
				// New components are appended to any existing list, and a list is created only
				// when the property is null. Example: an existing list of 2 components plus 3
				// field-5 entries in the stream ends with 5 components in the same list object.
				List<Game.IO.LevelBlockComponent> componentList = components = value.Components;
				if (components == null)
				{
					componentList = new List<Game.IO.LevelBlockComponent>();
				}
				// FieldNumber is the field just read. TryReadFieldHeader consumes the next header
				// only when it has this same number, so a run of consecutive entries is read in
				// one pass. A later, non-adjacent field-5 entry re-enters this case and appends
				// again.
				int componentField = source.FieldNumber;
				do
				{
					SubItemToken componentToken = ProtoReader.StartSubItem(source);
					// Each element is read from null, so every component is a new object and
					// nothing merges between elements.
					Game.IO.LevelBlockComponent component = Read((Game.IO.LevelBlockComponent)null, source);
					ProtoReader.EndSubItem(componentToken, source);
					componentList.Add(component);
				}
				while (source.TryReadFieldHeader(componentField));
				// The property is written back only when a new list was created; an existing list
				// was already filled in place.
				List<Game.IO.LevelBlockComponent> newComponents = (components == componentList ? null : componentList);
				if (newComponents != null)
				{
					value.Components = newComponents;
				}
				continue;
			case 6:
				if (value == null)
				{
					value = new Game.IO.LevelBlock();
					ProtoReader.NoteObject(value, source);
				}
				List<Game.IO.LevelBlock> children;
				List<Game.IO.LevelBlock> childList = children = value.Children;
				if (children == null)
				{
					childList = new List<Game.IO.LevelBlock>();
				}
				int childField = source.FieldNumber;
				do
				{
					SubItemToken childToken = ProtoReader.StartSubItem(source);
					// Children are LevelBlocks themselves, so this recursion follows the block
					// tree as deep as the data nests.
					Game.IO.LevelBlock child = Read((Game.IO.LevelBlock)null, source);
					ProtoReader.EndSubItem(childToken, source);
					childList.Add(child);
				}
				while (source.TryReadFieldHeader(childField));
				List<Game.IO.LevelBlock> newChildren = (children == childList ? null : childList);
				if (newChildren != null)
				{
					value.Children = newChildren;
				}
				continue;
			case 7:
				if (value == null)
				{
					value = new Game.IO.LevelBlock();
					ProtoReader.NoteObject(value, source);
				}
				List<PBComponent> pbComponents;
				List<PBComponent> pbComponentList = pbComponents = value.PBComponents;
				if (pbComponents == null)
				{
					pbComponentList = new List<PBComponent>();
				}
				int pbComponentField = source.FieldNumber;
				do
				{
					SubItemToken pbComponentToken = ProtoReader.StartSubItem(source);
					PBComponent pbComponent = Read((PBComponent)null, source);
					ProtoReader.EndSubItem(pbComponentToken, source);
					pbComponentList.Add(pbComponent);
				}
				while (source.TryReadFieldHeader(pbComponentField));
				List<PBComponent> newPbComponents = (pbComponents == pbComponentList ? null : pbComponentList);
				if (newPbComponents != null)
				{
					value.PBComponents = newPbComponents;
				}
				continue;
			}
			// Unknown field numbers still create the object, so a message made only of
			// unrecognised fields yields a non-null result. SkipField then consumes the payload
			// whatever its wire type.
			if (value == null)
			{
				value = new Game.IO.LevelBlock();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		// An empty message (no field headers at all) produces a default-constructed instance
		// rather than null.
		if (value == null)
		{
			value = new Game.IO.LevelBlock();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes a component as field 1 (type string, omitted when null) and one field-2 sub-message
	/// per dictionary entry. Passing an instance whose runtime type is a subclass throws, because
	/// only the exact type is supported.
	/// </summary>
	private static void Write(Game.IO.LevelBlockComponent value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(Game.IO.LevelBlockComponent)) ThrowUnexpectedSubtype(typeof(Game.IO.LevelBlockComponent), value.GetType());
		string type = value.Type;
		if (type != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(type, dest);
		}
		Dictionary<string, Game.IO.Data_BoolString> data = value.Data;
		if (data != null)
		{
			// Entries are written in dictionary enumeration order. On reading they are re-added
			// with Dictionary.Add, so order is not preserved as meaningful and repeated keys fail.
			foreach (KeyValuePair<string, Game.IO.Data_BoolString> entry in data)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// The entry is a KeyValuePair struct, so no instance is given to StartSubItem.
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}
	/// <summary>
	/// Merges a component message into value or a new instance. Field 1 replaces the type string,
	/// and field 2 adds map entries.
	/// </summary>
	private static Game.IO.LevelBlockComponent Read(Game.IO.LevelBlockComponent value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					value = new Game.IO.LevelBlockComponent();
					ProtoReader.NoteObject(value, source);
				}
				string type = source.ReadString();
				if (type != null)
				{
					value.Type = type;
				}
				continue;
			case 2:
				if (value == null)
				{
					value = new Game.IO.LevelBlockComponent();
					ProtoReader.NoteObject(value, source);
				}
				Dictionary<string, Game.IO.Data_BoolString> data;
				Dictionary<string, Game.IO.Data_BoolString> dataMap = data = value.Data;
				if (data == null)
				{
					dataMap = new Dictionary<string, Game.IO.Data_BoolString>();
				}
				int dataField = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// KeyValuePair is a struct, so the entry reader starts from its default rather
					// than null.
					KeyValuePair<string, Game.IO.Data_BoolString> entry = Read(default(KeyValuePair<string, Game.IO.Data_BoolString>), source);
					ProtoReader.EndSubItem(token, source);
					// Dictionary.Add throws on a key that is already present. This covers a key
					// repeated in the stream and a key already held by an existing Data dictionary
					// being merged into.
					dataMap.Add(entry.Key, entry.Value);
				}
				while (source.TryReadFieldHeader(dataField));
				Dictionary<string, Game.IO.Data_BoolString> newData = (data == dataMap ? null : dataMap);
				if (newData != null)
				{
					value.Data = newData;
				}
				continue;
			}
			if (value == null)
			{
				value = new Game.IO.LevelBlockComponent();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new Game.IO.LevelBlockComponent();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes path (field 1) and name (field 2) only when they are non-null. The instance id (field
	/// 3) is written only when it is non-zero, so a zero id is never on the wire and reading into
	/// an existing object leaves its current id unchanged.
	/// </summary>
	private static void Write(Game.ResourceId value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(Game.ResourceId)) ThrowUnexpectedSubtype(typeof(Game.ResourceId), value.GetType());
		string path = value.Path;
		if (path != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(path, dest);
		}
		string name = value.Name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		int instanceID = value.TransformInstanceId;
		if (instanceID != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instanceID, dest);
		}
	}
	/// <summary>
	/// Merges a resource id message. Strings are assigned only when non-null, while field 3 always
	/// overwrites the id.
	/// </summary>
	private static Game.ResourceId Read(Game.ResourceId value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					value = new Game.ResourceId();
					ProtoReader.NoteObject(value, source);
				}
				string path = source.ReadString();
				if (path != null)
				{
					value.Path = path;
				}
				continue;
			case 2:
				if (value == null)
				{
					value = new Game.ResourceId();
					ProtoReader.NoteObject(value, source);
				}
				string name = source.ReadString();
				if (name != null)
				{
					value.Name = name;
				}
				continue;
			case 3:
				if (value == null)
				{
					value = new Game.ResourceId();
					ProtoReader.NoteObject(value, source);
				}
				int instanceID = source.ReadInt32();
				value.TransformInstanceId = instanceID;
				continue;
			}
			if (value == null)
			{
				value = new Game.ResourceId();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new Game.ResourceId();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes character data using field numbers 1, 4 and 11–17; the numbers in between are not
	/// used by this writer. Each optional field is emitted only when its ShouldSerialize predicate
	/// allows it, and list or reference fields are additionally skipped when null.
	/// </summary>
	private static void Write(Game.CharacterInfo value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(Game.CharacterInfo)) ThrowUnexpectedSubtype(typeof(Game.CharacterInfo), value.GetType());
		string name = value.Name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		if (value.ShouldSerializeCoins())
		{
			int coins = value.Coins;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(coins, dest);
		}
		if (value.ShouldSerializeScore())
		{
			int score = value.Score;
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(score, dest);
		}
		if (value.ShouldSerializeGameEvents())
		{
			List<Game.GameEvent> gameEvents = value.GameEvents;
			if (gameEvents != null)
			{
				// Every game event becomes its own field-12 sub-message. The event instance is
				// passed to StartSubItem, unlike the map entries, which pass null.
				foreach (Game.GameEvent gameEvent in gameEvents)
				{
					ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(gameEvent, dest);
					Write(gameEvent, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		if (value.ShouldSerializeShownCutscenes())
		{
			List<string> shownCutscenes = value.ShownCutscenes;
			if (shownCutscenes != null)
			{
				// Each cutscene string is a separate field-13 entry, which the reader appends one
				// by one.
				foreach (string cutscene in shownCutscenes)
				{
					ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
					ProtoWriter.WriteString(cutscene, dest);
				}
			}
		}

		// The list is fetched before the predicate is checked, but it is written only when both
		// the predicate passes and the list is non-null.
		List<string> purchasedGadgetIds = value.PurchasedGadgetIds;
		if (value.ShouldSerializePurchasedGadgetIds() && purchasedGadgetIds != null)
		{
			foreach (string gadgetId in purchasedGadgetIds)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
				ProtoWriter.WriteString(gadgetId, dest);
			}
		}

		if (value.ShouldSerializeEquippedGadgetIds())
		{
			Data_StringList equippedGadgetIds = value.EquippedGadgetIds;
			if (equippedGadgetIds != null)
			{
				// Equipped gadget ids are a single nested message (field 15), not a repeated
				// string field like purchased ids.
				ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(equippedGadgetIds, dest);
				Write(equippedGadgetIds, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		if (value.ShouldSerializeCurrentVehicleId())
		{
			string currentVehicleId = value.CurrentVehicleId;
			if (currentVehicleId != null)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
				ProtoWriter.WriteString(currentVehicleId, dest);
			}
		}
		if (value.ShouldSerializeCareerStars())
		{
			int careerStars = value.CareerStars;
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
			ProtoWriter.WriteInt32(careerStars, dest);
		}
	}
	/// <summary>
	/// Merges a character message into value or a new instance. Field numbers this switch does not
	/// handle, such as 2, 3 or 5–10, are skipped.
	/// </summary>
	private static Game.CharacterInfo Read(Game.CharacterInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					value = new Game.CharacterInfo();
					ProtoReader.NoteObject(value, source);
				}
				string name = source.ReadString();
				if (name != null)
				{
					value.Name = name;
				}
				continue;
			case 4:
				if (value == null)
				{
					value = new Game.CharacterInfo();
					ProtoReader.NoteObject(value, source);
				}
				int coins = source.ReadInt32();
				value.Coins = coins;
				continue;
			case 11:
				if (value == null)
				{
					value = new Game.CharacterInfo();
					ProtoReader.NoteObject(value, source);
				}
				int score = source.ReadInt32();
				value.Score = score;
				continue;
			case 12:
				if (value == null)
				{
					value = new Game.CharacterInfo();
					ProtoReader.NoteObject(value, source);
				}
				List<Game.GameEvent> gameEvents;
				// Events are appended to the existing list. Example: field-12 entries followed
				// directly by a field-13 header end this do-while, and the outer loop then handles
				// field 13.
				List<Game.GameEvent> gameEventList = gameEvents = value.GameEvents;
				if (gameEvents == null)
				{
					gameEventList = new List<Game.GameEvent>();
				}
				int gameEventField = source.FieldNumber;
				do
				{
					SubItemToken gameEventToken = ProtoReader.StartSubItem(source);
					Game.GameEvent gameEvent = Read((Game.GameEvent)null, source);
					ProtoReader.EndSubItem(gameEventToken, source);
					gameEventList.Add(gameEvent);
				}
				while (source.TryReadFieldHeader(gameEventField));
				List<Game.GameEvent> newGameEvents = (gameEvents == gameEventList ? null : gameEventList);
				if (newGameEvents != null)
				{
					value.GameEvents = newGameEvents;
				}
				continue;
			case 13:
				if (value == null)
				{
					value = new Game.CharacterInfo();
					ProtoReader.NoteObject(value, source);
				}
				List<string> shownCutscenes;
				List<string> cutsceneList = shownCutscenes = value.ShownCutscenes;
				if (shownCutscenes == null)
				{
					cutsceneList = new List<string>();
				}
				int cutsceneField = source.FieldNumber;
				do
				{
					// Strings are length-delimited on their own, so they are read directly without
					// a StartSubItem frame.
					cutsceneList.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(cutsceneField));
				List<string> newShownCutscenes = (shownCutscenes == cutsceneList ? null : cutsceneList);
				if (newShownCutscenes != null)
				{
					value.ShownCutscenes = newShownCutscenes;
				}
				continue;
			case 14:
				if (value == null)
				{
					value = new Game.CharacterInfo();
					ProtoReader.NoteObject(value, source);
				}
				List<string> purchasedGadgetIds;
				List<string> gadgetIdList = purchasedGadgetIds = value.PurchasedGadgetIds;
				if (purchasedGadgetIds == null)
				{
					gadgetIdList = new List<string>();
				}
				int gadgetIdField = source.FieldNumber;
				do
				{
					gadgetIdList.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(gadgetIdField));
				List<string> newPurchasedGadgetIds = (purchasedGadgetIds == gadgetIdList ? null : gadgetIdList);
				if (newPurchasedGadgetIds != null)
				{
					value.PurchasedGadgetIds = newPurchasedGadgetIds;
				}
				continue;
			case 15:
				if (value == null)
				{
					value = new Game.CharacterInfo();
					ProtoReader.NoteObject(value, source);
				}
				// The existing equipped list object is passed in so the nested reader merges into
				// it. The result is assigned back, which matters when the property was null.
				Data_StringList equippedGadgetIds = value.EquippedGadgetIds;
				SubItemToken equippedToken = ProtoReader.StartSubItem(source);
				Data_StringList readEquippedGadgetIds = Read(equippedGadgetIds, source);
				ProtoReader.EndSubItem(equippedToken, source);
				if (readEquippedGadgetIds != null)
				{
					value.EquippedGadgetIds = readEquippedGadgetIds;
				}
				continue;
			case 16:
				if (value == null)
				{
					value = new Game.CharacterInfo();
					ProtoReader.NoteObject(value, source);
				}
				string currentVehicleId = source.ReadString();
				if (currentVehicleId != null)
				{
					value.CurrentVehicleId = currentVehicleId;
				}
				continue;
			case 17:
				if (value == null)
				{
					value = new Game.CharacterInfo();
					ProtoReader.NoteObject(value, source);
				}
				// Integer fields are assigned unconditionally, so each occurrence of field 17
				// overwrites the previous value.
				int careerStars = source.ReadInt32();
				value.CareerStars = careerStars;
				continue;
			}
			if (value == null)
			{
				value = new Game.CharacterInfo();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new Game.CharacterInfo();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes level progress as fields 1–9 in order. Booleans and integers use the varint wire
	/// type. Field 3, the target map, is written whenever the dictionary is non-null, with no
	/// ShouldSerialize predicate.
	/// </summary>
	private static void Write(LevelInfo value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(LevelInfo)) ThrowUnexpectedSubtype(typeof(LevelInfo), value.GetType());
		if (value.ShouldSerializeNumberOfStunts())
		{
			int numberOfStunts = value.NumberOfStunts;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(numberOfStunts, dest);
		}
		if (value.ShouldSerializeTotalMoneyEarned())
		{
			int totalMoneyEarned = value.TotalMoneyEarned;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(totalMoneyEarned, dest);
		}
		Dictionary<string, int> achievedLevelTargets = value.AchievedLevelTargets;
		if (achievedLevelTargets != null)
		{
			foreach (KeyValuePair<string, int> target in achievedLevelTargets)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				// Map entries are KeyValuePair structs, so the sub-item is started without an
				// instance.
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(target, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		if (value.ShouldSerializeIsLocked())
		{
			bool isLocked = value.IsLocked;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isLocked, dest);
		}
		if (value.ShouldSerializeIsCompleted())
		{
			bool isCompleted = value.IsCompleted;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isCompleted, dest);
		}
		if (value.ShouldSerializeUnlockingIndex())
		{
			int unlockingIndex = value.UnlockingIndex;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(unlockingIndex, dest);
		}
		if (value.ShouldSerializeUnlockShown())
		{
			bool unlockShown = value.UnlockShown;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(unlockShown, dest);
		}
		if (value.ShouldSerializeCompletionCriteria())
		{
			int completionCriteria = value.CompletionCriteria;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(completionCriteria, dest);
		}
		if (value.ShouldSerializeHighScore())
		{
			int highScore = value.HighScore;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(highScore, dest);
		}
	}
	/// <summary>
	/// Merges a level-progress message. Scalar fields overwrite the current values, and field 3
	/// adds map entries.
	/// </summary>
	private static LevelInfo Read(LevelInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					value = new LevelInfo();
					ProtoReader.NoteObject(value, source);
				}
				int numberOfStunts = source.ReadInt32();
				value.NumberOfStunts = numberOfStunts;
				continue;
			case 2:
				if (value == null)
				{
					value = new LevelInfo();
					ProtoReader.NoteObject(value, source);
				}
				int totalMoneyEarned = source.ReadInt32();
				value.TotalMoneyEarned = totalMoneyEarned;
				continue;
			case 3:
				if (value == null)
				{
					value = new LevelInfo();
					ProtoReader.NoteObject(value, source);
				}
				Dictionary<string, int> targets;
				Dictionary<string, int> targetMap = targets = value.AchievedLevelTargets;
				if (targets == null)
				{
					targetMap = new Dictionary<string, int>();
				}
				int targetField = source.FieldNumber;
				do
				{
					SubItemToken targetToken = ProtoReader.StartSubItem(source);
					KeyValuePair<string, int> target = Read(default(KeyValuePair<string, int>), source);
					ProtoReader.EndSubItem(targetToken, source);
					// Dictionary.Add throws if a target key already exists, whether it comes from
					// earlier in the stream or from a dictionary already on the object.
					targetMap.Add(target.Key, target.Value);
				}
				while (source.TryReadFieldHeader(targetField));
				Dictionary<string, int> newTargets = targets == targetMap ? null : targetMap;
				if (newTargets != null)
				{
					value.AchievedLevelTargets = newTargets;
				}
				continue;
			case 4:
				if (value == null)
				{
					value = new LevelInfo();
					ProtoReader.NoteObject(value, source);
				}
				// ReadBoolean decodes the varint written by WriteBoolean; it is assigned even when
				// false, overwriting a true value on a merged object.
				bool isLocked = source.ReadBoolean();
				value.IsLocked = isLocked;
				continue;
			case 5:
				if (value == null)
				{
					value = new LevelInfo();
					ProtoReader.NoteObject(value, source);
				}
				bool isCompleted = source.ReadBoolean();
				value.IsCompleted = isCompleted;
				continue;
			case 6:
				if (value == null)
				{
					value = new LevelInfo();
					ProtoReader.NoteObject(value, source);
				}
				int unlockingIndex = source.ReadInt32();
				value.UnlockingIndex = unlockingIndex;
				continue;
			case 7:
				if (value == null)
				{
					value = new LevelInfo();
					ProtoReader.NoteObject(value, source);
				}
				bool unlockShown = source.ReadBoolean();
				value.UnlockShown = unlockShown;
				continue;
			case 8:
				if (value == null)
				{
					value = new LevelInfo();
					ProtoReader.NoteObject(value, source);
				}
				int completionCriteria = source.ReadInt32();
				value.CompletionCriteria = completionCriteria;
				continue;
			case 9:
				if (value == null)
				{
					value = new LevelInfo();
					ProtoReader.NoteObject(value, source);
				}
				int highScore = source.ReadInt32();
				value.HighScore = highScore;
				continue;
			}
			if (value == null)
			{
				value = new LevelInfo();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		// As in the other readers, an empty message still returns a new LevelInfo so callers never
		// receive null.
		if (value == null)
		{
			value = new LevelInfo();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
}
