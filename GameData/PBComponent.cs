using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

/// <summary>
/// Makes a UB component system. Combine this list of metadatas with their corresponding
/// Components, and subsequently (re)build a component system for a gameobject.
/// </summary>
[ProtoBuf.ProtoContract]
public class PBComponent
{
	/// <summary>
	/// Type string paired with named field values. Every field value must be one of the
	/// PBValue&lt;T&gt; types listed on PBAbstractValue.
	/// </summary>
	[ProtoBuf.ProtoMember(1, IsRequired = true)]
	public string         				Type;

	[ProtoBuf.ProtoMember(2, IsRequired = true)]
	public Dictionary<string, PBAbstractValue> Fields;

	/// <summary>
	/// Fields always starts empty and never null.
	/// </summary>
	public PBComponent ()
	{
		Fields = new Dictionary<string, PBAbstractValue>();
	}
}
