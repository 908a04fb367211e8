/*
 * Shows a modal name picker for the given list and returns the chosen name, or an empty string if
 * the dialog closes with anything other than OK.
 */
using System.Collections.Generic;
using System.Windows.Forms ;

namespace BatchClient 
{
    class ShowForm
    {
        public static string ShowSelectNameForm(System.Collections.IEnumerable pNameList)
        {
            string selectedName = string.Empty;
            SelectNameForm f = new SelectNameForm(pNameList);
            if (f.ShowDialog() == DialogResult.OK)
            {
                selectedName = f.SelectedName;
            }
            f.Dispose();
            f = null;
            return selectedName;
        }
    }
} 
