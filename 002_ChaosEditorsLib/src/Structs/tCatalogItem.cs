/*
 * Plain data record of five int properties, all zero until they are set, with no checks.
 */
namespace ChaosEditorsLib.Structs
{
    public class tCatalogItem
    {
        #region Properties

        public int Amount { get; set; }

        public int ItemID { get; set; }

        public int Level { get; set; }

        public int Option { get; set; }

        public int Plus { get; set; }


        #endregion Properties
    }
}
