/*
 * Code-behind for a contact detail window that is handed an AccountInfoModel, refreshes it from
 * the account web service and binds it as DataContext. The constructor wires the minimize and
 * close buttons and drag-to-move, sets the icon from an embedded logo, then loads data
 * synchronously. Card and logo images are downloaded asynchronously by WebClient into the temp
 * folder. Their completion handlers queue work on the Dispatcher and store the bytes on the same
 * model; the logo also replaces the avatar background.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Input;
using Solredex.CC.AppStaticHelper;
using Solredex.CC.DigitalHelper;
using Solredex.CC.MainModel;
using AccountService = Solredex.CC.AppStaticHelper.WebServices.AccountService;

namespace Solredex.CC.SearchContact
{
    public partial class UserInfoDetailedWindow
    {
        public UserInfoDetailedWindow(AccountInfoModel accountInfoModel)
        {
            InitializeComponent();
            bnt_Minimize.Click += new RoutedEventHandler(bnt_Minimize_Click);
            bnt_Close.Click += new RoutedEventHandler(bnt_Close_Click);
            this.MouseDown += new MouseButtonEventHandler(Window_MouseDown);
            // The embedded logo is written into a memory stream that ImageConvert.SetWindowIcon
            // uses for the window icon.
            MemoryStream iconStream = new MemoryStream();
            AppResource.Properties.Resources.Logo.Save(iconStream);
            ImageConvert.SetWindowIcon(this, iconStream);
            // Loading runs inside the constructor, so the service call blocks before the caller
            // can show the window.
            LoadedUserInfo(accountInfoModel);
        }

        private void LoadedUserInfo(AccountInfoModel accountInfoModel)
        {
            AccountService service = new AccountService();
            var info = service.GetAccountInfoByID(
                AppStaticData.CurrentUserInfo.AccountID.Value,
                AppStaticData.CurrentUserInfo.Token,
                accountInfoModel.AccountID.Value);
            // With no service result the method returns before the title and DataContext are set,
            // so nothing is bound.
            if (info == null)
            {
                return;
            }

            // Fields are copied one by one onto the caller's model, so the control that opened
            // this window sees the updated values too.
            accountInfoModel.ActiveState = info.ActiveState;
            accountInfoModel.CompanyAddress = info.CompanyAddress;
            accountInfoModel.CompanyArea = info.CompanyArea;
            accountInfoModel.CompanyCity = info.CompanyCity;
            accountInfoModel.CompanyCountry = info.CompanyCountry;
            accountInfoModel.CompanyEmail = info.CompanyEmail;
            accountInfoModel.CompanyFax = info.CompanyFax;
            accountInfoModel.CompanyHomepage = info.CompanyHomepage;
            accountInfoModel.CompanyName = info.CompanyName;
            accountInfoModel.CompanyTelephone = info.CompanyTelephone;
            accountInfoModel.IM = info.IM;
            accountInfoModel.Mobile = info.Mobile;
            accountInfoModel.NickName = info.NickName;
            accountInfoModel.OperatingRange = info.OperatingRange;
            accountInfoModel.PersonAddress = info.PersonAddress;
            accountInfoModel.PersonArea = info.PersonArea;
            accountInfoModel.PersonCity = info.PersonCity;
            accountInfoModel.PersonCountry = info.PersonCountry;
            accountInfoModel.PersonEmail = info.PersonEmail;
            accountInfoModel.PersonHomepage = info.PersonHomepage;
            accountInfoModel.PersonTelephone = info.PersonTelephone;
            accountInfoModel.Position = info.Position;
            accountInfoModel.Sex = info.Sex;
            accountInfoModel.RealName = info.RealName;
            // Card and avatar start from the shared defaults and change only if the matching
            // download later yields bytes.
            accountInfoModel.CardImage = AppStaticData.DefaultCardImage;
            border_Avatar.Background = ImageConvert.ByteToImageBrush(AppStaticData.DefaultLogoImage);

            // Creator is copied only when it equals the current user's account ID; otherwise the
            // model keeps its earlier value.
            if (info.Creator == AppStaticData.CurrentUserInfo.AccountID)
            {
                accountInfoModel.Creator = info.Creator;
            }

            if (!string.IsNullOrEmpty(info.CardPath))
            {
                try
                {
                    Uri cardUri = new Uri(info.CardPath);
                    // The comparison is against exactly "http", so https and file URIs are
                    // skipped; a malformed path makes the Uri constructor throw into the empty
                    // catch.
                    if ("http".Equals(cardUri.Scheme, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Host and port are swapped for those of AppStaticData.commonfile while
                        // the path is kept: a card at host A, port 80, path /x/c.jpg is fetched
                        // from the commonfile host and port at /x/c.jpg.
                        UriBuilder builder = new UriBuilder(cardUri);
                        builder.Host = new Uri(AppStaticData.commonfile).Host;
                        builder.Port = new Uri(AppStaticData.commonfile).Port;
                        // The extension runs from the last dot onward, so /x/c.jpg gives .jpg;
                        // with no dot, Substring gets -1 and throws into the empty catch.
                        string extension = info.CardPath.Substring(info.CardPath.LastIndexOf("."));
                        // The temp name joins a fixed prefix with UserIdentity, so each contact
                        // reuses one card file and one logo file.
                        string fileName = Path.GetTempPath() + "Card" + accountInfoModel.UserIdentity + extension;
                        WebClient client = new WebClient();
                        client.DownloadFileCompleted += new AsyncCompletedEventHandler(CardWC_DownloadFileCompleted);
                        // The state object carries the model and file name to the completion
                        // handler, which does not use the WebClient sender.
                        client.DownloadFileAsync(builder.Uri, fileName, new AccountInfoAndFile { AccountInfoModel = accountInfoModel, DowanlFileName = fileName });
                    }
                }
                catch
                {
                }
            }

            // The logo takes the same steps as the card, with its own file prefix and completion
            // handler.
            if (!string.IsNullOrEmpty(info.LogoPath))
            {
                try
                {
                    Uri logoUri = new Uri(info.LogoPath);
                    if ("http".Equals(logoUri.Scheme, StringComparison.CurrentCultureIgnoreCase))
                    {
                        UriBuilder builder = new UriBuilder(logoUri);
                        builder.Host = new Uri(AppStaticData.commonfile).Host;
                        builder.Port = new Uri(AppStaticData.commonfile).Port;
                        string extension = info.LogoPath.Substring(info.LogoPath.LastIndexOf("."));
                        string fileName = Path.GetTempPath() + "Logo" + accountInfoModel.UserIdentity + extension;
                        WebClient client = new WebClient();
                        client.DownloadFileCompleted += new AsyncCompletedEventHandler(LogoWC_DownloadFileCompleted);
                        client.DownloadFileAsync(builder.Uri, fileName, new AccountInfoAndFile { AccountInfoModel = accountInfoModel, DowanlFileName = fileName });
                    }
                }
                catch
                {
                }
            }

            // Title and DataContext are set after both downloads have only been started, so the
            // bindings show default images until the handlers replace them.
            Title = accountInfoModel.RealName + "详细资料";
            this.DataContext = accountInfoModel;
        }

        private void CardWC_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // BeginInvoke queues the update on this window's Dispatcher so the model and brush
            // change on the UI thread.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    AccountInfoAndFile state = e.UserState as AccountInfoAndFile;
                    if (state != null)
                    {
                        // An image is stored only if the temp file yields at least one byte; any
                        // exception while reading is swallowed and the default stays.
                        byte[] image = ImageConvert.BindImageByte(state.DowanlFileName);
                        if (image.Length > 0)
                        {
                            state.AccountInfoModel.CardImage = image;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }));
        }

        private void LogoWC_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    AccountInfoAndFile state = e.UserState as AccountInfoAndFile;
                    if (state != null)
                    {
                        byte[] image = ImageConvert.BindImageByte(state.DowanlFileName);
                        if (image.Length > 0)
                        {
                            state.AccountInfoModel.LogoImage = image;
                            // The logo also repaints the avatar border directly, because that
                            // background was set in code at load time rather than through the
                            // model.
                            border_Avatar.Background = ImageConvert.ByteToImageBrush(image);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }));
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove is called only while the left button is down, because WPF throws if it is
            // called otherwise.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        private void bnt_Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void bnt_Minimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
    }
}
