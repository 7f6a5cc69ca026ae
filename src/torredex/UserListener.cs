using System.Collections.Generic;

namespace torredex
{
    /// <summary>
    /// Callback contract for profile, user search, friend list and block list results.
    /// </summary>
    public interface UserListener : TorredexListener
    {
        void onGetUserDetail(TorredexStatusCode code, TorredexUser user);
        void onModifyUserInfo(TorredexStatusCode code, TorredexUser user);
        /// <summary>
        /// Search results arrive paged: curPageList holds one page and pagerIndex tells which page
        /// it is.
        /// </summary>
        void onSearchUserList(TorredexStatusCode code, List<TorredexUser> mList, List<TorredexUser> curPageList, int pagerIndex);
        void onAddFriend(TorredexStatusCode code, TorredexUser user);
        void onGetFriendList(TorredexStatusCode code, List<TorredexUser> mList);
        void onAddBlocked(TorredexStatusCode code, TorredexUser user);
        void onRemoveFriend(TorredexStatusCode code, TorredexUser user);
        void onRemoveBlocked(TorredexStatusCode code, TorredexUser user);
        void onGetBlockedList(TorredexStatusCode code, List<TorredexUser> mList);
        void onGetProfile(TorredexStatusCode code, TorredexUser user);
    }
}
