/*
 * Abstract, serializable collection node for WidgetRepliesForSupplierModel items; it adds no
 * members, so all its behavior comes from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable()]
	public abstract class WidgetRepliesForSupplierModelCollectionGenerated: NodeBase<WidgetRepliesForSupplierModel>
	{
	}
}
