/*
 * Single-member enum; the PrefsItem tests expect a key built from it to read PlayList.
 */
namespace ZalriDor.DJStreamer
{
    public enum PrefKey
    {
        PlayList
    }
}
