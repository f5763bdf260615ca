/*
 * Concrete, serializable collection of history item models; all its behaviour comes from the
 * generated NodeBase-derived base class.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models {
	[Serializable]
	public class AttestationDocumentHistoryItemModelCollection: Generated.AttestationDocumentHistoryItemModelCollectionGenerated {
		public AttestationDocumentHistoryItemModelCollection() : base() {}
	}
}
