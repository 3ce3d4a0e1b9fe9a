namespace SelbeRix.Script
{
    /// <summary>
    /// All state lives in static fields, so every instance and caller shares one set of printer
    /// settings.
    /// </summary>
    public class TSC_PrinterSettings
    {
        public TSC_PrinterSettings()
        { }
        /// <summary>
        /// Public static flag that nothing in this class reads or resets.
        /// </summary>
        public static bool First = true;
        //0度 = 1, 90度 = 0, 180度 = 3, 270度 = 2
        private static int _direction = 0;

        //0 = normal
        //1 = negative
        private static int _negative = 0;

        //熱轉印機列印速度：
        //TSC TTP244
        //0~3 (最低速為2)
        //TSC TTP246
        //2~10 (最低速為4)
        private static int _speed = 2;
        /// <summary>
        /// The darkness setting starts at 7.
        /// </summary>
        private static int _deep = 7;
        
        //Label B,I,H,F,V
        //gap分類 數值大小範圍。
        //Continuous label 0~0
        //B-Mark sensor 4~39
        //Notch sensor 4~39

        //PrintLabel VB
        //gap數值大小範圍。
        //2~18
        private static int _gap = 3;
        private static int _mirror = 0;

        /// <summary>
        /// Private, so mirroring stays fixed at its default from outside this class.
        /// </summary>
        private static int Mirror
        {
            get { return _mirror; }
            set { _mirror = value; }
        }

        //0度 = 1, 90度 = 0, 180度 = 3, 270度 = 2
        public static int Direction
        {
            get { return _direction; }
            // No setter checks its value, so ranges in these comments must be enforced by callers.
            set { _direction = value; }
        }

        // 0 = normal
        //1 = negative
        public static int Negative
        {
            get { return _negative; }
            set { _negative = value; }
        }

        //熱轉印機列印速度:
        //TSC TTP244
        //0~3 (最低速為2)
        //TSC TTP246
        //2~10 (最低速為4)
        public static int Speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        public static int Deep
        {
            get { return _deep; }
            set { _deep = value; }
        }

        //Label B,I,H,F,V
        //gap分類 數值大小範圍。
        //Continuous label 0~0
        //B-Mark sensor 4~39
        //Notch sensor 4~39

        //PrintLabel VB
        //gap數值大小範圍。
        //2~18
        public static int Gap
        {
            get { return _gap; }
            set { _gap = value; }
        }
    }
}
