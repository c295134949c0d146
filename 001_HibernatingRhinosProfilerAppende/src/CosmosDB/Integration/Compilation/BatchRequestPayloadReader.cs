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
    /// A batch body is a RecordIO stream of HybridRow records, one per operation, laid out by the SDK's batch
    /// operation schema (BatchSchemaProvider.BatchOperationLayout): a presence bitmask, the fixed columns
    /// (operationType, resourceType, ...), then the present variable columns (partitionKey, id, resourceBody,
    /// ...) in schema order, each a 7-bit encoded length and its bytes.
    /// </summary>
    internal static class BatchRequestPayloadReader
    {
        private const BindingFlags AnyMember = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        // HybridRowHeader: the format version (1 byte) and the schema id (4 bytes).
        private const int RowHeaderSize = 5;

        public static List<CosmosOperation> ReadOperations(Stream body)
        {
            var operations = new List<CosmosOperation>();
            if (body == null)
                return operations;
#if V3
            var records = new List<byte[]>();
            Func<ReadOnlyMemory<byte>, Microsoft.Azure.Cosmos.Serialization.HybridRow.Result> visitRecord = record =>
            {
                records.Add(record.ToArray());
                return Microsoft.Azure.Cosmos.Serialization.HybridRow.Result.Success;
            };
            body.Position = 0;
            Microsoft.Azure.Cosmos.Serialization.HybridRow.RecordIO.RecordIOStream.ReadRecordIOAsync(body, visitRecord,
                (Func<ReadOnlyMemory<byte>, Microsoft.Azure.Cosmos.Serialization.HybridRow.Result>)null,
                (Microsoft.Azure.Cosmos.Serialization.HybridRow.MemorySpanResizer<byte>)null).GetAwaiter().GetResult();
            body.Position = 0;

            var layout = GetStatic("Microsoft.Azure.Cosmos.BatchSchemaProvider, Microsoft.Azure.Cosmos.Client", "BatchOperationLayout");
            var operationTypeEnum = Type.GetType("Microsoft.Azure.Documents.OperationType, Microsoft.Azure.Cosmos.Direct");
            foreach (var record in records)
            {
                var values = ReadRow(layout, record);
                var operation = new CosmosOperation { ResourceType = CosmosResourceType.Document, OperationType = CosmosOperationType.Invalid };
                object value;
                if (values.TryGetValue("operationType", out value) && operationTypeEnum != null)
                    operation.OperationType = Utils.ToOperationType(Enum.GetName(operationTypeEnum, value));
                if (values.TryGetValue("id", out value))
                    operation.ItemId = (string)value;
                if (values.TryGetValue("partitionKey", out value))
                    operation.PartitionKey = (string)value;
                if (values.TryGetValue("resourceBody", out value))
                    operation.Body = new MemoryStream((byte[])value);
                operations.Add(operation);
            }
#endif
            return operations;
        }

        /// <summary>
        /// The values of the row's present columns by name: Int32 fixed columns as int, UTF-8 variable columns as
        /// string, binary variable columns as bytes.
        /// </summary>
        private static Dictionary<string, object> ReadRow(object layout, byte[] row)
        {
            var values = new Dictionary<string, object>();
            var columns = (Array)layout.GetType().GetField("topColumns", AnyMember).GetValue(layout);
            var layoutSize = (int)Get(layout, "Size");
            var variableOffset = RowHeaderSize + layoutSize;
            foreach (var column in columns.Cast<object>().OrderBy(c => (int)Get(c, "Index")))
            {
                var storage = Get(column, "Storage").ToString();
                if (storage == "Sparse" || IsPresent(column, row) == false)
                    continue;
                var name = Get(column, "Path").ToString();
                var typeName = (string)Get(Get(column, "Type"), "Name");
                if (storage == "Fixed")
                {
                    if (typeName == "int32")
                        values[name] = BitConverter.ToInt32(row, RowHeaderSize + (int)Get(column, "Offset"));
                    continue;
                }
                // Variable: a 7-bit encoded length (or value, for varints) and then the bytes.
                ulong length = 0;
                var shift = 0;
                byte b;
                do
                {
                    b = row[variableOffset++];
                    length |= (ulong)(b & 0x7F) << shift;
                    shift += 7;
                } while ((b & 0x80) != 0);
                if (typeName == "utf8" || typeName == "binary")
                {
                    var bytes = new byte[(int)length];
                    Array.Copy(row, variableOffset, bytes, 0, bytes.Length);
                    variableOffset += bytes.Length;
                    values[name] = typeName == "utf8" ? (object)Encoding.UTF8.GetString(bytes) : bytes;
                }
            }
            return values;
        }

        private static bool IsPresent(object column, byte[] row)
        {
            var nullBit = Get(column, "NullBit");
            if ((bool)Get(nullBit, "IsInvalid"))
                return true;
            var offset = (int)nullBit.GetType().GetMethod("GetOffset").Invoke(nullBit, new object[] { RowHeaderSize });
            var bit = (int)nullBit.GetType().GetMethod("GetBit").Invoke(nullBit, null);
            return (row[offset] & (1 << bit)) != 0;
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
