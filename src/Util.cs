using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace MouseBot
{
    /// <summary>
    /// Utility class.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Saves object to file.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="data">Object to save.</param>
        /// <param name="path">Save file path.</param>
        /// <returns>Returns true if succesfull, false otherwise.</returns>
        public static bool Save<T>(T data, string path)
        {
            // Check file extension
            string extension = Path.GetExtension(path);

            // If XML
            if (extension == ".xml")
            {
                // The comparison is case-sensitive. For example, "a.xml" is saved as XML, while
                // "a.XML" and "a.dat" are saved in binary.
                return SaveXML<T>(data, path);
            }

            // Otherwise save as binary file
            return SaveBinary<T>(data, path);
        }

        /// <summary>
        /// Loads object from file.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="path">Load file path.</param>
        /// <returns>Returns loaded object or null.</returns>
        public static T Load<T>(string path)
        {
            // Check file extension
            string extension = Path.GetExtension(path);

            // If XML
            if (extension == ".xml")
            {
                return LoadXML<T>(path);
            }

            // Otherwise load as binary file
            return LoadBinary<T>(path);
        }

        /// <summary>
        /// Saves object to binary file.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="data">Object to save.</param>
        /// <param name="path">Save file path.</param>
        /// <param name="suppress">Suppress exceptions.</param>
        /// <returns>Returns true if succesfull, false otherwise.</returns>
        public static bool SaveBinary<T>(T data, string path, bool suppress = true)
        {
            // Every type in the object graph must be [Serializable]. When suppressed, a failure
            // only shows up as a false return.
            var formatter = new BinaryFormatter();

            // File.Create truncates an existing file before writing, so a failure during Serialize
            // can leave that file partly written.
            try
            {
                // Open file for writing
                using (var fs = File.Create(path))
                {
                    // Serialize data
                    formatter.Serialize(fs, data);
                }

                // Success
                return true;
            }
            catch (Exception ex)
            {
                // Suppress exceptions
                if (suppress)
                {
                    return false;
                }

                // Otherwise rethrow exception
                throw ex;
            }
        }

        /// <summary>
        /// Saves object to XML file.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="data">Object to save.</param>
        /// <param name="path">Save file path.</param>
        /// <param name="suppress">Suppress exceptions.</param>
        /// <returns>Returns true if succesfull, false otherwise.</returns>
        public static bool SaveXML<T>(T data, string path, bool suppress = true)
        {
            // The serializer is built inside the try, so a type it cannot handle is also reported
            // as false. Only public read/write members are written.
            try
            {
                // Create serializer
                var serializer = new XmlSerializer(typeof(T));

                // Open file for writing
                using (var writer = new StreamWriter(path))
                {
                    // Serialize data
                    serializer.Serialize(writer, data);
                }

                // Success
                return true;
            }
            catch (Exception ex)
            {
                // Suppress exceptions
                if (suppress)
                {
                    return false;
                }

                // Otherwise rethrow exception
                throw ex;
            }
        }

        /// <summary>
        /// Loads object from binary file.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="path">Load file path.</param>
        /// <param name="suppress">Suppress exceptions.</param>
        /// <returns>Returns loaded object or null.</returns>
        public static T LoadBinary<T>(string path, bool suppress = true)
        {
            // The binder limits which types the file's bytes may make. Any other type throws
            // during Deserialize and is handled like any other load failure.
            var formatter = new BinaryFormatter { Binder = new DataBinder() };

            try
            {
                T obj;

                // Open file for reading
                using (var fs = File.OpenRead(path))
                {
                    // Deserialize data
                    obj = (T)formatter.Deserialize(fs);
                }

                // Return object
                return obj;
            }
            catch (Exception ex)
            {
                // Suppress exceptions
                if (suppress)
                {
                    // A suppressed failure returns a new default T, not null. If T has no public
                    // parameterless constructor, this call throws from inside the catch.
                    return Activator.CreateInstance<T>();
                }

                // Otherwise rethrow exception
                throw ex;
            }
        }

        /// <summary>
        /// Loads object from XML file.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="path">Load file path.</param>
        /// <param name="suppress">Suppress exceptions.</param>
        /// <returns>Returns loaded object or null.</returns>
        public static T LoadXML<T>(string path, bool suppress = true)
        {
            try
            {
                // Create serializer
                var serializer = new XmlSerializer(typeof(T));

                // Open file for reading
                using (var reader = new StreamReader(path))
                {
                    // Deserialize data
                    return (T)serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                // Suppress exceptions
                if (suppress)
                {
                    // A suppressed failure returns a new default T, not null. If T has no public
                    // parameterless constructor, this call throws from inside the catch.
                    return Activator.CreateInstance<T>();
                }

                // Otherwise rethrow exception
                throw ex;
            }
        }

        /// <summary>
        /// Deep clones object.
        /// </summary>
        /// <typeparam name="T">Type of object.</typeparam>
        /// <param name="obj">Object to clone.</param>
        /// <returns>Returns cloned object.</returns>
        public static T DeepClone<T>(this T obj)
        {
            // This is the extension form, so obj.DeepClone() works on any value.
            return Clone(obj);
        }

        /// <summary>
        /// Deep clones object.
        /// </summary>
        /// <typeparam name="T">Type of object.</typeparam>
        /// <param name="obj">Object to clone.</param>
        /// <returns>Returns cloned object.</returns>
        public static T Clone<T>(T obj)
        {
            using (var stream = new MemoryStream())
            {
                var context = new StreamingContext(StreamingContextStates.Clone);
                // No binder is set here, because the bytes come from this same call rather than
                // from a file.
                var formatter = new BinaryFormatter(null, context);

                // Clone object
                formatter.Serialize(stream, obj);
                // Rewinding is required, since Serialize leaves the position at the end and
                // Deserialize would otherwise read nothing.
                stream.Seek(0, SeekOrigin.Begin);

                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Lets a loaded binary file make only this program's data types, their lists, arrays,
        /// points, strings and primitives, and no other type that its bytes name.
        /// </summary>
        private sealed class DataBinder : SerializationBinder
        {
            /// <summary>
            /// Returns the named type if it is data, throws otherwise.
            /// </summary>
            /// <param name="assemblyName">Assembly name.</param>
            /// <param name="typeName">Type name.</param>
            /// <returns>Returns the type.</returns>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // throwOnError makes an unknown name throw here instead of passing null on to
                // IsData.
                var type = Type.GetType(typeName + ", " + assemblyName, true);

                if (!IsData(type))
                {
                    throw new SerializationException("Type not allowed in a data file: " + type);
                }

                return type;
            }

            /// <summary>
            /// Tells if a type is data that the program saves.
            /// </summary>
            /// <param name="type">Type.</param>
            /// <returns>Returns true for data types.</returns>
            private static bool IsData(Type type)
            {
                // The check recurses through element types. For example, List<Point[]> passes via
                // List, then the array, then Point, while Dictionary<string, int> and List<object>
                // are rejected.
                return type.Assembly == typeof(Util).Assembly || type.IsPrimitive ||
                    type == typeof(string) || type == typeof(Point) ||
                    (type.IsArray && IsData(type.GetElementType())) ||
                    (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) &&
                    IsData(type.GetGenericArguments()[0]));
            }
        }
    }
}
