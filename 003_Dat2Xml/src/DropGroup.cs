/*
 * Holds one named group of drops for an NPC, with its race and its use_category flag. The public
 * fields map to XML attributes and to repeated drop elements, while Program reads and writes the
 * binary form through the Get and Set methods.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dat2Xml
{
    [Serializable]
    [XmlType(Namespace = "", AnonymousType=true)]
    public class DropGroup
    {
        [XmlAttribute]
        public bool use_category;

        [XmlAttribute]
        public string group_name;

        /// <summary>
        /// Race goes into the binary file as its enum value in a single byte.
        /// </summary>
        [XmlAttribute]
        public Race race;

        [XmlElement("drop", Form = XmlSchemaForm.Unqualified)]
        public List<Drop> _drop;

        public DropGroup()
        {
        }

        public DropGroup(List<Drop> drop, Race race, bool useCategory, string groupName)
        {
            _drop = drop;
            this.race = race;
            use_category = useCategory;
            group_name = groupName;
        }

        public Race GetRace()
        {
            return race;
        }

        public bool IsUseCategory()
        {
            return use_category;
        }

        /// <summary>
        /// A null group_name is reported as an empty string, so WriteRaw stores it as a zero-length
        /// name.
        /// </summary>
        public string GetName()
        {
            return group_name == null ? "" : group_name;
        }

        public List<Drop> GetDrop()
        {
            return _drop;
        }

        public void SetUseCategory(bool value)
        {
            use_category = value;
        }

        public void SetName(string name)
        {
            group_name = name;
        }

        public void SetRace(Race race)
        {
            this.race = race;
        }

        public void SetDrop(List<Drop> drops)
        {
            _drop = drops;
        }
    }

    public enum Race
    {
        ELYOS,
        ASMODIANS,
        PC_ALL
    }
}
