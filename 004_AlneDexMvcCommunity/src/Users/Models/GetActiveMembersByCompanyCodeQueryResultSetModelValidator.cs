using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Validator for GetActiveMembersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public class GetActiveMembersByCompanyCodeQueryResultSetModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.GetActiveMembersByCompanyCodeQueryResultSetModelValidatorGenerated
    {
    }
}
