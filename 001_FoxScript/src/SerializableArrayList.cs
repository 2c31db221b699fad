using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;
using System;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;
namespace FoxScript
{
    /// <summary>
    /// An Array class that can be serialized into XML, for use with Web services
    /// Note that you can only store items of Int, String, Double, Boolean, and Complex.
    /// Use a SerializableDictionary if you need other, more complex types
    /// </summary>
    [XmlRootAttribute("SerializableArrayList", Namespace = "www.agilent.com", IsNullable = false, DataType = "string")]
    public class SerializableArrayList : ArrayList, System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// Once true, every mutating member below throws.
        /// </summary>
        internal bool _ReadOnly=false;

        /// <summary>
        /// If a list is marked read only, it can not be changed in any way
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            // The check runs before the assignment, so a read-only list can never be made writable
            // again.
            set { CheckReadOnly(); _ReadOnly = value; }
        }

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Must be read before Read() moves past the start tag; an empty element has no
            // children and no end tag.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();
            if (wasEmpty)
            {
                return;
            }
            // Each ArrayItem is consumed fully below, leaving the reader on the next item or the
            // list's end tag.
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                if (reader.Name == "ArrayItem")
                {
                    string typeString = reader.GetAttribute("ArrayTypeName");
                    // WriteXml stores only the short type name, e.g. "Int32", which GetType
                    // usually cannot resolve alone.
                    Type type = Type.GetType(typeString);
                    reader.Read();
                    if (type == null)
                    {
                        // Tries "System.Int32" style names, then types in this library's own
                        // namespace.
                        type = Type.GetType("System." + typeString) ?? Type.GetType(typeof(SerializableArrayList).Namespace + "." + typeString);
                    }
                    if (type == null && typeString.Contains("Complex"))
                    {
                        // Complex lives outside both searched namespaces, so it is matched by
                        // name.
                        type = typeof(Agilent.CYVOTOR.Explorer.Utility.Complex);
                    }
                    if (type != null && IsSanitizedType(type))
                    {
                        XmlSerializer valueSerializer = new XmlSerializer(type);
                        // Added through base.Add, so loading bypasses the read-only and null
                        // checks.
                        object item = valueSerializer.Deserialize(reader);
                        base.Add(item);
                    }
                    else
                    {
                        throw new Exception("Error in XML Array de-serialization, cannot find type for string " + typeString);
                    }

                    // Closes the ArrayItem wrapper that WriteXml wrapped around the value.
                    reader.ReadEndElement();
                    reader.MoveToContent();
                }
                else
                {
                    // White space, a comment or another element is stepped over.
                    reader.Skip();
                }
            }
            // Consumes the list's own end tag so the caller's reader continues after it.
            reader.ReadEndElement();
        }

        /// <summary>
        /// The types that ReadXml creates: those that CheckSanitized lets through.
        /// </summary>
        internal static bool IsSanitizedType(Type type)
        {
            return type == typeof(string) || type == typeof(int) || type == typeof(double) || type == typeof(Agilent.CYVOTOR.Explorer.Utility.Complex) || type == typeof(bool)
                || type == typeof(SerializableArrayList) || type == typeof(SerializableDictionary);
        }

        /// <summary>
        /// Nested-list check; unlike the public overload it does not descend into dictionaries.
        /// </summary>
        private void CheckSanitized(SerializableArrayList array)
        {
            Type type;
            foreach (object o in array)
            {
                type = o.GetType();
                if (type == typeof(SerializableArrayList))
                {
                    CheckSanitized(o as SerializableArrayList);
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
        /// Make sure that the array doesn't have any objects which
        /// will no de-serialize properly, such as arrays, dictionaries
        /// or user defined classes.
        /// </summary>
        public void CheckSanitized()
        {
            // Throws on the first item outside the allowed types; nested lists and dictionaries
            // are checked recursively.
            for (int i = 0; i < Count(); i++)
            {
                // Add never allows nulls, so GetType is expected to succeed here.
                Type type = this[i].GetType();
                if (type == typeof(SerializableArrayList))
                {
                    CheckSanitized(this[i] as SerializableArrayList);
                }
                else if (type == typeof(SerializableDictionary))
                {
                    SerializableDictionary dict = this[i] as SerializableDictionary;
                    dict.CheckSanitized();
                }
                else if (type == typeof(string) || type == typeof(int) || type == typeof(double) || type == typeof(Agilent.CYVOTOR.Explorer.Utility.Complex) || type == typeof(bool))
                {
                }
                else
                {
                    throw new Exception(this[i].ToString() + " is not a Complex, String, Integer, Double or Boolean");
                }
              
            }
           
        }


        /// <summary>
        /// Write the stream as XML
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // Each item is written as ArrayItem with its type name so ReadXml can rebuild it.
            for (int i = 0; i < Count(); i++)
            {
                writer.WriteStartElement("ArrayItem");
                Object item = this[i];
                Type itemType = item.GetType();

                //So we can look up the proper type when deserializing.
                writer.WriteAttributeString("ArrayTypeName", itemType.Name);

                // One serializer per item type, since items of different types may be mixed.
                XmlSerializer itemSerializer = new XmlSerializer(this[i].GetType());
               
                itemSerializer.Serialize(writer,this[i]);
                writer.WriteEndElement();
            }
        }
        #endregion

        /// <summary>
        /// User friendly Way to accest the array using an int as a key
        /// </summary>
        public new object this[int key]
        {
            get {
                return base[key]; }
            set
            {
                CheckReadOnly();
                // Assigning null deletes instead of storing, keeping the list free of nulls.
                if(value!=null)
                {
                    // At key == Count this appends instead of replacing.
                    if (base.Count <= key)
                    {
                        base.Insert(key, value);
                    }
                    else
                    {
                        base[key] = value;
                    }
                }
                else
                {
                    base.RemoveAt(key);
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

        /// <summary>
        /// Clear this list
        /// </summary>
        public new void Clear()
        {
            // Shadows ArrayList.Clear, so the read-only check applies only through this type.
            CheckReadOnly();
            base.Clear();
        }

        /// <summary>
        /// Add a value to this list, which cannot be null.
        /// </summary>
        public new void Add(object value)
        {
            CheckReadOnly();
            // Nulls are refused because they cannot be typed for XML.
            if (value == null)
            {
                throw new Exception("Cannot add a null object to Array");
            }
            base.Add(value);
        }


        /// <summary>
        /// Return the length of this list.
        /// </summary>
        public int Count()
        {
            // A method rather than a property, so it hides ArrayList.Count for callers of this
            // type.
            return base.Count;
        }

        /// <summary>
        /// Get the index of a specific item.
        /// </summary>
        /// <example>
        ///IndexOf("key") || IndexOf(100)
        /// </example>
        /// <returns>The numeric index or -1 if not found</returns>
        public int IndexOf(object item)
        {
            return base.IndexOf(item);
        }

        /// <summary>
        /// Remove the given string from this list.
        /// </summary>
        public void Remove(string key)
        {
            CheckReadOnly();
            base.Remove(key);
        }

        /// <summary>
        /// A native means to return the array element, using the int key
        /// </summary>
        public object Get(int key)
        {
            // Goes through the indexer, so an index outside 0..Count-1 throws.
            return this[key];
        }
    }
}
