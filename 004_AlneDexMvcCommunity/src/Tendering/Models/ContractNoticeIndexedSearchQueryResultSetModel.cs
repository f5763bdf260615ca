using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Concrete model that the generated base inherits from; extra members belong here.
	/// </summary>
	[Serializable]
	public partial class ContractNoticeIndexedSearchQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeIndexedSearchQueryResultSetModelGenerated
	{

	}
}
