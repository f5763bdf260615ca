/*
 * Value node that wraps a CompanyTypeScopeModel so the model can sit in a model tree. One
 * constructor makes an empty node, and the other passes the given model to the generated base.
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
	public partial class CompanyTypeScopeModelValueNode : Generated.CompanyTypeScopeModelValueNodeGenerated
	{
		#region Constructors

		public CompanyTypeScopeModelValueNode()
		{

		}

		public CompanyTypeScopeModelValueNode(CompanyTypeScopeModel value) : base(value)
		{

		}

		#endregion
	}
}
