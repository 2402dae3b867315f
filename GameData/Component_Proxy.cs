using ProtoBuf;
using UnityEngine;

/// <summary>
/// Proxy class between an actual Component
/// and its serializable counterpart.
/// </summary>
[ProtoBuf.ProtoContract]
public class Component_Proxy
{
	/// <summary>
	/// Nests a full PBComponent, so a component field can refer to another component's serialized
	/// data.
	/// </summary>
	private PBComponent _PBData;
	[ProtoBuf.ProtoMember(1)]
	public PBComponent PBData {
		get {
			return _PBData;
		}
		set {
			_PBData = value;
		}
	}
}
