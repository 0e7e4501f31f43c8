/*
 * Ties a list of drop groups to one npc id; the constructor keeps the caller's list itself, not a
 * copy.
 */
using System.Collections.Generic;

namespace ChaosEditorsLib.Aion.Drop
{
    public class NpcDrop
    {

        public List<DropGroup> dropGroup;
        public int npcId;

        public NpcDrop(List<DropGroup> dropGroup, int npcId)
        {
            this.dropGroup = dropGroup;
            this.npcId = npcId;
        }

        public NpcDrop() { }
    }
}
