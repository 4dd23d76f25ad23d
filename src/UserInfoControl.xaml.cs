/*
 * Code-behind for a contact card control whose DataContext is expected to be an AccountInfoModel.
 * The info button opens a detail window on that same model object. The add button rejects the
 * current user and anyone already found in a group with a non-negative GroupID. It then asks the
 * account web service to add the contact, fetches the account into a new model with default
 * images, and appends it to the first group of the shared friend list.
 */
using System;
using System.Linq;
using System.Windows;
using Solredex.CC.AppStaticHelper;
using Solredex.CC.DigitalHelper;
using Solredex.CC.MainModel;
using Solredex.CC.PromptAppWindow;
using AccountService = Solredex.CC.AppStaticHelper.WebServices.AccountService;

namespace Solredex.CC.SearchContact
{
    public partial class UserInfoControl
    {
        public UserInfoControl()
        {
            InitializeComponent();
        }

        private void bnt_UserInfo_Click(object sender, RoutedEventArgs e)
        {
            // The model is passed by reference, so the detail window's refresh writes into the
            // same object that this control is bound to.
            AccountInfoModel model = this.DataContext as AccountInfoModel;
            UserInfoDetailedWindow window = new UserInfoDetailedWindow(model);
            window.Show();
        }

        private void bnt_AddUser_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AccountInfoModel model = this.DataContext as AccountInfoModel;
                // A null model throws here and ends in the catch block's failure message; equal
                // account IDs only show a warning.
                if (model.AccountID == AppStaticData.CurrentUserInfo.AccountID)
                {
                    WarningWindow selfWarning = new WarningWindow();
                    selfWarning.Owner = Application.Current.MainWindow;
                    selfWarning.SetWarningText("无法添加自己！");
                    selfWarning.ShowDialog();
                    return;
                }

                // The lock covers the scan, both service calls and the list update, so the
                // duplicate check and the insert see one list for any other code that locks the
                // same object.
                lock (AppStaticData.GroupFriendList)
                {
                    CarteGroup strangerGroup = null;
                    AccountInfoModel stranger = null;
                    // Groups are scanned in order and the scan stops at the first match, so at
                    // most one entry is tracked for removal.
                    foreach (CarteGroup group in AppStaticData.GroupFriendList)
                    {
                        AccountInfoModel friend = group.FriedList.FirstOrDefault(m => m.AccountID == model.AccountID);
                        if (friend != null)
                        {
                            // A match in a group with a negative GroupID is removed once the add
                            // succeeds, and the add goes ahead. A match in any other group counts
                            // as an existing friend and stops the add.
                            if (group.GroupID < 0)
                            {
                                strangerGroup = group;
                                stranger = friend;
                                break;
                            }
                            WarningWindow existsWarning = new WarningWindow();
                            existsWarning.Owner = Application.Current.MainWindow;
                            existsWarning.SetWarningText("已经在您的好友，不能重复添加！");
                            existsWarning.ShowDialog();
                            return;
                        }
                    }

                    AccountService service = new AccountService();
                    int result = service.AddFriendCard(
                        AppStaticData.CurrentUserInfo.AccountID.Value,
                        AppStaticData.CurrentUserInfo.Token,
                        null,
                        model.AccountID.Value);
                    // Only a result of 0 counts as success; any other value shows the failure
                    // message and leaves every group unchanged.
                    if (result == 0)
                    {
                        AccountInfoModel newFriend = new AccountInfoModel();
                        var info = service.GetAccountInfoByID(
                            AppStaticData.CurrentUserInfo.AccountID.Value,
                            AppStaticData.CurrentUserInfo.Token,
                            model.AccountID.Value);
                        // The fetched data goes into a fresh model rather than the search result's
                        // model, and its three images are then reset to the shared defaults.
                        Generic.copyObject2Vo(info, newFriend);
                        newFriend.AvatorImage = AppStaticData.DefaultAvatorImage;
                        newFriend.LogoImage = AppStaticData.DefaultLogoImage;
                        newFriend.CardImage = AppStaticData.DefaultCardImage;
                        if (stranger != null)
                        {
                            // The stranger entry is removed only after a successful add, so a
                            // failed add leaves it in its group.
                            strangerGroup.FriedList.Remove(stranger);
                        }
                        // New friends always go into the group at index 0, whose shown name is
                        // then refreshed through TreeViewInfoHelper.
                        AppStaticData.GroupFriendList[0].FriedList.Add(newFriend);
                        TreeViewInfoHelper.RefreshShowGroupName(AppStaticData.GroupFriendList[0]);
                        WarningWindow successWindow = new WarningWindow();
                        successWindow.Owner = Application.Current.MainWindow;
                        successWindow.SetWarningText("添加成功！");
                        successWindow.ShowDialog();
                    }
                    else
                    {
                        WarningWindow failWindow = new WarningWindow();
                        failWindow.Owner = Application.Current.MainWindow;
                        failWindow.SetWarningText("添加失败！");
                        failWindow.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                WarningWindow errorWindow = new WarningWindow();
                errorWindow.Owner = Application.Current.MainWindow;
                errorWindow.SetWarningText("添加失败！");
                errorWindow.ShowDialog();
            }
        }
    }
}
