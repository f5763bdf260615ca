/*
 * Concrete, serializable collection node of history item value nodes; it adds only a parameterless
 * constructor to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models {
	[Serializable]
	public class AttestationDocumentHistoryItemModelValueNodeCollectionValueNode: Generated.AttestationDocumentHistoryItemModelValueNodeCollectionValueNodeGenerated {
		public AttestationDocumentHistoryItemModelValueNodeCollectionValueNode() : base() {}
	}
}
