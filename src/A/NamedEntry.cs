/*
 * Keeps a name, a text and a UA item together as one record. The constructor assigns all three
 * through the property setters, which store values as given with no checks, so nulls stay null and
 * every field can be changed later.
 */
namespace A
{
    public sealed class NamedEntry
    {
        // Fields
        private string name;
        private string text;
        private UA item;

        // Methods
        public NamedEntry(string name, string text, UA item)
        {
            this.Name = name;
            this.Text = text;
            this.Item = item;
        }

        // Properties
        public string Name
        {
            set
            {
                this.name = value;
            }
            get
            {
                return this.name;
            }
        }

        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }

        public UA Item
        {
            set
            {
                this.item = value;
            }
            get
            {
                return this.item;
            }
        }
    }
}
