namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// A partial class for model MembershipAdministrativeUserSearchQueryParametersModelValidator.
    /// </summary>
    [Serializable()]
    public partial class MembershipAdministrativeUserSearchQueryParametersModelValidator : Generated.MembershipAdministrativeUserSearchQueryParametersModelValidatorGenerated
    {
    }
}
