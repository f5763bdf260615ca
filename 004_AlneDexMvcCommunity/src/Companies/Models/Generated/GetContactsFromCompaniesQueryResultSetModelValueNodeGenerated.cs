/*
 * Declares the abstract value node that wraps one GetContactsFromCompaniesQueryResultSetModel.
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
	public abstract class GetContactsFromCompaniesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContactsFromCompaniesQueryResultSetModel>
	{
		public GetContactsFromCompaniesQueryResultSetModelValueNodeGenerated() : base() {}
		
		public GetContactsFromCompaniesQueryResultSetModelValueNodeGenerated(GetContactsFromCompaniesQueryResultSetModel value) : base(value) {}
	}
}
