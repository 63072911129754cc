/*
 * Converts objects to bytes with BinaryFormatter and back, limiting which types a read may create.
 * Every type name met while reading goes through the nested binder: the name is resolved only
 * against this library or the core library, then checked by IsAllowed, and any other type ends the
 * read with a SerializationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace OMSData.Serilizer
{
    /// <summary>
    /// 二进制序列化方式
    /// </summary>
    public class BinarySerializer : ISerializer
    {
        public byte[] SerializeObject(object o)
        {
            // Only the top-level type is checked. A type without the serializable mark returns
            // null instead of throwing, and a null o throws NullReferenceException on GetType.
            if (!o.GetType().IsSerializable)
            {
                return null;
            }

            using (MemoryStream memoryStream = new MemoryStream())
            {
                BinaryFormatter pBinaryFormatter = new BinaryFormatter();
                pBinaryFormatter.Serialize(memoryStream, o);

                return memoryStream.ToArray();
            }
        }

        public object DeserializeObject(string dataType, byte[] bytes, Int32 index, Int32 count)
        {
            // dataType is not used here because the stream names its own types; only the bytes
            // from index to index+count-1 are read.
            using (MemoryStream memoryStream = new MemoryStream(bytes, index, count))
            {
                BinaryFormatter pBinaryFormatter = new BinaryFormatter();
                pBinaryFormatter.Binder = new OMSDataBinder();
                return pBinaryFormatter.Deserialize(memoryStream);
            }
        }

        /// <summary>
        /// 只解析本库的类型及其用到的基本类型和泛型集合, 数据流中的其他类型一律拒绝
        /// </summary>
        private class OMSDataBinder : SerializationBinder
        {
            private static readonly HashSet<Type> g_setGenericTypes = new HashSet<Type>
            {
                typeof(List<>), typeof(Dictionary<,>), typeof(KeyValuePair<,>),
                typeof(object).Assembly.GetType("System.Collections.Generic.GenericEqualityComparer`1")
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // throwOnError is false, so a type in an assembly that FindAssembly rejects comes
                // back null and is refused below.
                Type type = Type.GetType(typeName + ", " + assemblyName, FindAssembly, null, false);
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Type is not allowed: " + typeName + ", " + assemblyName);
                }

                return type;
            }

            private static Assembly FindAssembly(AssemblyName assemblyName)
            {
                if (assemblyName.Name == typeof(BinarySerializer).Assembly.GetName().Name)
                {
                    return typeof(BinarySerializer).Assembly;
                }

                // Accepting both names lets a stream that names mscorlib still bind to the running
                // core library.
                return assemblyName.Name == "mscorlib" || assemblyName.Name == typeof(object).Assembly.GetName().Name
                    ? typeof(object).Assembly : null;
            }

            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }

                if (type.IsGenericType)
                {
                    // Example: Dictionary<string, List<int>> passes because both definitions are
                    // listed and string and int pass; Nullable<int> fails because Nullable<> is
                    // not listed.
                    return g_setGenericTypes.Contains(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(IsAllowed);
                }

                return type.Assembly == typeof(BinarySerializer).Assembly || type.IsPrimitive || type == typeof(string)
                    || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(object);
            }
        }
    }
}
