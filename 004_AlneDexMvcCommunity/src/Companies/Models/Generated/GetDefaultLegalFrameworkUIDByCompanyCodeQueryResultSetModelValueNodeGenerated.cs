/*
 * Declares the abstract value node that wraps one
 * GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel. Both constructors only forward to
 * MVCModelValueNodeBase, one with no argument and one with the given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel>
	{
		public GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNodeGenerated() : base() {}
		
		public GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNodeGenerated(GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel value) : base(value) {}
	}
}
