/*
 * Collection value node whose items are CompanyTypeSearchQueryParametersModelValueNode instances
 * over search parameter models. The class adds nothing beyond a parameterless constructor that
 * calls its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SSO.STS.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public partial class CompanyTypeSearchQueryParametersModelValueNodeCollectionValueNode : Generated.CompanyTypeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        public CompanyTypeSearchQueryParametersModelValueNodeCollectionValueNode() : base()
        {

        }
        #endregion
    }
}
