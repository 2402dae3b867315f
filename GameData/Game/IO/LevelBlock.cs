/*
 * Protobuf-serializable tree node describing one placed resource: its position, rotation and
 * scale, two separate component lists and nested child blocks. The nested Data_Vector3 and
 * Data_Quaternion classes store Unity vectors and quaternions as plain float properties and
 * convert implicitly both ways, so Unity values can be assigned straight to Position, Rotation and
 * Scale and read back. The constructor creates all three lists empty, so AddChild and ToString
 * work on a fresh block without null checks.
 */
using UnityEngine;
using System.Collections.Generic;
using Game;

namespace Game.IO
{
    [ProtoBuf.ProtoContract]
    public class LevelBlock : ILevelItem 
    {
        
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public ResourceId Resource { get; set; }

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public Data_Vector3 Position { get; set; }

        [ProtoBuf.ProtoMember(3, IsRequired = true)]
        public Data_Quaternion Rotation { get; set; }

        [ProtoBuf.ProtoMember(4, IsRequired = true)]
        public Data_Vector3 Scale { get; set; }

        [ProtoBuf.ProtoMember(5, IsRequired = true)]
        public List<LevelBlockComponent> Components { get; set; }

        /// <summary>
        /// Tag 7 is declared before tag 6; protobuf matches fields by tag number, not declaration
        /// order, so keep these numbers fixed for stored data to load.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = true)]
        public List<PBComponent> PBComponents { get; set; }

        [ProtoBuf.ProtoMember(6, IsRequired = true)]
        public List<LevelBlock> Children { get; set; }

        public LevelBlock()
        {
            Components = new List<LevelBlockComponent>();
            PBComponents = new List<PBComponent>();
            Children = new List<LevelBlock>();
        }

        public void AddChild(LevelBlock child)
        {
            Children.Add(child);
        }

        public override string ToString()
        {
            // Vectors and rotations print through the nested ToString overrides, e.g. (1,2,3); the
            // count covers only direct children, not deeper descendants.
            return string.Format("pos: {0}, rot: {1}, scale: {2}, [{3} chidlren]", Position, Rotation, Scale, Children.Count);
        }

        [ProtoBuf.ProtoContract]
        public class Data_Vector3 
        {
            public Data_Vector3() { }
            public Data_Vector3(Vector3 vector3)
            {
                X = vector3.x;
                Y = vector3.y;
                Z = vector3.z;
            }

            [ProtoBuf.ProtoMember(1, IsRequired = true)]
            public float X { get; set; }
            [ProtoBuf.ProtoMember(2, IsRequired = true)]
            public float Y { get; set; }
            [ProtoBuf.ProtoMember(3, IsRequired = true)]
            public float Z { get; set; }

            public static implicit operator Data_Vector3(Vector3 vector)
            {
                // Each conversion allocates a new wrapper and copies x, y, z verbatim, the same as
                // the Vector3 constructor above.
                Data_Vector3 data = new Data_Vector3();
                data.X = vector.x;
                data.Y = vector.y;
                data.Z = vector.z;
                return data;
            }

            public static implicit operator Vector3(Data_Vector3 vector)
            {
                // A null wrapper, such as an unset Scale, makes this throw NullReferenceException
                // because its X is read.
                return new Vector3(vector.X, vector.Y, vector.Z);
            }

            public override string ToString()
            {
                return "(" + X + "," + Y + "," + Z + ")";
            }
        }

        [ProtoBuf.ProtoContract]
        public class Data_Quaternion
        {
            [ProtoBuf.ProtoMember(1, IsRequired = true)]
            public float X { get; set; }
            [ProtoBuf.ProtoMember(2, IsRequired = true)]
            public float Y { get; set; }
            [ProtoBuf.ProtoMember(3, IsRequired = true)]
            public float Z { get; set; }
            [ProtoBuf.ProtoMember(4, IsRequired = true)]
            public float W { get; set; }

            public Data_Quaternion() { }

            public static implicit operator Data_Quaternion(Quaternion quat)
            {
                // Components are copied unchanged with no normalization, so a quaternion reads
                // back with exactly the stored x, y, z, w.
                Data_Quaternion data = new Data_Quaternion();
                data.X = quat.x;
                data.Y = quat.y;
                data.Z = quat.z;
                data.W = quat.w;
                return data;
            }

            public override string ToString()
            {
                return "(" + X + "," + Y + "," + Z + "," + W + ")";
            }

            public static implicit operator Quaternion(Data_Quaternion quat)
            {
                return new Quaternion(quat.X, quat.Y, quat.Z, quat.W);
            }
        }
    }
}
