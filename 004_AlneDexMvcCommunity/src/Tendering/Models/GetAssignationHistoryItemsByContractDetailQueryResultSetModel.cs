using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.FormModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
 
namespace AlneDex.Mvc.Community.Tendering.Models 
{
	/// <summary>
	/// Extends <see cref="GetAssignationHistoryItemsByContractDetailQueryResultSetModelGenerated"/>
	/// </summary>
	[Serializable]
	public partial class GetAssignationHistoryItemsByContractDetailQueryResultSetModel : GetAssignationHistoryItemsByContractDetailQueryResultSetModelGenerated 
	{ 
	}
}
