using System.Collections.Generic;

/// <summary>
/// A Protocol buffers class the supports the serialization of List<T> types
/// </summary>
/// <typeparam name="T">Type to enclose in a list</typeparam>
[ProtoBuf.ProtoContract]
public class PBList<T>
{
    /// <summary>
    /// Wrapped list
    /// IsRequired = true is important to be implemented, otherwise weird stuff
    /// happens (only exception being serialized to a property stream)
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = true)]
    public List<T> List = new List<T>();
}
