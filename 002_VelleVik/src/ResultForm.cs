using System.Collections.Generic;
using System.Windows.Forms;

namespace VelleVik
{
    public class ResultForm : Form
    {
        public Total Total;
        public Total EditTotal;
        public bool[] SheetsCheckBoxState = new bool[2];
        public bool[] FeesCheckBoxState = new bool[2];
        public bool[] TimeCheckBoxState = new bool[2];
        public bool[] PagesCheckBoxState = new bool[2];
        public bool[] JobsCheckBoxState = new bool[2];
        public List<string> deleteItemList;
        public List<string> deleteGraphList;

        public ResultForm(Total total, int viewKind, string paperSize)
        {
            Total = total;
        }

        public void UpdateForm(List<string> deleteItemList, List<string> deleteGraphList)
        {
        }
    }
}
