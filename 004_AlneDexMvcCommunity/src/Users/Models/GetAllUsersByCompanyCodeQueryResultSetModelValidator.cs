using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Instance validator component for the GetAllUsersByCompanyCodeQueryResultSetModel type.
    /// </summary>
    [Serializable]
    public partial class GetAllUsersByCompanyCodeQueryResultSetModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.GetAllUsersByCompanyCodeQueryResultSetModelValidatorGenerated
    {
    }
}
