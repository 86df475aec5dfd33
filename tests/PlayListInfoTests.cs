/*
 * Checks that two new PlayListInfo objects get different IDs and that an XmlSerializer round trip
 * through a string keeps both ListName and the ID.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace ZalriDor.DJStreamer.Tests
{
    public class PlayListInfoTests
    {
        [Fact]
        public void PlayListInfo_GetsFreshIdAndXmlKeepsStoredId()
        {
            PlayListInfo list = new PlayListInfo();
            list.ListName = "Friday Mix";
            Assert.NotEqual(list.ID, new PlayListInfo().ID);
            XmlSerializer serializer = new XmlSerializer(typeof(PlayListInfo));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, list);
            PlayListInfo read = (PlayListInfo)serializer.Deserialize(new StringReader(writer.ToString()));
            // XmlSerializer builds the copy through the parameterless constructor, so equality
            // here means the stored ID replaces any fresh one.
            Assert.Equal(list.ID, read.ID);
            Assert.Equal("Friday Mix", read.ListName);
        }
    }
}
