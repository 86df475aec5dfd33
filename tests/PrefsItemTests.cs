/*
 * Pins down how PrefsItem holds every value as text: the constructor overload sets ValueType and a
 * type-specific default text, and IntValue, BoolValue and DoubleValue parse or write that text.
 * The tests cover enum and string keys, booleans in any case, doubles written and read under
 * different current cultures, fallbacks on bad text, resetting to the default, and an XML round
 * trip that leaves the typed views out.
 */
using A;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace ZalriDor.DJStreamer.Tests
{
    public class PrefsItemTests
    {
        [Fact]
        public void TextPreference_KeepsValueWithStringDefaults()
        {
            PrefsItem item = new PrefsItem(PrefKey.PlayList, "Friday Mix");
            Assert.Equal("PlayList", item.Key);
            Assert.Equal("Friday Mix", item.Value);
            // A string preference defaults to empty text, and the parameterless constructor that
            // XmlSerializer needs leaves Key and Value empty as well.
            Assert.Equal("", item.Default);
            Assert.Equal("System.String", item.ValueType);
            Assert.False(item.Internal);
            Assert.Equal("Station", new PrefsItem("Station", "x").Key);
            Assert.Equal("", new PrefsItem().Key);
            Assert.Equal("", new PrefsItem().Value);
        }

        [Fact]
        public void WholeNumberPreference_ReadsAndWritesIntValue()
        {
            PrefsItem item = new PrefsItem(PrefKey.PlayList, 42);
            Assert.Equal("42", item.Value);
            // Whole numbers default to "0"; setting IntValue to 7 rewrites Value as "7", so the
            // typed view writes through to the text.
            Assert.Equal("0", item.Default);
            Assert.Equal("System.Int32", item.ValueType);
            Assert.Equal(42, item.IntValue);
            item.IntValue = 7;
            Assert.Equal("7", item.Value);
        }

        [Fact]
        public void YesNoPreference_ReadsBoolValueInAnyCase()
        {
            PrefsItem item = new PrefsItem("AutoFade", true);
            // Booleans are written as True or False, yet reading accepts "true" and " FALSE ", so
            // parsing must ignore case and surrounding spaces.
            Assert.Equal("True", item.Value);
            Assert.Equal("False", item.Default);
            Assert.Equal("System.Boolean", item.ValueType);
            item.Value = "true";
            Assert.True(item.BoolValue);
            item.Value = " FALSE ";
            Assert.False(item.BoolValue);
        }

        [Fact]
        public void DecimalPreference_ReadsBackUnderAnotherMachineCulture()
        {
            PrefsItem item = new PrefsItem("Fade", 2.5);
            // Value and Default are expected in AppCulture's number format, not the machine's.
            Assert.Equal(2.5.ToString(AppCulture.GetCulture()), item.Value);
            Assert.Equal(0.0.ToString(AppCulture.GetCulture()), item.Default);
            Assert.Equal("System.Double", item.ValueType);
            CultureInfo machine = CultureInfo.CurrentCulture;
            try
            {
                // Writing 1.5 under de-DE, whose separator is a comma, and reading it under the
                // invariant culture must still give 1.5, so the stored text cannot follow
                // CurrentCulture.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                item.DoubleValue = 1.5;
                CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
                Assert.Equal(1.5, item.DoubleValue);
            }
            finally
            {
                // Restoring the saved culture keeps later tests on this thread unaffected.
                CultureInfo.CurrentCulture = machine;
            }
        }

        [Fact]
        public void TypedViews_FallBackOnEmptyOrUnparsableText()
        {
            PrefsItem item = new PrefsItem("Key", "");
            Assert.Equal(0, item.IntValue);
            Assert.False(item.BoolValue);
            Assert.Equal(0.0, item.DoubleValue);
            // Like empty text, "yes" parses as none of int, bool or double, so the reads give 0,
            // false and 0.0 instead of throwing.
            item.Value = "yes";
            Assert.Equal(0, item.IntValue);
            Assert.False(item.BoolValue);
            Assert.Equal(0.0, item.DoubleValue);
        }

        [Fact]
        public void ResetToDefault_CopiesDefaultTextAndKeepsValueType()
        {
            PrefsItem fade = new PrefsItem("Fade", 1.0);
            // SetDefault takes a typed value and ResetToDefault copies its text into Value while
            // ValueType stays System.Double, so DoubleValue reads 2.5.
            fade.SetDefault(2.5);
            fade.ResetToDefault();
            Assert.Equal(2.5, fade.DoubleValue);
            Assert.Equal("System.Double", fade.ValueType);
            PrefsItem volume = new PrefsItem("Volume", 80);
            volume.SetDefault(50);
            volume.ResetToDefault();
            Assert.Equal(50, volume.IntValue);
        }

        [Fact]
        public void XmlSerializer_RoundTripsListWithoutTypedViews()
        {
            PrefsItem item = new PrefsItem("Volume", 80);
            item.SetDefault(50);
            // Setting Internal makes the round trip cover a non-default flag as well.
            item.Internal = true;
            XmlSerializer serializer = new XmlSerializer(typeof(List<PrefsItem>));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, new List<PrefsItem> { item });
            string xml = writer.ToString();
            // Only the stored text fields may appear as XML elements; no typed view is written.
            Assert.DoesNotContain("IntValue", xml);
            Assert.DoesNotContain("BoolValue", xml);
            Assert.DoesNotContain("DoubleValue", xml);
            List<PrefsItem> read = (List<PrefsItem>)serializer.Deserialize(new StringReader(xml));
            // Comparing two arrays checks all five stored fields in a single assertion.
            Assert.Equal(
                new object[] { item.Key, item.Value, item.Default, item.Internal, item.ValueType },
                new object[] { read[0].Key, read[0].Value, read[0].Default, read[0].Internal, read[0].ValueType });
        }
    }
}
