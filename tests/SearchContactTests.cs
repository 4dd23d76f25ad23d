/*
 * Checks three helpers with xUnit: copying a service profile into a model, the group label count,
 * and reading image bytes. The first test needs accounts.xml beside the test assembly, since
 * AccountService loads it from the base directory.
 */
using System.IO;
using Solredex.CC.AppStaticHelper;
using Solredex.CC.AppStaticHelper.WebServices;
using Solredex.CC.DigitalHelper;
using Solredex.CC.MainModel;
using Xunit;

namespace Solredex.CC.SearchContact.Tests
{
    public class SearchContactTests
    {
        [Fact]
        public void CopyObject2VoCopiesTheProfileIntoANewFriend()
        {
            // As the add button does it. CardPath and LogoPath have no property in the model.
            AccountInfo info = new AccountService().GetAccountInfoByID(1001, "token", 1002);
            AccountInfoModel newFriend = new AccountInfoModel();

            Generic.copyObject2Vo(info, newFriend);

            // AccountID and Creator copy because both sides are int?.
            Assert.Equal(1002, newFriend.AccountID);
            Assert.Equal(1001, newFriend.Creator);
            Assert.Equal("李娜", newFriend.RealName);
            Assert.True(newFriend.Sex);
        }

        [Fact]
        public void RefreshShowGroupNameCountsTheAddedFriend()
        {
            CarteGroup group = new CarteGroup { GroupName = "我的好友" };
            string changed = null;
            group.PropertyChanged += (sender, e) => changed = e.PropertyName;
            // Adding a friend raises nothing on the group, so changed is still null until the
            // refresh below.
            group.FriedList.Add(new AccountInfoModel());

            TreeViewInfoHelper.RefreshShowGroupName(group);

            Assert.Equal("我的好友 (1)", group.ShowGroupName);
            Assert.Equal("ShowGroupName", changed);
        }

        [Fact]
        public void BindImageByteReadsTheFileAndGivesEmptyWhenMissing()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            Assert.Equal(new byte[] { 1, 2, 3 }, ImageConvert.BindImageByte(path));

            // Once deleted, File.Exists is false and BindImageByte returns a new empty array
            // instead of throwing.
            File.Delete(path);
            Assert.Empty(ImageConvert.BindImageByte(path));
        }
    }
}
