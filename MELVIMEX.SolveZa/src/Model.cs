namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 客显(POS顾客显示屏)的连接设置: 串口、波特率、打印机端口
    /// </summary>
    public class Model
    {
        /// <summary>串口名</summary>
        public string PROT { get; set; }
        /// <summary>波特率</summary>
        public int BAUD { get; set; }
        /// <summary>打印机(LPT)</summary>
        public string LPT { get; set; }
    }
}
