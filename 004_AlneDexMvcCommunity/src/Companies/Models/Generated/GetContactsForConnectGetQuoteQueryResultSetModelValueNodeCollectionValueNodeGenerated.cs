/*
 * Declares the abstract base for a collection of
 * GetContactsForConnectGetQuoteQueryResultSetModelValueNode items, binding
 * MVCModelValueNodeCollectionBase to that node type and to the model type it wraps.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetContactsForConnectGetQuoteQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContactsForConnectGetQuoteQueryResultSetModelValueNode, GetContactsForConnectGetQuoteQueryResultSetModel>
	{}
}
