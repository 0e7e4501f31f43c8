/*
 * A named group of drops tied to a race, with a category flag and an index into a shared name
 * table; NpcDropFile builds these while loading and reads them back when saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AionSmartDrop.AionGame
{
    public class DropGroup
    {
        public List<Drop> Items
        {
            get;
            protected set;
        }

        public Race Race
        {
            get;
            set;
        }

        public bool UseCategory
        {
            get;
            set;
        }

        public string GroupName
        {
            get;
            set;
        }

        public int EditorNameID
        {
            get;
            set;
        }

        /// <summary>
        /// A null name becomes "&lt;undefined&gt;" and a null list becomes a new empty one.
        /// EditorNameID is not set here and stays 0 until assigned.
        /// </summary>
        public DropGroup(string groupname, Race race = Race.PC_ALL, bool useCategory = true, List<Drop> drop = null)
        {
            Items = drop ?? new List<Drop>();
            Race = race;
            UseCategory = useCategory;
            GroupName = groupname ?? "<undefined>";
        }

        public override string ToString()
        {
            // Any race other than PC_ALL or ASMODIANS shows as "[ E ]", so an Asmodian group
            // "Boss" with 3 items prints "[ A ]Boss (3)".
            string RaceStr = Race == Race.PC_ALL ? "[ - ]" : Race == Race.ASMODIANS ? "[ A ]" : "[ E ]";
            return string.Format("{2}{0} ({1})", GroupName, Items.Count, RaceStr);
        }
    }
}
