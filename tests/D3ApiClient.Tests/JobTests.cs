using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using D3ApiClient.ServiceReference1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace D3ApiClient.Tests
{
    // Each job runs against the stand-in in stubs/, hosted here at the address Program.Main calls.
    public class JobTests
    {
        private const string Uri = "http://localhost:8015/D3Services/ApiService";

        /// <summary>
        /// Captures what the job writes by pointing Console.Out at a StringWriter. The empty
        /// Console.In makes any read get end of input instead of waiting. Console.Out is put back
        /// in finally even when the job throws, and the exception still reaches the test.
        /// </summary>
        private static string Run(Action job)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            Console.SetIn(new StringReader(""));
            try
            {
                job();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        // The library's items and every schedule's blocks, read through the program's own clients.
        private static string Snapshot()
        {
            var binding = new BasicHttpBinding();
            var db = new ApiDBServiceClient(binding, new EndpointAddress(Uri));
            var schedule = new ApiScheduleServiceClient(binding, new EndpointAddress(Uri));
            // Asks for Identities 1 through 100 as strings, so items outside that range are not
            // part of the comparison.
            var items = db.GetDBItemsByIds(Enumerable.Range(1, 100).Select(x => x.ToString()).ToArray());
            var blocks = schedule.GetScheduleList().SelectMany(x => schedule.GetScheduleBlockListByInterval(x.UID, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(2)));
            return string.Join("\n", items.Concat(blocks));
        }

        // Runs the job against a fresh stand-in and checks that the library and the schedule end as
        // they started.
        private static string RunAgainstStandIn(Action job)
        {
            // Disposing the host at the end closes it and frees the address for the next test.
            using (D3ApiService.Program.Open(Uri))
            {
                var before = Snapshot();
                var output = Run(job);
                Assert.Equal(before, Snapshot());
                return output;
            }
        }

        private static void RunMain()
        {
            // Calls the entry point of the assembly that holds Demo through reflection, with an
            // empty string array as its one argument.
            typeof(Demo).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        }

        private static string WithMediaFile(Func<string, string> job)
        {
            // GetTempFileName creates an empty file, so the job gets a path that exists; the file
            // is deleted afterwards even if the job fails.
            var path = Path.GetTempFileName();
            try
            {
                return job(path);
            }
            finally
            {
                File.Delete(path);
            }
        }

        private static void AssertUpdatedItem(string output)
        {
            // Singleline lets .* cross line breaks, so the title, the ARTISTS attribute and its
            // value may sit on different lines, but they must appear in that order.
            Assert.Matches(new Regex("\"Title\": \"My title\",.*\"Identity\": \"ARTISTS\",\\s*\"Values\": \\[.*\"Value\": \"Олег Смирнов\"", RegexOptions.Singleline), output);
        }

        [Fact]
        public void ReadonlyMethodsShowTheLibraryAndTodaysFirstBlock()
        {
            var output = RunAgainstStandIn(() => new Demo(Uri).StartReadonlyMethods());

            Assert.Contains("Категории раздела 'MT_COMMERCIALS':", output);
            Assert.Contains("Елемент раздела 'MT_COMMERCIALS' категории 'BANKS':", output);
            Assert.Contains("Информация о полях элемента '2':", output);
            Assert.Contains("Блоки расписания 'Default' на сегодня:", output);
            Assert.Contains("Элементы блока '1':", output);
            Assert.Contains("Идентификатор: '5' Название: 'Отбивка'", output);
            Assert.Contains("Информация о полях элемента блока расписания '1':", output);
        }

        [Fact]
        public void ModifyMethodsChangeCopiesAndLeaveTheStoreAsItWas()
        {
            var output = RunAgainstStandIn(() => new Demo(Uri).StartModifyMethods());

            Assert.Contains("\"Title\": \"New title\"", output);
            AssertUpdatedItem(output);
            // The expected start, today at 08:00:01, is turned into text with the current culture,
            // so the printed time must use that same format.
            Assert.Contains("Название: 'Утренний рекламный блок' Время начала: '" + DateTime.Today.AddHours(8).AddSeconds(1), output);
        }

        [Fact]
        public void ManualModifyMethodsPlaceTheNewItemInACommercialBlock()
        {
            var output = WithMediaFile(path => RunAgainstStandIn(() => new Demo(Uri).StartManualModifyMethods(path)));

            AssertUpdatedItem(output);
            Assert.Contains("Название: '' Время начала: '" + DateTime.Today + "'", output);
        }

        [Fact]
        public void ManualModifyIdNumberMethodsPlaceTheItemFoundByIdNumber()
        {
            var output = WithMediaFile(path => RunAgainstStandIn(() => new Demo(Uri).StartManualModifyIdNumberMethods(path)));

            // 36 characters of lowercase hex digits and dashes is the length of a GUID in its
            // default text form.
            Assert.Matches("\"Title\": \"My name\",\\s*\"ID_Number\": \"[0-9a-f-]{36}\"", output);
            Assert.Contains("Название: '' Время начала: '" + DateTime.Today + "'", output);
        }

        [Fact]
        public void MainRunsEveryJobAndSkipsAMissingMediaFile()
        {
            var output = RunAgainstStandIn(RunMain);

            Assert.Equal(2, Regex.Matches(output, "Медиа-файл не найден.").Count);
            AssertUpdatedItem(output);
            Assert.Contains("Информация о полях элемента блока расписания '1':", output);
            Assert.DoesNotContain("Вероятно, плохо настроено окружение.", output);
        }

        [Fact]
        public void MainPrintsTheHintWhenNoServiceListens()
        {
            // No host is opened here, so the calls go to an address where nothing listens.
            var output = Run(RunMain);

            Assert.Contains("Вероятно, плохо настроено окружение.", output);
        }
    }
}
