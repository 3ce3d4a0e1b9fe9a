namespace PDA
{
    /// <summary>
    /// 无线通讯: holds the one web-service client the screens share. frmMain2 creates this after the
    /// settings are loaded, so the client points at the address in SystemSet.xml (WebService).
    /// </summary>
    public class WebService
    {
        public static Service _Service;

        public WebService()
        {
            _Service = new Service();
            _Service.Url = SysParameter.WebService;
        }
    }
}
