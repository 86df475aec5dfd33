/*
 * Checks that NamedEntry keeps its constructor arguments as given, including null text and the
 * same Item reference rather than a copy, and that each setter then accepts null or a new value.
 */
using A;
using Xunit;

namespace ZalriDor.DJStreamer.Tests
{
    public class NamedEntryTests
    {
        [Fact]
        public void NamedEntry_KeepsWhatItIsGivenNullsIncluded()
        {
            UA item = new UA();
            NamedEntry entry = new NamedEntry("intro", null, item);
            Assert.Equal("intro", entry.Name);
            Assert.Null(entry.Text);
            Assert.Same(item, entry.Item);
            entry.Name = null;
            entry.Text = "Intro jingle";
            entry.Item = null;
            Assert.Null(entry.Name);
            Assert.Equal("Intro jingle", entry.Text);
            Assert.Null(entry.Item);
        }
    }
}
