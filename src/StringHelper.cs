/*
 * Turns lists and object graphs into readable text for logging, and serializes a value to XML.
 * ObjectToString walks an object by reflection: value types and strings end the walk, lists
 * recurse into each item, and other objects recurse through GetObjectPropertyValue and
 * GetObjectFieldValue, which read one member and call ObjectToString again on its value with the
 * depth already raised. Depth only sets how many tabs start a line.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

public class StringHelper
{
    /// <summary>
    /// Writes a line break, the element type's full name, another break, then each item's ToString
    /// followed by a comma, so the result ends with a comma. The list and its items must not be
    /// null. Example: a List&lt;int&gt; of 1 and 2 gives the type line System.Int32, then 1,2,
    /// </summary>
    public static string ListToString<T>(List<T> list) 
    {
        StringBuilder sb = new StringBuilder();

        sb.AppendLine();
        sb.AppendFormat("type={0}", typeof(T).FullName);
        sb.AppendLine();

        foreach (T t in list)
        {
            sb.Append(t.ToString() + ",");
        }

        return sb.ToString();
    }

    public static string ObjectToString(string pname, object obj, int level)
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine();
        string levelstr = "";
        for (int i = 0; i < level; i++)
        {
            levelstr += "\t";
        }
        // The tabs for this depth are built before level is raised, so this object's members are
        // indented one tab deeper. At level 0 this line has no tab and its members get one.
        level++;
        Type _t = obj.GetType();
        sb.Append(levelstr);
        sb.AppendFormat(" {0}:{1}={2}, ", _t.Name, pname, obj);


        // Any other value type (an enum, a char, ...) is written as a value too: its static fields
        // hold values of its own type and would be walked without end.
        if (_t == typeof(string) || _t == typeof(int) || _t == typeof(Boolean) || _t == typeof(byte) ||
            _t == typeof(sbyte) ||
              _t == typeof(DateTime) || _t == typeof(long) || _t == typeof(double) || _t == typeof(float) || _t == typeof(decimal) || _t == typeof(double) || _t.IsValueType)
        {
            // This branch returns a new string, so for values the header built in sb above is
            // dropped.
            return string.Format(" {0}={1}， ", levelstr + pname, obj);
        }
        else
            if (obj as System.Collections.IList != null)
            {
                System.Collections.IList list = (System.Collections.IList)obj;

                StringBuilder sbcp = new StringBuilder();
                foreach (object item in list)
                {
                    // Each item is named item: and formatted at the raised depth.
                    sbcp.Append(ObjectToString("item:", item, level));
                }

                sb.Append(levelstr);
                sb.AppendFormat("{0}-List:[{1}]", _t.Name, sbcp.ToString());
                return sb.ToString();
            }
            else
            {
                // Static and non-public members are listed too, but each one is looked up again by
                // name in the helpers below.
                PropertyInfo[] properties = _t.GetProperties(
                   BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic |
                    BindingFlags.GetField | BindingFlags.GetProperty);

                FieldInfo[] fields = _t.GetFields(
                   BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic |
                    BindingFlags.GetField | BindingFlags.GetProperty);

                if (properties != null && properties.Length > 0)
                {
                    foreach (PropertyInfo p in properties)
                    {
                        sb.Append(GetObjectPropertyValue(obj, p.Name, level));
                    }
                }

                if (fields != null && fields.Length > 0)
                {
                    foreach (FieldInfo f in fields)
                    {
                        sb.Append(GetObjectFieldValue(obj, f.Name, level));
                    }
                }

                return sb.ToString();
            }
    }

    static string GetObjectPropertyValue(object obj, string propertyname, int level)
    {
        Type _t = obj.GetType();
        if (_t == typeof(string) || _t == typeof(int) || _t == typeof(Boolean) || _t == typeof(byte) ||
                _t == typeof(sbyte) ||
                  _t == typeof(DateTime) || _t == typeof(long) || _t == typeof(double) || _t == typeof(float) || _t == typeof(decimal) || _t == typeof(double))
        {
            return string.Format(" {0}={1}， ", propertyname, obj);
        }

        // GetProperty with only a name finds public members, so a non-public property listed by
        // ObjectToString gives an empty string here. A null value gives a single comma.
        PropertyInfo property = _t.GetProperty(propertyname);
        if (property == null)
            return string.Empty;

        object value = property.GetValue(obj, null);
        if (value == null)
            return ",";

        return ObjectToString(propertyname, value,  level);
        
    }

    static string GetObjectFieldValue(object obj, string propertyname, int level)
    {
        Type _t = obj.GetType();
        if (_t == typeof(string) || _t == typeof(int) || _t == typeof(Boolean) || _t == typeof(byte) ||
                _t == typeof(sbyte) ||
                  _t == typeof(DateTime) || _t == typeof(long) || _t == typeof(double) || _t == typeof(float) || _t == typeof(decimal) || _t == typeof(double))
        {
            return string.Format(" {0}={1}， ", propertyname, obj);
        }

        // Like the property case, a non-public field comes back as an empty string and a null
        // value as a comma.
        FieldInfo property = _t.GetField(propertyname);
        if (property == null)
            return string.Empty;

        object value = property.GetValue(obj);
        if (value == null)
            return ",";

        return ObjectToString(propertyname, value, level);

    }

    /// <summary> 编码到XML格式 </summary>  
   
    public string ScriptSerializeToXML<T>(T t)
    {
        // Empty namespace mappings keep the xmlns attributes off the root element, and
        // UTF8Encoding(false) writes no byte order mark, so the string starts at the XML
        // declaration.
        System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
        System.IO.MemoryStream memStream = new System.IO.MemoryStream();
        System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(memStream, new System.Text.UTF8Encoding(false));

        System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
        namespaces.Add("", "");

        serializer.Serialize(xmlWriter, t, namespaces);
        // Closing flushes the writer into the stream before its bytes are taken.
        // MemoryStream.ToArray still works after the stream is closed.
        xmlWriter.Close();
        return System.Text.Encoding.UTF8.GetString(memStream.ToArray());
    }
}
