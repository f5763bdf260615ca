/*
 * Value node that wraps a history item model; both constructors pass straight to the generated
 * base, the second with an initial model value.
 */
using System;
using System.ServiceModel;
using System.Web;


namespace AlneDex.Mvc.Community.Tendering.Models {
	[Serializable]
	public class AttestationDocumentHistoryItemModelValueNode: Generated.AttestationDocumentHistoryItemModelValueNodeGenerated {
		public AttestationDocumentHistoryItemModelValueNode():base() {}
		public AttestationDocumentHistoryItemModelValueNode(AttestationDocumentHistoryItemModel value):base(value) { }
	}
}
