/*
 * Declares two plain data holders: a component type name, and a named generic value.
 */
using System;
using UnityEngine;
using ProtoBuf;

namespace Game.IO
{
    public class BlockComponent
    {
        public string Type;
    }

    public class ComponentData<T>
    {
        public string Name;
        public T Data;
    }

}
