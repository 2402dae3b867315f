/*
 * Serializable reference to a resource by path and name plus an integer instance id; its ToString
 * shows only the path, which may be null.
 */
using UnityEngine;
using System.IO;
using ProtoBuf;

namespace Game
{
    // unity pointers
    [ProtoBuf.ProtoContract]
    public class ResourceId
    {
        [ProtoBuf.ProtoMember(1)]
        public string Path { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string Name { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public int TransformInstanceId { get; set; }

        public override string ToString()
        {
            return Path;
        }
    }
}
