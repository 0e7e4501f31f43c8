using System.Collections.Generic;

namespace AionSmartDrop.AionGame
{
    /// <summary>
    /// Information about item names
    /// </summary>
    public static class ItemNames
    {
        /// <summary>
        /// Items
        /// </summary>
        public static Dictionary<int, string> Names = new Dictionary<int, string>();

        /// <summary>
        /// Retrieve item name by item id
        /// </summary>
        /// <param name="itemId">Item id</param>
        /// <returns>Item name</returns>
        public static string GetName(int itemId)
        {
            string name;

            // Unknown ids give "???" instead of throwing, so lists can show drops whose item is
            // not in the loaded names.
            return Names.TryGetValue(itemId, out name) ? name : "???";
        }

        /// <summary>
        /// Set item name
        /// </summary>
        /// <param name="itemId">Item id</param>
        /// <param name="value">Item name</param>
        public static void SetName(int itemId, string value)
        {
            // replace dictionary value
            if (Names.ContainsKey(itemId))
            {
                // Overwriting keeps the id unique; a plain Add would throw on a repeated id in the
                // names list.
                Names[itemId] = value;
                return;
            }

            // add new value if not exists
            Names.Add(itemId, value);
        }
    }
}
