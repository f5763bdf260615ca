/*
 * Loads the service's initialization response into the controller's RequestContractDocumentsModel,
 * and tells the service which action the model was opened for. FillModel walks the response field
 * by field. Each field that is present is written to the model's Value and then copied into
 * OriginalValue, so both start out equal. Collection fields are converted by the model adapters or
 * rebuilt as node trees. After every field has been handled, FillModel calls OnAfterFillModel.
 * FillInitModelRequestMessage maps the model's InitAction onto the request as a name string.
 */
#region AlneDex Namespaces

using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using A = AlneDex.Mvc.Marketplace.Tendering.Models;
using AA = Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AB = AlneDex.Mvc.Marketplace.Office.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering
{
	namespace Controllers.Generated
	{
		
		/// <summary>
		/// Classe de acção base para criar o Controlador relativo ao modelo RequestContractDocumentsModelGenerated.
		/// </summary>
		public abstract partial class RequestContractDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestContractDocumentsModel>
		{
			#region Initialize Model From Service Response
			
			/// <summary>
			/// A field that is absent from the response leaves the model's existing value
			/// untouched, so a partial response only overwrites what it carries. A field counts as
			/// absent when it is null, when a nullable has no value, or when a list checked with
			/// Count is empty.
			/// </summary>
			protected virtual void FillModel(InitRequestContractDocumentsModelResponseMessage resp)
			{
				if (resp.ProcedureRequestUID != null)
				{
					this.Model.ProcedureRequestUID.Value = resp.ProcedureRequestUID;
					// Copying Value into OriginalValue right after loading makes the two equal, so
					// a comparison between them shows no difference for freshly loaded data.
					this.Model.ProcedureRequestUID.OriginalValue = this.Model.ProcedureRequestUID.Value;
				}

				if (resp.RequestAmendmentUID != null)
				{
					this.Model.RequestAmendmentUID.Value = resp.RequestAmendmentUID;
					this.Model.RequestAmendmentUID.OriginalValue = this.Model.RequestAmendmentUID.Value;
				}

				if (resp.SignatureType != null)
				{
					this.Model.SignatureType.Value = resp.SignatureType;
					this.Model.SignatureType.OriginalValue = this.Model.SignatureType.Value;
				}

				if (resp.DocumentList != null)
				{
					// The adapter receives the model's current value together with the response
					// list and returns the model form that is stored.
					this.Model.DocumentList.Value = A.TenderingModelsAdapter.Transform(this.Model.DocumentList.Value, resp.DocumentList);
					this.Model.DocumentList.OriginalValue = this.Model.DocumentList.Value;
				}

				// The selection is replaced only when the response holds at least one id, so an
				// empty list keeps whatever selection the model already had.
				if (resp.SelectedDocs != null && resp.SelectedDocs.Count > 0)
				{
					// A fresh node tree replaces the old one, and each id becomes a child node in
					// response order. For example, ids 5 and 9 give two Int64ValueNode children, 5
					// first and then 9.
					this.Model.SelectedDocs.Value = new NodeBase<Int64ValueNode>();
					this.Model.SelectedDocs.OriginalValue = this.Model.SelectedDocs.Value;
					foreach (Int64 row in resp.SelectedDocs.Items)
						this.Model.SelectedDocs.Value.AddChildNode(new Int64ValueNode(row));
				}

				// Company documents are converted only when the response list is non-empty.
				if (resp.CompanyDocuments != null && resp.CompanyDocuments.Count > 0)
				{
					this.Model.CompanyDocuments.Value = DocumentsModelsAdapter.Transform(this.Model.CompanyDocuments.Value, resp.CompanyDocuments);
					this.Model.CompanyDocuments.OriginalValue = this.Model.CompanyDocuments.Value;
				}

				if (resp.CurrencyCode != null)
				{
					this.Model.CurrencyCode.Value = resp.CurrencyCode;
					this.Model.CurrencyCode.OriginalValue = this.Model.CurrencyCode.Value;
				}

				// The file names are rebuilt with the same pattern as SelectedDocs, using one
				// StringValueNode per name, in order.
				if (resp.AddDocumentsFileSelection != null && resp.AddDocumentsFileSelection.Count > 0)
				{
					this.Model.AddDocumentsFileSelection.Value = new NodeBase<StringValueNode>();
					this.Model.AddDocumentsFileSelection.OriginalValue = this.Model.AddDocumentsFileSelection.Value;
					foreach (String row in resp.AddDocumentsFileSelection.Items)
						this.Model.AddDocumentsFileSelection.Value.AddChildNode(new StringValueNode(row));
				}

				if (resp.CurrentStep != null)
				{
					// Unlike the tendering fields, the current step is converted by the
					// procedure-profile adapter.
					this.Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value, resp.CurrentStep);
					this.Model.CurrentStep.OriginalValue = this.Model.CurrentStep.Value;
				}

				if (resp.CurrentRequest != null)
				{
					this.Model.CurrentRequest.Value = A.TenderingModelsAdapter.Transform(this.Model.CurrentRequest.Value, resp.CurrentRequest);
					this.Model.CurrentRequest.OriginalValue = this.Model.CurrentRequest.Value;
				}

				if (resp.CurrentAmendment != null)
				{
					this.Model.CurrentAmendment.Value = A.TenderingModelsAdapter.Transform(this.Model.CurrentAmendment.Value, resp.CurrentAmendment);
					this.Model.CurrentAmendment.OriginalValue = this.Model.CurrentAmendment.Value;
				}

				if (resp.SignAllDocumentIds != null)
				{
					this.Model.SignAllDocumentIds.Value = resp.SignAllDocumentIds;
					this.Model.SignAllDocumentIds.OriginalValue = this.Model.SignAllDocumentIds.Value;
				}

				// This is a nullable value, so HasValue is the presence test, and the nullable
				// itself is assigned.
				if (resp.SaveToCompanyDocs.HasValue)
				{
					this.Model.SaveToCompanyDocs.Value = resp.SaveToCompanyDocs;
					this.Model.SaveToCompanyDocs.OriginalValue = this.Model.SaveToCompanyDocs.Value;
				}

				if (resp.CustomOwnerCodes != null)
				{
					this.Model.CustomOwnerCodes.Value = resp.CustomOwnerCodes;
					this.Model.CustomOwnerCodes.OriginalValue = this.Model.CustomOwnerCodes.Value;
				}

				if (resp.CustomOwnerTypes != null)
				{
					this.Model.CustomOwnerTypes.Value = resp.CustomOwnerTypes;
					this.Model.CustomOwnerTypes.OriginalValue = this.Model.CustomOwnerTypes.Value;
				}

				if (resp.SignDocumentIds != null)
				{
					this.Model.SignDocumentIds.Value = resp.SignDocumentIds;
					this.Model.SignDocumentIds.OriginalValue = this.Model.SignDocumentIds.Value;
				}

				// The nullable print template id follows the same HasValue rule as
				// SaveToCompanyDocs.
				if (resp.SelectedPrintTemplateId.HasValue)
				{
					this.Model.SelectedPrintTemplateId.Value = resp.SelectedPrintTemplateId;
					this.Model.SelectedPrintTemplateId.OriginalValue = this.Model.SelectedPrintTemplateId.Value;
				}

				// The available print templates are converted by the Office adapter, and only when
				// the list is non-empty.
				if (resp.AvailablePrintTemplateForContractDocs != null && resp.AvailablePrintTemplateForContractDocs.Count > 0)
				{
					this.Model.AvailablePrintTemplateForContractDocs.Value = AB.OfficeModelsAdapter.Transform(this.Model.AvailablePrintTemplateForContractDocs.Value, resp.AvailablePrintTemplateForContractDocs);
					this.Model.AvailablePrintTemplateForContractDocs.OriginalValue = this.Model.AvailablePrintTemplateForContractDocs.Value;
				}

				if (resp.PPIMarketCode != null)
				{
					this.Model.PPIMarketCode.Value = resp.PPIMarketCode;
					this.Model.PPIMarketCode.OriginalValue = this.Model.PPIMarketCode.Value;
				}

				// This runs exactly once, after every field has been processed, whichever fields
				// were present, so an override sees the fully loaded model.
				OnAfterFillModel();
			}
			#endregion
			
			
			#region Initialize Model From Service Request
			/// <summary>
			/// The three checks are independent, and at most one of them matches. For example,
			/// InitAction Amendment sets ControllerInitActionName to "Amendment". Any other
			/// InitAction leaves the request's name as it was.
			/// </summary>
			protected virtual void FillInitModelRequestMessage(InitRequestContractDocumentsModelRequestMessage req)
			{
				if (this.Model.InitAction == RequestContractDocumentsInitActionEnum.Index)
					req.ControllerInitActionName = RequestContractDocumentsInitActionEnum.Index.ToString();
				if (this.Model.InitAction == RequestContractDocumentsInitActionEnum.Amendment)
					req.ControllerInitActionName = RequestContractDocumentsInitActionEnum.Amendment.ToString();
				if (this.Model.InitAction == RequestContractDocumentsInitActionEnum.View)
					req.ControllerInitActionName = RequestContractDocumentsInitActionEnum.View.ToString();
			}
			#endregion
		}
	}
}
