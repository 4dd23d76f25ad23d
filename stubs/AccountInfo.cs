// Part of the stand-in for the account web service (see AccountService.cs): the profile that
// GetAccountInfoByID returns.
namespace Solredex.CC.AppStaticHelper.WebServices
{
    public class AccountInfo
    {
        public int? AccountID { get; set; }
        public string UserIdentity { get; set; }
        public int? Creator { get; set; }
        public string CardPath { get; set; }
        public string LogoPath { get; set; }
        public int ActiveState { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyArea { get; set; }
        public string CompanyCity { get; set; }
        public string CompanyCountry { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyFax { get; set; }
        public string CompanyHomepage { get; set; }
        public string CompanyName { get; set; }
        public string CompanyTelephone { get; set; }
        public string IM { get; set; }
        public string Mobile { get; set; }
        public string NickName { get; set; }
        public string OperatingRange { get; set; }
        public string PersonAddress { get; set; }
        public string PersonArea { get; set; }
        public string PersonCity { get; set; }
        public string PersonCountry { get; set; }
        public string PersonEmail { get; set; }
        public string PersonHomepage { get; set; }
        public string PersonTelephone { get; set; }
        public string Position { get; set; }
        public bool Sex { get; set; }
        public string RealName { get; set; }
    }
}
