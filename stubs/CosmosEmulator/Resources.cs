// Part of the Cosmos DB service stand-in (see CosmosEmulatorServer.cs): the stored databases, containers and
// documents, with the system properties (_rid, _self, _etag, _ts) the SDK reads. Resource ids follow the
// service's layout: a database is 4 bytes, a container adds 4 (top bit set), a document adds 8 (little-endian numbers,
// base64 with '-' for '/').
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace CosmosEmulator
{
    internal class Database
    {
        public Database(string id, uint number)
        {
            Id = id;
            RidBytes = BitConverter.GetBytes(number);
            Rid = ToRid(RidBytes);
            Properties = SystemProperties(new JObject { ["id"] = id }, Rid, "dbs/" + Rid + "/");
            Properties["_colls"] = "colls/";
            Properties["_users"] = "users/";
        }

        public string Id { get; }
        public string Rid { get; }
        public byte[] RidBytes { get; }
        public JObject Properties { get; }
        public List<Collection> Collections { get; } = new List<Collection>();

        public Collection FindCollection(string idOrRid)
        {
            return Collections.FirstOrDefault(collection => collection.Id == idOrRid || collection.Rid == idOrRid);
        }

        public static string ToRid(byte[] bytes)
        {
            return Convert.ToBase64String(bytes).Replace('/', '-');
        }

        public static JObject SystemProperties(JObject resource, string rid, string self)
        {
            resource["_rid"] = rid;
            resource["_self"] = self;
            resource["_etag"] = "\"" + Guid.NewGuid() + "\"";
            resource["_ts"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            return resource;
        }
    }

    internal class Collection
    {
        private ulong documentCount;

        public Collection(Database database, string id, JObject definition)
        {
            Id = id;
            // The container's number is big-endian with the top bit set (a clear top bit would mean a user).
            var number = 0x80000000u | (uint)(database.Collections.Count + 1);
            RidBytes = database.RidBytes.Concat(new[] { (byte)(number >> 24), (byte)(number >> 16), (byte)(number >> 8), (byte)number }).ToArray();
            Rid = Database.ToRid(RidBytes);
            Self = "dbs/" + database.Rid + "/colls/" + Rid + "/";
            var properties = (JObject)definition.DeepClone();
            if (properties["indexingPolicy"] == null)
            {
                properties["indexingPolicy"] = new JObject
                {
                    ["indexingMode"] = "consistent",
                    ["automatic"] = true,
                    ["includedPaths"] = new JArray(new JObject { ["path"] = "/*" }),
                    ["excludedPaths"] = new JArray(new JObject { ["path"] = "/\"_etag\"/?" })
                };
            }
            Properties = Database.SystemProperties(properties, Rid, Self);
            Properties["_docs"] = "docs/";
            Properties["_sprocs"] = "sprocs/";
            Properties["_triggers"] = "triggers/";
            Properties["_udfs"] = "udfs/";
            Properties["_conflicts"] = "conflicts/";
        }

        public string Id { get; }
        public string Rid { get; }
        public byte[] RidBytes { get; }
        public string Self { get; }
        public JObject Properties { get; }
        public List<JObject> Documents { get; } = new List<JObject>();

        public JObject FindDocument(string idOrRid)
        {
            return Documents.FirstOrDefault(document => (string)document["id"] == idOrRid || (string)document["_rid"] == idOrRid);
        }

        public void Add(JObject document)
        {
            var rid = Database.ToRid(RidBytes.Concat(BitConverter.GetBytes(++documentCount)).ToArray());
            Database.SystemProperties(document, rid, Self + "docs/" + rid + "/");
            document["_attachments"] = "attachments/";
            Documents.Add(document);
        }
    }
}
