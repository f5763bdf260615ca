/*
 * Subclasses each message type of the Generated namespace one for one, under the same name without
 * the Generated suffix, adding no members, so every body member and its wire name comes from the
 * base class. C# does not inherit constructors, so each request subclass repeats the protected
 * parameterless constructor and the two public overloads, and passes their argument unchanged to
 * the base. Each response subclass declares a public parameterless constructor. Every class
 * carries MessageContractAttribute again.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	[System.ServiceModel.MessageContractAttribute()]
public class ToggleAttestationDocumentRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ToggleAttestationDocumentRequestMessageGenerated {

 		/// <summary>
 		/// Stays protected so that, as in the base, outside code cannot build this request without
 		/// a caller or request info.
 		/// </summary>
 		protected ToggleAttestationDocumentRequestMessage()
		{
		}
 
		/// <summary>
		/// Passes the caller straight to the base and adds no state of its own.
		/// </summary>
		public ToggleAttestationDocumentRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
 
		/// <summary>
		/// Passes the request info straight to the base.
		/// </summary>
		public ToggleAttestationDocumentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
 	}
/// <summary>
/// Adds nothing to its base; Success, the two attestation documents and RemovedId all come from
/// ToggleAttestationDocumentResponseMessageGenerated.
/// </summary>
[System.ServiceModel.MessageContractAttribute()]
public class ToggleAttestationDocumentResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ToggleAttestationDocumentResponseMessageGenerated {
 		/// <summary>
 		/// Implicitly chains to the base public constructor, so every body member starts at its
 		/// default.
 		/// </summary>
 		public ToggleAttestationDocumentResponseMessage()
		{
		}
 	}
/// <summary>
/// Same constructor set as the toggle request, over the contract-document amendment base.
/// </summary>
[System.ServiceModel.MessageContractAttribute()]
public class UndoCancelContractDocumentAmendmentRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UndoCancelContractDocumentAmendmentRequestMessageGenerated {

 		protected UndoCancelContractDocumentAmendmentRequestMessage()
		{
		}
 
		public UndoCancelContractDocumentAmendmentRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
 
		public UndoCancelContractDocumentAmendmentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
 	}
/// <summary>
/// Inherits only the Success body member.
/// </summary>
[System.ServiceModel.MessageContractAttribute()]
public class UndoCancelContractDocumentAmendmentResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UndoCancelContractDocumentAmendmentResponseMessageGenerated {
 		public UndoCancelContractDocumentAmendmentResponseMessage()
		{
		}
 	}
    /// <summary>
    /// Mirrors the contract-document request for warranty documents, with the same three
    /// constructors.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
public class UndoCancelWarrantyDocumentAmendmentRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UndoCancelWarrantyDocumentAmendmentRequestMessageGenerated {

 		protected UndoCancelWarrantyDocumentAmendmentRequestMessage()
		{
		}
 
		public UndoCancelWarrantyDocumentAmendmentRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
 
		public UndoCancelWarrantyDocumentAmendmentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
 	}
[System.ServiceModel.MessageContractAttribute()]
public class UndoCancelWarrantyDocumentAmendmentResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UndoCancelWarrantyDocumentAmendmentResponseMessageGenerated {
 		public UndoCancelWarrantyDocumentAmendmentResponseMessage()
		{
		}
 	}
    /// <summary>
    /// Wraps the negotiation questionnaire unlock request; the nullable NegotiationReplyId is
    /// inherited unchanged.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
public class UnlockNegotiationReplyQuestionnaireRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UnlockNegotiationReplyQuestionnaireRequestMessageGenerated {

 		protected UnlockNegotiationReplyQuestionnaireRequestMessage()
		{
		}
 
		public UnlockNegotiationReplyQuestionnaireRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
 
		public UnlockNegotiationReplyQuestionnaireRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
 	}
/// <summary>
/// Inherits Success, the updated item list and NegotiationReplyDataVersionNumber.
/// </summary>
[System.ServiceModel.MessageContractAttribute()]
public class UnlockNegotiationReplyQuestionnaireResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UnlockNegotiationReplyQuestionnaireResponseMessageGenerated {
 		public UnlockNegotiationReplyQuestionnaireResponseMessage()
		{
		}
 	}
/// <summary>
/// Same pattern for the reply questionnaire unlock request.
/// </summary>
[System.ServiceModel.MessageContractAttribute()]
public class UnlockReplyQuestionnaireRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UnlockReplyQuestionnaireRequestMessageGenerated {

 		protected UnlockReplyQuestionnaireRequestMessage()
		{
		}
 
		public UnlockReplyQuestionnaireRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
 
		public UnlockReplyQuestionnaireRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
 	}
/// <summary>
/// Inherits Success, the updated item list and ReplyDataVersioNumber as they stand.
/// </summary>
[System.ServiceModel.MessageContractAttribute()]
public class UnlockReplyQuestionnaireResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UnlockReplyQuestionnaireResponseMessageGenerated {
 		public UnlockReplyQuestionnaireResponseMessage()
		{
		}
 	}
/// <summary>
/// Wraps the unsuspend request; CurrentStep and UniqueIdentifier come from the base.
/// </summary>
[System.ServiceModel.MessageContractAttribute()]
public class UnsuspendProcedureRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UnsuspendProcedureRequestRequestMessageGenerated {

 		protected UnsuspendProcedureRequestRequestMessage()
		{
		}
 
		public UnsuspendProcedureRequestRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
 
		public UnsuspendProcedureRequestRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
 	}
/// <summary>
/// Inherits the base's redirect flag, error message, base state and label; like its base it has no
/// Success member.
/// </summary>
[System.ServiceModel.MessageContractAttribute()]
public class UnsuspendProcedureRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UnsuspendProcedureRequestResponseMessageGenerated {
 		public UnsuspendProcedureRequestResponseMessage()
		{
		}
 	}
    /// <summary>
    /// Wraps the bulk assessment-state request with its non-nullable phase id and state values.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
public class UpdateAllWaitingAssessmentStateRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateAllWaitingAssessmentStateRequestMessageGenerated {

 		protected UpdateAllWaitingAssessmentStateRequestMessage()
		{
		}
 
		public UpdateAllWaitingAssessmentStateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
 
		public UpdateAllWaitingAssessmentStateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
 	}
/// <summary>
/// Inherits Success, LinesUpdated and the id dictionary; its public constructor leaves them at
/// false, false and null.
/// </summary>
[System.ServiceModel.MessageContractAttribute()]
public class UpdateAllWaitingAssessmentStateResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateAllWaitingAssessmentStateResponseMessageGenerated {
 		public UpdateAllWaitingAssessmentStateResponseMessage()
		{
		}
 	}
}
