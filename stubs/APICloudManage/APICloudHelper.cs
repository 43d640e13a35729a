// Stand-in of the APICloud data service client (a third party's cloud server): each class of records
// is a JSON array file in the folder named by the host setting APICloudStore.
using System;
using System.IO;
using System.Linq;
using ICSharpCode.SharpDevelop;
using Newtonsoft.Json.Linq;

namespace APICloudManage
{
    public class APICloudHelper
    {
        static string FileOf(string className)
        {
            string folder = HostSettings.GetPath("APICloudStore");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, className + ".json");
        }

        static JArray Load(string className)
        {
            string file = FileOf(className);
            return File.Exists(file) ? JArray.Parse(File.ReadAllText(file)) : new JArray();
        }

        /// <summary>The records matching every condition of {"where":{"and":[{field:value,...},...]}}, as JSON array text.</summary>
        public string QueryClassByFilter(string className, string filter)
        {
            JObject[] conditions = JObject.Parse(filter)["where"]["and"].Children<JObject>().ToArray();
            JArray found = new JArray(Load(className).Children<JObject>().Where(record =>
                conditions.All(c => c.Properties().All(p => JToken.DeepEquals(record[p.Name], p.Value)))));
            return found.ToString();
        }

        /// <summary>Adds the record, with an id and the time it was created; returns it as JSON text.</summary>
        public string CreateClassInfo(string className, string json)
        {
            JArray records = Load(className);
            JObject record = JObject.Parse(json);
            record["id"] = Guid.NewGuid().ToString("N");
            record["createdAt"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            records.Add(record);
            File.WriteAllText(FileOf(className), records.ToString());
            return record.ToString();
        }
    }
}
