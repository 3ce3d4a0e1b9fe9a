/*
 * Holds one chosen goods item: its integer and string ids, its name, its unit id and name, its
 * batch number, and five decimal exchange rates.
 */
namespace PDA
{
    public class SelectGoodsInfoEventArgs
    {
        public int InGoodsID { get; set; }

        public string GoodsID { get; set; }

        public string GoodsName { get; set; }

        public int InUnitID { get; set; }

        public string UnitName { get; set; }

        public string BatchNo { get; set; }

        /// <summary>
        /// Each of the five rates is a separate decimal property and stays 0 until it is set.
        /// </summary>
        public decimal ExchangeRate1 { get; set; }
        public decimal ExchangeRate2 { get; set; }
        public decimal ExchangeRate3 { get; set; }
        public decimal ExchangeRate4 { get; set; }
        public decimal ExchangeRate5 { get; set; }
    }
}
