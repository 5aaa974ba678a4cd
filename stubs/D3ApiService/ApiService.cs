// Stand-in for the library-and-schedule API service: a library and a schedule held in memory, loaded
// from data.json at start, behind the client's own contracts IApiDBService and IApiScheduleService.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using D3ApiClient.ServiceReference1;
using Newtonsoft.Json.Linq;

namespace D3ApiService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ApiService : IApiDBService, IApiScheduleService
    {
        private readonly JObject _data;
        private readonly List<JObject> _items = new List<JObject>();
        private readonly Dictionary<string, List<JObject>> _blocks = new Dictionary<string, List<JObject>>();
        private int _lastIdentity;
        private int _lastCurId;
        private int _lastInBlockId;

        public ApiService(string data_path)
        {
            _data = JObject.Parse(File.ReadAllText(data_path));
            AddDBItems(_data["Items"].Select(x => x.ToString()).ToArray());

            // Blocks are given by time of day and placed on the day the service starts.
            foreach (var schedule in _data["Schedules"])
            {
                var uid = schedule.Value<string>("UID");
                _blocks[uid] = new List<JObject>();
                foreach (JObject block in schedule["Blocks"])
                {
                    block["StartTime"] = DateTime.Today + TimeSpan.Parse(block.Value<string>("StartTime"));
                    AddScheduleBlock(uid, block.ToString(), null);
                }
            }
        }

        private static FaultException<CommonFault> Fault(string message)
        {
            return new FaultException<CommonFault>(new CommonFault(), message);
        }

        private JToken Find(string list, string uid)
        {
            return _data[list].FirstOrDefault(x => x.Value<string>("UID") == uid) ?? throw Fault(string.Format("Unknown {0} '{1}'.", list, uid));
        }

        public PartitionInfo[] GetPartitions()
        {
            return _data["Partitions"].ToObject<PartitionInfo[]>();
        }

        public Category[] GetCategoryList(string type_id)
        {
            return Find("Partitions", type_id)["Categories"].ToObject<Category[]>();
        }

        public AttributeInfo[] GetAttriributeList()
        {
            return _data["Attributes"].ToObject<AttributeInfo[]>();
        }

        public AttributeValue[] GetAttributeValueList(string attribute_id)
        {
            return Find("Attributes", attribute_id)["Values"].ToObject<AttributeValue[]>();
        }

        public string[] GetDBItemsByIds(string[] database_ids)
        {
            return _items.Where(x => database_ids.Contains(x.Value<string>("Identity"))).Select(x => x.ToString()).ToArray();
        }

        public string[] GetDBItemsByIdNumbers(string type_id, int? version, string[] id_numbers)
        {
            return _items.Where(x => id_numbers.Contains(x.Value<string>("ID_Number")) && (version == null || x.Value<int?>("Version") == version)).Select(x => x.ToString()).ToArray();
        }

        public string[] GetDBItemsByQuery(string type_id, string category_id, int skip, int take, string[] field_ids)
        {
            return _items.Where(x => x.Value<string>("PartitionType") == type_id && x.Value<string>("Category") == category_id).Skip(skip).Take(take).Select(x => x.ToString()).ToArray();
        }

        // A post that names an existing Identity adds a copy of that item with the posted fields over
        // it; any other post is a new item, with an empty entry for each attribute it lacks.
        public string[] AddDBItems(string[] db_items_to_create)
        {
            return db_items_to_create.Select(json =>
            {
                var post = JObject.Parse(json);
                var source = _items.FirstOrDefault(x => x.Value<string>("Identity") == post.Value<string>("Identity"));
                var item = source == null ? post : Overlay((JObject)source.DeepClone(), post);
                if (source == null)
                {
                    var attributes = (JArray)(item["Attributes"] ?? (item["Attributes"] = new JArray()));
                    foreach (var uid in _data["Attributes"].Select(x => x.Value<string>("UID")).Where(uid => attributes.All(x => x.Value<string>("Identity") != uid)))
                        attributes.Add(new JObject(new JProperty("Identity", uid), new JProperty("Values", new JArray())));
                }
                item["Identity"] = ++_lastIdentity;
                _items.Add(item);
                return item.ToString();
            }).ToArray();
        }

        private static JObject Overlay(JObject target, JObject fields)
        {
            foreach (var field in fields.Properties())
                target[field.Name] = field.Value.DeepClone();
            return target;
        }

        public bool UpdateDBItems(string[] db_items_to_update)
        {
            return db_items_to_update.Select(JObject.Parse).Select(x => Replace(x.Value<string>("Identity"), x)).ToList().All(found => found);
        }

        public bool DeleteDBItems(string[] database_ids)
        {
            return database_ids.Select(x => Replace(x, null)).ToList().All(found => found);
        }

        // Puts item in the place of the item with that Identity, or removes it where item is null.
        private bool Replace(string identity, JObject item)
        {
            var index = _items.FindIndex(x => x.Value<string>("Identity") == identity);
            if (index < 0)
                return false;
            if (item == null)
                _items.RemoveAt(index);
            else
                _items[index] = item;
            return true;
        }

        public Schedule[] GetScheduleList()
        {
            return _data["Schedules"].ToObject<Schedule[]>();
        }

        private List<JObject> Blocks(string schedule_id)
        {
            Find("Schedules", schedule_id);
            return _blocks[schedule_id];
        }

        private static JObject ParseBlock(string block)
        {
            var parsed = JObject.Parse(block);
            parsed["StartTime"] = parsed.Value<DateTime>("StartTime");
            return parsed;
        }

        private int IndexOfBlock(List<JObject> blocks, string block_id, DateTime time)
        {
            var index = blocks.FindIndex(x => x.Value<string>("Identity") == block_id && x.Value<DateTime>("StartTime") == time);
            return index >= 0 ? index : throw Fault(string.Format("Unknown block '{0}' at {1}.", block_id, time));
        }

        public string[] GetScheduleBlockListByInterval(string schedule_id, DateTime from, DateTime to)
        {
            return Blocks(schedule_id).Where(x => x.Value<DateTime>("StartTime") >= from && x.Value<DateTime>("StartTime") <= to)
                .OrderBy(x => x.Value<DateTime>("StartTime")).Select(x => x.ToString()).ToArray();
        }

        // Each schedule item gets an InBlockId; one that names a library item, by Identity or by
        // ID_Number, Version and PartitionType, takes that item's fields.
        public void AddScheduleBlock(string schedule_id, string block, string template_name)
        {
            var blocks = Blocks(schedule_id);
            var added = ParseBlock(block);
            foreach (JObject entry in added["ScheduleItems"] ?? new JArray())
            {
                var identity = entry.Value<string>("Identity");
                var id_number = entry.Value<string>("ID_Number");
                if (identity != null || id_number != null)
                {
                    var item = _items.FirstOrDefault(x => identity != null ? x.Value<string>("Identity") == identity
                        : x.Value<string>("ID_Number") == id_number && x.Value<int?>("Version") == entry.Value<int?>("Version") && x.Value<string>("PartitionType") == entry.Value<string>("PartitionType"));
                    Overlay(entry, item ?? throw Fault(string.Format("Unknown item '{0}'.", identity ?? id_number)));
                }
                entry["InBlockId"] = (++_lastInBlockId).ToString();
            }
            added["Identity"] = Guid.NewGuid().ToString();
            added["CurId"] = ++_lastCurId;
            blocks.Add(added);
        }

        public void UpdateScheduleBlock(string schedule_id, string block_id, DateTime time, string block)
        {
            var blocks = Blocks(schedule_id);
            var updated = ParseBlock(block);
            updated["Identity"] = block_id;
            blocks[IndexOfBlock(blocks, block_id, time)] = updated;
        }

        public void DeleteScheduleBlock(string schedule_id, string block_id, DateTime block_time)
        {
            var blocks = Blocks(schedule_id);
            blocks.RemoveAt(IndexOfBlock(blocks, block_id, block_time));
        }

        public Task<PartitionInfo[]> GetPartitionsAsync()
        {
            return Task.FromResult(GetPartitions());
        }

        public Task<Category[]> GetCategoryListAsync(string type_id)
        {
            return Task.FromResult(GetCategoryList(type_id));
        }

        public Task<AttributeInfo[]> GetAttriributeListAsync()
        {
            return Task.FromResult(GetAttriributeList());
        }

        public Task<AttributeValue[]> GetAttributeValueListAsync(string attribute_id)
        {
            return Task.FromResult(GetAttributeValueList(attribute_id));
        }

        public Task<string[]> GetDBItemsByIdsAsync(string[] database_ids)
        {
            return Task.FromResult(GetDBItemsByIds(database_ids));
        }

        public Task<string[]> GetDBItemsByIdNumbersAsync(string type_id, int? version, string[] id_numbers)
        {
            return Task.FromResult(GetDBItemsByIdNumbers(type_id, version, id_numbers));
        }

        public Task<string[]> GetDBItemsByQueryAsync(string type_id, string category_id, int skip, int take, string[] field_ids)
        {
            return Task.FromResult(GetDBItemsByQuery(type_id, category_id, skip, take, field_ids));
        }

        public Task<string[]> AddDBItemsAsync(string[] db_items_to_create)
        {
            return Task.FromResult(AddDBItems(db_items_to_create));
        }

        public Task<bool> UpdateDBItemsAsync(string[] db_items_to_update)
        {
            return Task.FromResult(UpdateDBItems(db_items_to_update));
        }

        public Task<bool> DeleteDBItemsAsync(string[] database_ids)
        {
            return Task.FromResult(DeleteDBItems(database_ids));
        }

        public Task<Schedule[]> GetScheduleListAsync()
        {
            return Task.FromResult(GetScheduleList());
        }

        public Task<string[]> GetScheduleBlockListByIntervalAsync(string schedule_id, DateTime from, DateTime to)
        {
            return Task.FromResult(GetScheduleBlockListByInterval(schedule_id, from, to));
        }

        public Task AddScheduleBlockAsync(string schedule_id, string block, string template_name)
        {
            AddScheduleBlock(schedule_id, block, template_name);
            return Task.FromResult(0);
        }

        public Task DeleteScheduleBlockAsync(string schedule_id, string block_id, DateTime block_time)
        {
            DeleteScheduleBlock(schedule_id, block_id, block_time);
            return Task.FromResult(0);
        }

        public Task UpdateScheduleBlockAsync(string schedule_id, string block_id, DateTime time, string block)
        {
            UpdateScheduleBlock(schedule_id, block_id, time, block);
            return Task.FromResult(0);
        }
    }
}
