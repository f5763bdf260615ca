// Stand-in for the product's own code: the sign-in service's membership check, which no part ships. Sign-in is not rebuilt: the
// check asks the Community users service for the access of the name typed (the service host's stand-in answers), and a user
// name and password are valid only when an active, confirmed access of that name is found whose stored password is the hash of the
// password typed (SignatureHelper.PasswordHash, as the password recovery stores it), within the access's dates and not locked by its failed attempts. Nothing else passes.
namespace AlneDex.STS.Security
{
    using System;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public static class AlneDexMembershipProvider
    {
        public static bool ValidateUser(string userName, string password, out long userAccessId, out string userCode, bool countFailedAttempt)
        {
            userAccessId = -1;
            userCode = null;
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
                return false;

            UserAccessDataContract access = GetAccess(userName);
            if (access == null || access.Password == null || !access.IsConfirmed)
                return false;
            if (access.ActivationState != BaseStateDataContract.Active)
                return false;
            DateTime now = DateTime.Now;
            if ((access.StartDate.HasValue && access.StartDate.Value > now) || (access.EndDate.HasValue && access.EndDate.Value < now))
                return false;
            if (access.LimitFailedLoginAttempts.HasValue && access.FailedLoginAttempts.HasValue && access.FailedLoginAttempts.Value >= access.LimitFailedLoginAttempts.Value)
                return false;

            if (!SignatureHelper.PasswordHash(password).SequenceEqual(access.Password))
                return false;

            userAccessId = access.Id;
            userCode = access.Code;
            return true;
        }

        // After a valid sign-in. The Community users service counts the failed attempts itself (the login reports each failure to
        // its RepeatedFailedAuthenticationLimitationProcess) and keeps them; the sign-in service sends nothing more here.
        public static void UpdateLimitFailedLoginAttemptsAndFailedLoginAttempts(string userCode, string userName)
        {
        }

        private static UserAccessDataContract GetAccess(string userName)
        {
            GetUserAccessByUserNameResponseMessage response;
            using (UsersServiceClient client = new UsersServiceClient())
            {
                response = client.GetUserAccessByUserName(new GetUserAccessByUserNameRequestMessage(AlneDexUtils.STSRequestMessageInfo()) { UserName = userName });
            }
            return response == null || response.QueryResult == null
                ? null
                : response.QueryResult.FirstOrDefault(a => string.Equals(a.UserName, userName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
