using System;
using System.Collections.Generic;
using ProtoBuf;


namespace Game.IO
{
    // represent a hack/king where you allow passing either vs dictionary with
    // str value, becaus protobuf doesn't allow multiple types in dictionary
    [ProtoBuf.ProtoContract]
    public class Data_KingHack
    {
        /// <summary>
        /// Exactly one of king and hack is meant to carry the value. Both are always written
        /// because of IsRequired.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool king = false;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public string hack = null;

        /// <summary>
        /// Converting a null wrapper to string or bool throws, because the field is read without a
        /// null check.
        /// </summary>
        public static implicit operator string(Data_KingHack h)
        {
            return h.hack;
        }

        public static implicit operator bool(Data_KingHack k)
        {
            return k.king;
        }

        public static implicit operator Data_KingHack(string h)
        {
            Data_KingHack k = new Data_KingHack();
            k.hack = h;
            return k;
        }

        public static implicit operator Data_KingHack(bool k)
        {
            Data_KingHack h = new Data_KingHack();
            h.king = k;
            return h;
        }
    }

	/// <summary>
	/// A typed component stored as a string-keyed map of Data_KingHack values.
	/// </summary>
	[ProtoBuf.ProtoContract]
    public class LevelBlockComponent 
	{
        /// <summary>
        /// The parameterless constructor is there for deserialization and gives an empty type
        /// string.
        /// </summary>
        public LevelBlockComponent() : this("") { }
        public LevelBlockComponent(string type)
        {            
            Type = type;
            Data = new Dictionary<string, Data_KingHack>();
        }

        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public string Type { get; set; }

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public Dictionary<string, Data_KingHack> Data{ get; set; }
	}
}
