using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// A model that represents GetContractNoticesStateByPPIQuery query result.
	/// A primary objective of this class is to create a concrete implementation for the <see cref="AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticesStateByPPIQueryResultSetModelGenerated"/> class so that the result set can be automatically mapped to this model by the framework.
	/// </summary>
	[Serializable]
	public class GetContractNoticesStateByPPIQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticesStateByPPIQueryResultSetModelGenerated
	{
		/// <summary>
		/// Creates a new instance and initializes the child nodes if there are any
		/// </summary>
		public GetContractNoticesStateByPPIQueryResultSetModel() : base()
		{
		}
	}
}
