/*
 * Wraps a list of NpcDrop records serialized as repeated npc_drop elements, with setter and getter
 * methods over the same List property.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dat2Xml
{
    [Serializable]
    [XmlType(Namespace = "", AnonymousType=true)]
    public class npc_drops
    {
        [XmlElement("npc_drop", Form = XmlSchemaForm.Unqualified)]
        public List<NpcDrop> List { get; set; }

        public void SetDropList(List<NpcDrop> list)
        {
            List = list;
        }

        public List<NpcDrop> GetDropList()
        {
            return List;
        }
    }
}
