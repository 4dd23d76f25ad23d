using System;
using System.Windows;
using Solredex.CC.AppStaticHelper;
using Solredex.CC.AppStaticHelper.WebServices;
using Solredex.CC.DigitalHelper;
using Solredex.CC.MainModel;

namespace Solredex.CC.SearchContact.Example
{
    /// <summary>
    /// Does the host program's part: signs in as account 1001 of stubs/accounts.xml, keeps one
    /// friend group and shows account 1002 as a contact search result.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application app = new Application();
            AppStaticData.CurrentUserInfo = new AccountInfoModel { AccountID = 1001, Token = "example" };
            CarteGroup group = new CarteGroup { GroupID = 1, GroupName = "我的好友" };
            AppStaticData.GroupFriendList.Add(group);

            AccountInfoModel result = new AccountInfoModel();
            Generic.copyObject2Vo(new AccountService().GetAccountInfoByID(1001, "example", 1002), result);
            result.AvatorImage = AppStaticData.DefaultAvatorImage;

            Window mainWindow = new Window { Title = "查找联系人", Width = 320, Height = 120 };
            mainWindow.Content = new UserInfoControl { DataContext = result };
            app.Run(mainWindow);
        }
    }
}
