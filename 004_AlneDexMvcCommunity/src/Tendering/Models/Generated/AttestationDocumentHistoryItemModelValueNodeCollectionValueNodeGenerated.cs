/*
 * Generated abstract base that types a collection value node over history item value nodes and
 * their models; it declares no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
	[Serializable]
	public abstract class AttestationDocumentHistoryItemModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<AttestationDocumentHistoryItemModelValueNode, AttestationDocumentHistoryItemModel> {
	}
}
