/*
 * Root object of the XML form: each NpcDrop record is one npc_drops element under it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dat2Xml
{
    [Serializable]
    [XmlType(Namespace = "", AnonymousType=true)]
    public class Drops
    {
        [XmlElement("npc_drops", Form = XmlSchemaForm.Unqualified)]
        public List<NpcDrop> List { get; set; }
    }
}
