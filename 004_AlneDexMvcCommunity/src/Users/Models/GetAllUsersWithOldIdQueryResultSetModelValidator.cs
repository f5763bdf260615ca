using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Instance validator component for the GetAllUsersWithOldIdQueryResultSetModel type.
    /// </summary>
    [Serializable]
    public partial class GetAllUsersWithOldIdQueryResultSetModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.GetAllUsersWithOldIdQueryResultSetModelValidatorGenerated
    {
    }
}
