// Compiled at run time with the hooks (CosmosDBProfiler.CompileIntegrationAssembly), not into the appender.
// Reads the operations out of a transactional batch request body (the x-ms-cosmos-is-batch-request requests).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
    /// <summary>
    /// A batch body is a RecordIO stream of HybridRows: a Segment row, then per operation a Record row (the
    /// operation's length and checksum) followed by the operation's row. Each row starts with the format version
    /// (1 byte) and its schema id (4 bytes); the SDK's batch layout resolver (BatchSchemaProvider) gives the
    /// layout of every schema id, through its parent the RecordIO system schemas. A row then holds a presence
    /// bitmask, the fixed columns (operationType, resourceType, ...) and the present variable columns
    /// (partitionKey, id, resourceBody, ...) in schema order, each a 7-bit encoded length and its bytes.
    /// </summary>
    internal static class BatchRequestPayloadReader
    {
        private const BindingFlags AnyMember = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private const int RowHeaderSize = 5;

        public static List<CosmosOperation> ReadOperations(Stream body)
        {
            var operations = new List<CosmosOperation>();
            if (body == null)
                return operations;
#if V3
            var data = new byte[body.Length];
            body.Position = 0;
            body.Read(data, 0, data.Length);
            body.Position = 0;

            var batchResolver = GetStatic("Microsoft.Azure.Cosmos.BatchSchemaProvider, Microsoft.Azure.Cosmos.Client", "BatchLayoutResolver");
            var systemSchema = Type.GetType("Microsoft.Azure.Cosmos.Serialization.HybridRow.Layouts.SystemSchema, Microsoft.Azure.Cosmos.Serialization.HybridRow", true);
            var systemResolver = systemSchema.GetProperty("LayoutResolver", AnyMember).GetValue(null, null);
            var systemSchemaIds = new HashSet<int>(((System.Collections.IEnumerable)Get(systemSchema.GetMethod("GetNamespace", AnyMember).Invoke(null, null), "Schemas"))
                .Cast<object>().Select(schema => (int)Get(Get(schema, "SchemaId"), "Id")));
            var resolve = batchResolver.GetType().GetMethod("Resolve");
            var schemaIdType = resolve.GetParameters()[0].ParameterType;
            var operationTypeEnum = Type.GetType("Microsoft.Azure.Documents.OperationType, Microsoft.Azure.Cosmos.Direct");

            var position = 0;
            while (position + RowHeaderSize <= data.Length)
            {
                var id = BitConverter.ToInt32(data, position + 1);
                var schemaId = Activator.CreateInstance(schemaIdType, id);
                // The Segment and Record rows are of the RecordIO system schemas, the operations of the batch schemas.
                var layout = resolve.Invoke(systemSchemaIds.Contains(id) ? systemResolver : batchResolver, new[] { schemaId });
                var layoutName = (string)Get(layout, "Name");
                int rowEnd;
                var values = ReadRow(layout, data, position, out rowEnd);
                object value;
                if (layoutName == "Segment")
                {
                    // The segment's length covers the whole segment row.
                    position += (int)values["length"];
                    continue;
                }
                if (layoutName == "Record")
                {
                    // The record row is followed by the operation's row; go on reading that.
                    position = rowEnd;
                    continue;
                }

                var operation = new CosmosOperation { ResourceType = CosmosResourceType.Document, OperationType = CosmosOperationType.Invalid };
                if (values.TryGetValue("operationType", out value) && operationTypeEnum != null)
                    operation.OperationType = Utils.ToOperationType(Enum.GetName(operationTypeEnum, value));
                if (values.TryGetValue("id", out value))
                    operation.ItemId = (string)value;
                if (values.TryGetValue("partitionKey", out value))
                    operation.PartitionKey = (string)value;
                if (values.TryGetValue("resourceBody", out value))
                    operation.Body = new MemoryStream((byte[])value);
                operations.Add(operation);
                position = rowEnd;
            }
#endif
            return operations;
        }

        /// <summary>
        /// The values of the present columns of the row at <paramref name="start"/> by name: Int32 fixed columns as
        /// int, UTF-8 variable columns as string, binary variable columns as bytes.
        /// </summary>
        private static Dictionary<string, object> ReadRow(object layout, byte[] data, int start, out int rowEnd)
        {
            var values = new Dictionary<string, object>();
            var columns = ((Array)layout.GetType().GetField("topColumns", AnyMember).GetValue(layout)).Cast<object>().OrderBy(c => (int)Get(c, "Index")).ToList();
            var scope = start + RowHeaderSize;
            var variableOffset = scope + (int)Get(layout, "Size");
            foreach (var column in columns)
            {
                var storage = Get(column, "Storage").ToString();
                if (storage == "Sparse" || IsPresent(column, data, scope) == false)
                    continue;
                var name = Get(column, "Path").ToString();
                var typeName = (string)Get(Get(column, "Type"), "Name");
                if (storage == "Fixed")
                {
                    if (typeName == "int32")
                        values[name] = BitConverter.ToInt32(data, scope + (int)Get(column, "Offset"));
                    continue;
                }
                // Variable: a 7-bit encoded length (or the value itself, for varints), then the bytes.
                ulong length = 0;
                var shift = 0;
                byte b;
                do
                {
                    b = data[variableOffset++];
                    length |= (ulong)(b & 0x7F) << shift;
                    shift += 7;
                } while ((b & 0x80) != 0);
                if (typeName == "utf8" || typeName == "binary")
                {
                    var bytes = new byte[(int)length];
                    Array.Copy(data, variableOffset, bytes, 0, bytes.Length);
                    variableOffset += bytes.Length;
                    values[name] = typeName == "utf8" ? (object)Encoding.UTF8.GetString(bytes) : bytes;
                }
            }
            rowEnd = variableOffset;
            return values;
        }

        private static bool IsPresent(object column, byte[] data, int scope)
        {
            var nullBit = Get(column, "NullBit");
            if ((bool)Get(nullBit, "IsInvalid"))
                return true;
            var offset = (int)nullBit.GetType().GetMethod("GetOffset").Invoke(nullBit, new object[] { scope });
            var bit = (int)nullBit.GetType().GetMethod("GetBit").Invoke(nullBit, null);
            return (data[offset] & (1 << bit)) != 0;
        }

        private static object Get(object instance, string property)
        {
            return instance.GetType().GetProperty(property, AnyMember).GetValue(instance, null);
        }

        private static object GetStatic(string typeName, string property)
        {
            var type = Type.GetType(typeName, true);
            return type.GetProperty(property, AnyMember).GetValue(null, null);
        }
    }
}
