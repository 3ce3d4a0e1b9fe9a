namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 输入掩码类型: what an XFMaskedTextBox (Maked) accepts; checked by the screens'
    /// RegulerExpression.IsMaskedSuccess. The other spellings the forms use name the same kinds.
    /// </summary>
    public enum EnumMasks
    {
        None,
        Common,
        Numeric,
        ZIPCode,
        Date,
        Tel,
        Fax,
        EMail,
        Mobile,
        URL,
        QQ,
        IDCard,
        NONE = None,
        NoMask = None,
        PostCode = ZIPCode,
        POSTCODE = ZIPCode,
        邮政代码 = ZIPCode,
        电话号码 = Tel
    }
}
