using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Validator for GetActiveUsersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public class GetActiveUsersByCompanyCodeQueryResultSetModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.GetActiveUsersByCompanyCodeQueryResultSetModelValidatorGenerated
    {
    }
}
