/*
 * Pairs an id with a display name, and ToString returns the name so the object shows as its name
 * wherever it is displayed as text.
 */
using System.Windows.Forms;



namespace meltaVan
{
    public class ComboboxItem
    {
        public string name { get; set; }
        public string id { get; set; }

        public override string ToString()
        {
            return name;
        }

        public ComboboxItem(string _id, string _name)
        {
            id = _id;
            name = _name;
            
        }
    }
}
