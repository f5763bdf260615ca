/*
 * Keeps a user's runtime settings as an in-memory list of key/value entries and sends single
 * settings to a remote users service. The list update overwrites the value of the first entry with
 * a matching key, or appends a new entry, and creates the list when it is null. The service call
 * is separate: neither method calls the other.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Marketplace.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static class UserRuntimeSettingHelper
    {
        /// <summary>
        /// Callers must keep the returned reference, because a null argument yields a new list.
        /// When keys repeat, only the first match changes.
        /// </summary>
        public static List<UserRuntimeSettingList> UpdateUserRuntimeSettingValue(List<UserRuntimeSettingList> userRuntimeSettingList, string key, string value)
        {
            UserRuntimeSettingList userRuntimeSetting = new UserRuntimeSettingList();
            if (userRuntimeSettingList != null)
            {
                // Keys match by case-sensitive string equality, so "Theme" and "theme" are
                // different entries.
                userRuntimeSetting = userRuntimeSettingList.FirstOrDefault(obj => obj.Key == key);
                if (userRuntimeSetting != null)
                {
                    userRuntimeSetting.Value = value;
                }
                else
                {
                    InsertKeyInUserRuntimeSetting(userRuntimeSettingList, new UserRuntimeSettingList(), key, value);
                }
            }
            else
            {
                userRuntimeSettingList = new List<UserRuntimeSettingList>();
                InsertKeyInUserRuntimeSetting(userRuntimeSettingList, userRuntimeSetting, key, value);
            }
            return userRuntimeSettingList;
        }

        /// <summary>
        /// Both the list and the entry must be non-null.
        /// </summary>
        public static void InsertKeyInUserRuntimeSetting(List<UserRuntimeSettingList> userRuntimeSettingList, UserRuntimeSettingList userRuntimeSetting, string key, string value)
        {
            userRuntimeSetting.Key = key;
            userRuntimeSetting.Value = value;
            userRuntimeSettingList.Add(userRuntimeSetting);
        }

        public static void UpdateUserRuntimeSettingBTM(string key, string value, string userCode)
        {
            // The client is disposed once the single update request returns.
            using (UsersServiceClient usersServiceClient = new UsersServiceClient())
            {
                // The request takes the current user context, while the target user code is set
                // separately below.
                UserRuntimeSettingUpdateRequestMessage userRuntimeSettingUpdateRequestMessage = new UserRuntimeSettingUpdateRequestMessage(UserContext.CurrentUserContext);
                userRuntimeSettingUpdateRequestMessage.Key = key;
                userRuntimeSettingUpdateRequestMessage.Value = value;
                userRuntimeSettingUpdateRequestMessage.UserCode = userCode;
                usersServiceClient.UserRuntimeSettingUpdate(userRuntimeSettingUpdateRequestMessage);
            }
        }
    }
}
