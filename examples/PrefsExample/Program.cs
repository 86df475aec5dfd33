/*
 * Builds preference items of several value types, saves the list with XmlSerializer to the file
 * named by the first argument, reads it back and prints each item's key, value type and typed
 * value. TypedValue picks the typed view from the ValueType text that survives the round trip. A
 * play list record and a named entry are then created and printed.
 */
using A;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ZalriDor.DJStreamer;

namespace PrefsExample
{
    public static class Program
    {
        // Methods
        public static void Main(string[] args)
        {
            PrefsItem volume = new PrefsItem("Volume", 80);
            // SetDefault followed by ResetToDefault leaves Volume at 50 rather than 80 before the
            // list is saved.
            volume.SetDefault(50);
            volume.ResetToDefault();
            List<PrefsItem> prefs = new List<PrefsItem>
            {
                new PrefsItem("Station", "Night Owl FM"),
                volume,
                new PrefsItem("AutoFade", true),
                new PrefsItem("FadeSeconds", 2.5),
                new PrefsItem(PrefKey.PlayList, "Friday Mix")
            };
            XmlSerializer serializer = new XmlSerializer(typeof(List<PrefsItem>));
            // args[0] must name a writable path; with no argument the indexing throws before
            // anything is written.
            using (FileStream stream = File.Create(args[0]))
            {
                serializer.Serialize(stream, prefs);
            }
            using (FileStream stream = File.OpenRead(args[0]))
            {
                prefs = (List<PrefsItem>)serializer.Deserialize(stream);
            }
            foreach (PrefsItem item in prefs)
            {
                Console.WriteLine("{0} ({1}): {2}", item.Key, item.ValueType, TypedValue(item));
            }
            PlayListInfo list = new PlayListInfo();
            list.ListName = "Friday Mix";
            NamedEntry entry = new NamedEntry("intro", "Intro jingle", new UA());
            Console.WriteLine("Play list {0}: {1}", list.ListName, list.ID);
            Console.WriteLine("Entry {0}: {1}", entry.Name, entry.Text);
        }

        private static object TypedValue(PrefsItem item)
        {
            // Any name other than these three, System.String included, falls back to the raw Value
            // text.
            switch (item.ValueType)
            {
                case "System.Int32":
                    return item.IntValue;
                case "System.Boolean":
                    return item.BoolValue;
                case "System.Double":
                    return item.DoubleValue;
                default:
                    return item.Value;
            }
        }
    }
}
