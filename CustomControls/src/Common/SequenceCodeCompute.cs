/*
 * Builds lookup tables that pair one-letter codes with production years and months, and holds
 * three public values for code matching. InitYearData and InitMonthData each build and return a
 * new DataTable with the same two columns, where "Value" holds the letter code and "ShowTest" the
 * text to display. Both tables use the same twelve letters in the same order, A, D, F, G, H, L, M,
 * R, S, T, V, Z, so row n of one table has the same code as row n of the other. The three public
 * fields are plain values that callers can overwrite, and nothing here reads them.
 */
using System.Data;

namespace CustomControls.Common
{
    /// <summary>
    /// 序列号计算
    /// </summary>
    public class SequenceCodeCompute
    {
        /// <summary>
        /// 生产年份数据
        /// </summary>
        /// <returns></returns>
        public DataTable InitYearData()
        {
            // Columns added by name alone get the string type, so both the code and the year are
            // stored as text; each call returns a new table, so changes to one table never reach
            // another.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("ShowTest");
            DataRow dr = dt.NewRow();
            // Years run one per row from 2013, while the codes skip letters: A is 2013 and D is
            // 2014, so a code cannot be found by counting through the alphabet.
            dr["Value"] = "A";
            dr["ShowTest"] = "2013";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "D";
            dr["ShowTest"] = "2014";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "F";
            dr["ShowTest"] = "2015";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "G";
            dr["ShowTest"] = "2016";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "H";
            dr["ShowTest"] = "2017";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "L";
            dr["ShowTest"] = "2018";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "M";
            dr["ShowTest"] = "2019";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "R";
            dr["ShowTest"] = "2020";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "S";
            dr["ShowTest"] = "2021";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "T";
            dr["ShowTest"] = "2022";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "V";
            dr["ShowTest"] = "2023";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            // Z to 2024 is the last row, so a lookup for 2025 or later, or for a letter not listed
            // such as B, finds no row.
            dr["Value"] = "Z";
            dr["ShowTest"] = "2024";
            dt.Rows.Add(dr);
            return dt;
        }
        /// <summary>
        /// 生产月份数据
        /// </summary>
        /// <returns></returns>
        public DataTable InitMonthData()
        {
            // The same letter order as the year table, so "H" means 2017 as a year and 5 as a
            // month.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("ShowTest");
            DataRow dr = dt.NewRow();
            dr["Value"] = "A";
            // Months are stored as unpadded text, "1" rather than "01", so sorting the ShowTest
            // column as text puts "10" before "2".
            dr["ShowTest"] = "1";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "D";
            dr["ShowTest"] = "2";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "F";
            dr["ShowTest"] = "3";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "G";
            dr["ShowTest"] = "4";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "H";
            dr["ShowTest"] = "5";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "L";
            dr["ShowTest"] = "6";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "M";
            dr["ShowTest"] = "7";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "R";
            dr["ShowTest"] = "8";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "S";
            dr["ShowTest"] = "9";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "T";
            dr["ShowTest"] = "10";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "V";
            dr["ShowTest"] = "11";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "Z";
            dr["ShowTest"] = "12";
            dt.Rows.Add(dr);
            return dt;
        }
        /// <summary>
        /// 产生特殊编码匹配序列
        /// </summary>
        public string SpecialCodeList = "ZABCDEFGHIJKLMNOPQRSTUVWXY";
        /// <summary>
        /// 需要修改对应生产年、月、日的数据
        /// </summary>
        public string ConstValue = "AER05LQQ1";
        /// <summary>
        /// 默认位置
        /// </summary>
        public int SpecialCodeIndex = 0;
    }
}
