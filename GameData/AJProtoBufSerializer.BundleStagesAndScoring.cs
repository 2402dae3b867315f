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
	private static void Write(BundleStage a, ProtoWriter b)
	{
		if (a.GetType() != typeof(BundleStage))
		{
			ThrowUnexpectedSubtype(typeof(BundleStage), a.GetType());
		}
		float completedCriteria = a.CompletedCriteria;
		ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(completedCriteria, b);
		// A null Levels list writes nothing for field 2, and so does an empty list. After reading,
		// both cases look the same: the property keeps whatever the target object already had.
		if (a.Levels == null)
		{
			return;
		}
		foreach (BundleLevel levels in a.Levels)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			// Each level is wrapped in its own length-delimited sub-item. The token must be passed
			// back to EndSubItem so the length prefix is filled in correctly.
			SubItemToken token = ProtoWriter.StartSubItem(levels, b);
			Write(levels, b);
			ProtoWriter.EndSubItem(token, b);
		}
	}

	/// <summary>
	/// Reads fields until the end of this sub-message. If a is null, the object is created on the
	/// first field and registered with NoteObject before any value is stored. An empty message
	/// still gets a fresh instance, so the result is never null.
	/// </summary>
	private static BundleStage Read(BundleStage a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					BundleStage bundleStage = new BundleStage();
					ProtoReader.NoteObject(bundleStage, b);
					a = bundleStage;
				}
				{
					float value = b.ReadSingle();
					a.CompletedCriteria = value;
					break;
				}
			case 2:
				if (a == null)
				{
					BundleStage bundleStage2 = new BundleStage();
					ProtoReader.NoteObject(bundleStage2, b);
					a = bundleStage2;
				}
				{
					System.Collections.Generic.List<BundleLevel> list = a.Levels;
					System.Collections.Generic.List<BundleLevel> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<BundleLevel>();
					}
					int fieldNumber = b.FieldNumber;
					// Each level is a length-delimited sub-message under field 2. The loop keeps
					// reading while the next header is still field 2, so a run of levels is
					// consumed in one pass.
					do
					{
						System.Collections.Generic.List<BundleLevel> obj2 = list;
						SubItemToken token = ProtoReader.StartSubItem(b);
						BundleLevel item = Read((BundleLevel)null, b);
						ProtoReader.EndSubItem(token, b);
						obj2.Add(item);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					// The list only needs to be assigned back when it was created here. If Levels
					// already held a list, the items were appended to it in place, so existing
					// entries are kept and the new ones come after them.
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						a.Levels = obj;
					}
					break;
				}
			default:
				if (a == null)
				{
					BundleStage bundleStage3 = new BundleStage();
					ProtoReader.NoteObject(bundleStage3, b);
					a = bundleStage3;
				}
				b.SkipField();
				break;
			}
		}
		if (a == null)
		{
			BundleStage bundleStage4 = new BundleStage();
			ProtoReader.NoteObject(bundleStage4, b);
			a = bundleStage4;
		}
		return a;
	}

	/// <summary>
	/// Field order on the wire is 1 ReferenceScore, 2 LevelId, 3 StarCriteria. Each star criterion
	/// is written as its own unpacked Fixed32 entry, for example three criteria give three field-3
	/// headers.
	/// </summary>
	private static void Write(BundleLevel a, ProtoWriter b)
	{
		if (a.GetType() != typeof(BundleLevel))
		{
			ThrowUnexpectedSubtype(typeof(BundleLevel), a.GetType());
		}
		int referenceScore = a.ReferenceScore;
		if (referenceScore != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(referenceScore, b);
		}
		string levelId = a.LevelId;
		if (levelId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(levelId, b);
		}
		if (a.StarCriteria == null)
		{
			return;
		}
		foreach (float starCriterion in a.StarCriteria)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(starCriterion, b);
		}
	}

	private static BundleLevel Read(BundleLevel a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					BundleLevel bundleLevel = new BundleLevel();
					ProtoReader.NoteObject(bundleLevel, b);
					a = bundleLevel;
				}
				a.ReferenceScore = b.ReadInt32();
				break;
			case 2:
				if (a == null)
				{
					BundleLevel bundleLevel2 = new BundleLevel();
					ProtoReader.NoteObject(bundleLevel2, b);
					a = bundleLevel2;
				}
				{
					string text = b.ReadString();
					// LevelId is only overwritten when a string was actually read. An existing
					// value is kept otherwise.
					if (text != null)
					{
						a.LevelId = text;
					}
					break;
				}
			case 3:
				if (a == null)
				{
					BundleLevel bundleLevel3 = new BundleLevel();
					ProtoReader.NoteObject(bundleLevel3, b);
					a = bundleLevel3;
				}
				{
					System.Collections.Generic.List<float> list = a.StarCriteria;
					System.Collections.Generic.List<float> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<float>();
					}
					// Repeated floats arrive in one of two shapes. A non-String wire type means
					// one Fixed32 value per field header. A String wire type means a packed block
					// of Fixed32 values inside one length prefix. Both shapes are accepted so
					// either encoding reads back the same.
					if (b.WireType != WireType.String)
					{
						int fieldNumber = b.FieldNumber;
						do
						{
							list.Add(b.ReadSingle());
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Fixed32, b))
						{
							list.Add(b.ReadSingle());
						}
						ProtoReader.EndSubItem(token, b);
					}
					// Same rule as the other lists: a list that already exists is extended in
					// place, and only a newly created list is assigned back.
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						a.StarCriteria = obj;
					}
					break;
				}
			default:
				if (a == null)
				{
					BundleLevel bundleLevel4 = new BundleLevel();
					ProtoReader.NoteObject(bundleLevel4, b);
					a = bundleLevel4;
				}
				b.SkipField();
				break;
			}
		}
		if (a == null)
		{
			BundleLevel bundleLevel5 = new BundleLevel();
			ProtoReader.NoteObject(bundleLevel5, b);
			a = bundleLevel5;
		}
		return a;
	}

	/// <summary>
	/// Only the unixTime double is stored, as a Fixed64 under field 1. A time of exactly 0.0 is not
	/// written, so it reads back as whatever the target already held.
	/// </summary>
	private static void Write(Data_DateTime a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Data_DateTime))
		{
			ThrowUnexpectedSubtype(typeof(Data_DateTime), a.GetType());
		}
		double num = a.unixTime;
		if (num != 0.0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, b);
			ProtoWriter.WriteDouble(num, b);
		}
	}

	private static Data_DateTime Read(Data_DateTime a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					Data_DateTime data_DateTime = new Data_DateTime();
					ProtoReader.NoteObject(data_DateTime, b);
					a = data_DateTime;
				}
				double value = b.ReadDouble();
				a.unixTime = value;
				continue;
			}
			if (a == null)
			{
				Data_DateTime data_DateTime2 = new Data_DateTime();
				ProtoReader.NoteObject(data_DateTime2, b);
				a = data_DateTime2;
			}
			b.SkipField();
		}
		if (a == null)
		{
			Data_DateTime data_DateTime3 = new Data_DateTime();
			ProtoReader.NoteObject(data_DateTime3, b);
			a = data_DateTime3;
		}
		return a;
	}

	private static void Write(Data_StringList a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Data_StringList))
		{
			ThrowUnexpectedSubtype(typeof(Data_StringList), a.GetType());
		}
		// listLength is always written, even when it is 0. This differs from the zero-skipping
		// used elsewhere, so field 1 is present in every output. The value is written as stored
		// and is not checked against managedList.Count.
		int listLength = a.listLength;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(listLength, b);
		if (a.managedList == null)
		{
			return;
		}
		// Each string is written under its own field-2 header. A null entry inside the list is
		// passed straight to WriteString.
		foreach (string managedList in a.managedList)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(managedList, b);
		}
	}

	private static Data_StringList Read(Data_StringList a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					Data_StringList data_StringList = new Data_StringList();
					ProtoReader.NoteObject(data_StringList, b);
					a = data_StringList;
				}
				a.listLength = b.ReadInt32();
				break;
			case 2:
				if (a == null)
				{
					Data_StringList data_StringList2 = new Data_StringList();
					ProtoReader.NoteObject(data_StringList2, b);
					a = data_StringList2;
				}
				{
					System.Collections.Generic.List<string> list = a.managedList;
					System.Collections.Generic.List<string> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<string>();
					}
					int fieldNumber = b.FieldNumber;
					do
					{
						// Strings are appended one by one. Reading into an object whose
						// managedList is already filled adds the new strings after the old ones
						// and does not replace them.
						list.Add(b.ReadString());
					}
					while (b.TryReadFieldHeader(fieldNumber));
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						a.managedList = obj;
					}
					break;
				}
			default:
				if (a == null)
				{
					Data_StringList data_StringList3 = new Data_StringList();
					ProtoReader.NoteObject(data_StringList3, b);
					a = data_StringList3;
				}
				b.SkipField();
				break;
			}
		}
		if (a == null)
		{
			Data_StringList data_StringList4 = new Data_StringList();
			ProtoReader.NoteObject(data_StringList4, b);
			a = data_StringList4;
		}
		return a;
	}

	/// <summary>
	/// Scalars are written only when they are non-zero. The lists CoinsForFlip, ComboBonus,
	/// CumulativeTargetsMultiplierProgress, CareerLevelCriteriaCoeff, CoinsForCareerLevelUpCoeff
	/// and CoinsForStar are written unpacked, with one header per element. Field numbers 1 to 13
	/// must stay in step with the Read method.
	/// </summary>
	private static void Write(ScoringParameters a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ScoringParameters))
		{
			ThrowUnexpectedSubtype(typeof(ScoringParameters), a.GetType());
		}
		int bigAirFramesThreshold = a.BigAirFramesThreshold;
		if (bigAirFramesThreshold != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(bigAirFramesThreshold, b);
		}
		int coinsForBigAir = a.CoinsForBigAir;
		if (coinsForBigAir != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(coinsForBigAir, b);
		}
		int coinsForHoleInOne = a.CoinsForHoleInOne;
		if (coinsForHoleInOne != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(coinsForHoleInOne, b);
		}
		int coinsForLevelTarget = a.CoinsForLevelTarget;
		if (coinsForLevelTarget != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(coinsForLevelTarget, b);
		}
		int coinsForStayTarget = a.CoinsForStayTarget;
		if (coinsForStayTarget != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(coinsForStayTarget, b);
		}
		if (a.CoinsForFlip != null)
		{
			foreach (int item in a.CoinsForFlip)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
				ProtoWriter.WriteInt32(item, b);
			}
		}
		int coinsForCollateralDamage = a.CoinsForCollateralDamage;
		if (coinsForCollateralDamage != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(coinsForCollateralDamage, b);
		}
		if (a.ComboBonus != null)
		{
			foreach (int item2 in a.ComboBonus)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
				ProtoWriter.WriteInt32(item2, b);
			}
		}
		if (a.CumulativeTargetsMultiplierProgress != null)
		{
			foreach (float item3 in a.CumulativeTargetsMultiplierProgress)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(item3, b);
			}
		}
		int coinsForRemainingStunt = a.CoinsForRemainingStunt;
		if (coinsForRemainingStunt != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(coinsForRemainingStunt, b);
		}
		if (a.CareerLevelCriteriaCoeff != null)
		{
			foreach (float item4 in a.CareerLevelCriteriaCoeff)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(item4, b);
			}
		}
		if (a.CoinsForCareerLevelUpCoeff != null)
		{
			foreach (float item5 in a.CoinsForCareerLevelUpCoeff)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(item5, b);
			}
		}
		// CoinsForStar is the last field, so a null list ends the method early. Any new field
		// added after it must come before this return.
		if (a.CoinsForStar == null)
		{
			return;
		}
		foreach (int item6 in a.CoinsForStar)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteInt32(item6, b);
		}
	}

	private static ScoringParameters Read(ScoringParameters a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					ScoringParameters scoringParameters = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters, b);
					a = scoringParameters;
				}
				a.BigAirFramesThreshold = b.ReadInt32();
				break;
			case 2:
				if (a == null)
				{
					ScoringParameters scoringParameters2 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters2, b);
					a = scoringParameters2;
				}
				a.CoinsForBigAir = b.ReadInt32();
				break;
			case 3:
				if (a == null)
				{
					ScoringParameters scoringParameters3 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters3, b);
					a = scoringParameters3;
				}
				a.CoinsForHoleInOne = b.ReadInt32();
				break;
			case 4:
				if (a == null)
				{
					ScoringParameters scoringParameters4 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters4, b);
					a = scoringParameters4;
				}
				a.CoinsForLevelTarget = b.ReadInt32();
				break;
			case 5:
				if (a == null)
				{
					ScoringParameters scoringParameters5 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters5, b);
					a = scoringParameters5;
				}
				a.CoinsForStayTarget = b.ReadInt32();
				break;
			case 6:
				if (a == null)
				{
					ScoringParameters scoringParameters6 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters6, b);
					a = scoringParameters6;
				}
				{
					System.Collections.Generic.List<int> list5 = a.CoinsForFlip;
					System.Collections.Generic.List<int> obj5 = list5;
					if (list5 == null)
					{
						list5 = new System.Collections.Generic.List<int>();
					}
					// Accepts either unpacked Variant entries or a packed block. The packed form
					// is read until the sub-item's length is used up.
					if (b.WireType != WireType.String)
					{
						int fieldNumber6 = b.FieldNumber;
						do
						{
							list5.Add(b.ReadInt32());
						}
						while (b.TryReadFieldHeader(fieldNumber6));
					}
					else
					{
						SubItemToken token5 = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b))
						{
							list5.Add(b.ReadInt32());
						}
						ProtoReader.EndSubItem(token5, b);
					}
					obj5 = ((obj5 == list5) ? null : list5);
					if (obj5 != null)
					{
						a.CoinsForFlip = obj5;
					}
					break;
				}
			case 7:
				if (a == null)
				{
					ScoringParameters scoringParameters7 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters7, b);
					a = scoringParameters7;
				}
				a.CoinsForCollateralDamage = b.ReadInt32();
				break;
			case 8:
				if (a == null)
				{
					ScoringParameters scoringParameters8 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters8, b);
					a = scoringParameters8;
				}
				{
					System.Collections.Generic.List<int> list4 = a.ComboBonus;
					System.Collections.Generic.List<int> obj4 = list4;
					if (list4 == null)
					{
						list4 = new System.Collections.Generic.List<int>();
					}
					if (b.WireType != WireType.String)
					{
						int fieldNumber5 = b.FieldNumber;
						do
						{
							list4.Add(b.ReadInt32());
						}
						while (b.TryReadFieldHeader(fieldNumber5));
					}
					else
					{
						SubItemToken token4 = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b))
						{
							list4.Add(b.ReadInt32());
						}
						ProtoReader.EndSubItem(token4, b);
					}
					obj4 = ((obj4 == list4) ? null : list4);
					if (obj4 != null)
					{
						a.ComboBonus = obj4;
					}
					break;
				}
			case 9:
				if (a == null)
				{
					ScoringParameters scoringParameters9 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters9, b);
					a = scoringParameters9;
				}
				{
					System.Collections.Generic.List<float> list3 = a.CumulativeTargetsMultiplierProgress;
					System.Collections.Generic.List<float> obj3 = list3;
					if (list3 == null)
					{
						list3 = new System.Collections.Generic.List<float>();
					}
					if (b.WireType != WireType.String)
					{
						int fieldNumber4 = b.FieldNumber;
						do
						{
							list3.Add(b.ReadSingle());
						}
						while (b.TryReadFieldHeader(fieldNumber4));
					}
					else
					{
						SubItemToken token3 = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Fixed32, b))
						{
							list3.Add(b.ReadSingle());
						}
						ProtoReader.EndSubItem(token3, b);
					}
					obj3 = ((obj3 == list3) ? null : list3);
					if (obj3 != null)
					{
						a.CumulativeTargetsMultiplierProgress = obj3;
					}
					break;
				}
			case 10:
				if (a == null)
				{
					ScoringParameters scoringParameters10 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters10, b);
					a = scoringParameters10;
				}
				a.CoinsForRemainingStunt = b.ReadInt32();
				break;
			case 11:
				if (a == null)
				{
					ScoringParameters scoringParameters11 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters11, b);
					a = scoringParameters11;
				}
				{
					System.Collections.Generic.List<float> list2 = a.CareerLevelCriteriaCoeff;
					System.Collections.Generic.List<float> obj2 = list2;
					if (list2 == null)
					{
						list2 = new System.Collections.Generic.List<float>();
					}
					if (b.WireType != WireType.String)
					{
						int fieldNumber3 = b.FieldNumber;
						do
						{
							list2.Add(b.ReadSingle());
						}
						while (b.TryReadFieldHeader(fieldNumber3));
					}
					else
					{
						SubItemToken token2 = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Fixed32, b))
						{
							list2.Add(b.ReadSingle());
						}
						ProtoReader.EndSubItem(token2, b);
					}
					obj2 = ((obj2 == list2) ? null : list2);
					if (obj2 != null)
					{
						a.CareerLevelCriteriaCoeff = obj2;
					}
					break;
				}
			case 12:
				if (a == null)
				{
					ScoringParameters scoringParameters12 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters12, b);
					a = scoringParameters12;
				}
				{
					System.Collections.Generic.List<float> list = a.CoinsForCareerLevelUpCoeff;
					System.Collections.Generic.List<float> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<float>();
					}
					if (b.WireType != WireType.String)
					{
						int fieldNumber2 = b.FieldNumber;
						do
						{
							list.Add(b.ReadSingle());
						}
						while (b.TryReadFieldHeader(fieldNumber2));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Fixed32, b))
						{
							list.Add(b.ReadSingle());
						}
						ProtoReader.EndSubItem(token, b);
					}
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						a.CoinsForCareerLevelUpCoeff = obj;
					}
					break;
				}
			case 13:
				if (a == null)
				{
					ScoringParameters scoringParameters13 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters13, b);
					a = scoringParameters13;
				}
				{
					System.Collections.Generic.List<int> list = a.CoinsForStar;
					System.Collections.Generic.List<int> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<int>();
					}
					if (b.WireType != WireType.String)
					{
						int fieldNumber = b.FieldNumber;
						do
						{
							list.Add(b.ReadInt32());
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b))
						{
							list.Add(b.ReadInt32());
						}
						ProtoReader.EndSubItem(token, b);
					}
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						a.CoinsForStar = obj;
					}
					break;
				}
			default:
				if (a == null)
				{
					ScoringParameters scoringParameters14 = new ScoringParameters();
					ProtoReader.NoteObject(scoringParameters14, b);
					a = scoringParameters14;
				}
				b.SkipField();
				break;
			}
		}
		if (a == null)
		{
			ScoringParameters scoringParameters15 = new ScoringParameters();
			ProtoReader.NoteObject(scoringParameters15, b);
			a = scoringParameters15;
		}
		return a;
	}

	/// <summary>
	/// Pending entries go under field 1 and completed entries under field 2. Each entry is a nested
	/// TransactionData message. Which list an entry belongs to depends only on its field number.
	/// </summary>
	private static void Write(TransactionHistory a, ProtoWriter b)
	{
		if (a.GetType() != typeof(TransactionHistory))
		{
			ThrowUnexpectedSubtype(typeof(TransactionHistory), a.GetType());
		}
		if (a.PendingTransactions != null)
		{
			foreach (TransactionHistory.TransactionData pendingTransaction in a.PendingTransactions)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(pendingTransaction, b);
				Write(pendingTransaction, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.CompletedTransactions == null)
		{
			return;
		}
		foreach (TransactionHistory.TransactionData completedTransaction in a.CompletedTransactions)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(completedTransaction, b);
			Write(completedTransaction, b);
			ProtoWriter.EndSubItem(token2, b);
		}
	}

	private static TransactionHistory Read(TransactionHistory a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					TransactionHistory transactionHistory = new TransactionHistory();
					ProtoReader.NoteObject(transactionHistory, b);
					a = transactionHistory;
				}
				{
					System.Collections.Generic.List<TransactionHistory.TransactionData> list = a.PendingTransactions;
					System.Collections.Generic.List<TransactionHistory.TransactionData> obj = list;
					if (list == null)
					{
						list = new System.Collections.Generic.List<TransactionHistory.TransactionData>();
					}
					int fieldNumber = b.FieldNumber;
					do
					{
						System.Collections.Generic.List<TransactionHistory.TransactionData> obj2 = list;
						SubItemToken token = ProtoReader.StartSubItem(b);
						// Every entry is read into a new object, never into an existing one.
						// Entries read from the stream are appended to any list the target already
						// holds.
						TransactionHistory.TransactionData item = Read((TransactionHistory.TransactionData)null, b);
						ProtoReader.EndSubItem(token, b);
						obj2.Add(item);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					obj = ((obj == list) ? null : list);
					if (obj != null)
					{
						a.PendingTransactions = obj;
					}
					break;
				}
			case 2:
				if (a == null)
				{
					TransactionHistory transactionHistory2 = new TransactionHistory();
					ProtoReader.NoteObject(transactionHistory2, b);
					a = transactionHistory2;
				}
				{
					System.Collections.Generic.List<TransactionHistory.TransactionData> list2 = a.CompletedTransactions;
					System.Collections.Generic.List<TransactionHistory.TransactionData> obj3 = list2;
					if (list2 == null)
					{
						list2 = new System.Collections.Generic.List<TransactionHistory.TransactionData>();
					}
					int fieldNumber2 = b.FieldNumber;
					do
					{
						System.Collections.Generic.List<TransactionHistory.TransactionData> obj4 = list2;
						SubItemToken token2 = ProtoReader.StartSubItem(b);
						TransactionHistory.TransactionData item2 = Read((TransactionHistory.TransactionData)null, b);
						ProtoReader.EndSubItem(token2, b);
						obj4.Add(item2);
					}
					while (b.TryReadFieldHeader(fieldNumber2));
					obj3 = ((obj3 == list2) ? null : list2);
					if (obj3 != null)
					{
						a.CompletedTransactions = obj3;
					}
					break;
				}
			default:
				if (a == null)
				{
					TransactionHistory transactionHistory3 = new TransactionHistory();
					ProtoReader.NoteObject(transactionHistory3, b);
					a = transactionHistory3;
				}
				b.SkipField();
				break;
			}
		}
		if (a == null)
		{
			TransactionHistory transactionHistory4 = new TransactionHistory();
			ProtoReader.NoteObject(transactionHistory4, b);
			a = transactionHistory4;
		}
		return a;
	}

	/// <summary>
	/// Value is always written, even when it is 0, so a Counter is never an empty message.
	/// </summary>
	private static void Write(Counter a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Counter))
		{
			ThrowUnexpectedSubtype(typeof(Counter), a.GetType());
		}
		int value = a.Value;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value, b);
	}

	private static Counter Read(Counter a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					Counter counter = new Counter();
					ProtoReader.NoteObject(counter, b);
					a = counter;
				}
				int value = b.ReadInt32();
				a.Value = value;
				continue;
			}
			if (a == null)
			{
				Counter counter2 = new Counter();
				ProtoReader.NoteObject(counter2, b);
				a = counter2;
			}
			b.SkipField();
		}
		if (a == null)
		{
			Counter counter3 = new Counter();
			ProtoReader.NoteObject(counter3, b);
			a = counter3;
		}
		return a;
	}

	/// <summary>
	/// Null strings and a zero Coins value are left out, so they read back as the target's existing
	/// values.
	/// </summary>
	private static void Write(CharacterParameters a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CharacterParameters))
		{
			ThrowUnexpectedSubtype(typeof(CharacterParameters), a.GetType());
		}
		string name = a.Name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		string characterResource = a.CharacterResource;
		if (characterResource != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(characterResource, b);
		}
		int coins = a.Coins;
		if (coins != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(coins, b);
		}
	}
}
