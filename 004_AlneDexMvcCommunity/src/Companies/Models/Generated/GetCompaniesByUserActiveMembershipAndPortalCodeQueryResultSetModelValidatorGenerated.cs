/*
 * Adds the validation entry point for the company row model of the active membership and portal
 * code query.
 */
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel>
    {
        /// <summary>
        /// Returns true unconditionally and ignores node, so none of the six fields, the
        /// marketplace URL included, is checked here.
        /// </summary>
        protected override bool OnValidate(GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}
