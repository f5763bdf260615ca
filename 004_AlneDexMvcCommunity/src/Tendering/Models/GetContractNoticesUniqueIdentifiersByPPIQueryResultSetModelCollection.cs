using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// A model that represents GetContractNoticesUniqueIdentifiersByPPIQuery query result.
	/// A primary objective of this class is to create a concrete implementation for the AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelCollectionGenerated class
	/// so that the result set can be automatically mapped to this model by the framework.
	/// </summary>
	[Serializable]
	public class GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelCollectionGenerated
	{
	}
}
