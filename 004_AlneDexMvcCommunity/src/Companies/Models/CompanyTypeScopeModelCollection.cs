/*
 * Concrete collection node for company-type scope models; all of its behaviour comes from the
 * generated NodeBase of CompanyTypeScopeModel, and its constructor only calls that base.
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
	public partial class CompanyTypeScopeModelCollection : Generated.CompanyTypeScopeModelCollectionGenerated
	{
		#region Constructors

		public CompanyTypeScopeModelCollection() : base()
		{
		}

		#endregion
	}
}
