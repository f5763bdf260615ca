/*
 * Collection of search-order value nodes whose items carry the nullable enum; all behaviour comes
 * from PrimitiveValueNodeCollectionBase.
 */
using System;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Shared.Classes.Exceptions;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TranslationManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// The nullable type argument lets an item hold no order value.
	/// </summary>
	[Serializable]
	public class ContractNoticeIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractNoticeIndexedSearchOrderParamValueNode, 
		ContractNoticeIndexedSearchOrderParamDataContract?>
    {
	}
}
