using Solredex.CC.MainModel;

namespace Solredex.CC.AppStaticHelper
{
    public static class TreeViewInfoHelper
    {
        /// <summary>
        /// Shows the group's name with its number of friends, for example "我的好友 (3)".
        /// </summary>
        public static void RefreshShowGroupName(CarteGroup group)
        {
            group.ShowGroupName = group.GroupName + " (" + group.FriedList.Count + ")";
        }
    }
}
