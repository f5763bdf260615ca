// Stand-in for the maker's framework: the product's user lookups that the framework is given (the names of users by code).
namespace Fenlalio.CommonLibrary.Common
{
    using System.Collections.Generic;

    public interface IUserService
    {
        /// <summary>The code and display name of each user the codes name.</summary>
        List<KeyValuePair<string, string>> GetUserNamesByCodes(List<string> codes);
    }
}
