/*
 * Walks a client through a broadcast-style database and schedule service over SOAP, printing each
 * step to the console. Two WCF clients share one binding and endpoint, and every item or block is
 * exchanged as a JSON string that is parsed into Newtonsoft JObject trees. The four public Start
 * methods each build a chain: list partitions or schedules, pick an entry by fixed index or name,
 * then read, create, change and delete records. The private Show helpers both print and return
 * what they fetched, so their results feed the next call. Creation helpers find new server records
 * by comparing lists taken before and after the add.
 */
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using D3ApiClient.Enumerables;
using D3ApiClient.ServiceReference1;
using D3ApiClient.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading;

namespace D3ApiClient
{
    class Demo
    {
        /// <summary>
        /// Serves items, categories, partitions and attributes; the schedule client below serves
        /// schedules and their blocks.
        /// </summary>
        private readonly ApiDBServiceClient _dbClient;
        private readonly ApiScheduleServiceClient _scheduleClient;

        public Demo(string uri)
        {
            // One binding serves both clients: receive timeout of one hour and message, buffer and
            // reader quotas raised to about two billion so large JSON replies are not rejected.
            var b = new BasicHttpBinding() { ReceiveTimeout = new System.TimeSpan(1, 0, 0), MaxReceivedMessageSize = 2000000000, MaxBufferSize = 2000000000, MaxBufferPoolSize = 200000000, ReaderQuotas = new XmlDictionaryReaderQuotas() { MaxArrayLength = 2000000000, MaxDepth = 2000000000, MaxNameTableCharCount = 2000000000, MaxBytesPerRead = 2000000000, MaxStringContentLength = 2000000000 } };

            _dbClient = new ApiDBServiceClient(b, new EndpointAddress(new System.Uri(uri)));
            _scheduleClient = new ApiScheduleServiceClient(b, new EndpointAddress(new System.Uri(uri)));
        }

        public void StartReadonlyMethods()
        {
            var partitions = ShowPartitions();
            // Takes the second partition and, below, the third category and first item, so the
            // service must return at least two partitions, three categories and one item or
            // indexing throws.
            var part_uid = partitions[1].UID;

            var categories = ShowPartitionCategories(part_uid);
            var cat_uid = categories[2].UID;

            var items = ShowCategoryItems(part_uid, cat_uid);
            var db_item0 = items[0];

            ShowDBItemProperties(db_item0);

            var shedules = ShowShedules();
            // Prefers the schedule whose UID is "Default", else the first one; an empty schedule
            // list makes FirstOrDefault return null and reading UID throws.
            var shedule_uid = (shedules.FirstOrDefault(x => x.UID.Equals("Default")) ?? shedules.FirstOrDefault()).UID;

            var blocks = ShowSheduleBlocks(shedule_uid);

            if (blocks.Any())
            {
                var block0 = blocks[0];
          
                var items2 = ShowBlockItems(block0);

                // The cast of the JArray element lets the item's fields be read by name.
                var block_item = (JObject)items2.FirstOrDefault();
                ShowBlockItemProperties(block_item);
            }
        }

        private Category[] ShowPartitionCategories(string partition_uid)
        {
            var categories = _dbClient.GetCategoryList(partition_uid);

            System.Console.WriteLine("Категории раздела '{0}':", partition_uid);

            foreach (var x in categories)
                System.Console.WriteLine("Идентификатор: '{0}' Название: '{1}'", x.UID, x.Title);

            System.Console.WriteLine();

            return categories;
        }

        private PartitionInfo[] ShowPartitions()
        {
            var partitions = _dbClient.GetPartitions();

            System.Console.WriteLine("Разделы:");

            foreach (var x in partitions)
                System.Console.WriteLine("Идентификатор: '{0}' Название: '{1}'", x.UID, x.Title);

            System.Console.WriteLine();

            return partitions;
        }

        private JObject[] ShowCategoryItems(string partition_uid, string category_uid)
        {
            // Each returned string is one JSON item; the literal arguments 0, 100 and null go to
            // the query unchanged.
            var items = _dbClient.GetDBItemsByQuery(partition_uid, category_uid, 0, 100, null).Select(x => JObject.Parse(x)).ToArray();

            System.Console.WriteLine("Елемент раздела '{0}' категории '{1}':", partition_uid, category_uid);

            foreach (var x in items)
                System.Console.WriteLine("Идентификатор: '{0}' Название: '{1}'", x.Value<int>("Identity"), x.Value<string>("Title"));

            System.Console.WriteLine();

            return items;
        }

        private void ShowDBItemProperties(JObject db_item)
        {
            var identity = db_item.GetValue("Identity");

            System.Console.WriteLine("Информация о полях элемента '{0}':", identity);
            System.Console.WriteLine(db_item.ToString());

            System.Console.WriteLine();
        }

        private Schedule[] ShowShedules()
        {
            var shedules = _scheduleClient.GetScheduleList();

            System.Console.WriteLine("Расписания:");

            foreach (var x in shedules)
                System.Console.WriteLine("Идентификатор: '{0}' Название: '{1}'", x.UID, x.Title);

            System.Console.WriteLine();

            return shedules;
        }

        private JObject[] ShowSheduleBlocks(string schedule_uid, System.DateTime? date = null)
        {
            // Drops the time of day, so any moment on a day asks for that whole day, 00:00:00
            // through 23:59:59; with no date, today is used.
            var _date = date?.Date ?? System.DateTime.Today;
            var strings = _scheduleClient.GetScheduleBlockListByInterval(schedule_uid, _date, _date.AddHours(23).AddMinutes(59).AddSeconds(59));
            var blocks = strings.Select(x => JObject.Parse(x)).ToArray();

            System.Console.WriteLine("Блоки расписания '{0}' на сегодня:", schedule_uid);

            foreach (var x in blocks)
                System.Console.WriteLine("Идентификатор: '{0}' Название: '{1}' Время начала: '{2}'", x.Value<string>("Identity"), x.Value<string>("Title"), x.Value<System.DateTime>("StartTime"));

            System.Console.WriteLine();

            return blocks;
        }

        private JArray ShowBlockItems(JObject schedule_block)
        {
            System.Console.WriteLine("Элементы блока '{0}':", schedule_block.Value<int>("CurId"));

            // Returns the block's own ScheduleItems array, not a copy, so changes to the result
            // change the block.
            var items = (JArray)schedule_block.GetValue("ScheduleItems");

            foreach (JObject x in items)
                System.Console.WriteLine("Идентификатор: '{0}' Название: '{1}'", x.Value<string>("InBlockId"), x.Value<string>("Title"));

            System.Console.WriteLine();

            return items;
        }

        private void ShowBlockItemProperties(JObject block_item)
        {
            var id = block_item.Value<string>("InBlockId");

            System.Console.WriteLine("Информация о полях элемента блока расписания '{0}':", id);
            System.Console.WriteLine(block_item.ToString());

            System.Console.WriteLine();
        }

        public void StartModifyMethods()
        {
            var partitions = ShowPartitions();
            var part_uid = partitions[1].UID;

            var categories = ShowPartitionCategories(part_uid);
            var cat_uid = categories[2].UID;

            var items = ShowCategoryItems(part_uid, cat_uid);
            var db_item = items[0];
            // Identity is read here because NewItem below removes it from this same object.
            var identity = db_item.Value<int>("Identity");

            var cloned_db_item = CloneItem(identity);

            ShowDBItemProperties(cloned_db_item);

            // NewItem strips Identity and RmtElems from db_item in place and adds it as a new
            // record.
            var new_db_item = NewItem(db_item);

            ShowDBItemProperties(new_db_item);

            var updated_db_item = UpdateItemWithChange(new_db_item);

            ShowDBItemProperties(updated_db_item);

            // Both the copy made from the first item and the clone are removed, leaving the
            // category as it was before the run.
            DeleteItem(new_db_item.Value<int>("Identity"));
            DeleteItem(cloned_db_item.Value<int>("Identity"));

            var shedules = ShowShedules();
            var schedule_uid = (shedules.FirstOrDefault(x => x.UID.Equals("Default")) ?? shedules.FirstOrDefault()).UID;
            var today_blocks = ShowSheduleBlocks(schedule_uid);
            var block = today_blocks[0];
            const string start_time_key = "StartTime";
            // Moves the copied block one second later and writes the time back as "yyyy-MM-dd
            // HH:mm:ss"; e.g. 10:00:00 becomes 10:00:01.
            block[start_time_key] = block.Value<System.DateTime>(start_time_key).AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss");
            var items2 = (JArray)block["ScheduleItems"];
            // A fifth schedule item, if present, is dropped so the added block differs in content
            // as well as time.
            if (items2.Count > 4)
                items2.RemoveAt(4);

            _scheduleClient.AddScheduleBlock(schedule_uid, block.ToString(), null);

            var today_blocks_1 = ShowSheduleBlocks(schedule_uid);
            // The new block is the first one whose Identity is absent from the list read before
            // the add; it is null if none is found.
            var block_1 = today_blocks_1.FirstOrDefault(x => today_blocks.All(y => x.Value<string>("Identity") != y.Value<string>("Identity")));

            Thread.Sleep(1000 * 2);
            // Update and delete take the Identity and StartTime of the block as re-read from the
            // server, with two-second pauses between add, update and delete.
            _scheduleClient.UpdateScheduleBlock(schedule_uid, block_1.Value<string>("Identity"), block_1.Value<System.DateTime>("StartTime"), block_1.ToString());

            Thread.Sleep(1000 * 2);
            _scheduleClient.DeleteScheduleBlock(schedule_uid, block_1.Value<string>("Identity"), block_1.Value<System.DateTime>("StartTime"));
        }

        public void StartManualModifyMethods(string media_file_path)
        {
            // A missing media file ends the run with a console message before anything is sent to
            // the service.
            if (!File.Exists(media_file_path))
            {
                System.Console.WriteLine("Медиа-файл не найден.");
                return;
            }

            var item = new JObject();
            item["File"] = media_file_path;
            item["Title"] = "My name";
            // Partition type and sort are sent as enum member names.
            item["PartitionType"] = PartitionEnum.MT_COMMERCIALS.ToString();
            item["Sort"] = PhonoType.PHONOGRAM.ToString();

            // Removing Identity and RmtElems is a no-op here since this object never had them.
            var new_db_item = NewItem(item);

            ShowDBItemProperties(new_db_item);

            var updated_db_item = UpdateItemWithChange(new_db_item);

            ShowDBItemProperties(updated_db_item);

            var shedules = ShowShedules();
            var schedule_uid = (shedules.FirstOrDefault(x => x.UID.Equals("Default")) ?? shedules.FirstOrDefault()).UID;

            var block = new JObject();
            var block_items = new JArray();
            block["BlockType"] = BlockTypes.CommercialBlock.ToString();
            // Start time is midnight today, so AddScheduleBlock looks up today's blocks.
            block["StartTime"] = System.DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");
            block["ScheduleItems"] = block_items;

            // The first schedule item names a file directly; the second only points at the record
            // just created by its Identity.
            var item1 = new JObject();
            item1["File"] = media_file_path;
            item1["Title"] = "My schedule item";
            item1["PartitionType"] = PartitionEnum.MT_COMMERCIALS.ToString();
            item1["Sort"] = PhonoType.PHONOGRAM.ToString();

            var item2 = new JObject();
            item2["Identity"] = new_db_item["Identity"];

            block_items.Add(item1);
            block_items.Add(item2);

            var new_block = AddScheduleBlock(schedule_uid, block);

            var identity = new_block.Value<string>("Identity");

            Thread.Sleep(1000 * 2);
            _scheduleClient.UpdateScheduleBlock(schedule_uid, identity, new_block.Value<System.DateTime>("StartTime"), new_block.ToString());

            Thread.Sleep(1000 * 2);
            // The block is deleted before the database record it references.
            _scheduleClient.DeleteScheduleBlock(schedule_uid, identity, new_block.Value<System.DateTime>("StartTime"));

            DeleteItem(new_db_item.Value<int>("Identity"));
        }

        public void StartManualModifyIdNumberMethods(string media_file_path)
        {
            if (!File.Exists(media_file_path))
            {
                System.Console.WriteLine("Медиа-файл не найден.");
                return;
            }

            var item = new JObject();
            item["File"] = media_file_path;
            item["Title"] = "My name";
            // A fresh GUID string gives the new record an ID_Number that no other record holds, so
            // it can be fetched back by that value alone.
            var id_number = System.Guid.NewGuid().ToString();
            item["ID_Number"] = id_number;
            item["Version"] = null;
            item["PartitionType"] = PartitionEnum.MT_COMMERCIALS.ToString();
            item["Sort"] = PhonoType.PHONOGRAM.ToString();

            var new_db_item = NewItem(item);

            ShowDBItemProperties(new_db_item);

            // Looks the record up by ID_Number, passing the LOCAL_STORAGE member's integer value
            // as a string, and parses the first match.
            var now_db_item = JObject.Parse(_dbClient.GetDBItemsByIdNumbers(((int)UrlType.LOCAL_STORAGE).ToString(), null, new[] { id_number }).FirstOrDefault());

            var shedules = ShowShedules();
            var schedule_uid = (shedules.FirstOrDefault(x => x.UID.Equals("Default")) ?? shedules.FirstOrDefault()).UID;

            var block = new JObject();
            var block_items = new JArray();
            block["BlockType"] = BlockTypes.CommercialBlock.ToString();
            block["StartTime"] = System.DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");
            block["ScheduleItems"] = block_items;

            var item1 = new JObject();
            item1["File"] = media_file_path;
            item1["Title"] = "My schedule item";
            item1["PartitionType"] = PartitionEnum.MT_COMMERCIALS.ToString();
            item1["Sort"] = PhonoType.PHONOGRAM.ToString();

            var item2 = new JObject();
            // This schedule item refers to the record by ID_Number, Version and PartitionType
            // copied from the re-read record rather than by Identity.
            item2["ID_Number"] = now_db_item["ID_Number"];
            item2["Version"] = now_db_item["Version"];
            item2["PartitionType"] = now_db_item["PartitionType"];

            block_items.Add(item1);
            block_items.Add(item2);

            var new_block = AddScheduleBlock(schedule_uid, block);

            var identity = new_block.Value<string>("Identity");

            Thread.Sleep(1000 * 2);
            _scheduleClient.UpdateScheduleBlock(schedule_uid, identity, new_block.Value<System.DateTime>("StartTime"), new_block.ToString());

            Thread.Sleep(1000 * 2);
            _scheduleClient.DeleteScheduleBlock(schedule_uid, identity, new_block.Value<System.DateTime>("StartTime"));

            // Deletes using the Identity taken from the re-read record.
            DeleteItem(now_db_item.Value<int>("Identity"));
        }

        private JObject AddScheduleBlock(string schedule_uid,
            JObject schedule_block)
        {
            // Both block lists are read for the day of the block's StartTime, so the new block is
            // found only if the server places it on that day.
            var next_time = schedule_block.Value<System.DateTime>("StartTime");

            var today_blocks = ShowSheduleBlocks(schedule_uid, next_time);

            _scheduleClient.AddScheduleBlock(schedule_uid, schedule_block.ToString(), null);

            var today_blocks_1 = ShowSheduleBlocks(schedule_uid, next_time);
            // Returns the first block whose Identity was not in the earlier list, or null if none
            // appears.
            var new_block = today_blocks_1.FirstOrDefault(x => today_blocks.All(y => x.Value<string>("Identity") != y.Value<string>("Identity")));

            return new_block;
        }

        private JObject UpdateItemWithChange(JObject db_item)
        {
            // Changes db_item in place; the caller's object carries the new title and artist value
            // afterwards.
            db_item["Title"] = "My title";

            // Finds the attribute titled "Artists", takes the fourth entry of its value list, and
            // appends that value's title to the matching attribute of the item; a missing
            // attribute or fewer than four values throws.
            var artists_attribute_uid = _dbClient.GetAttriributeList().FirstOrDefault(x => x.Title.Equals("Artists")).UID;
            const int artist_index = 3;
            var artist_value = _dbClient.GetAttributeValueList(artists_attribute_uid)[artist_index];
            var artist_db_item_attributes = ((JArray)db_item["Attributes"]).FirstOrDefault(x => x.Value<string>("Identity") == artists_attribute_uid);

            ((JArray)artist_db_item_attributes["Values"]).Add(new JObject(new JProperty("Value", artist_value.Title)));
            
            // After sending the change, the record is read again by Identity so the caller gets
            // the server's stored version.
            _dbClient.UpdateDBItems(new[] { db_item.ToString() });

            return JObject.Parse(_dbClient.GetDBItemsByIds(new[] { db_item.Value<int>("Identity").ToString() }).FirstOrDefault());
        }

        private JObject NewItem(JObject db_item)
        {
            db_item.Remove("Identity");
            db_item.Remove("RmtElems");
  
            // The first JSON string returned by the add call is parsed as the new record.
            return JObject.Parse(_dbClient.AddDBItems(new[] { db_item.ToString(Newtonsoft.Json.Formatting.Indented) }).FirstOrDefault());
        }

        private JObject CloneItem(int identity)
        {
            // Sends only an existing Identity and a new title to the add call and returns the
            // first record it gives back.
            var json = JsonConvert.SerializeObject(new
            {
                Identity = identity,
                Title = "New title"
            }, Newtonsoft.Json.Formatting.Indented);

            return JObject.Parse(_dbClient.AddDBItems(new[] { json }).FirstOrDefault());
        }

        private void DeleteItem(int identity)
        {
            // The service takes identities as strings, here a one-element array.
            _dbClient.DeleteDBItems(new[] { identity.ToString() });
        }
    }
}
