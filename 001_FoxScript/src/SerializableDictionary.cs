using System.Xml.Serialization;
using System.Collections.Generic;
using System;
using System.Xml;
using System.Xml.Schema;


namespace FoxScript
{
    /// <summary>
    /// Dictionary that can be serialized into XML, so can be used as input/output for Web Services.
    /// Note that the keys need to have a meaningful ToString() method, and can only include
    /// Int, String, Double, Boolean, and Complex objects.
    /// </summary>
    [XmlRootAttribute("SerializableDictionary", Namespace = "www.agilent.com", IsNullable = false, DataType = "string")]
    public class SerializableDictionary : Dictionary<string, object>, System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// Once true, every mutating member below throws.
        /// </summary>
        internal bool _ReadOnly=false;

        /// <summary>
        /// If a dictionary is marked read only, it can not be changed in any way
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            // Checked before assigning, so read-only cannot be switched off.
            set { CheckReadOnly(); _ReadOnly = value; }
        }

        /// <summary>
        /// Internal method to check all the items to make sure they can be serialized.  Just
        /// ints, strings, doubles, booleans, complexes and nested collections for now.
        /// </summary>
        private void CheckSanitized(SerializableArrayList array)
        {
            // Unlike the array's own check, this one also rejects null items and descends into
            // dictionaries.
            Type type;
            foreach (object o in array)
            {
                if (o == null)
                { 
                    throw new Exception("Cannot serialize an array with null members");
                }
                type = o.GetType();
                if (type == typeof(SerializableArrayList))
                {
                    CheckSanitized(o as SerializableArrayList);
                }
                else if (type == typeof(SerializableDictionary))
                {
                    SerializableDictionary dict = (SerializableDictionary)o;
                    dict.CheckSanitized();
                }
                else if (type == typeof(string) || type == typeof(int) || type == typeof(double) || type == typeof(Agilent.CYVOTOR.Explorer.Utility.Complex) || type == typeof(bool))
                {
                }
                else
                {
                    throw new Exception("Item " + o.ToString() + " is not a Complex, String, Integer, Double or Boolean");
                }
            }
        }

        /// <summary>
        /// Throw an exception if there are any items in this dictionary
        /// that can't be serialized.
        /// </summary>
        public void CheckSanitized()
        {
            Dictionary<string, object>.ValueCollection values = Values;
            Type type;
            SerializableDictionary dict;
            // Only values are checked; keys are always strings.
            foreach (object o in values)
            {
                // The indexer and Add refuse nulls, but this still guards values stored by other
                // means.
                if (o == null)
                {
                    throw new Exception("Cannot serialize a dictionary with null members");
                }

                type = o.GetType();
                if (type == typeof(SerializableArrayList))
                {
                    CheckSanitized(o as SerializableArrayList);
                }
                else if (type == typeof(SerializableDictionary))
                {
                    dict = o as SerializableDictionary;
                    dict.CheckSanitized();
                }
                else if (type == typeof(string) || type == typeof(int) || type == typeof(double) || type == typeof(Agilent.CYVOTOR.Explorer.Utility.Complex) || type == typeof(bool))
                {
                }
                else
                {
                    throw new Exception(o.ToString()+" is not a Complex, String, Integer, Double or Boolean");
                }
            }
        }

        /// <summary>
        /// Gets list of keys as a SerializableArrayList
        /// </summary>
        public SerializableArrayList GetKeys()
        {
            SerializableArrayList list = new SerializableArrayList();
            // Keys are copied into a new list, so later changes to the dictionary do not show in
            // it.
            string[] keys = new string[Keys.Count];
            Keys.CopyTo(keys, 0);
            list.AddRange(keys);
            return list;
        }

        /// <summary>
        /// Gets list of values as a SerializableArrayList
        /// </summary>
        public SerializableArrayList GetValues()
        {
            SerializableArrayList list = new SerializableArrayList();
            // Values are copied by reference: nested collections are shared, not cloned.
            object[] vals = new object[Values.Count];
            Values.CopyTo(vals, 0);
            list.AddRange(vals);
            return list;
        }

        /// <summary>
        /// Get an item from the list, providing null if not there.
        /// </summary>
        /// <example>
        ///abc["key"] 
        /// </example>
        /// <returns>The value of the expression or null if key not found</returns>

        new public object this[string key]
        {
            get
            {
                object value;
                // A missing key gives null instead of KeyNotFoundException; a stored value can
                // never be null.
                if (TryGetValue(key, out value) == false)
                {
                    return null;
                }
                else
                {
                    return value;
                }

            }
            //Set item.  Check for valid values.  Don't allow nulls.
            set
            {
                CheckReadOnly();
                // Setting a key to null removes it, so null reads and absent keys look the same.
                if (value != null)
                {

                    // Overwrites an existing key, unlike Add which throws on a duplicate.
                    base[key] = value;
                }
                else
                {
                    Remove(key);
                }
            }
        }

        internal void CheckReadOnly()
        {
            if (_ReadOnly == true)
            {
                throw new Exception("Collection is read only");
            }
        }

        public new void Clear()
        {
            CheckReadOnly();
            base.Clear();
        }


        /// <summary>
        /// Listen for a value of null being added.  Don't allow this.
        /// </summary>
        public new void Add(string key, object value)
        {
            // Goes through CheckReadOnly, so ReadXml fails on a read-only dictionary.
            CheckReadOnly();
            if (value == null)
            {
                throw new Exception("Cannot add a null object to Dictionary");
            }
            base.Add(key, value);
        }

        new public void Remove(string key)
        {
            CheckReadOnly();
            base.Remove(key);
        }
        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// A more API friendly way to get items using strings
        /// </summary>
        public object Get(string key)
        {
            return this[key];
        }

        /// <summary>
        /// Read values from an XML Stream
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Must be read before Read(); a self-closed element has no items and no end tag.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();
            if (wasEmpty)
            {
                return;
            }
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                if (reader.Name == "Item")
                {
                    // Attributes are read before Read() moves off the Item start tag.
                    string key = reader.GetAttribute("Key");
                    string typeString = reader.GetAttribute("TypeName");
                    // TypeName holds only the short name, e.g. "Double", so fallbacks follow.
                    Type type = Type.GetType(typeString);
                    reader.Read();
                    if (type == null)
                    {
                        // Tries System types first, then this library's own namespace.
                        type = Type.GetType("System." + typeString) ?? Type.GetType(typeof(SerializableDictionary).Namespace + "." + typeString);
                    }
                    if (type == null && typeString.Contains("Complex"))
                    {
                        // Complex is outside both searched namespaces, so it is matched by name.
                        type = typeof(Agilent.CYVOTOR.Explorer.Utility.Complex);
                    }
                    if (type != null && SerializableArrayList.IsSanitizedType(type))
                    {
                        XmlSerializer valueSerializer = new XmlSerializer(type);
                        // A duplicate Key in the XML throws, since Add refuses existing keys.
                        Add(key, valueSerializer.Deserialize(reader));
                    }
                    else
                    {
                        throw new Exception("Error in XML Dictionary de-serialization, cannot find type for string " + typeString + " for key " + key);
                    }
                
                    // Closes the Item wrapper, then skips whitespace to the next node.
                    reader.ReadEndElement();
                    reader.MoveToContent();
                }
                else
                {
                    // White space, a comment or another element is stepped over.
                    reader.Skip();
                }
            }
            // Consumes the dictionary's end tag for the caller.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Write to XML for web services
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // Values are written without CheckSanitized; a null value would fail at GetType.
            foreach (KeyValuePair<string,object> pair in this)
            {
                writer.WriteStartElement("Item");
                // Keys go into an attribute, so they must be valid XML attribute text.
                writer.WriteAttributeString("Key", pair.Key);

                //So we can look up the proper type when deserializing.
                writer.WriteAttributeString("TypeName", pair.Value.GetType().Name);

                XmlSerializer valueSerializer = new XmlSerializer(pair.Value.GetType());
                valueSerializer.Serialize(writer, pair.Value);
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
