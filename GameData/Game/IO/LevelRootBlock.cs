/*
 * Top-level serializable container for a level: it holds only the list of top-level LevelBlock
 * children, each nesting its own children further.
 */
using UnityEngine;
using System.Collections.Generic;
using Game;

namespace Game.IO
{
    [ProtoBuf.ProtoContract]
    public class LevelRootBlock : ILevelItem
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public List<LevelBlock> Children { get; set; }

        public LevelRootBlock()
        {
            Children = new List<LevelBlock>();
        }

        public void AddChild(LevelBlock child)
        {
            Children.Add(child);
        }
    }
}
