/*
 * Represents a measurement unit as a name plus a factor K, the number of internal units in one of
 * that unit, where the internal unit is 1/300 inch. Convert scales a value by the ratio of two
 * units' factors, and FromName maps a name to one of the predefined units, which are rebuilt on
 * each property access.
 */
using System;

namespace CustomControls
{
    /// <summary>
    /// 字符串转单位
    /// </summary>
    public struct Unit
    {
        /// <summary>
        /// 文档度量单位
        /// </summary>
        public const System.Drawing.GraphicsUnit StandardGraphicsUnit = System.Drawing.GraphicsUnit.Document;

        #region 相互转换
        /// <summary>
        /// Internal units per inch, so Inch has K 300 and Millimeter has K 300/25.4 ≈ 11.81.
        /// </summary>
        private const float BaseUnitPerInch = 300;

        private string name;
        private float k;

        public Unit(string name, float k)
        {
            this.name = name;
            this.k = k;
        }

        public override string ToString()
        {
            return name;
        }

        public static float Convert(float value, Unit fromUnit, Unit toUnit)
        {
            // Converting 1 inch to millimeters gives 300 / 11.81 ≈ 25.4; a target factor of 0
            // makes float division yield infinity or NaN rather than throwing.
            float k = fromUnit.K / toUnit.K;
            return value * k;
        }

        public string Name
        {
            get { return name; }
        }

        public float K
        {
            get { return k; }
        }

        public static Unit InternalUnit
        {
            get { return new Unit("InternalUnit", 1); }
        }

        public static Unit Millimeter
        {
            get { return new Unit("Millimeter", BaseUnitPerInch / 25.4f); }
        }

        public static Unit Centimeter
        {
            get { return new Unit("Centimeter", BaseUnitPerInch / 2.54f); }
        }

        public static Unit Inch
        {
            get { return new Unit("Inch", BaseUnitPerInch); }
        }

        public static Unit Pixel
        {
            get { return new Unit("Pixel", 3.125f); }
        }

        public static Unit Point
        {
            get { return new Unit("Point", BaseUnitPerInch / 72); }
        }

        public static Unit FromName(string name)
        {
            // Names match without regard to case, so "INCH" returns Inch.
            if (name.ToLower() == "inch") return Inch;
            if (name.ToLower() == "pixel") return Pixel;
            if (name.ToLower() == "point") return Point;
            if (name.ToLower() == "millimeter") return Millimeter;
            if (name.ToLower() == "centimeter") return Centimeter;

            // Unrecognized names yield an unnamed unit whose factor is 0.
            return new Unit(string.Empty, 0);
        }

        #endregion
    }
}
