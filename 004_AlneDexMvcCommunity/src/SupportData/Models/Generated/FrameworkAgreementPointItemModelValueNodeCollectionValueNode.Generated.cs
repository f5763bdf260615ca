/*
 * Value node for a collection of FrameworkAgreementPointItemModel value nodes. It adds no members
 * of its own to its generic base, which is parameterised on both the wrapper node type and the
 * model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.JqGrid;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Validation.Rules;
using Fenlalio.CommonLibrary.MvcLib.Http;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{ 
	[Serializable]
	public abstract class FrameworkAgreementPointItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FrameworkAgreementPointItemModelValueNode, FrameworkAgreementPointItemModel>
	{
	}
}
