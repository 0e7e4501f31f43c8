using System.Collections.Generic;

namespace AionSmartDrop.AionGame
{
    /// <summary>
    /// Описывает отдельного монстра
    /// </summary>
    public class NpcDrop
    {
        /// <summary>
        /// Группы дропа
        /// </summary>
        public List<DropGroup> DropGroups { get; protected set; }
        /// <summary>
        /// Внутренний идентификатор NPC
        /// </summary>
        public int NpcID { get; protected set; }
        /// <summary>
        /// Название монстра
        /// </summary>
        public string Name { get; set; }

        public NpcDrop(List<DropGroup> dropGroup, int npcId)
        {
            // A null group list becomes an empty one, so DropGroups is never null.
            DropGroups = dropGroup ?? new List<DropGroup>();
            NpcID = npcId;

            // Same placeholder as ItemNames uses for an unknown name, until a real name is
            // assigned.
            Name = "???";
        }

        public override string ToString()
        {
            // D6 pads the id to six digits, so 42 shows as "[000042] name" and ids sort as text.
            return string.Format("[{0:D6}] {1}", NpcID, Name);
        }
    }
}
