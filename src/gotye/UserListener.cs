/*
 * Callbacks for the results of user, friend and blocked-list operations; each one receives a
 * status code plus a single user, a user list, or paged search results.
 */
using System.Collections.Generic;

namespace gotye
{
    public interface UserListener : GotyeListener
    {
        void onGetUserDetail(GotyeStatusCode code, GotyeUser user);
        void onModifyUserInfo(GotyeStatusCode code, GotyeUser user);
        /// <summary>
        /// Receives both the full result list and the current page's list, together with the page
        /// index.
        /// </summary>
        void onSearchUserList(GotyeStatusCode code, List<GotyeUser> mList, List<GotyeUser> curPageList, int pagerIndex);
        void onAddFriend(GotyeStatusCode code, GotyeUser user);
        void onGetFriendList(GotyeStatusCode code, List<GotyeUser> mList);
        void onAddBlocked(GotyeStatusCode code, GotyeUser user);
        void onRemoveFriend(GotyeStatusCode code, GotyeUser user);
        void onRemoveBlocked(GotyeStatusCode code, GotyeUser user);
        void onGetBlockedList(GotyeStatusCode code, List<GotyeUser> mList);
        void onGetProfile(GotyeStatusCode code, GotyeUser user);
    }
}
