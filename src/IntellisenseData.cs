/*
 * Holds autocomplete selection state, where assigning SelectedItem records the last chosen table
 * or field depending on the current word value.
 */
using System;
using System.Linq;

namespace AutocompleteMenuNS
{
    public class IntellisenseData
    {

        public string word { set; get; }
        public string UltimaTablaSeleccionada{ set; get; }
        public string UltimoCampoSeleccionado { set; get; }

        private string selectedItem;
        public string SelectedItem
        {
            set
            {
                // Any value containing "from" is stored but leaves the tracked table and field
                // unchanged.
                if (!value.Contains("* from") && !value.Contains("count(*) from") && !value.Contains("from"))
                {
                    // Word values other than these two cases only store the item.
                    switch (word)
                    {
                        case "tablas":
                            UltimaTablaSeleccionada = value;
                            // A new table clears the last field, which belonged to the previous
                            // table.
                            UltimoCampoSeleccionado = "";
                            break;
                        case "camposUltimaTable":
                            UltimoCampoSeleccionado = value;
                            break;
                    }
                }
                selectedItem = value;


            }
            get
            {
                return selectedItem;
            }

        }


    }
}
