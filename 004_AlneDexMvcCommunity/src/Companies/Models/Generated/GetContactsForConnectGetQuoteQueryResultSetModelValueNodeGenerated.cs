/*
 * Declares the abstract value node that wraps one
 * GetContactsForConnectGetQuoteQueryResultSetModel. Both constructors only forward to
 * MVCModelValueNodeBase, one with no argument and one with the given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetContactsForConnectGetQuoteQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContactsForConnectGetQuoteQueryResultSetModel>
	{
		public GetContactsForConnectGetQuoteQueryResultSetModelValueNodeGenerated() : base() {}
		
		public GetContactsForConnectGetQuoteQueryResultSetModelValueNodeGenerated(GetContactsForConnectGetQuoteQueryResultSetModel value) : base(value) {}
	}
}
