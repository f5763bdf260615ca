/*
 * Declares the abstract value node that wraps one GetContactsFromCompaniesQueryParametersModel.
 * Both constructors only forward to MVCModelValueNodeBase, with no argument or with the given
 * model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetContactsFromCompaniesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetContactsFromCompaniesQueryParametersModel>
	{
		public GetContactsFromCompaniesQueryParametersModelValueNodeGenerated() : base() {}
		
		public GetContactsFromCompaniesQueryParametersModelValueNodeGenerated(GetContactsFromCompaniesQueryParametersModel value) : base(value) {}
	}
}
