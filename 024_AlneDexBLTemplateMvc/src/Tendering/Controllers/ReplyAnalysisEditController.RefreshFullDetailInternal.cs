/*
 * Rebuilds the reply analysis edit view when a full refresh is requested. It clears the
 * reply-related model values, asks the tendering service to initialise the edit model for the
 * selected reply, and fills the model from the response. It then initialises the view elements and
 * renders a fixed set of them into one writer. The element overrides adjust the view: the reply
 * state span gets a CSS class for its analysis state, the mapper anchor and the score column
 * header are restyled, and the telematic register fieldset is shown only when the model asks for
 * it. The model must be filled before InitializeElements, because these overrides read
 * Model.CurrentReply and Model.ShowTelematicRegisterInfo.
 */
using System;
using System.Linq;
using System.Web.Mvc;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

using StrH = Fenlalio.CommonLibrary.Helpers.StringHelper;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
using Cnst=Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using RMIModel = AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using AlneDex.Mvc.Marketplace.Marketplace;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.ReferenceData.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Common.Interfaces;
using AlneDex.DataSheetManager.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Controlador do ViewForm Reply
	/// </summary>
	public partial class ReplyAnalysisEditController : ReplyAnalysisEditControllerGenerated
	{
		#region Properties

        #region Publics

        #endregion


        #endregion

        #region Overrided Methods
        /// <summary>
        /// Called when [refresh full detail internal].
        /// </summary>
        /// <returns></returns>
        protected override ActionResult RefreshFullDetailInternal()
        {
            // The model is filled first because the element initialisation below reads it, for
            // example the reply state in InitializeReplyStateElement.
            CallInitTransactionToFillModel(RefreshFullDetailReplyUniqueIdentifier, RefreshFullDetailRequestUniqueIdentifier);

            this.InitializeElements();

            // The questionnaire is reset before its controller is fetched, and that controller is
            // set to the Supplier perspective before any element is rendered.
            this.ResetQuestionnaire();

            var currentQuestionnaireController = GetQuestionnaireController();
            currentQuestionnaireController.DataSheetCurrentPerpective = DataSheetManagerPerspectiveEnum.Supplier;

            // Elements are rendered in this order into one writer, which is disposed when the
            // block ends. The action then returns an EmptyResult rather than a view.
            using (var writer = CreateHtmlTextWriter())
            {
                this._frmMainForm.Render(writer);

                this._divPostItContainer.Render(writer);

                this._divApprovalArea.Render(writer);

                this._fdsReplyEvaluationP2Gen.Render(writer);
                this._fdsSupplierEvaluationP2Gen.Render(writer);
            }
            return new EmptyResult();
        }
        public override void InitializeReplyStateElement()
        {
            base.InitializeReplyStateElement();

            // The class is appended after a space, so the classes set by the base initialisation
            // are kept. For example, a Finished reply gets its existing classes plus
            // STATE_REPLYANALYSIS_FINISHED_CSS. CurrentReply and its BaseState must both hold
            // values, or the nullable access throws.
            _spnReplyState.CssClass += " "
                            + GetReplyStateCssClass(
                                Model.CurrentReply.Value.BaseState.Value.Value
                            );
        }

        /// <summary>
        /// GetReplyStateCssClass
        /// </summary>
        /// <param name="replyAnalysisState"></param>
        /// <returns>CSS class</returns>
        private string GetReplyStateCssClass(ReplyAnalysisStateDataContract replyAnalysisState)
        {
            // Each of the six named states maps to its own constant, and any other state value
            // falls through to STATE_REPLYANALYSIS_DEFAULT_CSS.
            switch (replyAnalysisState)
            {
                case ReplyAnalysisStateDataContract.InTreatment:
                    return STATE_REPLYANALYSIS_INTREATMENT_CSS;
                case ReplyAnalysisStateDataContract.Finished:
                    return STATE_REPLYANALYSIS_FINISHED_CSS;
                case ReplyAnalysisStateDataContract.Rejected:
                    return STATE_REPLYANALYSIS_REJECTED_CSS;
                case ReplyAnalysisStateDataContract.Archived:
                    return STATE_REPLYANALYSIS_ARCHIVED_CSS;
                case ReplyAnalysisStateDataContract.Qualified:
                    return STATE_REPLYANALYSIS_QUALIFIED_CSS;
                case ReplyAnalysisStateDataContract.Disqualified:
                    return STATE_REPLYANALYSIS_DISQUALIFIED_CSS;

                default:
                    return STATE_REPLYANALYSIS_DEFAULT_CSS;
            }
        }

        /// <summary>
        /// Initializes InitReplyAnalysisEditModelTransaction
        /// </summary>
        private void CallInitTransactionToFillModel(string selectedReplyUniqueIdentifier, string selectedRequestUniqueIdentifier)
        {
            // These model values are set to null before the service call, so this method keeps no
            // data from an earlier load.
            this.Model.CurrentReply.Value = null;
            this.Model.RepliesList.Value = null;
            this.Model.OpenEnvelopes.Value = null;
            this.Model.Attachments.Value = null;
            this.Model.ReplyNotesList.Value = null;
            this.Model.Evaluations.Value = null;
            this.Model.SelectedEvaluations.Value = null;
            this.Model.ReplyDivisions.Value = null;
            this.Model.DivisionInformations.Value = null;

            this.Model.CurrentSupplierEvaluationUniqueIdentifier.Value = null;

            InitReplyAnalysisEditModelResponseMessage initReplyAnalysisEditModelResponse;

            // The service client is created and disposed within this block. Only the reply
            // identifier is placed on the request, and the user context goes in through the
            // constructor. If the call throws, the model is left with the values cleared above.
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                InitReplyAnalysisEditModelRequestMessage initReplyAnalysisEditModelRequest = new InitReplyAnalysisEditModelRequestMessage(this.CurrentUserContext);

                initReplyAnalysisEditModelRequest.DocUniqueIdentifier = selectedReplyUniqueIdentifier;

                initReplyAnalysisEditModelResponse = client.InitReplyAnalysisEditModel(initReplyAnalysisEditModelRequest);
            }

            // The model is filled only after the client has been disposed, using the response
            // received inside the block.
            FillModel(initReplyAnalysisEditModelResponse);
        }

        /// <summary>
        /// Converte valor decimal para string com o numero
        /// correcto de casas decimais na marcara a aplicar
        /// </summary>
        /// <param name="value">valor a converter</param>
        /// <returns>valor convertido</returns>
        private string ConvertWithDecimalPlaces(decimal value)
        {
            // The mask comes from the model's total decimal places and is applied with the culture
            // from MvcCultureHelper.Current. ProcedureRequestTotalDecimalPlaces must hold a value,
            // because reading Value.Value on an empty nullable throws.
            return  
            string.Format(MvcCultureHelper.Current, StrH.GetMaskWithDecimalPlaces(
                Model.ProcedureRequestTotalDecimalPlaces.Value.Value),
                value
            );
        }

        #region InitializeElements

        /// <summary>
        /// Configures the reply analysis mapper.
        /// </summary>
        public override void InitializeReplyAnalysisMapperElement()
        {
            base.InitializeReplyAnalysisMapperElement();
            // This assignment replaces the anchor's whole CssClass instead of appending to it.
            _mprReplyAnalysisMapper.TopAnchor.CssClass = "AnchorLabel jumptarget";
        }

        /// <summary>
        /// Called after initialize elements.
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            base.OnAfterInitializeElements();

            // The fieldset is visible only when both the outer wrapper and its inner nullable hold
            // a value, and then it follows that bool. A missing or null flag hides it.
            if(Model.ShowTelematicRegisterInfo.HasValue && Model.ShowTelematicRegisterInfo.Value.HasValue)
                _fdsTelematicRegisterInfo.IsVisible = new BooleanValueWrapper((bool)Model.ShowTelematicRegisterInfo.Value);
            else _fdsTelematicRegisterInfo.IsVisible = new BooleanValueWrapper(false);

        }

        /// <summary>
        /// Configures the evaluation grid.
        /// </summary>
        public override void InitializeGridEvaluationsElement()
        {
            base.InitializeGridEvaluationsElement();

            try
            {
                // If no header has this id, First throws InvalidOperationException and the empty
                // catch below ignores it. The grid then keeps its base initialisation without this
                // style.
                var column = _grdGridEvaluations.HeaderColumns
                    .Where(e => e.Id == "grdGridEvaluations_thScore")
                    .First();

                if (column != null)
                {
                    
                    // The inline style right-aligns the score header and pads it on the right.
                    column.Attributes.Add("style", "text-align:right;padding-right: 5px;");
                }
            }
            catch {}

           
        }

        #endregion
        
        #endregion

        #region Generated Deviations




        #endregion


        /// <summary>
        /// The tag name must equal this text exactly.
        /// </summary>
        private static bool IsDocumentAddedByBuyerFromMessageTag(Fenlalio.CommonLibrary.MvcLib.Tags.Models.TagModelValueNode t) { return t.Name.Value == "DocumentAddedByBuyerFromMessage"; }
        #region Casts Generation
        /// <summary>
        /// The filter holds the identifier to compare, so its HasDocumentId method can serve as a
        /// predicate. Set documentId before using it; for example, with documentId 5 only nodes
        /// whose Id value is 5 match.
        /// </summary>
        private class DocumentIdFilter
        {
            public long documentId;

            public bool HasDocumentId(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode o) { return o.Value.Id.Value == documentId; }
        }
        /// <summary>
        /// This reads the node's inner nullable and throws when it holds no value.
        /// </summary>
        private static long GetInt64NodeValue(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode o) { return o.Value.Value; }
        /// <summary>
        /// This is a prefix test, so any text after the colon still matches, for example an
        /// identifier appended to the name.
        /// </summary>
        private static bool IsWarrantyValidUntilDocumentTag(Fenlalio.CommonLibrary.MvcLib.Tags.Models.TagModelValueNode t) { return t.Name.Value.StartsWith("ReplyAnalysisWarrantyValidUntilDocument:"); }
        #endregion Casts Generation
        #region Lambdas Generation
        /// <summary>
        /// The three predicates below are identical. Each compares a list entry's UniqueIdentifier
        /// with the current reply's, so Model.CurrentReply must be set before they run.
        /// </summary>
        private bool IsCurrentReplyInList(global::AlneDex.Mvc.Marketplace.Tendering.Models.RepliesListBuyerWorkAreaQueryResultSetModelValueNode obj) { return obj.Value.UniqueIdentifier.Value == Model.CurrentReply.Value.UniqueIdentifier.Value; }
        private bool IsCurrentReplyListEntry(global::AlneDex.Mvc.Marketplace.Tendering.Models.RepliesListBuyerWorkAreaQueryResultSetModelValueNode obj) { return obj.Value.UniqueIdentifier.Value == Model.CurrentReply.Value.UniqueIdentifier.Value; }
        private bool MatchesCurrentReply(global::AlneDex.Mvc.Marketplace.Tendering.Models.RepliesListBuyerWorkAreaQueryResultSetModelValueNode obj) { return obj.Value.UniqueIdentifier.Value == Model.CurrentReply.Value.UniqueIdentifier.Value; }
        #endregion Lambdas Generation
    }
}
