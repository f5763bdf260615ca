/*
 * Declares the concrete, serializable validator for the query-parameters model; it overrides
 * nothing, so validation behaves exactly as its generated base defines.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValidator : UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValidatorGenerated
    {
    }
}
