/*
 * Converts a set of game data types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader: bundle stages and their levels, a Unix-time holder, a string list,
 * scoring parameters, transaction history, a counter and character parameters. Each Write overload
 * first rejects runtime subtypes, then emits fields by number and wire type, and nests child
 * messages between StartSubItem and EndSubItem while calling the matching Write overload. Each
 * Read overload loops over field headers until the current sub-message ends, creating and
 * registering the instance on first use and skipping unknown field numbers. Repeated fields append
 * to any list the instance already holds. Numeric lists accept both unpacked runs and packed
 * length-delimited blocks.
 */
using System;
using Game;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class AJProtoBufSerializer : TypeModel
{
	/// <summary>
	/// CompletedCriteria is always written, even when it is 0, since the constructor default is 1.0.
	/// Subclasses are rejected so a derived object is never written with only its base fields.
	/// </summary>
	private static void Write(BundleStage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(BundleStage))
		{
			ThrowUnexpectedSubtype(typeof(BundleStage), instance.GetType());
		}
		float completedCriteria = instance.CompletedCriteria;
		// Field 1 uses Fixed32 because WriteSingle emits a 4-byte float, and Read case 1 reads it
		// back with ReadSingle.
		ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(completedCriteria, dest);
		// A null Levels list writes no field 2 at all, so on the wire a null list and an empty
		// list look the same.
		if (instance.Levels == null)
		{
			return;
		}
		// Each level becomes its own length-delimited field 2 record. StartSubItem reserves the
		// length prefix and EndSubItem fills it in, so the nested Write must run between the two
		// calls.
		foreach (BundleLevel levels in instance.Levels)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(levels, dest);
			Write(levels, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Reads fields until the end of this sub-message. If instance is null, the object is created on
	/// the first field and registered with NoteObject before any value is stored. An empty message
	/// still gets a fresh instance, so the result is never null.
	/// </summary>
	private static BundleStage Read(BundleStage instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which is the
		// only way this loop ends.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					BundleStage bundleStage = new BundleStage();
					ProtoReader.NoteObject(bundleStage, source);
					instance = bundleStage;
				}
				{
					float value = source.ReadSingle();
					instance.CompletedCriteria = value;
					break;
				}
			case 2:
				if (instance == null)
				{
					BundleStage bundleStage2 = new BundleStage();
					ProtoReader.NoteObject(bundleStage2, source);
					instance = bundleStage2;
				}
				{
					// If the instance already holds a list, entries are appended to it; a new list
					// is made only when Levels is null. The obj variable keeps the original
					// reference for the comparison below.
					System.Collections.Generic.List<BundleLevel> list = instance.Levels;
					System.Collections.Generic.List<BundleLevel> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<BundleLevel>();
					}
					// The field number is captured so that TryReadFieldHeader consumes only
					// consecutive headers with that same number. For example, three field 2
					// records in a row give three iterations, and the first differing header is
					// left for the outer loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						System.Collections.Generic.List<BundleLevel> obj2 = list;
						// Passing a null instance makes BundleLevel.Read build a fresh object for
						// each entry. The sub-item bounds make its own ReadFieldHeader stop at the
						// end of this one level.
						SubItemToken token = ProtoReader.StartSubItem(source);
						BundleLevel item = Read((BundleLevel)null, source);
						ProtoReader.EndSubItem(token, source);
						obj2.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					// The setter runs only when a new list was created. Example: Levels was null,
					// a new list was filled, so obj differs from list and is assigned. If the
					// existing list was appended in place, obj becomes null and the setter is not
					// called.
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						instance.Levels = obj;
					}
					break;
				}
			default:
				if (instance == null)
				{
					BundleStage bundleStage3 = new BundleStage();
					ProtoReader.NoteObject(bundleStage3, source);
					instance = bundleStage3;
				}
				// Unrecognised field numbers are skipped rather than rejected, so data carrying
				// extra fields still loads. The instance is still created first, so the result is
				// non-null even if every field was unknown.
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			BundleStage bundleStage4 = new BundleStage();
			ProtoReader.NoteObject(bundleStage4, source);
			instance = bundleStage4;
		}
		return instance;
	}

	/// <summary>
	/// ReferenceScore is omitted when 0, and LevelId is omitted when null. On read, an absent field
	/// leaves that property at whatever value the BundleLevel constructor gave it.
	/// </summary>
	private static void Write(BundleLevel instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(BundleLevel))
		{
			ThrowUnexpectedSubtype(typeof(BundleLevel), instance.GetType());
		}
		int referenceScore = instance.ReferenceScore;
		if (referenceScore != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(referenceScore, dest);
		}
		string levelId = instance.LevelId;
		// Only null is omitted; an empty string is still written as a zero-length field 2.
		if (levelId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(levelId, dest);
		}
		if (instance.StarCriteria == null)
		{
			return;
		}
		// Star criteria are written unpacked, one Fixed32 field 3 per value. The header for field
		// 3 with wire type 5 is the single byte 29, so each value costs 5 bytes: [1, 2, 3] takes
		// 15 bytes.
		foreach (float starCriterion in instance.StarCriteria)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(starCriterion, dest);
		}
	}

	/// <summary>
	/// Mirrors Write(BundleLevel), so fields may arrive in any order. A repeated field 1 or 2
	/// overwrites the earlier value, while repeated field 3 entries accumulate into StarCriteria.
	/// </summary>
	private static BundleLevel Read(BundleLevel instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					BundleLevel bundleLevel = new BundleLevel();
					ProtoReader.NoteObject(bundleLevel, source);
					instance = bundleLevel;
				}
				// Field 1 is a Variant-encoded int32 and matches the WriteInt32 call in
				// Write(BundleLevel).
				instance.ReferenceScore = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					BundleLevel bundleLevel2 = new BundleLevel();
					ProtoReader.NoteObject(bundleLevel2, source);
					instance = bundleLevel2;
				}
				{
					string text = source.ReadString();
					if (text != null)
					{
						instance.LevelId = text;
					}
					break;
				}
			case 3:
				if (instance == null)
				{
					BundleLevel bundleLevel3 = new BundleLevel();
					ProtoReader.NoteObject(bundleLevel3, source);
					instance = bundleLevel3;
				}
				{
					System.Collections.Generic.List<float> list = instance.StarCriteria;
					System.Collections.Generic.List<float> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<float>();
					}
					// The wire type selects the layout. A non-String wire type here means an
					// unpacked run of Fixed32 values. String means a packed block of floats, which
					// is accepted even though Write emits the unpacked form.
					if (source.WireType != WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							list.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// HasSubValue stays true while bytes remain in the packed block. For
						// example, a 12-byte block yields three 4-byte floats.
						while (ProtoReader.HasSubValue(WireType.Fixed32, source))
						{
							list.Add(source.ReadSingle());
						}
						ProtoReader.EndSubItem(token, source);
					}
					// Same rule as for Levels: StarCriteria is reassigned only when a new list had
					// to be created.
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						instance.StarCriteria = obj;
					}
					break;
				}
			default:
				if (instance == null)
				{
					BundleLevel bundleLevel4 = new BundleLevel();
					ProtoReader.NoteObject(bundleLevel4, source);
					instance = bundleLevel4;
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			BundleLevel bundleLevel5 = new BundleLevel();
			ProtoReader.NoteObject(bundleLevel5, source);
			instance = bundleLevel5;
		}
		return instance;
	}

	/// <summary>
	/// unixTime is written as an 8-byte Fixed64 double and skipped when it equals 0.0. Because -0.0
	/// == 0.0 in C#, negative zero is skipped too, while NaN compares unequal to 0.0 and is
	/// written.
	/// </summary>
	private static void Write(Data_DateTime instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Data_DateTime))
		{
			ThrowUnexpectedSubtype(typeof(Data_DateTime), instance.GetType());
		}
		double num = instance.unixTime;
		if (num != 0.0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(num, dest);
		}
	}

	/// <summary>
	/// Only field 1 is recognised, so an if/continue takes the place of a switch. Every other field
	/// number falls through to the skip below.
	/// </summary>
	private static Data_DateTime Read(Data_DateTime instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					Data_DateTime data_DateTime = new Data_DateTime();
					ProtoReader.NoteObject(data_DateTime, source);
					instance = data_DateTime;
				}
				double value = source.ReadDouble();
				instance.unixTime = value;
				continue;
			}
			if (instance == null)
			{
				Data_DateTime data_DateTime2 = new Data_DateTime();
				ProtoReader.NoteObject(data_DateTime2, source);
				instance = data_DateTime2;
			}
			// Unknown fields are skipped after the instance exists, so a message holding only
			// unrecognised fields still returns a new Data_DateTime.
			source.SkipField();
		}
		if (instance == null)
		{
			Data_DateTime data_DateTime3 = new Data_DateTime();
			ProtoReader.NoteObject(data_DateTime3, source);
			instance = data_DateTime3;
		}
		return instance;
	}

	/// <summary>
	/// Unlike most ints in this class, listLength is always written, even when 0. It is stored as
	/// its own value and is not derived from managedList.Count.
	/// </summary>
	private static void Write(Data_StringList instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Data_StringList))
		{
			ThrowUnexpectedSubtype(typeof(Data_StringList), instance.GetType());
		}
		int listLength = instance.listLength;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(listLength, dest);
		if (instance.managedList == null)
		{
			return;
		}
		// Each string is a separate field 2 record in list order. Read appends them back in the
		// same order.
		foreach (string managedList in instance.managedList)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(managedList, dest);
		}
	}

	private static Data_StringList Read(Data_StringList instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					Data_StringList data_StringList = new Data_StringList();
					ProtoReader.NoteObject(data_StringList, source);
					instance = data_StringList;
				}
				// listLength is taken exactly as stored and is not checked against the number of
				// strings read for field 2.
				instance.listLength = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					Data_StringList data_StringList2 = new Data_StringList();
					ProtoReader.NoteObject(data_StringList2, source);
					instance = data_StringList2;
				}
				{
					System.Collections.Generic.List<string> list = instance.managedList;
					System.Collections.Generic.List<string> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<string>();
					}
					// Strings cannot be packed, so unlike the numeric lists there is no wire-type
					// branch. Only an unpacked run of field 2 records is read.
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadString());
					}
					while (source.TryReadFieldHeader(fieldNumber));
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						instance.managedList = obj;
					}
					break;
				}
			default:
				if (instance == null)
				{
					Data_StringList data_StringList3 = new Data_StringList();
					ProtoReader.NoteObject(data_StringList3, source);
					instance = data_StringList3;
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			Data_StringList data_StringList4 = new Data_StringList();
			ProtoReader.NoteObject(data_StringList4, source);
			instance = data_StringList4;
		}
		return instance;
	}

	/// <summary>
	/// The int scalars in fields 1–5, 7 and 10 are omitted when 0. The list fields 6, 8, 9, 11, 12
	/// and 13 are skipped when null and otherwise written unpacked, one header per element, in
	/// ascending field-number order.
	/// </summary>
	private static void Write(ScoringParameters instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ScoringParameters))
		{
			ThrowUnexpectedSubtype(typeof(ScoringParameters), instance.GetType());
		}
		int bigAirFramesThreshold = instance.BigAirFramesThreshold;
		if (bigAirFramesThreshold != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(bigAirFramesThreshold, dest);
		}
		int coinsForBigAir = instance.CoinsForBigAir;
		if (coinsForBigAir != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(coinsForBigAir, dest);
		}
		int coinsForHoleInOne = instance.CoinsForHoleInOne;
		if (coinsForHoleInOne != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(coinsForHoleInOne, dest);
		}
		int coinsForLevelTarget = instance.CoinsForLevelTarget;
		if (coinsForLevelTarget != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(coinsForLevelTarget, dest);
		}
		int coinsForStayTarget = instance.CoinsForStayTarget;
		if (coinsForStayTarget != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(coinsForStayTarget, dest);
		}
		if (instance.CoinsForFlip != null)
		{
			// An empty CoinsForFlip writes nothing, the same as null. The reader then leaves the
			// property as constructed.
			foreach (int item in instance.CoinsForFlip)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		}
		int coinsForCollateralDamage = instance.CoinsForCollateralDamage;
		if (coinsForCollateralDamage != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(coinsForCollateralDamage, dest);
		}
		if (instance.ComboBonus != null)
		{
			foreach (int item2 in instance.ComboBonus)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item2, dest);
			}
		}
		if (instance.CumulativeTargetsMultiplierProgress != null)
		{
			foreach (float item3 in instance.CumulativeTargetsMultiplierProgress)
			{
				// Float lists use Fixed32 and int lists use Variant. Read relies on this pairing
				// when it decodes a packed block with HasSubValue.
				ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(item3, dest);
			}
		}
		int coinsForRemainingStunt = instance.CoinsForRemainingStunt;
		if (coinsForRemainingStunt != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(coinsForRemainingStunt, dest);
		}
		if (instance.CareerLevelCriteriaCoeff != null)
		{
			foreach (float item4 in instance.CareerLevelCriteriaCoeff)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(item4, dest);
			}
		}
		if (instance.CoinsForCareerLevelUpCoeff != null)
		{
			foreach (float item5 in instance.CoinsForCareerLevelUpCoeff)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(item5, dest);
			}
		}
		// CoinsForStar is the last field, so returning on null simply ends the method.
		if (instance.CoinsForStar == null)
		{
			return;
		}
		foreach (int item6 in instance.CoinsForStar)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(item6, dest);
		}
	}

	/// <summary>
	/// Fields can arrive in any order. A repeated scalar field keeps the last value read, and list
	/// fields append across every run and packed block, including to any list the instance already
	/// held.
	/// </summary>
	private static ScoringParameters Read(ScoringParameters instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					ScoringParameters scoringParameters = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters, source);
					instance = scoringParameters;
				}
				instance.BigAirFramesThreshold = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					ScoringParameters scoringParameters2 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters2, source);
					instance = scoringParameters2;
				}
				instance.CoinsForBigAir = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					ScoringParameters scoringParameters3 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters3, source);
					instance = scoringParameters3;
				}
				instance.CoinsForHoleInOne = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					ScoringParameters scoringParameters4 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters4, source);
					instance = scoringParameters4;
				}
				instance.CoinsForLevelTarget = source.ReadInt32();
				break;
			case 5:
				if (instance == null)
				{
					ScoringParameters scoringParameters5 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters5, source);
					instance = scoringParameters5;
				}
				instance.CoinsForStayTarget = source.ReadInt32();
				break;
			case 6:
				if (instance == null)
				{
					ScoringParameters scoringParameters6 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters6, source);
					instance = scoringParameters6;
				}
				{
					System.Collections.Generic.List<int> list5 = instance.CoinsForFlip;
					System.Collections.Generic.List<int> obj5 = list5;
					if (list5 == null)
					{
						list5 = new System.Collections.Generic.List<int>();
					}
					// A String wire type means a packed block of varints, which is read until the
					// block is used up. Any other wire type is treated as a run of unpacked
					// Variant values with the same field number.
					if (source.WireType != WireType.String)
					{
						int fieldNumber6 = source.FieldNumber;
						do
						{
							list5.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber6));
					}
					else
					{
						SubItemToken token5 = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list5.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(token5, source);
					}
					// The property is reassigned only when a new list was created. An existing
					// CoinsForFlip list is extended in place.
					obj5 = ((obj5 == list5) ? null : list5);
					if (obj5 != null)
					{
						instance.CoinsForFlip = obj5;
					}
					break;
				}
			case 7:
				if (instance == null)
				{
					ScoringParameters scoringParameters7 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters7, source);
					instance = scoringParameters7;
				}
				instance.CoinsForCollateralDamage = source.ReadInt32();
				break;
			case 8:
				if (instance == null)
				{
					ScoringParameters scoringParameters8 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters8, source);
					instance = scoringParameters8;
				}
				{
					System.Collections.Generic.List<int> list4 = instance.ComboBonus;
					System.Collections.Generic.List<int> obj4 = list4;
					if (list4 == null)
					{
						list4 = new System.Collections.Generic.List<int>();
					}
					if (source.WireType != WireType.String)
					{
						int fieldNumber5 = source.FieldNumber;
						do
						{
							list4.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber5));
					}
					else
					{
						SubItemToken token4 = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list4.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(token4, source);
					}
					obj4 = ((obj4 == list4) ? null : list4);
					if (obj4 != null)
					{
						instance.ComboBonus = obj4;
					}
					break;
				}
			case 9:
				if (instance == null)
				{
					ScoringParameters scoringParameters9 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters9, source);
					instance = scoringParameters9;
				}
				{
					System.Collections.Generic.List<float> list3 = instance.CumulativeTargetsMultiplierProgress;
					System.Collections.Generic.List<float> obj3 = list3;
					if (list3 == null)
					{
						list3 = new System.Collections.Generic.List<float>();
					}
					// The float lists in fields 9, 11 and 12 follow the same pattern as the int
					// lists, but decode each packed element as a 4-byte Fixed32 value.
					if (source.WireType != WireType.String)
					{
						int fieldNumber4 = source.FieldNumber;
						do
						{
							list3.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(fieldNumber4));
					}
					else
					{
						SubItemToken token3 = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Fixed32, source))
						{
							list3.Add(source.ReadSingle());
						}
						ProtoReader.EndSubItem(token3, source);
					}
					obj3 = ((obj3 == list3) ? null : list3);
					if (obj3 != null)
					{
						instance.CumulativeTargetsMultiplierProgress = obj3;
					}
					break;
				}
			case 10:
				if (instance == null)
				{
					ScoringParameters scoringParameters10 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters10, source);
					instance = scoringParameters10;
				}
				instance.CoinsForRemainingStunt = source.ReadInt32();
				break;
			case 11:
				if (instance == null)
				{
					ScoringParameters scoringParameters11 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters11, source);
					instance = scoringParameters11;
				}
				{
					System.Collections.Generic.List<float> list2 = instance.CareerLevelCriteriaCoeff;
					System.Collections.Generic.List<float> obj2 = list2;
					if (list2 == null)
					{
						list2 = new System.Collections.Generic.List<float>();
					}
					if (source.WireType != WireType.String)
					{
						int fieldNumber3 = source.FieldNumber;
						do
						{
							list2.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(fieldNumber3));
					}
					else
					{
						SubItemToken token2 = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Fixed32, source))
						{
							list2.Add(source.ReadSingle());
						}
						ProtoReader.EndSubItem(token2, source);
					}
					obj2 = ((obj2 == list2) ? null : list2);
					if (obj2 != null)
					{
						instance.CareerLevelCriteriaCoeff = obj2;
					}
					break;
				}
			case 12:
				if (instance == null)
				{
					ScoringParameters scoringParameters12 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters12, source);
					instance = scoringParameters12;
				}
				{
					System.Collections.Generic.List<float> list = instance.CoinsForCareerLevelUpCoeff;
					System.Collections.Generic.List<float> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<float>();
					}
					if (source.WireType != WireType.String)
					{
						int fieldNumber2 = source.FieldNumber;
						do
						{
							list.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(fieldNumber2));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Fixed32, source))
						{
							list.Add(source.ReadSingle());
						}
						ProtoReader.EndSubItem(token, source);
					}
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						instance.CoinsForCareerLevelUpCoeff = obj;
					}
					break;
				}
			case 13:
				if (instance == null)
				{
					ScoringParameters scoringParameters13 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters13, source);
					instance = scoringParameters13;
				}
				{
					System.Collections.Generic.List<int> list = instance.CoinsForStar;
					System.Collections.Generic.List<int> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<int>();
					}
					if (source.WireType != WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(token, source);
					}
					// Like the other lists, CoinsForStar is set only when it started out null and
					// a new list was filled.
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						instance.CoinsForStar = obj;
					}
					break;
				}
			default:
				if (instance == null)
				{
					ScoringParameters scoringParameters14 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters14, source);
					instance = scoringParameters14;
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			ScoringParameters scoringParameters15 = new ScoringParameters();
			ProtoReader.NoteObject(scoringParameters15, source);
			instance = scoringParameters15;
		}
		return instance;
	}

	/// <summary>
	/// Pending and completed transactions are written as repeated nested messages in fields 1 and
	/// 2. Each element is framed by its own sub-item and serialised by the TransactionData Write
	/// overload.
	/// </summary>
	private static void Write(TransactionHistory instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(TransactionHistory))
		{
			ThrowUnexpectedSubtype(typeof(TransactionHistory), instance.GetType());
		}
		if (instance.PendingTransactions != null)
		{
			foreach (TransactionHistory.TransactionData pendingTransaction in instance.PendingTransactions)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(pendingTransaction, dest);
				Write(pendingTransaction, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// A null CompletedTransactions ends the method after the pending entries. A null
		// PendingTransactions only skips field 1.
		if (instance.CompletedTransactions == null)
		{
			return;
		}
		foreach (TransactionHistory.TransactionData completedTransaction in instance.CompletedTransactions)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(completedTransaction, dest);
			Write(completedTransaction, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
	}

	/// <summary>
	/// Field 1 fills PendingTransactions and field 2 fills CompletedTransactions. Each run of
	/// consecutive records appends to the existing list or to a newly created one.
	/// </summary>
	private static TransactionHistory Read(TransactionHistory instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					TransactionHistory transactionHistory = new TransactionHistory();
					ProtoReader.NoteObject(transactionHistory, source);
					instance = transactionHistory;
				}
				{
					System.Collections.Generic.List<TransactionHistory.TransactionData> list = instance.PendingTransactions;
					System.Collections.Generic.List<TransactionHistory.TransactionData> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<TransactionHistory.TransactionData>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						System.Collections.Generic.List<TransactionHistory.TransactionData> obj2 = list;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// A null instance is passed, so each record is read into a new
						// TransactionData. The sub-item token limits that read to this one
						// record's bytes.
						TransactionHistory.TransactionData item = Read((TransactionHistory.TransactionData)null, source);
						ProtoReader.EndSubItem(token, source);
						obj2.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						instance.PendingTransactions = obj;
					}
					break;
				}
			case 2:
				if (instance == null)
				{
					TransactionHistory transactionHistory2 = new TransactionHistory();
					ProtoReader.NoteObject(transactionHistory2, source);
					instance = transactionHistory2;
				}
				{
					System.Collections.Generic.List<TransactionHistory.TransactionData> list2 = instance.CompletedTransactions;
					System.Collections.Generic.List<TransactionHistory.TransactionData> obj3 = list2;
					if (list2 == null)
					{
						list2 = new System.Collections.Generic.List<TransactionHistory.TransactionData>();
					}
					int fieldNumber2 = source.FieldNumber;
					do
					{
						System.Collections.Generic.List<TransactionHistory.TransactionData> obj4 = list2;
						SubItemToken token2 = ProtoReader.StartSubItem(source);
						TransactionHistory.TransactionData item2 = Read((TransactionHistory.TransactionData)null, source);
						ProtoReader.EndSubItem(token2, source);
						obj4.Add(item2);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
					// CompletedTransactions is assigned only when it was null before this field
					// was read.
					obj3 = ((obj3 == list2) ? null : list2);
					if (obj3 != null)
					{
						instance.CompletedTransactions = obj3;
					}
					break;
				}
			default:
				if (instance == null)
				{
					TransactionHistory transactionHistory3 = new TransactionHistory();
					ProtoReader.NoteObject(transactionHistory3, source);
					instance = transactionHistory3;
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			TransactionHistory transactionHistory4 = new TransactionHistory();
			ProtoReader.NoteObject(transactionHistory4, source);
			instance = transactionHistory4;
		}
		return instance;
	}

	/// <summary>
	/// Value is always written, even when 0. A reader therefore always overwrites Value whenever a
	/// Counter message carries field 1.
	/// </summary>
	private static void Write(Counter instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Counter))
		{
			ThrowUnexpectedSubtype(typeof(Counter), instance.GetType());
		}
		int value = instance.Value;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value, dest);
	}

	/// <summary>
	/// Same single-field pattern as Read(Data_DateTime), but field 1 holds a Variant int32.
	/// </summary>
	private static Counter Read(Counter instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					Counter counter = new Counter();
					ProtoReader.NoteObject(counter, source);
					instance = counter;
				}
				int value = source.ReadInt32();
				instance.Value = value;
				continue;
			}
			if (instance == null)
			{
				Counter counter2 = new Counter();
				ProtoReader.NoteObject(counter2, source);
				instance = counter2;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Counter counter3 = new Counter();
			ProtoReader.NoteObject(counter3, source);
			instance = counter3;
		}
		return instance;
	}

	/// <summary>
	/// Name and CharacterResource are omitted when null, and Coins when 0. Each omitted property
	/// keeps its constructed value when the message is read back.
	/// </summary>
	private static void Write(CharacterParameters instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CharacterParameters))
		{
			ThrowUnexpectedSubtype(typeof(CharacterParameters), instance.GetType());
		}
		string name = instance.Name;
		// An empty name is still written, as a zero-length field 1.
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		string characterResource = instance.CharacterResource;
		if (characterResource != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(characterResource, dest);
		}
		int coins = instance.Coins;
		// Negative coin counts are still written. WriteInt32 encodes a negative int as a ten-byte
		// varint.
		if (coins != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(coins, dest);
		}
	}
}
