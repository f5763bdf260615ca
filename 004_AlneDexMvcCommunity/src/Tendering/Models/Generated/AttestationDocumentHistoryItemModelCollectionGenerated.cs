/*
 * Generated abstract base that types a NodeBase tree node over AttestationDocumentHistoryItemModel
 * and declares no members of its own.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
	[Serializable]
	public abstract class AttestationDocumentHistoryItemModelCollectionGenerated: NodeBase<AttestationDocumentHistoryItemModel> {
	}
}
