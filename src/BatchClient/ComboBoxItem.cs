/*
 * Pairs a display name with a separate value; ToString returns only the name, so a list control
 * that shows items as text displays the name while the value travels with it.
 */
namespace BatchClient
{
    class ComboBoxItem
    {
        private string name = null;
        private string value = null;

        public string Name{ get { return name; } set { name = value; } }

        public string Value{get { return value; } set { this.value = value; }}


        public ComboBoxItem(string name, string value)
        {
            this.name = name;
            this.value = value;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
