/*
 * Concrete validator that the portal code company row model constructor creates; it declares
 * nothing, so every row still passes, with OnValidate returning true.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValidator : Generated.GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValidatorGenerated
    {
    }
}
