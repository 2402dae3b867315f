/*
 * Protobuf-serializable wrapper holding only an integer Id, set through either the constructor or
 * the property.
 */
using UnityEngine;
using ProtoBuf;

[ProtoBuf.ProtoContract]
public class Transform_Proxy
{
	private int _Id;
	[ProtoBuf.ProtoMember(1)]
	public int Id {
		get {
			return _Id;
		}
		set {
			_Id = value;
		}
	}

	public Transform_Proxy () 
	{
	}

	public Transform_Proxy (int id) {
		Id = id;
	}
}
