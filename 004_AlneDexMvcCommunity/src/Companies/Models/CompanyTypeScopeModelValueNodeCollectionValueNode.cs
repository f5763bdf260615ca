/*
 * Collection value node that holds CompanyTypeScopeModelValueNode items over CompanyTypeScopeModel
 * values. It inherits everything from its generated base, and its only member is a parameterless
 * constructor that calls that base.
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
	public partial class CompanyTypeScopeModelValueNodeCollectionValueNode : Generated.CompanyTypeScopeModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        public CompanyTypeScopeModelValueNodeCollectionValueNode() : base()
        {

        }
        #endregion
    }
}
