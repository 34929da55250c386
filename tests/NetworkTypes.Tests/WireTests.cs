/*
 * Round-trips every concrete contract class in the library through protobuf-net and
 * DataContractSerializer. Sample fills a new instance with fixed values field by field. Root
 * climbs to the highest base that lists the type. The theory serialises the sample declared as
 * that base and checks that the concrete type comes back. It then re-encodes the result and
 * compares it with the first encoding.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using ProtoBuf.Meta;
using PRIRORA.NetworkTypes;
using Xunit;

namespace NetworkTypes.Tests
{
    public class WireTests
    {
        /// <summary>
        /// Supplies the contract types and bounds the recursion: SampleValue only builds nested
        /// objects of classes declared in this assembly.
        /// </summary>
        private static readonly Assembly s_library = typeof(ValueEventArgs).Assembly;

        /// <summary>
        /// A new instance with its marked fields given sample values (enums a defined member).
        /// </summary>
        internal static object Sample(Type type, int depth = 2)
        {
            // A parameterless constructor of any visibility is run, so its initialisers apply.
            // Types without one are created with no constructor run, leaving every field zero or
            // null until set below.
            object instance = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
                ? Activator.CreateInstance(type, true)
                : RuntimeHelpers.GetUninitializedObject(type);
            // GetFields never returns private fields declared on a base class, so each level is
            // visited with DeclaredOnly. This reaches every field once, including the backing
            // fields of auto-properties.
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = SampleValue(field.FieldType, depth);
                    // A null sample leaves the field as the constructor set it, for example for an
                    // empty enum or for a nested type past the depth limit.
                    if (value != null)
                    {
                        field.SetValue(instance, value);
                    }
                }
            }
            return instance;
        }

        private static object SampleValue(Type type, int depth)
        {
            if (type.IsEnum)
            {
                var values = Enum.GetValues(type);
                // Enum.GetValues sorts by the unsigned magnitude of the underlying value, so the
                // last entry is non-zero whenever the enum has a non-zero member.
                return values.Length == 0 ? null : values.GetValue(values.Length - 1);
            }
            if (type == typeof(string)) return "text";
            if (type == typeof(bool)) return true;
            if (type == typeof(int)) return 7;
            if (type == typeof(short)) return (short)5;
            if (type == typeof(long)) return 9L;
            if (type == typeof(ulong)) return 11UL;
            if (type == typeof(double)) return 2.5;
            if (type == typeof(DateTime)) return new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            if (type == typeof(Guid)) return new Guid("bea1966b-158f-479d-a43b-db8d3591e117");
            // Sample(type) passes 2 to each field, so a nested contract class becomes
            // Sample(nested, 1) and its class fields become Sample(inner, 0). Inside that, only
            // enum, string, primitive, DateTime and Guid fields are filled, which stops recursion
            // between types that refer to each other.
            if (depth == 0) return null;
            Type element = type.IsArray ? type.GetElementType()
                : type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(List<>) || type.GetGenericTypeDefinition() == typeof(IReadOnlyList<>)) ? type.GetGenericArguments()[0] : null;
            if (element != null)
            {
                object item = SampleValue(element, depth - 1);
                if (item == null) return null;
                var list = Array.CreateInstance(element, 1);
                list.SetValue(item, 0);
                // Builds one-element collections. IReadOnlyList<T> fields get a List<T> copied
                // from the array, and a null item leaves the whole field unset.
                return type.IsArray ? list : Activator.CreateInstance(typeof(List<>).MakeGenericType(element), list);
            }
            if (type.IsClass && !type.IsAbstract && type.Assembly == s_library && type.IsDefined(typeof(DataContractAttribute), false))
            {
                return Sample(type, depth - 1);
            }
            return null;
        }

        /// <summary>
        /// The highest base that reaches the type through its ProtoInclude (or KnownType) lists.
        /// </summary>
        internal static Type Root(Type type, bool proto)
        {
            // Example: if A's ProtoInclude list names B and B's names C, Root(C) returns A. The
            // loop stops at the first base that does not list the current type.
            while (type.BaseType != null && Lists(type.BaseType, type, proto))
            {
                type = type.BaseType;
            }
            return type;
        }

        private static bool Lists(Type parent, Type child, bool proto)
        {
            if (proto)
            {
                return parent.GetCustomAttributes<ProtoIncludeAttribute>(false).Any(a => a.KnownType == child);
            }
            // KnownType may name a static method instead of a type; that method is invoked and the
            // types it returns are searched.
            return parent.GetCustomAttributes<KnownTypeAttribute>(false).Any(a => a.Type == child || (a.MethodName != null
                && ((IEnumerable<Type>)parent.GetMethod(a.MethodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null)).Contains(child)));
        }

        internal static byte[] Proto(object value)
        {
            using (var stream = new MemoryStream())
            {
                RuntimeTypeModel.Default.Serialize(stream, value);
                return stream.ToArray();
            }
        }

        internal static object ProtoRoundTrip(object value, Type declared)
        {
            using (var stream = new MemoryStream(Proto(value)))
            {
                return RuntimeTypeModel.Default.Deserialize(stream, null, declared);
            }
        }

        internal static string Xml(object value, Type declared)
        {
            // Serialising a subtype through the declared root type throws unless the root's known
            // types reach that subtype.
            var serializer = new DataContractSerializer(declared);
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        internal static object XmlRoundTrip(object value, Type declared)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(Xml(value, declared))))
            {
                return new DataContractSerializer(declared).ReadObject(stream);
            }
        }

        public static IEnumerable<object[]> ContractTypes()
        {
            return s_library.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters)
                .Where(t => t.IsDefined(typeof(ProtoContractAttribute), false) || t.IsDefined(typeof(DataContractAttribute), false))
                .OrderBy(t => t.FullName)
                .Select(t => new object[] { t.FullName });
        }

        [Theory]
        [MemberData(nameof(ContractTypes))]
        public void EveryContractTypeRoundTripsThroughItsRootType(string typeName)
        {
            Type type = s_library.GetType(typeName);
            object sample = Sample(type);
            if (type.IsDefined(typeof(ProtoContractAttribute), false))
            {
                object back = ProtoRoundTrip(sample, Root(type, true));
                Assert.IsType(type, back);
                // Comparing the encodings rather than the objects needs no Equals override on the
                // type. It also catches any field that was written but not read back.
                Assert.Equal(Proto(sample), Proto(back));
            }
            if (type.IsDefined(typeof(DataContractAttribute), false))
            {
                Type declared = Root(type, false);
                object back = XmlRoundTrip(sample, declared);
                Assert.IsType(type, back);
                Assert.Equal(Xml(sample, declared), Xml(back, declared));
            }
        }
    }
}
