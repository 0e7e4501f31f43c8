/*
 * Holds one NPC's drop groups, serialized as an npcid attribute with drop_group child elements.
 * ParseDatFile builds each instance with the two-argument constructor, and WriteRaw reads it back
 * through GetNpcId and GetDropGroup.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dat2Xml
{
    [Serializable]
    [XmlType(Namespace = "", AnonymousType=true)]
    public class NpcDrop
    {
        [XmlAttribute]
        public int npcid;

        [XmlElement("drop_group", Form = XmlSchemaForm.Unqualified)]
        public List<DropGroup> DropGroupList;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create instances.
        /// </summary>
        public NpcDrop()
        {
        }

        public NpcDrop(List<DropGroup> dropGroupList, int npcid)
        {
            DropGroupList = dropGroupList;
            this.npcid = npcid;
        }

        public int GetNpcId()
        {
            return npcid;
        }

        public List<DropGroup> GetDropGroup()
        {
            return DropGroupList;
        }

        public void SetNpcId(int npcId)
        {
            npcid = npcId;
        }

        public void SetDropGroups(List<DropGroup> group)
        {
            DropGroupList = group;
        }
    }
}
