/*
 * Saves objects as XML with XmlSerializer, either to a file or to a string, reads them back, and
 * compares two objects by walking their public properties with reflection. Reading from a file
 * that does not exist first writes a newly constructed T there, so the caller gets an instance
 * with default values instead of an exception. Both file methods first ask DBFile.IsFileLocked
 * about the path. If it reports a lock, reading returns default(T) and writing returns without
 * writing anything and without telling the caller. CompareObjects turns every mismatch, and every
 * exception raised while checking, into a false result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using System.Collections;

namespace Garvevio.Utility
{
    public class DBXml
    {
        /// <summary>
        /// T needs a public parameterless constructor, both for Activator.CreateInstance&lt;T&gt;
        /// and for XmlSerializer. If the XML is malformed or has the wrong root element, the
        /// exception from Deserialize reaches the caller, because no catch surrounds it.
        /// </summary>
        public static T DeserializeObject<T>(String filepath)
        {
            if (!File.Exists(filepath))
            {
                SerializeObject(Activator.CreateInstance<T>(), filepath);
            }
            var xmlSerializer = new XmlSerializer(typeof(T));
            if (!DBFile.IsFileLocked(filepath, 10))
            {
                using (var reader = System.Xml.XmlReader.Create(filepath))
                {
                    T item = (T)xmlSerializer.Deserialize(reader);
                    reader.Close();
                    return item;
                }
            }
            else
            {
                // When the file is locked, the default value of T is returned.
                return default(T);
            }
        }

        /// <summary>
        /// The file at filepath is overwritten. The output is indented and has no XML declaration,
        /// so it starts straight at the root element.
        /// </summary>
        public static void SerializeObject<T>(T o, String filepath)
        {
            var xmlSerializer = new XmlSerializer(typeof(T));
            var xmlWriterSettings = new System.Xml.XmlWriterSettings();
            // With CheckCharacters off, the writer does not reject characters that fall outside
            // the legal XML range.
            xmlWriterSettings.CheckCharacters = false;
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.OmitXmlDeclaration = true;
            // CloseOutput makes the writer close the file stream it opened when the using block
            // disposes it, which releases the file for the next read.
            xmlWriterSettings.CloseOutput = true;
            if (!DBFile.IsFileLocked(filepath, 10))
            {
                using (var writer = System.Xml.XmlWriter.Create(filepath, xmlWriterSettings))
                {
                    xmlSerializer.Serialize(writer, o);
                }
            }

        }

        /// <summary>
        /// Uses the same settings as the file overload but builds the output in memory, so no lock
        /// check is needed. The result is meant to be read back by DeserializeString&lt;T&gt;.
        /// </summary>
        public static String SerializeObject<T>(T o)
        {
            var xmlSerializer = new XmlSerializer(typeof(T));
            var xmlWriterSettings = new System.Xml.XmlWriterSettings();
            xmlWriterSettings.CheckCharacters = false;
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.OmitXmlDeclaration = true;
            xmlWriterSettings.CloseOutput = true;
            StringBuilder xmlString = new StringBuilder();
            using (var writer = System.Xml.XmlWriter.Create(xmlString, xmlWriterSettings))
            {
                xmlSerializer.Serialize(writer, o);
            }
            return xmlString.ToString();
        }

        /// <summary>
        /// Does not check for locks and does not catch anything. Bad XML or a wrong root element
        /// makes Deserialize throw to the caller.
        /// </summary>
        public static T DeserializeString<T>(String xml)
        {
            var xmlSerializer = new XmlSerializer(typeof(T));
            System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(new StringReader(xml));
            // Any document that contains a DOCTYPE is refused with an XmlException. With
            // XmlResolver null, no external resource is fetched while reading.
            reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            reader.XmlResolver = null;
            T item = (T)xmlSerializer.Deserialize(reader);
            reader.Close();
            return item;
        }

        /// <summary>
        /// Returns true on a match. Each mismatch throws inside the try, and the catch maps it to
        /// false. Exceptions from casts, null dereferences or indexer calls are mapped to false the
        /// same way. Example: lists holding 2 and 3 items fail the count check, which throws, and
        /// the method returns false.
        /// </summary>
        public static bool CompareObjects<T>(T expected, T actual)
        {
            try
            {
                var type = typeof(T);
                // Every generic T is cast to IList. A generic type that does not implement IList
                // throws InvalidCastException here, so the result is false.
                if (type.IsGenericType)
                {
                    IList f1 = (IList)expected;
                    IList f2 = (IList)actual;
                    if (f1 == null && f2 == null)
                    {
                        return true;
                    }
                    if (f1 == null || f2 == null)
                    {
                        throw new Exception("Objects do not match");
                    }

                    if (f1.Count != f2.Count)
                    {
                        throw new Exception(string.Format("Objects do not match Expected Value {0} Actual Value {1}", f1.Count, f2.Count));
                    }
                    for (int p = 0; p < f1.Count; p++)
                    {
                        if (!CompareObjects<object>(f1[p], f2[p]))
                        {
                            throw new Exception("Objects do not match");
                        }
                    }
                    return true;
                }
                else
                {

                    // Recursive calls pass T = object, and object has no public properties to
                    // walk, so the runtime type of expected is used instead. A null expected
                    // throws at this point and gives false.
                    if (type.Name.ToString() == "Object")
                    {
                        type = expected.GetType();
                    }
                    foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))
                    {
                        // For a list-typed property, the two owning objects must first produce the
                        // same Convert.ToString text. Then the property values are compared by
                        // count and element by element. If only one of the two values is null,
                        // reading Count throws and the result is false.
                        if (typeof(IList).IsAssignableFrom(property.PropertyType))
                        {
                            if (expected == null && actual == null)
                            {
                                continue;
                            }
                            
                            if (Convert.ToString( expected) != Convert.ToString(actual)) {
                                throw new Exception("Objects do not match");
                            }


                                IList f1 = (IList)property.GetValue(expected, null);
                            IList f2 = (IList)property.GetValue(actual, null);

                            if (f1 == null && f2 == null)
                            {
                                continue;
                            }
                            if (f1.Count != f2.Count)
                            {
                                throw new Exception(string.Format("Objects do not match Expected Value {0} Actual Value {1}", f1.Count, f2.Count));
                            }
                            for (int p = 0; p < f1.Count; p++)
                            {
                                if (!CompareObjects<object>(f1[p], f2[p]))
                                {
                                    throw new Exception("Objects do not match");
                                }
                            }
                        }
                        else if (property.PropertyType.IsClass && property.PropertyType != typeof(string))
                        {
                            if (expected == null && actual == null)
                            {
                                continue;
                            }

                            if (Convert.ToString(expected) != Convert.ToString(actual))
                            {
                                throw new Exception("Objects do not match");
                            }
                            bool bResult = false;

                            
                            object expectedValue = property.GetIndexParameters().Length > 0 ? property.GetValue(expected, new object[] { 0 }) : property.GetValue(expected, null);
                            object actualValue = property.GetIndexParameters().Length > 0 ? property.GetValue(actual, new object[] { 0 }) : property.GetValue(actual, null);

                            if (expectedValue == null && actualValue == null)
                            {
                                continue;
                            }
                            if (Convert.ToString(expectedValue) != Convert.ToString(actualValue))
                            {
                                throw new Exception(string.Format("Objects do not match Expected Value {0} Actual Value {1}", expectedValue, actualValue));
                            }

                            if (property.GetIndexParameters().Length > 0)
                            {

                                bResult = CompareObjects<object>(property.GetValue(expected, new object[] { 0 }), property.GetValue(actual, new object[] { 0 }));
                            }
                            else
                            {
                                bResult = CompareObjects<object>(property.GetValue(expected, null), property.GetValue(actual, null));
                            }

                            if (!bResult)
                            {
                                throw new Exception("Objects do not match");
                            }
                        }
                        // Indexed properties are compared element by element over the enumerable
                        // objects themselves. Every other property, including lists and classes
                        // already handled above, ends with a string-form comparison. For strings
                        // and value types this is the only check.
                        if (property.GetIndexParameters().Length > 0)
                        {
                            // The elements are compared pairwise. A pair matches when both are
                            // null, or when both have the same string form and also match
                            // recursively. If the two objects are not both enumerable, the check
                            // is skipped. The continue also skips the value read below, which
                            // would otherwise call the indexer again.
                            if (expected is IEnumerable && actual is IEnumerable)
                            {
                                List<object> e1 = ((IEnumerable)expected).Cast<object>().ToList();
                                List<object> e2 = ((IEnumerable)actual).Cast<object>().ToList();
                                if (e1.Count != e2.Count || !e1.Zip(e2, (a, b) => (a == null && b == null) || (Convert.ToString(a) == Convert.ToString(b) && CompareObjects<object>(a, b))).All(r => r))
                                {
                                    throw new Exception("Objects do not match");
                                }
                            }
                            continue;
                        }
                        object expectedValue1 = property.GetIndexParameters().Length > 0 ? property.GetValue(expected, new object[] { 0 }) : property.GetValue(expected, null);
                        object actualValue1 = property.GetIndexParameters().Length > 0 ? property.GetValue(actual, new object[] { 0 }) : property.GetValue(actual, null);

                        // Example: int properties holding 5 and 5 both give "5" and pass. Double
                        // values 1.0 and 1 both give "1" and also pass.
                        if (Convert.ToString(expectedValue1) != Convert.ToString(actualValue1))
                        {
                            throw new Exception(string.Format("Objects do not match Expected Value {0} Actual Value {1}", expectedValue1, actualValue1));
                        }
                    }

                }
            }
            catch
            {
                // The messages of the exceptions thrown above never reach the caller; only this
                // false does.
                return false;
            }
            return true;
        }
    }
}
