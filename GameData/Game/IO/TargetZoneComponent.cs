/*
 * Holds string constants: one component type name and two property key names.
 */
using UnityEngine;

namespace Game.IO
{
    public class TargetZoneComponent
    {
        public static readonly string TYPE = "targetZone";

        public static readonly string Property_ZoneId = "zoneId";
        public static readonly string Property_RequiresStay = "requiresStay";

    }
}
