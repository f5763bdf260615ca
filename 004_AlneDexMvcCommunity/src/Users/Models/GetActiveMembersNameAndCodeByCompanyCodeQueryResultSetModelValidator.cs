using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Validator for GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public class GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValidatorGenerated
    {
    }
}
