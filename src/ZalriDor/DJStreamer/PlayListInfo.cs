/*
 * Gives each new play list a fresh Guid ID next to its name; both stay settable.
 */
using System;

namespace ZalriDor.DJStreamer
{
    [Serializable]
    public class PlayListInfo
    {
        // Methods
        public PlayListInfo()
        {
            this.ID = Guid.NewGuid();
        }

        // Properties
        public string ListName { get; set; }

        public Guid ID { get; set; }
    }
}
