/*
 * Contract for level nodes that own and can append child LevelBlock items.
 */
using System.Collections.Generic;
namespace Game.IO
{
    public interface ILevelItem
    {
        List<LevelBlock> Children { get; set; }
        void AddChild(LevelBlock item);
    }
}
