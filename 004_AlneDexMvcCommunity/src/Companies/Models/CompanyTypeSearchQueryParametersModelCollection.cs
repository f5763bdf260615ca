/*
 * Concrete collection node for search query parameter models. All of its behaviour comes from the
 * generated NodeBase of CompanyTypeSearchQueryParametersModel, and its constructor only calls that
 * base.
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
	public partial class CompanyTypeSearchQueryParametersModelCollection : Generated.CompanyTypeSearchQueryParametersModelCollectionGenerated
	{
		#region Constructors

		public CompanyTypeSearchQueryParametersModelCollection() : base()
		{
		}

		#endregion
	}
}
