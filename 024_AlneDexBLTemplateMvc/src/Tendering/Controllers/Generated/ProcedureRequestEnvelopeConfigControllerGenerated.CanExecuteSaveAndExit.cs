/*
 * Part of a generated MVC controller for configuring procedure request envelopes, covering
 * request-building, response-filling, node lookup and a save-and-exit predicate.
 * FillInitModelRequestMessage adds a request id and action name to the init request, but only for
 * the Update action. FillModel copies each field present in the init response into the matching
 * model value node, through the tendering, procedure-profile and bid-model adapters. It then
 * records each copied value as that node's original value and finally calls the OnAfterFillModel
 * hook. CanExecuteSaveAndExit reads the Envelopes and CanAddOrRemoveEnvelopes nodes that FillModel
 * fills, and GetModelAttributeByPath resolves those same two nodes from path strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MetaModels.Definitions;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.Resources;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BusinessItemLibrary.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureRequestEnvelopeConfigControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestEnvelopeConfigModel>
	{


		/// <summary>
		/// Result is true only when the Envelopes node is enabled and CanAddOrRemoveEnvelopes both
		/// has a value and that value is true; otherwise false. Although the return type is
		/// nullable, this expression never yields null.
		/// </summary>
		private bool? CanExecuteSaveAndExit()
		{
			// The && chain short-circuits left to right, so the nested Value.Value read is reached
			// only after IsEnabled and HasValue have both passed.
			return (this.Model.Envelopes.IsEnabled && this.Model.CanAddOrRemoveEnvelopes.HasValue && this.Model.CanAddOrRemoveEnvelopes.Value.Value);
		}

		/// <summary>
		/// Static and parameterless, so it reads no model or controller state and gives the same
		/// answer on every call.
		/// </summary>
		private static bool AlwaysFalse()
		{
			return false;
		}

		/// <summary>
		/// Resolves a path string to one of two model nodes; searchInsideIncludes is not read here,
		/// so both of its values give the same result.
		/// </summary>
		public override INode GetModelAttributeByPath(String modelAttributePath, Boolean searchInsideIncludes = true)
		{
			// Stays null for any path not matched below, which leads to the null return.
			Object result = null;
			// Matching is exact and case-sensitive string comparison, so "model_Envelopes" or a
			// path with extra whitespace falls through to null.
			switch (modelAttributePath)
			{
				// For example, "Model_CanAddOrRemoveEnvelopes" selects the flag node that
				// CanExecuteSaveAndExit tests, while "Model_Lots" matches no case.
				case "Model_CanAddOrRemoveEnvelopes":
					result = this.Model.CanAddOrRemoveEnvelopes;
					break;
				case "Model_Envelopes":
					result = this.Model.Envelopes;
					break;
			}
			// The INode check covers two cases: an unmatched path leaving result null, and a
			// matched property whose object does not implement INode. In both cases null is
			// returned.
			if (result as INode != null)
			{
				return result as INode;
			}
			return null;
		}

		/// <summary>
		/// Each block runs only when its response field carries data, so a field absent from the
		/// response leaves the model node exactly as it was before the call.
		/// </summary>
		protected virtual void FillModel(InitProcedureRequestEnvelopeConfigModelResponseMessage resp)
		{
			// The Generated casts reach the response and node members used here. The suppressed
			// warning 612 is the compiler's obsolete-member warning, raised by these Value
			// assignments.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).CurrentRequest != null)
			{
				#pragma warning disable 612
				((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNodeGenerated)this.Model.CurrentRequest).Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNodeGenerated)this.Model.CurrentRequest).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).CurrentRequest);
				#pragma warning restore 612
				// Setting OriginalValue right after Value leaves both equal, so the node starts
				// with no difference between its current and original value.
				this.Model.CurrentRequest.OriginalValue = this.Model.CurrentRequest.Value;
			}
			// Same pattern as CurrentRequest. Transform receives the node's existing value
			// together with the response data.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).CurrentAmendment != null)
			{
				#pragma warning disable 612
				((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNodeGenerated)this.Model.CurrentAmendment).Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNodeGenerated)this.Model.CurrentAmendment).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).CurrentAmendment);
				#pragma warning restore 612
				this.Model.CurrentAmendment.OriginalValue = this.Model.CurrentAmendment.Value;
			}
			// CurrentStep goes through the procedure-profile adapter rather than the tendering
			// adapter used for the request and amendment.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).CurrentStep != null)
			{
				#pragma warning disable 612
				((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNodeGenerated)this.Model.CurrentStep).Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNodeGenerated)this.Model.CurrentStep).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).CurrentStep);
				#pragma warning restore 612
				this.Model.CurrentStep.OriginalValue = this.Model.CurrentStep.Value;
			}
			// Lists need both a non-null reference and at least one item; an empty list from the
			// service is treated like a missing one and keeps the model's current envelopes.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).Envelopes != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).Envelopes.Count > 0)
			{
				#pragma warning disable 612
				((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNodeListValueNode)this.Model.Envelopes).Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNodeListValueNode)this.Model.Envelopes).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).Envelopes);
				#pragma warning restore 612
				this.Model.Envelopes.OriginalValue = this.Model.Envelopes.Value;
			}
			// Nullable scalars are copied only when HasValue is true, so a null LastEnvelopeIndex
			// in the response never clears an index already on the model.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).LastEnvelopeIndex.HasValue)
			{
				// The nullable value is assigned as is, without unwrapping.
				this.Model.LastEnvelopeIndex.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).LastEnvelopeIndex;
				this.Model.LastEnvelopeIndex.OriginalValue = this.Model.LastEnvelopeIndex.Value;
			}
			// The content and envelope currently in edition are single objects, so a null check
			// alone decides whether they are copied.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).ContentInEdition != null)
			{
				#pragma warning disable 612
				((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModelValueNodeGenerated)this.Model.ContentInEdition).Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModelValueNodeGenerated)this.Model.ContentInEdition).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).ContentInEdition);
				#pragma warning restore 612
				this.Model.ContentInEdition.OriginalValue = this.Model.ContentInEdition.Value;
			}
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).EnvelopeInEdition != null)
			{
				#pragma warning disable 612
				((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNodeGenerated)this.Model.EnvelopeInEdition).Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNodeGenerated)this.Model.EnvelopeInEdition).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).EnvelopeInEdition);
				#pragma warning restore 612
				this.Model.EnvelopeInEdition.OriginalValue = this.Model.EnvelopeInEdition.Value;
			}
			// Same non-null and non-empty rule as Envelopes. For example, a ContentTypes list with
			// zero items leaves the model's content types unchanged.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).ContentTypes != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).ContentTypes.Count > 0)
			{
				#pragma warning disable 612
				((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentTypeValueNodeListValueNode)this.Model.ContentTypes).Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentTypeValueNodeListValueNode)this.Model.ContentTypes).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).ContentTypes);
				#pragma warning restore 612
				this.Model.ContentTypes.OriginalValue = this.Model.ContentTypes.Value;
			}
			// Only a present RequestId replaces the model's id, and it then becomes the node's
			// original value too.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).RequestId.HasValue)
			{
				this.Model.RequestId.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).RequestId;
				this.Model.RequestId.OriginalValue = this.Model.RequestId.Value;
			}
			// Divisions follow the list rule: null or Count 0 means no change to the model node.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).Divisions != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).Divisions.Count > 0)
			{
				#pragma warning disable 612
				((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeDivisionValueNodeListValueNode)this.Model.Divisions).Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeDivisionValueNodeListValueNode)this.Model.Divisions).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).Divisions);
				#pragma warning restore 612
				this.Model.Divisions.OriginalValue = this.Model.Divisions.Value;
			}
			// Attestation documents are transformed through the bid-model adapter, the same one
			// used for InstructionDocs below.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).AttestationDocs != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).AttestationDocs.Count > 0)
			{
				#pragma warning disable 612
				((AlneDex.Mvc.Marketplace.ProcedureProfile.BidModels.ProcedureDocumentRevisionValueNodeListValueNode)this.Model.AttestationDocs).Value = AlneDex.Mvc.Marketplace.ProcedureProfile.BidModels.ProcedureProfileBidModelsAdapter.Transform(((AlneDex.Mvc.Marketplace.ProcedureProfile.BidModels.ProcedureDocumentRevisionValueNodeListValueNode)this.Model.AttestationDocs).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).AttestationDocs);
				#pragma warning restore 612
				this.Model.AttestationDocs.OriginalValue = this.Model.AttestationDocs.Value;
			}
			// Instruction documents share the revision list type and adapter with AttestationDocs
			// but fill a separate node.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).InstructionDocs != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).InstructionDocs.Count > 0)
			{
				#pragma warning disable 612
				((AlneDex.Mvc.Marketplace.ProcedureProfile.BidModels.ProcedureDocumentRevisionValueNodeListValueNode)this.Model.InstructionDocs).Value = AlneDex.Mvc.Marketplace.ProcedureProfile.BidModels.ProcedureProfileBidModelsAdapter.Transform(((AlneDex.Mvc.Marketplace.ProcedureProfile.BidModels.ProcedureDocumentRevisionValueNodeListValueNode)this.Model.InstructionDocs).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).InstructionDocs);
				#pragma warning restore 612
				this.Model.InstructionDocs.OriginalValue = this.Model.InstructionDocs.Value;
			}
			// Lots go through the procedure-profile adapter, like CurrentStep.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).Lots != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).Lots.Count > 0)
			{
				#pragma warning disable 612
				((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureItemLotValueNodeListValueNode)this.Model.Lots).Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureItemLotValueNodeListValueNode)this.Model.Lots).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).Lots);
				#pragma warning restore 612
				this.Model.Lots.OriginalValue = this.Model.Lots.Value;
			}
			// This flag is what CanExecuteSaveAndExit checks. When the response has no value for
			// it, the model keeps whatever flag it already held.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).CanAddOrRemoveEnvelopes.HasValue)
			{
				this.Model.CanAddOrRemoveEnvelopes.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated)resp).CanAddOrRemoveEnvelopes;
				this.Model.CanAddOrRemoveEnvelopes.OriginalValue = this.Model.CanAddOrRemoveEnvelopes.Value;
			}
			// Called after every field block, so the hook sees the model with all response data
			// already applied and originals recorded.
			this.OnAfterFillModel();
		}

		/// <summary>
		/// Only the Update init action adds anything to the request; for every other action the
		/// message is passed on as received.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitProcedureRequestEnvelopeConfigModelRequestMessage req)
		{
			// In the Update case the id comes from the controller's _updateRequestId field, and
			// the action name is the enum member's name as produced by ToString, which is
			// "Update".
			if (this.Model.InitAction == ProcedureRequestEnvelopeConfigInitActionEnum.Update)
			{
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelRequestMessageGenerated)req).RequestId = this._updateRequestId;
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelRequestMessageGenerated)req).ControllerInitActionName = ProcedureRequestEnvelopeConfigInitActionEnum.Update.ToString();
			}
		}
	}
}
