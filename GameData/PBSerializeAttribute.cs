using System;

/// <summary>
/// Attribute to tag a property for recursive(-ish?) protocol buffer serialization
/// Tag properties with this attribude to make them serializable.
/// Until tagged with this attribute, they will stay out of any serialization, and can
/// be recreated in a custom function.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class PBSerialize : Attribute
{
	/// <summary>
	/// Name used as the key for this property. It must be non-empty.
	/// </summary>
	public string Name;

	/// <summary>
	/// Initializes a new instance of the <see cref="PBSerialize"/> attribute.
	/// </summary>
	/// <param name="name">Name</param>
	public PBSerialize (string name) {
		Name = name;
		// Both null and "" are rejected when the attribute is created, so a property tagged with
		// an empty name fails as soon as its attributes are read.
		if (string.IsNullOrEmpty(Name))
		{
			throw new InvalidOperationException("PBSerialize attribute must be given a name!");
		}
	}
}

/// <summary>
/// Marks fields rather than properties. It takes no name, so its key cannot be set through the
/// attribute.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class PBSerializeField : Attribute
{
	/// <summary>
	/// Initializes a new instance of the <see cref="PBSerializeField"/> attribute.
	/// </summary>
	public PBSerializeField() {
	}
}
