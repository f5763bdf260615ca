/*
 * Abstract, serializable collection node for WidgetSupplierDocumentsModel items that adds nothing
 * to NodeBase beyond fixing the element type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable()]
	public abstract class WidgetSupplierDocumentsModelCollectionGenerated: NodeBase<WidgetSupplierDocumentsModel>
	{
	}
}
