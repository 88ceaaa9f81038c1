/*
 * Reads the program's strings from the MidaRex resources (MidaRex.Properties.Resources) and builds
 * the item lists that the settings dialogs and the tally share. Item IDs run from 1 to 191: the
 * display name of ID n is LocalizeItem_n. Positions in the item list box run from 0 to 184 and
 * stand for IDs 7 to 191. Each position's log name (the text the tally counts it under) is read
 * from the resource key in ItemKeyName, which also names the item in the setting files.
 */
using System.Collections.Generic;
using MidaRex.Properties;

namespace VelleVik.Util
{
    /// <summary>
    /// リソースユーティリティ
    /// </summary>
    public static class ResourceUtil
    {
        /// <summary>
        /// Plain-sum counters of IDs 99 to 118, each counted from the CSV column of that header.
        /// </summary>
        private static readonly string[] ExportItemKeys = {
            "Export300dpi", "Export600dpi", "Export1200dpi", "Export1200600dpi", "Export2400600dpi",
            "ExportTray1", "ExportTray2", "ExportTray3", "ExportTray4", "ExportTray5",
            "ExportMultiPurposeTray", "ExportColorScapPage", "ExportMonoScanPage",
            "ExportDrum_C", "ExportDrum_M", "ExportDrum_Y", "ExportDrum_K", "ExportBelt", "ExportFuser", "ExportStaple" };

        /// <summary>
        /// Returns the resource string of key, trimmed when trimFlag is true; null for a missing key.
        /// </summary>
        public static string GetResourceString(string key, bool trimFlag = true)
        {
            string value = Resources.ResourceManager.GetString(key, Resources.Culture);
            return (trimFlag && value != null) ? value.Trim() : value;
        }

        /// <summary>Display names by item ID: LocalItemList[n - 1] is the name of ID n.</summary>
        public static readonly List<string> LocalItemList = GetLocalItemList();

        /// <summary>
        /// Resource key of each item list position. Item_N follows the numbering of Total's
        /// handlers: ID = N up to 98, ID = N + 20 for N 99 to 161, ID = N + 21 for the
        /// communication modes N 162 to 168, and ID 190 is Item_194.
        /// </summary>
        public static readonly List<string> ItemKeyName = GetItemKeyName();

        /// <summary>Log names by item list position.</summary>
        public static readonly List<string> LogItemList = ItemKeyName.ConvertAll(key => GetResourceString(key));

        /// <summary>
        /// Check state of each position when a setting file lacks it: cost, job count and the
        /// sheet and page totals (IDs 7, 22 to 25).
        /// </summary>
        public static readonly List<int> ItemDefaultValue = ItemKeyName.ConvertAll(
            key => (key == "Item_7" || key == "Item_22" || key == "Item_23" || key == "Item_24" || key == "Item_25") ? 1 : 0);

        private static List<string> GetLocalItemList()
        {
            List<string> list = new List<string>();
            for (int id = 1; id <= 191; id++)
            {
                list.Add(GetResourceString("LocalizeItem_" + id));
            }
            return list;
        }

        private static List<string> GetItemKeyName()
        {
            List<string> list = new List<string>();
            for (int id = 7; id <= 191; id++)
            {
                if (id <= 98) list.Add("Item_" + id);
                else if (id <= 118) list.Add(ExportItemKeys[id - 99]);
                else if (id <= 181) list.Add("Item_" + (id - 20));
                else if (id == 182) list.Add("ExportCommunicationTime");
                else if (id <= 189) list.Add("Item_" + (id - 21));
                else if (id == 190) list.Add("Item_194");
                else list.Add("ExportCommunicationPage");
            }
            return list;
        }
    }
}
