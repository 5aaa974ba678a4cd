/*
 * Checks that LogStream and LogFragment survive a DataContractSerializer round trip. The written
 * XML must carry the contract namespace and the expected element texts, and the objects read back
 * must equal the originals.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using AudioLogService;
using Xunit;

namespace D3ApiClient.Tests
{
    public class AudioLogServiceTests
    {
        private static T RoundTrip<T>(T value, params string[] expected)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                var xml = Encoding.UTF8.GetString(stream.ToArray());
                Assert.Contains("xmlns=\"www.solrovan.ru/contracts\"", xml);
                foreach (var part in expected)
                    Assert.Contains(part, xml);
                // WriteObject leaves the stream at its end, where ReadObject would find nothing to
                // read, so it is rewound first.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void StreamAndFragmentTravelByContractNamesAndReadBackEqual()
        {
            var log = RoundTrip(new LogStream { Title = "Эфир", Id = "7" }, "<Title>Эфир</Title>", "<Id>7</Id>");
            Assert.Equal("Эфир", log.Title);
            Assert.Equal("7", log.Id);

            var start = new DateTime(2026, 12, 13, 10, 0, 0);
            // 90 seconds is written as the XML duration PT1M30S, and the enum is written as its
            // member name.
            var fragment = RoundTrip(new LogFragment { StartTime = start, Duration = TimeSpan.FromSeconds(90), Type = FragmentTypes.Silence },
                "<StartTime>2026-12-13T10:00:00</StartTime>", "<Duration>PT1M30S</Duration>", "<Type>Silence</Type>");
            Assert.Equal(start, fragment.StartTime);
            Assert.Equal(TimeSpan.FromSeconds(90), fragment.Duration);
            Assert.Equal(FragmentTypes.Silence, fragment.Type);
        }
    }
}
