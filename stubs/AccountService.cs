// Stand-in for the account web service, client and server, which can't be had here: a small
// working replacement compiled into the library. It reads the accounts from accounts.xml beside
// the program and keeps the friend cards added in static state that all instances share.
// Sign-in isn't rebuilt: the token is not checked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Solredex.CC.AppStaticHelper.WebServices
{
    public class AccountService
    {
        private static readonly List<AccountInfo> Accounts = LoadAccounts();

        private static readonly HashSet<Tuple<int, int>> FriendCards = new HashSet<Tuple<int, int>>();

        /// <summary>
        /// Returns the profile of the account accountInfoID, null for an unknown account.
        /// </summary>
        public AccountInfo GetAccountInfoByID(int accountID, string token, int accountInfoID)
        {
            return Accounts.FirstOrDefault(a => a.AccountID == accountInfoID);
        }

        /// <summary>
        /// Records friendID as a friend card of accountID and returns 0; returns 1 for an unknown
        /// friend, 2 for one's own account and 3 for a card that exists already.
        /// </summary>
        public int AddFriendCard(int accountID, string token, string remark, int friendID)
        {
            if (GetAccountInfoByID(accountID, token, friendID) == null)
            {
                return 1;
            }
            if (friendID == accountID)
            {
                return 2;
            }
            lock (FriendCards)
            {
                return FriendCards.Add(Tuple.Create(accountID, friendID)) ? 0 : 3;
            }
        }

        private static List<AccountInfo> LoadAccounts()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(List<AccountInfo>), new XmlRootAttribute("Accounts"));
            using (Stream stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.xml")))
            {
                return (List<AccountInfo>)serializer.Deserialize(stream);
            }
        }
    }
}
