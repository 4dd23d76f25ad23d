/*
 * Holds one account's profile for display and for the friend groups' FriedList.
 * Generic.copyObject2Vo fills it from the web service's AccountInfo, matching properties by exact
 * name and type, so a property here only receives a value if its name and CLR type equal those of
 * its AccountInfo counterpart. Token and the three image arrays have no counterpart, so the caller
 * sets them, as Program does with AccountID, Token and AvatorImage. Each setter raises
 * PropertyChanged even when the new value equals the old one.
 */
using System.ComponentModel;

namespace Solredex.CC.MainModel
{
    /// <summary>
    /// One account as the client shows it. Every property raises PropertyChanged, so whatever
    /// shows the same object sees its changes.
    /// </summary>
    public class AccountInfoModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Null until a subscriber such as a WPF binding attaches; OnPropertyChanged checks for
        /// that before raising.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private int? accountID;
        /// <summary>
        /// Nullable to match AccountInfo.AccountID; as plain int it would no longer equal the
        /// source's PropertyType, so copyObject2Vo would skip it silently and leave it at 0.
        /// </summary>
        public int? AccountID
        {
            get { return accountID; }
            set { accountID = value; OnPropertyChanged("AccountID"); }
        }

        private string userIdentity;
        public string UserIdentity
        {
            get { return userIdentity; }
            set { userIdentity = value; OnPropertyChanged("UserIdentity"); }
        }

        private string token;
        /// <summary>
        /// AccountInfo has no Token, so a copied profile keeps null here; the host sets it on
        /// AppStaticData.CurrentUserInfo.
        /// </summary>
        public string Token
        {
            get { return token; }
            set { token = value; OnPropertyChanged("Token"); }
        }

        private int? creator;
        /// <summary>
        /// Copied from AccountInfo.Creator; for account 1002 in accounts.xml the tests expect 1001.
        /// </summary>
        public int? Creator
        {
            get { return creator; }
            set { creator = value; OnPropertyChanged("Creator"); }
        }

        private int activeState;
        /// <summary>
        /// Plain int here and in AccountInfo, so the types match and the copy takes it.
        /// </summary>
        public int ActiveState
        {
            get { return activeState; }
            set { activeState = value; OnPropertyChanged("ActiveState"); }
        }

        private string companyAddress;
        public string CompanyAddress
        {
            get { return companyAddress; }
            set { companyAddress = value; OnPropertyChanged("CompanyAddress"); }
        }

        private string companyArea;
        public string CompanyArea
        {
            get { return companyArea; }
            set { companyArea = value; OnPropertyChanged("CompanyArea"); }
        }

        private string companyCity;
        public string CompanyCity
        {
            get { return companyCity; }
            set { companyCity = value; OnPropertyChanged("CompanyCity"); }
        }

        private string companyCountry;
        public string CompanyCountry
        {
            get { return companyCountry; }
            set { companyCountry = value; OnPropertyChanged("CompanyCountry"); }
        }

        private string companyEmail;
        public string CompanyEmail
        {
            get { return companyEmail; }
            set { companyEmail = value; OnPropertyChanged("CompanyEmail"); }
        }

        private string companyFax;
        public string CompanyFax
        {
            get { return companyFax; }
            set { companyFax = value; OnPropertyChanged("CompanyFax"); }
        }

        private string companyHomepage;
        public string CompanyHomepage
        {
            get { return companyHomepage; }
            set { companyHomepage = value; OnPropertyChanged("CompanyHomepage"); }
        }

        private string companyName;
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; OnPropertyChanged("CompanyName"); }
        }

        private string companyTelephone;
        public string CompanyTelephone
        {
            get { return companyTelephone; }
            set { companyTelephone = value; OnPropertyChanged("CompanyTelephone"); }
        }

        private string im;
        public string IM
        {
            get { return im; }
            set { im = value; OnPropertyChanged("IM"); }
        }

        private string mobile;
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; OnPropertyChanged("Mobile"); }
        }

        private string nickName;
        public string NickName
        {
            get { return nickName; }
            set { nickName = value; OnPropertyChanged("NickName"); }
        }

        private string operatingRange;
        public string OperatingRange
        {
            get { return operatingRange; }
            set { operatingRange = value; OnPropertyChanged("OperatingRange"); }
        }

        private string personAddress;
        public string PersonAddress
        {
            get { return personAddress; }
            set { personAddress = value; OnPropertyChanged("PersonAddress"); }
        }

        private string personArea;
        public string PersonArea
        {
            get { return personArea; }
            set { personArea = value; OnPropertyChanged("PersonArea"); }
        }

        private string personCity;
        public string PersonCity
        {
            get { return personCity; }
            set { personCity = value; OnPropertyChanged("PersonCity"); }
        }

        private string personCountry;
        public string PersonCountry
        {
            get { return personCountry; }
            set { personCountry = value; OnPropertyChanged("PersonCountry"); }
        }

        private string personEmail;
        public string PersonEmail
        {
            get { return personEmail; }
            set { personEmail = value; OnPropertyChanged("PersonEmail"); }
        }

        private string personHomepage;
        public string PersonHomepage
        {
            get { return personHomepage; }
            set { personHomepage = value; OnPropertyChanged("PersonHomepage"); }
        }

        private string personTelephone;
        public string PersonTelephone
        {
            get { return personTelephone; }
            set { personTelephone = value; OnPropertyChanged("PersonTelephone"); }
        }

        private string position;
        public string Position
        {
            get { return position; }
            set { position = value; OnPropertyChanged("Position"); }
        }

        private bool sex;
        /// <summary>
        /// Copied as bool from AccountInfo.Sex; the tests expect true for account 1002.
        /// </summary>
        public bool Sex
        {
            get { return sex; }
            set { sex = value; OnPropertyChanged("Sex"); }
        }

        private string realName;
        public string RealName
        {
            get { return realName; }
            set { realName = value; OnPropertyChanged("RealName"); }
        }

        private byte[] avatorImage;
        /// <summary>
        /// Not in AccountInfo, so the copy leaves it null and the caller must set it, Program with
        /// AppStaticData.DefaultAvatorImage; a null array passed to ImageConvert.ByteToImageBrush
        /// throws, since MemoryStream rejects null.
        /// </summary>
        public byte[] AvatorImage
        {
            get { return avatorImage; }
            set { avatorImage = value; OnPropertyChanged("AvatorImage"); }
        }

        private byte[] logoImage;
        /// <summary>
        /// AccountInfo carries LogoPath, a string, instead, so copyObject2Vo skips this array;
        /// AppStaticData.DefaultLogoImage is the same blank image array as the avatar.
        /// </summary>
        public byte[] LogoImage
        {
            get { return logoImage; }
            set { logoImage = value; OnPropertyChanged("LogoImage"); }
        }

        private byte[] cardImage;
        /// <summary>
        /// Likewise fed by nothing in the copy: AccountInfo has CardPath, not CardImage.
        /// </summary>
        public byte[] CardImage
        {
            get { return cardImage; }
            set { cardImage = value; OnPropertyChanged("CardImage"); }
        }

        /// <summary>
        /// Reads the event into a local first, so a handler removed on another thread between the
        /// null check and the call can't cause a NullReferenceException. The name passed must match
        /// the property exactly, or WPF bindings on that property won't refresh.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
