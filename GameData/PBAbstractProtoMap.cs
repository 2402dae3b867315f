using ProtoBuf;

/// <summary>
/// Wrapper class allowing abstract members to be serialized via Protocol buffers
/// </summary>
[ProtoBuf.ProtoContract]
[ProtoBuf.ProtoInclude(1, typeof(PBValue<string>))]
[ProtoBuf.ProtoInclude(2, typeof(PBValue<int>))]
[ProtoBuf.ProtoInclude(3, typeof(PBValue<float>))]
[ProtoBuf.ProtoInclude(4, typeof(PBValue<Transform_Proxy>))]
[ProtoBuf.ProtoInclude(5, typeof(PBValue<Game.IO.LevelBlock.Data_Vector3>))]
[ProtoBuf.ProtoInclude(6, typeof(PBValue<Component_Proxy>))]
[ProtoBuf.ProtoInclude(7, typeof(PBValue<PBList<Game.IO.LevelBlock.Data_Vector3>>))]
[ProtoBuf.ProtoInclude(8, typeof(PBValue<bool>))]
public abstract class PBAbstractValue
{
	/// <summary>
	/// Each concrete PBValue&lt;T&gt; needs its own ProtoInclude tag above. A type without one
	/// cannot be stored in Fields. Changing an existing tag number breaks reading saved data.
	/// </summary>
	protected PBAbstractValue () {}
}

/// <summary>
/// Wrapper that allows abstract dictionary to serialize via protocol buffers
/// through a value class.
/// </summary>
/// <typeparam name="T">The abstract type</typeparam>
[ProtoBuf.ProtoContract]
public class PBValue<T> : PBAbstractValue
{
	/// <summary>
	/// Require this value for serialization
	/// </summary>
	[ProtoBuf.ProtoMember(1,IsRequired = true)]
	public T Value;

	/// <summary>
	/// Parameterless constructor used when loading.
	/// </summary>
	public PBValue () {}

	/// <summary>
	/// Convenience constructor
	/// </summary>
	/// <param name="value">Value of contstruction</param>
	public PBValue (T value) 
	{
		Value = value;
	}

	/// <summary>
	/// Another convenience function -- assign your PBValue classes
	/// like a normal value. (i.e.: PBValue<int> value = 83; )
	/// </summary>
	/// <param name="pbValue">PBValue instance</param>
	/// <returns>Real value</returns>
	public static implicit operator T(PBValue<T> pbValue) {
		// Throws on a null wrapper.
		return pbValue.Value;
	}

	/// <summary>
	/// Vice versa
	/// </summary>
	/// <param name="value">Real value</param>
	/// <returns>Abstract value</returns>
	public static implicit operator PBValue<T>(T value) {
		// Every assignment creates a new wrapper, so PBValue<int> v = 83 allocates.
		return new PBValue<T>(value);
	}

	public override string ToString ()
	{
		// Returns null when Value is null, so callers must handle that case.
		return Value != null? Value.ToString() : null;
	}
}
