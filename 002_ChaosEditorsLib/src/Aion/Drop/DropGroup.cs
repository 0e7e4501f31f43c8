/*
 * Groups drop entries under a name and race; race defaults to PC_ALL and useCategory to true
 * unless the three-argument constructor sets them.
 */
using System.Collections.Generic;

namespace ChaosEditorsLib.Aion.Drop
{
    public class DropGroup
    {

        public List<int> drop;
        public string group_name;
        public Race race = Race.PC_ALL;
        public bool useCategory = true;
        public short nameID;

        public DropGroup(List<int> drop, Race race, bool useCategory)
        {
            this.drop = drop;
            this.race = race;
            this.useCategory = useCategory;
        }

        public DropGroup() { }
    }
}
