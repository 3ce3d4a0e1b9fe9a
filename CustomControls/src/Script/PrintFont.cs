/*
 * A serializable bag of print font settings for script output, holding a display Font plus a name
 * and size kept as text, a type code, bold and reverse flags and two integer multipliers. Each
 * setting is a plain field behind a property, with no validation or conversion, so any value is
 * stored as given. Two pairs of properties share state and should be changed with that in mind.
 */
using System;
using System.Drawing;

namespace CustomControls.Script
{
	/// <summary>
	/// 脚本打印字体类，主要用于脚本中打印字体设置
	/// </summary>
	[Serializable]
	public class PrintFont
	{
	    // 打开类型
        private string type = "T";			// 文本框类型
		/// <summary>
		/// Defaults match _printFontName and _fontSize (Arial, 9), but the two are separate and a
		/// later set of one does not update the other.
		/// </summary>
		private Font _showFont = new Font("Arial",9);	// 脚本显示的字体(需转换)
		private string _printFontName="Arial";// 字体名称
		/// <summary>
		/// Kept as a string and never parsed here, so a non-numeric value is stored without error.
		/// </summary>
		private string _fontSize="9";			// 字体大小
        /// <summary>
        /// Both multipliers start at 1 and accept any int, including zero or negatives.
        /// </summary>
        private int x_m = 1;
        private int y_m = 1;

		/// <summary>
		/// 脚本显示字体--------------------只用到隔行字体控件
		/// </summary>
		private string _scriptFontName="";		// 脚本字体名称
		private string _scriptFontSize=""; 	// 脚本字体大小

		/// <summary>
		/// 可否使用标准打印字体
		/// True : 指定时用
		/// False: 随格式化字符走
		/// </summary>
		private bool _canUseScript=false;
        private bool fontblod = false;
        /// <summary>
        /// 正反体
        /// </summary>
        private bool _textReverse = false;

		#region 属性
        /// <summary>
        /// 脚本显示字体--------------------只用到隔行字体控件
        /// </summary>
        public String ScriptFontName
        {
            get { return _scriptFontName; }
            set { _scriptFontName = value; }
        }

        public String ScriptFontSize
        {
            get { return _scriptFontSize; }
            set { _scriptFontSize = value; }
        }

        /// <summary>
        /// 构造函数传入文本框类型
        /// </summary>
        /// <param name="type"></param>
        public PrintFont(string type)
        {
            // The parameterless constructor leaves the type at its default "T".
            this.type = type;
        }

        public PrintFont()
        {
        }
        /// <summary>
        /// 打开类型
        /// </summary>
        public string OpenType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        /// <summary>
        /// 文本背景颜色正反体
        /// </summary>
        public bool TextBackColorReverse
        {
            // Shares _textReverse with TextReverse, so setting either one changes what both
            // return.
            get { return _textReverse; }
            set { _textReverse = value; }
        }
        /// <summary>
        /// 文本反体
        /// </summary>
        public bool TextReverse
        {
            get { return _textReverse; }
            set { _textReverse = value; }
        }
        public bool FontBlod
        {
            get
            {
                return fontblod;
            }
            set
            {
                fontblod = value;
            }
        }
		/// <summary>
		/// 是否可从用打印格式所指定的字体
		/// </summary>
		public bool CanUsePrintFont
		{
			get
			{
				// Backed by _canUseScript, so this property and the field carry different names
				// for the same flag.
				return _canUseScript;
			}
			set
			{
				_canUseScript=value;
			}
		}
		/// <summary>
		/// 脚本显示时要设置的字体
		/// </summary>
		public Font ShowFont
		{
			get
			{
				return _showFont;
			}
			set
			{
				_showFont=value;
                // The field is assigned before Bold is read, so a null value is stored and the
                // read then throws a NullReferenceException.
                if (_showFont.Bold) Console.WriteLine("1");
			}
		}
		
		/// <summary>
		/// 字体名称
		/// </summary>
		public String PrintFontName
		{
			get
			{
				return _printFontName;
			}
			set
			{
				_printFontName=value;
			}
		}
		/// <summary>
		/// 字体大小
		/// </summary>
		public string FontSize
		{
			get
			{
                return _fontSize;
			}
			set
			{
				_fontSize=value;
			}
		}
        /// <summary>
        /// 字体加粗（在X轴方向上的倍数）
        /// </summary>
        public int X_Mulit
        {
            get
            {
                return x_m;
            }
            set
            {
                x_m = value;
            }
        }

        /// <summary>
        /// 字体加粗（在Y轴方向上的倍数）
        /// </summary>
        public int Y_Mulit
        {
            get { return y_m; }
            set { y_m = value; }
        }

		#endregion
	}
}
