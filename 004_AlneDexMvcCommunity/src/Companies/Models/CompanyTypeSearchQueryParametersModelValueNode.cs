/*
 * Value node that wraps a CompanyTypeSearchQueryParametersModel for use in a model tree. The
 * parameterless constructor makes an empty node, and the other passes the given model to the
 * generated base.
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
	public partial class CompanyTypeSearchQueryParametersModelValueNode : Generated.CompanyTypeSearchQueryParametersModelValueNodeGenerated
	{
		#region Constructors

		public CompanyTypeSearchQueryParametersModelValueNode()
		{

		}

		public CompanyTypeSearchQueryParametersModelValueNode(CompanyTypeSearchQueryParametersModel value) : base(value)
		{

		}

		#endregion
	}
}
