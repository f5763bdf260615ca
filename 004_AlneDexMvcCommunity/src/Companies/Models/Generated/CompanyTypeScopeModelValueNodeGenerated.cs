/*
 * Generated base for the scope value node, built on MVCEntityModelValueNodeBase of
 * CompanyTypeScopeModel. Although the class is abstract, its two public constructors only forward
 * to the library base: one passes no value and the other passes the given model.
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
	public abstract class CompanyTypeScopeModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyTypeScopeModel>
	{
		#region Constructors

		public CompanyTypeScopeModelValueNodeGenerated() : base()
		{

		}

		public CompanyTypeScopeModelValueNodeGenerated(CompanyTypeScopeModel value) : base(value)
		{

		}

		#endregion
	}
}
