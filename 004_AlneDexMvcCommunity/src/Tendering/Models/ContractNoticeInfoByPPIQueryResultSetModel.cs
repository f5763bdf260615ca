/*
 * Concrete, serializable row model for contract-notice info; its nine value nodes, dirty tracking
 * and validator all come from ContractNoticeInfoByPPIQueryResultSetModelGenerated.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ContractNoticeInfoByPPIQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeInfoByPPIQueryResultSetModelGenerated
	{

	}
}
