using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace XmlToDat
{
    /// <summary>
    /// Each input file must have npc_drops as its root element with no namespace.
    /// </summary>
    [XmlRoot("npc_drops", Namespace = "", IsNullable = false)]
    [System.Serializable]
    public class NpcDrops
    {
        [XmlElement("npc_drop", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<NpcDrop> npcdrops;
    }

    /// <summary>
    /// Simply stating Drop
    /// </summary>
    [System.Serializable]
    public class NpcDrop
    {
        [XmlElement("drop_group", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<DropGroup> dropgroups;
        [XmlAttribute]
        public int npc_id;
    }

    [System.Serializable]
    public class DropGroup
    {
        [XmlElement("drop", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<DropItem> dropitems;
        [XmlAttribute]
        public bool use_category = true;
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        [DefaultValue(Race.PC_ALL)]
        public Race race;
    }

    [System.Serializable]
    public class DropItem
    {
        [XmlAttribute]
        public int item_id;
        [XmlAttribute]
        public float chance;
        [XmlAttribute]
        public int min_amount;
        [XmlAttribute]
        public int max_amount;
        [XmlAttribute]
        [DefaultValue(false)]
        public bool no_reduce;
        [XmlAttribute]
        [DefaultValue(false)]
        public bool eachmember;
        /// <summary>
        /// The key joins the text of all six fields. For example, item 100, chance 5, amounts 1 and
        /// 2, and both flags false give "10051 2FalseFalse" without the space. Different entries
        /// can share a key; Equals compares the fields, so Main merges only entries that agree in
        /// every field.
        /// </summary>
        public override int GetHashCode()
        {
            return (item_id.ToString() + chance.ToString() + min_amount.ToString() + max_amount.ToString()
            + no_reduce.ToString() + eachmember.ToString()).GetHashCode();
        }

        public override bool Equals(object obj)
        {
            DropItem other = obj as DropItem;
            return other != null && item_id == other.item_id && chance.Equals(other.chance) && min_amount == other.min_amount
                && max_amount == other.max_amount && no_reduce == other.no_reduce && eachmember == other.eachmember;
        }

    }

}
