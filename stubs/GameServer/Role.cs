// The server stand-in's login and entry into the game: each account has one role (its job, level
// and fighting power given with --account, else job 1 at level 1 with 5000, and its HP); a good
// login selects that role, and entering the map answers with the player's data (the role's detail
// info, its fight number, the bag's lists and the pets), then the city.
using System.Collections.Generic;

public partial class GameServer
{
    /// <summary>An account's one role.</summary>
    public class Role
    {
        /// <summary>HP: the client's own default for a player's HP, which it isn't told.</summary>
        public int Job = 1, Level = 1, Fighting = 5000, HP = 1000;
    }

    /// <summary>The map a player enters after the login and comes back to from a copy: the city of Config/level.</summary>
    public const uint CityMap = 1;

    readonly Dictionary<string, Role> m_Roles = new Dictionary<string, Role>();

    /// <summary>The account's state in one area, made on first use; lock it while using it.</summary>
    static T StateOf<T>(Dictionary<string, T> states, string account, System.Func<T> make)
    {
        lock (states)
        {
            T state;
            if (!states.TryGetValue(account ?? string.Empty, out state)) states[account ?? string.Empty] = state = make();
            return state;
        }
    }

    public Role RoleOf(string account) { return StateOf(m_Roles, account, () => new Role()); }

    IEnumerable<MsgBase> AnswerRole(ushort cmd, byte[] msg, ushort msgLen)
    {
        switch (cmd)
        {
            case CGMobileLogin.wCmd:
                CGMobileLogin login = new CGMobileLogin();
                login.FromByteArray(msg, 0, msgLen);
                GCMobileLoginRst rst = new GCMobileLoginRst();
                lock (m_Accounts)
                {
                    string hashed;
                    bool known = m_Accounts.TryGetValue(login.accountName, out hashed) && hashed == login.passWord;
                    rst.errNO = known ? 0 : 1;
                    rst.playerID = known ? m_PlayerIDs[login.accountName] : 0;
                    if (known) Player = login.accountName;
                }
                if (rst.errNO != 0) return new MsgBase[] { rst };
                return new MsgBase[] { rst, new GCRoleSelectRst { roleID = rst.playerID, selectRst = true } };
            case CGEnterMap.wCmd:
                if (Player == null) return null;
                List<MsgBase> replies = new List<MsgBase>();
                uint id;
                lock (m_Accounts) id = m_PlayerIDs[Player];
                replies.Add(RoleDetail(Mall));
                replies.Add(new GCUpdatePlayerFightNum { curFightNum = RoleOf(Player).Fighting, curDisplayFightNum = RoleOf(Player).Fighting });
                for (int list = 0; list * BagManager.BAG_SIZE < BagSlots; list++)
                    replies.Add(BagList(Mall, list));
                replies.Add(new GCMobilePetInfo { petInfo = PetsOf(Player) });
                replies.Add(new GCEnterMap { playerID = id, mapID = CityMap, openID = Player, playerPetId = PetsOf(Player).pets[PetsOf(Player).fightingPet].petType });
                return replies;
            default:
                return null;
        }
    }
}
