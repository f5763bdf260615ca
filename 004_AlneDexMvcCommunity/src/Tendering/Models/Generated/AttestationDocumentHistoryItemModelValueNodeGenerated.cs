/*
 * Generated abstract value-node base over the history item model; one constructor takes no
 * arguments, and the other passes the given model on to MVCEntityModelValueNodeBase.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
	[Serializable]
	public abstract class AttestationDocumentHistoryItemModelValueNodeGenerated: MVCEntityModelValueNodeBase<AttestationDocumentHistoryItemModel> {
	
		 public AttestationDocumentHistoryItemModelValueNodeGenerated() { }
		 public AttestationDocumentHistoryItemModelValueNodeGenerated(AttestationDocumentHistoryItemModel value) : base(value) { }
	}
}
