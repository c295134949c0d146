/*
 * Serializes a dictionary as one JSON object: a "$type" entry, then a "$key"/"$value" property
 * pair per entry, so keys can be whole objects rather than strings. ReadJson reads that shape back
 * by walking tokens itself, where a property name decides what the next token is. GetTypeName
 * builds the "$type" string from the serializer's assembly format.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.Text;

namespace HibernatingRhinos.Profiler.Client.Host.Json
{
    public class DictionaryWithClassKeyConverter : JsonConverter
    {
        public override bool CanRead
        {
            get { return true; }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var type = value.GetType();
            writer.WriteStartObject();
            writer.WritePropertyName("$type");
            writer.WriteValue(GetTypeName(type, serializer.TypeNameAssemblyFormat));
            var dictionary = ((System.Collections.IDictionary)value);
            foreach (var k in dictionary.Keys)
            {
                 writer.WritePropertyName("$key");
                 // Keys go through the serializer, so an object key becomes a nested JSON object;
                 // the "$key" and "$value" names repeat once per entry.
                 serializer.Serialize(writer, k);
                 writer.WritePropertyName("$value");
                 serializer.Serialize(writer, dictionary[k]);
            }
            writer.WriteEndObject();
        }

        // If the type is some abstract dictionary, create a concrete variant to populate
        private static Type CreateConcreteType(Type old)
        {
            var args = old.GetGenericArguments();
            return typeof(Dictionary<,>).MakeGenericType(args);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (objectType.IsAbstract) // e.g. IDictionary<K,V>
                objectType = CreateConcreteType(objectType);
            // Any abstract type has been swapped for Dictionary<K,V> above, so Activator can
            // construct it; it starts empty.
            var concreteDict = (System.Collections.IDictionary)Activator.CreateInstance(objectType);
            var valueType = objectType.GetGenericArguments()[1];
            bool isKey = false, isValue = false;
            object key = null;
            while (reader.Read())
            {
                switch (reader.TokenType)
                {
                    case JsonToken.StartObject:
                        // Only an object token after "$key" becomes the key; Deserialize consumes
                        // that whole nested object, so its EndObject never reaches the case below.
                        if (isKey)
                        {
                            key = serializer.Deserialize(reader);
                        }
                        break;
                    case JsonToken.EndObject:
                        // The first EndObject seen at this level ends the dictionary; running out
                        // of tokens instead reaches the exception after the loop.
                        return concreteDict;
                    case JsonToken.PropertyName:
                        // Sets the bool to determine if the next token will be a key or value
                        isKey = reader.Value.ToString() == "$key";
                        isValue = reader.Value.ToString() == "$value";
                        break;
                    default:
                        // Json string is valueType;
                        if(isValue && key != null)
                        {
                            // Only primitive tokens are stored as values, e.g. JsonTextReader
                            // reads 5 as a long and ChangeType turns it into an int when V is int,
                            // with invariant culture. A repeated key overwrites the earlier value.
                            var value = Convert.ChangeType(reader.Value, valueType,System.Globalization.CultureInfo.InvariantCulture);
                            concreteDict[key] = value;
                        }

                        break;
                }
            }
            throw new Exception("We should never get here");
        }

        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public static string GetTypeName(Type t, System.Runtime.Serialization.Formatters.FormatterAssemblyStyle assemblyFormat)
        {
            // Simple drops version details, Full uses the assembly-qualified name, and any other
            // style throws.
            switch (assemblyFormat)
            {
                case System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple:
                    return GetSimpleTypeName(t);
                case System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Full:
                    return t.AssemblyQualifiedName;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private static string GetSimpleTypeName(Type type)
        {
            string fullyQualifiedTypeName = type.FullName + ", " + type.Assembly.GetName().Name;
            // Non-generic types and open generic definitions have no assembly-qualified arguments
            // in FullName, so "FullName, AssemblyName" is returned as is.
            if (!type.IsGenericType || type.IsGenericTypeDefinition)
                return fullyQualifiedTypeName;

            StringBuilder simpleTypeNameBuilder = new StringBuilder();

            bool writingAssemblyName = false;
            bool skippingAssemblyDetails = false;

            // A closed generic's FullName embeds each argument as "[Type, Assembly, Version=…,
            // Culture=…, PublicKeyToken=…]". The first comma after a bracket is kept, and a second
            // one starts skipping until the next bracket, e.g. "List`1[[System.String, mscorlib,
            // Version=…]], mscorlib" becomes "List`1[[System.String, mscorlib]], mscorlib".
            for (int i = 0; i < fullyQualifiedTypeName.Length; i++)
            {
                char current = fullyQualifiedTypeName[i];
                switch (current)
                {
                    case '[':
                        writingAssemblyName = false;
                        skippingAssemblyDetails = false;
                        simpleTypeNameBuilder.Append(current);
                        break;
                    case ']':
                        writingAssemblyName = false;
                        skippingAssemblyDetails = false;
                        simpleTypeNameBuilder.Append(current);
                        break;
                    case ',':
                        if (!writingAssemblyName)
                        {
                            writingAssemblyName = true;
                            simpleTypeNameBuilder.Append(current);
                        }
                        else
                        {
                            skippingAssemblyDetails = true;
                        }
                        break;
                    default:
                        if (!skippingAssemblyDetails)
                            simpleTypeNameBuilder.Append(current);
                        break;
                }
            }

            return simpleTypeNameBuilder.ToString();
        }
    }
}
