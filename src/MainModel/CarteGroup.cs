/*
 * A friend group: FriedList holds its members and ShowGroupName, the only property that raises
 * PropertyChanged, is the label the tree shows.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Solredex.CC.MainModel
{
    /// <summary>
    /// A group of friends in the friend tree.
    /// </summary>
    public class CarteGroup : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int GroupID { get; set; }

        /// <summary>
        /// Raises no change event, so a rename reaches the tree only once RefreshShowGroupName
        /// recomputes ShowGroupName.
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Initialised so Add works at once; adding to it leaves ShowGroupName unchanged.
        /// </summary>
        public ObservableCollection<AccountInfoModel> FriedList { get; set; } = new ObservableCollection<AccountInfoModel>();

        private string showGroupName;
        /// <summary>
        /// The name the tree shows, recomputed by TreeViewInfoHelper.RefreshShowGroupName.
        /// </summary>
        public string ShowGroupName
        {
            get { return showGroupName; }
            set
            {
                showGroupName = value;
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs("ShowGroupName"));
                }
            }
        }
    }
}
