/*
 * Generated base for the search parameter collection value node, built on
 * MVCModelValueNodeCollectionBase rather than the entity variant used for scopes, with
 * CompanyTypeSearchQueryParametersModelValueNode items. It declares only a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SSO.STS.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyTypeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyTypeSearchQueryParametersModelValueNode,CompanyTypeSearchQueryParametersModel>
    {
        #region Constructors
        protected CompanyTypeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
        #endregion
    }
}
