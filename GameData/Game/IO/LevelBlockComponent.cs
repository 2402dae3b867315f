using System;
using System.Collections.Generic;
using ProtoBuf;


namespace Game.IO
{
    // represent a bool/string where you allow passing either vs dictionary with
    // str value, becaus protobuf doesn't allow multiple types in dictionary
    [ProtoBuf.ProtoContract]
    public class Data_BoolString
    {
        /// <summary>
        /// Exactly one of boolValue and stringValue is meant to carry the value. Both are always
        /// written because of IsRequired.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool boolValue = false;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public string stringValue = null;

        /// <summary>
        /// Converting a null wrapper to string or bool throws, because the field is read without a
        /// null check.
        /// </summary>
        public static implicit operator string(Data_BoolString data)
        {
            return data.stringValue;
        }

        public static implicit operator bool(Data_BoolString data)
        {
            return data.boolValue;
        }

        public static implicit operator Data_BoolString(string value)
        {
            Data_BoolString data = new Data_BoolString();
            data.stringValue = value;
            return data;
        }

        public static implicit operator Data_BoolString(bool value)
        {
            Data_BoolString data = new Data_BoolString();
            data.boolValue = value;
            return data;
        }
    }

	/// <summary>
	/// A typed component stored as a string-keyed map of Data_BoolString values.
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
            Data = new Dictionary<string, Data_BoolString>();
        }

        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public string Type { get; set; }

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public Dictionary<string, Data_BoolString> Data{ get; set; }
	}
}
