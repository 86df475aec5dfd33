/*
 * Stores one preference as strings: a key, its current value, a default and the name of the
 * value's type, so XML serialization only has to handle text. Typed constructors format an int,
 * bool or double with AppCulture and record the matching type name, and each PrefKey overload
 * passes key.ToString() to the string-keyed one. IntValue, BoolValue and DoubleValue parse the
 * stored text on every read and return 0 or false when it is empty or unreadable.
 */
using A;
using System;
using System.Xml.Serialization;

namespace ZalriDor.DJStreamer
{
    [Serializable]
    public class PrefsItem
    {
        // Fields
        private string _key;
        private bool _internal;
        private string _value;
        private string _default;
        /// <summary>
        /// Holds the full type name from the constructor, such as System.Int32; nothing checks it
        /// against the value, so the typed properties read any item.
        /// </summary>
        private string _type;

        // Methods
        public PrefsItem() : this(string.Empty, string.Empty)
        {
        }

        public PrefsItem(string key, string value)
        {
            this._key = key;
            this._value = value;
            this._default = string.Empty;
            this._internal = false;
            this._type = typeof(string).ToString();
        }

        public PrefsItem(PrefKey key, string value) : this(key.ToString(), value)
        {
        }

        public PrefsItem(string key, int value)
        {
            IFormatProvider provider = AppCulture.GetCulture();
            this._key = key;
            this._value = value.ToString(provider);
            // Each typed constructor sets the default to that type's zero value, formatted the
            // same way as the value, so ResetToDefault leaves text the matching getter can read.
            this._default = 0.ToString(provider);
            this._internal = false;
            this._type = typeof(int).ToString();
        }

        public PrefsItem(PrefKey key, int value) : this(key.ToString(), value)
        {
        }

        public PrefsItem(string key, bool value)
        {
            IFormatProvider provider = AppCulture.GetCulture();
            this._key = key;
            this._value = value.ToString(provider);
            this._default = false.ToString(provider);
            this._internal = false;
            this._type = typeof(bool).ToString();
        }

        public PrefsItem(PrefKey key, bool value) : this(key.ToString(), value)
        {
        }

        public PrefsItem(string key, double value)
        {
            IFormatProvider provider = AppCulture.GetCulture();
            this._key = key;
            this._value = value.ToString(provider);
            this._default = 0.0.ToString(provider);
            this._internal = false;
            this._type = typeof(double).ToString();
        }

        public PrefsItem(PrefKey key, double value) : this(key.ToString(), value)
        {
        }

        /// <summary>
        /// Formats with AppCulture, as the typed constructors do, so a double default reads back
        /// the same on any machine.
        /// </summary>
        public void SetDefault(object defaultValue)
        {
            this._default = Convert.ToString(defaultValue, AppCulture.GetCulture());
        }

        public void ResetToDefault()
        {
            // Copies the default text over the value; for a string item built without SetDefault
            // this makes Value empty, and IntValue then reads 0.
            this._value = this._default;
        }

        // Properties
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps these computed views out of the XML, which carries only the Value text.
        /// </summary>
        [XmlIgnore]
        public int IntValue
        {
            get
            {
                if (this._value != string.Empty)
                {
                    try
                    {
                        // No format provider here, so parsing follows the thread's current
                        // culture; null or text like 12a throws, is caught, and yields 0.
                        return int.Parse(this._value);
                    }
                    catch
                    {
                    }
                    return 0;
                }
                return 0;
            }
            set
            {
                // Written with the current culture too, matching the getter rather than the
                // AppCulture used by the int constructor.
                this._value = value.ToString();
            }
        }

        [XmlIgnore]
        public bool BoolValue
        {
            get
            {
                if (this._value != string.Empty)
                {
                    try
                    {
                        // bool.Parse ignores case and surrounding spaces, so True and false both
                        // read; anything else, such as 1 or yes, falls to false.
                        return bool.Parse(this._value);
                    }
                    catch
                    {
                    }
                    return false;
                }
                return false;
            }
            set
            {
                this._value = value.ToString();
            }
        }

        [XmlIgnore]
        public double DoubleValue
        {
            get
            {
                IFormatProvider provider = AppCulture.GetCulture();
                if (this._value != string.Empty)
                {
                    try
                    {
                        // Both this getter and the setter use AppCulture, so a value written here
                        // parses back with the same separators.
                        return double.Parse(this._value, provider);
                    }
                    catch
                    {
                    }
                    return 0.0;
                }
                return 0.0;
            }
            set
            {
                this._value = value.ToString(AppCulture.GetCulture());
            }
        }

        public string Default
        {
            get
            {
                return this._default;
            }
            set
            {
                this._default = value;
            }
        }

        public bool Internal
        {
            get
            {
                return this._internal;
            }
            set
            {
                this._internal = value;
            }
        }

        public string ValueType
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
    }
}
