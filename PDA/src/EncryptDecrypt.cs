namespace PDA
{
    /// <summary>
    /// 加密解密: the same cipher as the client and the web service (MELVIMEX.SolveZa.EncryptDecrypt),
    /// so codes and the SID written there read back here.
    /// </summary>
    public class EncryptDecrypt : MELVIMEX.SolveZa.EncryptDecrypt
    {
    }
}
