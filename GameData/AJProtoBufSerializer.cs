/*
 * Writes and reads VMessage objects in the protocol buffers wire format through protobuf-net, and
 * maps each registered type to an integer key in a static table. Write takes the message's
 * properties in field-number order from 1 to 24 and skips any that are null, zero or
 * ResponseCode.OK. Nested objects go out as length-delimited sub-items through the overload for
 * their type. Read reverses this one field header at a time and merges into the instance it is
 * given, creating one on first need. Every StartSubItem call is closed by an EndSubItem with its
 * token before the next field starts.
 */
using System.Collections.Generic;

	public sealed partial class AJProtoBufSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Maps each registered Type to an integer key, filled once by the static constructor. Keys
		/// run from 8 to 57, but every closed PBValue&lt;T&gt; shares key 37 with PBAbstractValue,
		/// so the mapping is many-to-one and cannot be inverted to recover a single type.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<global::System.Type, int> knownTypes;
		
		public AJProtoBufSerializer()
		{
		}
		
		/// <summary>
		/// Runs once, before the class is first used, so knownTypes is fully populated before any
		/// member can read it.
		/// </summary>
		static AJProtoBufSerializer()
		{
			// The initial capacity of 58 equals the number of Add calls below, so filling the
			// table never triggers a resize. Adding a type means adding one more entry here, and
			// raising the capacity keeps that property.
			knownTypes = new System.Collections.Generic.Dictionary<global::System.Type, int>(58);
			// Each closed PBValue<T> is registered under its own Type but with the same key, 37,
			// that PBAbstractValue gets further down. A lookup by any of these generic forms
			// therefore yields the base type's key.
			knownTypes.Add(typeof(global::PBValue<bool>), 37);
			knownTypes.Add(typeof(global::PBValue<global::PBList<global::Game.IO.LevelBlock.Data_Vector3>>), 37);
			knownTypes.Add(typeof(global::PBValue<global::Component_Proxy>), 37);
			knownTypes.Add(typeof(global::PBValue<global::Game.IO.LevelBlock.Data_Vector3>), 37);
			knownTypes.Add(typeof(global::PBValue<global::Transform_Proxy>), 37);
			knownTypes.Add(typeof(global::PBValue<float>), 37);
			knownTypes.Add(typeof(global::PBValue<int>), 37);
			knownTypes.Add(typeof(global::PBValue<string>), 37);
			// From here on each type gets its own key, counting up by one from 8. Dictionary.Add
			// throws on a duplicate Type, so registering the same type twice fails when the static
			// constructor runs.
			knownTypes.Add(typeof(global::VMessage), 8);
			knownTypes.Add(typeof(global::Game.LevelParameters), 9);
			knownTypes.Add(typeof(global::Game.LevelTargetInfo), 10);
			knownTypes.Add(typeof(global::Game.Progress.ThemeCategory), 11);
			knownTypes.Add(typeof(global::Game.Progress.Stage), 12);
			knownTypes.Add(typeof(global::Game.IO.LevelRootBlock), 13);
			knownTypes.Add(typeof(global::Game.IO.LevelBlock), 14);
			knownTypes.Add(typeof(global::Game.IO.LevelBlockComponent), 15);
			knownTypes.Add(typeof(global::Game.ResourceId), 16);
			knownTypes.Add(typeof(global::Game.CharacterInfo), 17);
			knownTypes.Add(typeof(global::LevelInfo), 18);
			knownTypes.Add(typeof(global::VehiclePartParameters), 19);
			knownTypes.Add(typeof(global::VehiclePartInfo), 20);
			knownTypes.Add(typeof(global::Game.GameEvent), 21);
			knownTypes.Add(typeof(global::Game.CutsceneFrame), 22);
			knownTypes.Add(typeof(global::Game.CutsceneParameters), 23);
			knownTypes.Add(typeof(global::VehicleParameters), 24);
			knownTypes.Add(typeof(global::VehicleInfo), 25);
			knownTypes.Add(typeof(global::Game.BundleParameters), 26);
			knownTypes.Add(typeof(global::BundleInfo), 27);
			knownTypes.Add(typeof(global::Game.BundleStage), 28);
			knownTypes.Add(typeof(global::Game.BundleLevel), 29);
			knownTypes.Add(typeof(global::Data_DateTime), 30);
			knownTypes.Add(typeof(global::Data_StringList), 31);
			knownTypes.Add(typeof(global::ScoringParameters), 32);
			knownTypes.Add(typeof(global::Game.TransactionHistory), 33);
			knownTypes.Add(typeof(global::Counter), 34);
			knownTypes.Add(typeof(global::Game.CharacterParameters), 35);
			knownTypes.Add(typeof(global::PBComponent), 36);
			knownTypes.Add(typeof(global::PBAbstractValue), 37);
			knownTypes.Add(typeof(global::ResponseCode), 38);
			knownTypes.Add(typeof(global::Game.IAPParameters), 39);
			knownTypes.Add(typeof(global::Game.IO.LevelBlock.Data_Vector3), 40);
			knownTypes.Add(typeof(global::Game.IO.LevelBlock.Data_Quaternion), 41);
			// Closed KeyValuePair types are registered as types in their own right, each with a
			// distinct key. This applies only to these exact argument combinations, not to
			// KeyValuePair in general.
			knownTypes.Add(typeof(global::System.Collections.Generic.KeyValuePair<string, global::Game.IO.Data_BoolString>), 42);
			knownTypes.Add(typeof(global::System.Collections.Generic.KeyValuePair<string, int>), 43);
			knownTypes.Add(typeof(global::Price), 44);
			knownTypes.Add(typeof(global::VehicleUpgradeType), 45);
			knownTypes.Add(typeof(global::VehiclePartType), 46);
			knownTypes.Add(typeof(global::UpgradeState), 47);
			knownTypes.Add(typeof(global::Game.GameEvent.GameEventType), 48);
			knownTypes.Add(typeof(global::ItemState), 49);
			knownTypes.Add(typeof(global::BundleState), 50);
			knownTypes.Add(typeof(global::Game.TransactionHistory.TransactionData), 51);
			knownTypes.Add(typeof(global::System.Collections.Generic.KeyValuePair<string, global::PBAbstractValue>), 52);
			knownTypes.Add(typeof(global::Transform_Proxy), 53);
			knownTypes.Add(typeof(global::Component_Proxy), 54);
			knownTypes.Add(typeof(global::PBList<global::Game.IO.LevelBlock.Data_Vector3>), 55);
			knownTypes.Add(typeof(global::Game.IO.Data_BoolString), 56);
			knownTypes.Add(typeof(global::Price.CurrencyType), 57);
		}
		
		/// <summary>
		/// Serializes a VMessage body. The caller has already written the enclosing field header or
		/// sub-item, so no length or header for the message itself is written here.
		/// </summary>
		private static void Write(global::VMessage message, ProtoBuf.ProtoWriter writer)
		{
			// The exact runtime type is compared, not assignability. An instance of a subclass of
			// VMessage is passed to ThrowUnexpectedSubtype instead of being written with only its
			// base fields.
			if (((object)message).GetType() != typeof(global::VMessage))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VMessage), ((object)message).GetType());
			}
			// Each string field is written only when non-null. A null property therefore produces
			// no bytes, and reading the data back leaves that property unchanged on the target
			// instance.
			string clientId = message.ClientId;
			if (clientId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(clientId, writer);
			}
			string globalId = message.GlobalId;
			if (globalId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(globalId, writer);
			}
			string secondaryId = message.SecondaryId;
			if (secondaryId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(secondaryId, writer);
			}
			// Repeated strings are written unpacked, with one field-4 header per element. An empty
			// list and a null list both produce no bytes, so a reader cannot tell them apart.
			global::System.Collections.Generic.List<string> requests = message.Request;
			if (requests != null)
			{
				foreach (string request in requests)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(request, writer);
				}
			}
			// OK is treated as the default and omitted, so only a non-OK code costs bytes. Because
			// of this guard the OK case inside the switch is not reached from here.
			global::ResponseCode responseCode = message.ResponseCode;
			if (responseCode != global::ResponseCode.OK)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				// Each enum member is written as an explicit integer from 0 to 5, so the wire
				// values stay fixed even if the enum's own numeric values change. Any other value
				// goes to ThrowEnumException instead of being written.
				switch (responseCode)
				{
					case global::ResponseCode.OK:
						ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case global::ResponseCode.ProtocolViolation:
						ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case global::ResponseCode.UserBanned:
						ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case global::ResponseCode.AuthFailure:
						ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case global::ResponseCode.NewToken:
						ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case global::ResponseCode.Error:
						ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					default:
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)responseCode);
						break;
				}
			}
			// Zero is omitted just like the other defaults, so a MessageNumber of 0 and an absent
			// field look the same on the wire.
			int messageNumber = message.MessageNumber;
			if (messageNumber != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(messageNumber, writer);
			}
			// One token variable serves every nested write below. Reusing it works because each
			// StartSubItem/EndSubItem pair completes before the next one begins.
			ProtoBuf.SubItemToken token;
			global::Game.LevelParameters levelParameters = message.LevelParameters;
			if (levelParameters != null)
			{
				// Nested messages use the length-delimited wire type. StartSubItem opens the
				// nested region, the overload for the field's type fills it, and EndSubItem with
				// the same token closes it so the writer can fix up the length.
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem((object)levelParameters, writer);
				Write(levelParameters, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::LevelInfo levelInfo = message.LevelInfo;
			if (levelInfo != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem((object)levelInfo, writer);
				Write(levelInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::Game.CharacterInfo characterInfo = message.CharacterInfo;
			if (characterInfo != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem((object)characterInfo, writer);
				Write(characterInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// Repeated nested messages are also unpacked: each element gets its own field-10
			// header and its own sub-item, in list order.
			global::System.Collections.Generic.List<global::VehiclePartParameters> vehiclePartParameters = message.VehiclePartParameters;
			if (vehiclePartParameters != null)
			{
				foreach (global::VehiclePartParameters item in vehiclePartParameters)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
					token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::VehiclePartInfo vehiclePartInfo = message.VehiclePartInfo;
			if (vehiclePartInfo != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem((object)vehiclePartInfo, writer);
				Write(vehiclePartInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::System.Collections.Generic.List<global::VehicleParameters> vehicleParameters = message.VehicleParameters;
			if (vehicleParameters != null)
			{
				foreach (global::VehicleParameters item in vehicleParameters)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
					token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::VehicleInfo vehicleInfo = message.VehicleInfo;
			if (vehicleInfo != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem((object)vehicleInfo, writer);
				Write(vehicleInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::System.Collections.Generic.List<global::Game.CutsceneParameters> cutsceneParameters = message.CutsceneParameters;
			if (cutsceneParameters != null)
			{
				foreach (global::Game.CutsceneParameters item in cutsceneParameters)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
					token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::System.Collections.Generic.List<global::Game.BundleParameters> bundleParameters = message.BundleParameters;
			if (bundleParameters != null)
			{
				foreach (global::Game.BundleParameters item in bundleParameters)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
					token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::BundleInfo bundleInfo = message.BundleInfo;
			if (bundleInfo != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem((object)bundleInfo, writer);
				Write(bundleInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::Game.TransactionHistory transactionHistory = message.TransactionHistory;
			if (transactionHistory != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem((object)transactionHistory, writer);
				Write(transactionHistory, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// Version elements are written unpacked as field-18 varints, one header per element,
			// in array order. Read accepts this form and also the packed form.
			int[] version = message.Version;
			if (version != null)
			{
				foreach (int versionPart in version)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(versionPart, writer);
				}
			}
			global::ScoringParameters scoringParameters = message.ScoringParameters;
			if (scoringParameters != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem((object)scoringParameters, writer);
				Write(scoringParameters, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::Counter counter = message.Counter;
			if (counter != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem((object)counter, writer);
				Write(counter, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			string counterId = message.CounterId;
			if (counterId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(counterId, writer);
			}
			global::Game.CharacterParameters characterParameters = message.CharacterParameters;
			if (characterParameters != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem((object)characterParameters, writer);
				Write(characterParameters, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// Session is a 64-bit field written with WriteInt64 and is skipped when it is zero.
			long session = message.Session;
			if (session != 0L)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(session, writer);
			}
			// Field 24 is the last one written, which keeps the output in ascending field-number
			// order from 1 to 24.
			global::Game.IAPParameters iapParameters = message.IAPParameters;
			if (iapParameters != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem((object)iapParameters, writer);
				Write(iapParameters, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		
		/// <summary>
		/// Merges wire data into message, or into a new VMessage if message is null, and returns
		/// that instance. Fields already set on a passed-in message survive unless the wire data
		/// overwrites them or appends to them.
		/// </summary>
		private static global::VMessage Read(global::VMessage message, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. Any positive value is a field number that the branches below dispatch on.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				string text;
				if (fieldNumber == 1)
				{
					// The instance is created lazily, the first time a field arrives. NoteObject
					// registers the new object with the reader as soon as it exists and before its
					// fields are filled. Every branch repeats this check because any field may
					// come first.
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					// Only a non-null result replaces the current ClientId. If field 1 appears
					// more than once, the last occurrence wins.
					text = reader.ReadString();
					if (text != null)
					{
						message.ClientId = text;
					}
					continue;
				}
				if (fieldNumber == 2)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					text = reader.ReadString();
					if (text != null)
					{
						message.GlobalId = text;
					}
					continue;
				}
				if (fieldNumber == 3)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					text = reader.ReadString();
					if (text != null)
					{
						message.SecondaryId = text;
					}
					continue;
				}
				int repeatedFieldNumber;
				if (fieldNumber == 4)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					// Repeated strings are appended to the existing list, which is mutated in
					// place. For example, an existing ["a"] followed by two field-4 entries "b"
					// and "c" becomes ["a", "b", "c"].
					global::System.Collections.Generic.List<string> requests = message.Request;
					global::System.Collections.Generic.List<string> originalRequests = requests;
					if (requests == null)
					{
						requests = new System.Collections.Generic.List<string>();
					}
					// The current field number is captured so that TryReadFieldHeader keeps
					// consuming headers only while the next one repeats it. A different header is
					// left for the outer loop to dispatch.
					repeatedFieldNumber = reader.FieldNumber;
					do
					{
						requests.Add(reader.ReadString());
					} while (reader.TryReadFieldHeader(repeatedFieldNumber));
					// The property is assigned only when a fresh list was created because it was
					// null. An existing list has already received the new items in place.
					if ((object)originalRequests != (object)requests)
					{
						message.Request = requests;
					}
					continue;
				}
				if (fieldNumber == 5)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					// The wire integer is mapped back through the same 0 to 5 table that Write
					// uses. Any other number goes to ThrowEnumException with the raw value.
					int encodedResponseCode = reader.ReadInt32();
					global::ResponseCode responseCode = default(global::ResponseCode);
					switch (encodedResponseCode)
					{
						case 0:
							responseCode = global::ResponseCode.OK;
							break;
						case 1:
							responseCode = global::ResponseCode.ProtocolViolation;
							break;
						case 2:
							responseCode = global::ResponseCode.UserBanned;
							break;
						case 3:
							responseCode = global::ResponseCode.AuthFailure;
							break;
						case 4:
							responseCode = global::ResponseCode.NewToken;
							break;
						case 5:
							responseCode = global::ResponseCode.Error;
							break;
						default:
							reader.ThrowEnumException(typeof(global::ResponseCode), encodedResponseCode);
							break;
					}
					// Unlike Write, which omits OK, the read side assigns whatever code arrived,
					// so an explicit 0 on the wire sets ResponseCode to OK.
					message.ResponseCode = responseCode;
					continue;
				}
				if (fieldNumber == 6)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					// Scalar fields simply overwrite. If field 6 appears twice, for example as 3
					// and then 7, MessageNumber ends up as 7.
					message.MessageNumber = reader.ReadInt32();
					continue;
				}
				ProtoBuf.SubItemToken token;
				if (fieldNumber == 7)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					// Single nested messages are merged: the existing LevelParameters is passed
					// into Read so incoming fields overlay it. The result is assigned back only
					// when it is non-null.
					global::Game.LevelParameters existingLevelParameters = message.LevelParameters;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Game.LevelParameters levelParameters = Read(existingLevelParameters, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (levelParameters != null)
					{
						message.LevelParameters = levelParameters;
					}
					continue;
				}
				if (fieldNumber == 8)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::LevelInfo existingLevelInfo = message.LevelInfo;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::LevelInfo levelInfo = Read(existingLevelInfo, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (levelInfo != null)
					{
						message.LevelInfo = levelInfo;
					}
					continue;
				}
				if (fieldNumber == 9)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::Game.CharacterInfo existingCharacterInfo = message.CharacterInfo;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Game.CharacterInfo characterInfo = Read(existingCharacterInfo, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (characterInfo != null)
					{
						message.CharacterInfo = characterInfo;
					}
					continue;
				}
				if (fieldNumber == 10)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::System.Collections.Generic.List<global::VehiclePartParameters> vehiclePartParameters = message.VehiclePartParameters;
					global::System.Collections.Generic.List<global::VehiclePartParameters> originalVehiclePartParameters = vehiclePartParameters;
					if (vehiclePartParameters == null)
					{
						vehiclePartParameters = new System.Collections.Generic.List<global::VehiclePartParameters>();
					}
					// This uses the same repeated-header loop as field 4. Each element is its own
					// length-delimited sub-item, opened and closed around one Read call.
					repeatedFieldNumber = reader.FieldNumber;
					do
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// List elements are always read with null and never merged into existing
						// elements. Each wire entry therefore becomes a new object appended after
						// whatever the list already held.
						global::VehiclePartParameters item = Read((global::VehiclePartParameters)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						vehiclePartParameters.Add(item);
					} while (reader.TryReadFieldHeader(repeatedFieldNumber));
					if ((object)originalVehiclePartParameters != (object)vehiclePartParameters)
					{
						message.VehiclePartParameters = vehiclePartParameters;
					}
					continue;
				}
				if (fieldNumber == 11)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::VehiclePartInfo existingVehiclePartInfo = message.VehiclePartInfo;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::VehiclePartInfo vehiclePartInfo = Read(existingVehiclePartInfo, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (vehiclePartInfo != null)
					{
						message.VehiclePartInfo = vehiclePartInfo;
					}
					continue;
				}
				if (fieldNumber == 12)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::System.Collections.Generic.List<global::VehicleParameters> vehicleParameters = message.VehicleParameters;
					global::System.Collections.Generic.List<global::VehicleParameters> originalVehicleParameters = vehicleParameters;
					if (vehicleParameters == null)
					{
						vehicleParameters = new System.Collections.Generic.List<global::VehicleParameters>();
					}
					repeatedFieldNumber = reader.FieldNumber;
					do
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						global::VehicleParameters item = Read((global::VehicleParameters)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						vehicleParameters.Add(item);
					} while (reader.TryReadFieldHeader(repeatedFieldNumber));
					if ((object)originalVehicleParameters != (object)vehicleParameters)
					{
						message.VehicleParameters = vehicleParameters;
					}
					continue;
				}
				if (fieldNumber == 13)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::VehicleInfo existingVehicleInfo = message.VehicleInfo;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::VehicleInfo vehicleInfo = Read(existingVehicleInfo, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (vehicleInfo != null)
					{
						message.VehicleInfo = vehicleInfo;
					}
					continue;
				}
				if (fieldNumber == 14)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::System.Collections.Generic.List<global::Game.CutsceneParameters> cutsceneParameters = message.CutsceneParameters;
					global::System.Collections.Generic.List<global::Game.CutsceneParameters> originalCutsceneParameters = cutsceneParameters;
					if (cutsceneParameters == null)
					{
						cutsceneParameters = new System.Collections.Generic.List<global::Game.CutsceneParameters>();
					}
					repeatedFieldNumber = reader.FieldNumber;
					do
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						global::Game.CutsceneParameters item = Read((global::Game.CutsceneParameters)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						cutsceneParameters.Add(item);
					} while (reader.TryReadFieldHeader(repeatedFieldNumber));
					if ((object)originalCutsceneParameters != (object)cutsceneParameters)
					{
						message.CutsceneParameters = cutsceneParameters;
					}
					continue;
				}
				if (fieldNumber == 15)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::System.Collections.Generic.List<global::Game.BundleParameters> bundleParameters = message.BundleParameters;
					global::System.Collections.Generic.List<global::Game.BundleParameters> originalBundleParameters = bundleParameters;
					if (bundleParameters == null)
					{
						bundleParameters = new System.Collections.Generic.List<global::Game.BundleParameters>();
					}
					repeatedFieldNumber = reader.FieldNumber;
					do
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						global::Game.BundleParameters item = Read((global::Game.BundleParameters)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						bundleParameters.Add(item);
					} while (reader.TryReadFieldHeader(repeatedFieldNumber));
					if ((object)originalBundleParameters != (object)bundleParameters)
					{
						message.BundleParameters = bundleParameters;
					}
					continue;
				}
				if (fieldNumber == 16)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::BundleInfo existingBundleInfo = message.BundleInfo;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::BundleInfo bundleInfo = Read(existingBundleInfo, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (bundleInfo != null)
					{
						message.BundleInfo = bundleInfo;
					}
					continue;
				}
				if (fieldNumber == 17)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::Game.TransactionHistory existingTransactionHistory = message.TransactionHistory;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Game.TransactionHistory transactionHistory = Read(existingTransactionHistory, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (transactionHistory != null)
					{
						message.TransactionHistory = transactionHistory;
					}
					continue;
				}
				if (fieldNumber == 18)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					// Version is an array, so new values cannot be appended in place. They are
					// collected in a temporary list first and then combined with any existing
					// array into a new one.
					int[] existingVersion = message.Version;
					global::System.Collections.Generic.List<int> versionParts = new System.Collections.Generic.List<int>();
					// Both repeated encodings are accepted. A varint wire type means unpacked
					// values, one header per element as Write produces. The String wire type means
					// a packed block, which is read as a sub-item until HasSubValue reports no
					// more varints.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						repeatedFieldNumber = reader.FieldNumber;
						do
						{
							versionParts.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(repeatedFieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							versionParts.Add(reader.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
					}
					// Example: an existing Version [1, 2] followed by one incoming value 3 gives
					// existingLength 2 and a new array of length 3. The old values are copied to
					// index 0 and the new one to index 2, giving [1, 2, 3].
					int existingLength = existingVersion == null ? 0 : existingVersion.Length;
					int[] version = new int[existingLength + versionParts.Count];
					if (existingLength != 0)
					{
						existingVersion.CopyTo(version, 0);
					}
					// The combined array always replaces the property, even when no new values
					// were read, so the Version reference changes on every field-18 occurrence.
					versionParts.CopyTo(version, existingLength);
					message.Version = version;
					continue;
				}
				if (fieldNumber == 19)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::ScoringParameters existingScoringParameters = message.ScoringParameters;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::ScoringParameters scoringParameters = Read(existingScoringParameters, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (scoringParameters != null)
					{
						message.ScoringParameters = scoringParameters;
					}
					continue;
				}
				if (fieldNumber == 20)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::Counter existingCounter = message.Counter;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Counter counter = Read(existingCounter, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (counter != null)
					{
						message.Counter = counter;
					}
					continue;
				}
				if (fieldNumber == 21)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					text = reader.ReadString();
					if (text != null)
					{
						message.CounterId = text;
					}
					continue;
				}
				if (fieldNumber == 22)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::Game.CharacterParameters existingCharacterParameters = message.CharacterParameters;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Game.CharacterParameters characterParameters = Read(existingCharacterParameters, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (characterParameters != null)
					{
						message.CharacterParameters = characterParameters;
					}
					continue;
				}
				if (fieldNumber == 23)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					// Session is read as a 64-bit varint to match WriteInt64. A later occurrence
					// of field 23 overwrites an earlier one.
					long session = reader.ReadInt64();
					message.Session = session;
					continue;
				}
				if (fieldNumber == 24)
				{
					if (message == null)
					{
						global::VMessage createdInstance = new global::VMessage();
						ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
						message = createdInstance;
					}
					global::Game.IAPParameters existingIapParameters = message.IAPParameters;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Game.IAPParameters iapParameters = Read(existingIapParameters, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (iapParameters != null)
					{
						message.IAPParameters = iapParameters;
					}
					continue;
				}
				// Field numbers with no matching branch still cause the instance to be created. A
				// message made only of unrecognized fields therefore returns a new, empty VMessage
				// rather than null.
				if (message == null)
				{
					global::VMessage createdInstance = new global::VMessage();
					ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
					message = createdInstance;
				}
				// SkipField consumes the unrecognized field's payload according to its wire type,
				// so the loop can continue at the next header.
				reader.SkipField();
			}
			// This covers input with no fields at all. With it, Read never returns null, whether
			// or not an instance was passed in.
			if (message == null)
			{
				global::VMessage createdInstance = new global::VMessage();
				ProtoBuf.ProtoReader.NoteObject((object)createdInstance, reader);
				message = createdInstance;
			}
			// The returned instance is either the one passed in or the one created and noted
			// above. Callers should use this return value, because with a null argument it is the
			// only reference to the result.
			return message;
		}
	}
