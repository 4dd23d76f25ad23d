namespace Solredex.CC.MainModel
{
    /// <summary>
    /// The state a download hands its completion handler: the model and the downloaded file.
    /// </summary>
    public class AccountInfoAndFile
    {
        public AccountInfoModel AccountInfoModel { get; set; }

        public string DowanlFileName { get; set; }
    }
}
