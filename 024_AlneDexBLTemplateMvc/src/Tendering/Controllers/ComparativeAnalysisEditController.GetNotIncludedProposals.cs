/*
 * Backs the comparative analysis edit screen. It counts proposals left out of or included in the
 * analysis, switches between edit perspectives, confirms suppliers, refreshes the summary, reloads
 * full reply items and saves. Actions change the shared Model, call tendering service clients, and
 * then re-render only parts of the page (toolbar, warning row, content table or main form) through
 * HtmlTextWriter instances. Each action returns an EmptyResult, so the response carries only that
 * rendered markup or panel messages. Confirming suppliers marks the analysis as under creation,
 * and that flag later stops the summary refresh from calling the service.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ComparativeAnalysisEditController : ComparativeAnalysisEditControllerGenerated
    {
        /// <summary>
        /// Counts options that no supplier-items entry points to, comparing each option's
        /// UniqueIdentifier with every entry's ReplyAnalysisUniqueIdentifier. For example, 3
        /// options with supplier items pointing to 2 of them gives "1". If either collection is
        /// missing or empty the result is "0", even when options exist.
        /// </summary>
        protected override StringValueWrapper GetNotIncludedProposals()
        {
            int value = 0;
            if (Model.Options.HasValue && Model.Options.Count() > 0 && Model.SupplierItemsBySupplier.HasValue && Model.SupplierItemsBySupplier.Count() > 0)
            {
                foreach (GetOptions4ComparativeAnalysisQueryResultSetModelValueNode replyAnalysis in Model.Options.Value)
                {
                    // string.Equals here is ordinal and case-sensitive, and two null identifiers
                    // count as a match.
                    if (!Model.SupplierItemsBySupplier.Value.Exists(list => string.Equals((string)list.Value.ReplyAnalysisUniqueIdentifier, (string)replyAnalysis.Value.UniqueIdentifier)))
                    {
                        value++;
                    }
                }
            }
            return new StringValueWrapper(value.ToString());
        }

        /// <summary>
        /// Returns the child node count of the supplier-items tree as text, or "0" when the tree is
        /// missing or empty.
        /// </summary>
        protected override StringValueWrapper GetIncludedProposals()
        {
            Int32 value = 0;
            if (Model.SupplierItemsBySupplier.HasValue && Model.SupplierItemsBySupplier.Value.Count() > 0)
            {
                value = Model.SupplierItemsBySupplier.Value.ChildNodesCount;
            }
            return new StringValueWrapper(value.ToString());
        }

        /// <summary>
        /// UpdateAnalysis and UpdateReplies switch to each other, and ViewAnalysis goes to
        /// UpdateAnalysis. Any other perspective is left as it is, but the main table is still
        /// re-rendered.
        /// </summary>
        protected override ActionResult SwitchUpdatePrespectiveInternal()
        {
            if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis)
            {
                Model.CurrentPerspective = ComparativeAnalysisEditPerspectiveEnum.UpdateReplies;
            }
            else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.UpdateReplies)
            {
                Model.CurrentPerspective = ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis;
            }
            else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.ViewAnalysis)
            {
                Model.CurrentPerspective = ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis;
            }

            RefreshMainTable();

            return new EmptyResult();
        }

        /// <summary>
        /// Counts option nodes whose IsSelected wrapper has a value that is a non-null true. Unset
        /// or false flags are skipped. OptionsToShow must hold a value, because it is read without
        /// a check.
        /// </summary>
        private int numberOfElementsSelected()
        {
            int cont = 0;
            foreach (var item in Model.OptionsToShow.Value.ChildNodes)
            {
                if (item.Value.IsSelected.HasValue && item.Value.IsSelected.Value.HasValue && item.Value.IsSelected.Value.Value)
                {
                    cont++;
                }
            }
            return cont;
        }

        /// <summary>
        /// Needs at least one selected option. Otherwise it only adds a translated warning to the
        /// message panel and renders nothing.
        /// </summary>
        protected override ActionResult ConfirmSuppliersInternal()
        {
            if (numberOfElementsSelected() > 0)
            {
                // Records the CreateAnalysis action and stores the posted view-model values before
                // the request is built from the Model.
                OnDocumentExecutedAction(ActionTypeName.CreateAnalysis);

                SaveAllValuesFromViewModel(ConfirmSuppliersViewModelsDataJSONStringAnalysisValues, ConfirmSuppliersViewModelsDataJSONStringBusinessItemLineValues);

                UpdateComparativeAnalysisSuppliersResponseMessage response = null;
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    UpdateComparativeAnalysisSuppliersRequestMessage request = new UpdateComparativeAnalysisSuppliersRequestMessage(CurrentUserContext);
                    // Id.Value.Value is read directly, so the analysis must already have an
                    // identifier.
                    request.ComparativeAnalysisId = Model.CurrentAnalysis.Value.Id.Value.Value;
                    request.ItemsByOwner = TenderingSupportModelsAdapter.Transform(Model.SupplierItemsBySupplier.Value);
                    // Name, reference and comments are sent as null when their wrappers hold no
                    // value.
                    request.ComparativeAnalysisName = Model.CurrentAnalysis.Value.Name.HasValue ? Model.CurrentAnalysis.Value.Name.Value : null;
                    request.ComparativeAnalysisReference = Model.CurrentAnalysis.Value.Reference.HasValue ? Model.CurrentAnalysis.Value.Reference.Value : null;
                    request.ComparativeAnalysisComments = Model.CurrentAnalysis.Value.Comments.HasValue ? Model.CurrentAnalysis.Value.Comments.Value : null;
                    response = service.UpdateComparativeAnalysisSuppliers(request);
                }

                // On success the analysis is flagged as under creation, and the toolbar and
                // warning row are rebuilt and written through one writer. On failure nothing is
                // re-rendered.
                if (response.Success)
                {
                    Model.CurrentAnalysis.Value.UnderCreationProcess.Value = true;

                    InitializeMainFormMainTableRow1Cell1ToolBarElement();
                    InitializeRowWarnigElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                        WriteRow(writer, _trRowWarnig);
                    }
                }

                return new EmptyResult();
            }
            else
            {
                // Looks up the localized validation sentence, passing the English text as the
                // default value for the lookup.
                var message = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages.ComparativeAnalysisEditSaveReplyValidation", SentenceTypeDataContract.InterfaceMessage, "One or more replies have to be selected to create a comparative analysis.");
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, message);

                return new EmptyResult();
            }
        }

        /// <summary>
        /// Skips the service call while the analysis is under creation. A null UnderCreationProcess
        /// value counts as false here.
        /// </summary>
        protected override ActionResult RefreshResumeInternal()
        {
            if (!Model.CurrentAnalysis.Value.UnderCreationProcess.Value.GetValueOrDefault(false))
            {
                GetComparativeAnalysisResumeInformationResponseMessage response = null;
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    GetComparativeAnalysisResumeInformationRequestMessage request = new GetComparativeAnalysisResumeInformationRequestMessage(CurrentUserContext);
                    request.ComparativeAnalysisId = Model.CurrentAnalysis.Value.Id.Value.Value;
                    request.ComparativeAnalysisUniqueIdentifier = Model.CurrentAnalysis.Value.UniqueIdentifier.Value;
                    response = service.GetComparativeAnalysisResumeInformation(request);
                }

                // The summary is replaced and the content table re-rendered only when the call
                // returned a successful response.
                if (response != null && response.Success)
                {
                    Model.ComparativeAnalysisResume.Value = TenderingSupportModelsAdapter.Transform(null, response.ComparativeAnalysisResume);


                    InitializeContentElement();
                    _tblContent.Render(CreateHtmlTextWriter());
                }
            }


                return new EmptyResult();
        }

        /// <summary>
        /// Uses the marketplace tendering service client, not the BLTemplate one used by the other
        /// actions. The selection tree is rebuilt from scratch on each call.
        /// </summary>
        protected override ActionResult UpdateSuppliersFullSelectionInternal()
        {
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient service = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                ComparativeAnalysisItemGetFullReplyItemsRequestMessage request = new ComparativeAnalysisItemGetFullReplyItemsRequestMessage(CurrentUserContext);
                request.ComparativeAnalysisId = Model.CurrentAnalysis.Value.Id.Value.Value;
                var response = service.ComparativeAnalysisItemGetFullReplyItems(request);

                // A null QueryResult or an empty item list leaves SuppliersFullSelection as an
                // empty tree and not null.
                if (response.QueryResult != null && response.QueryResult.Items.Count > 0)
                {
                    Model.SuppliersFullSelection.Value = new NodeBase<ComparativeAnalysisItemModelValueNode>();
                    foreach (var item in response.QueryResult.Items)
                    {
                        // Each service item is converted into a model node and added as a direct
                        // child in the order the service returned it.
                        Model.SuppliersFullSelection.Value.AddChildNode(new ComparativeAnalysisItemModelValueNode(TenderingModelsAdapter.Transform(null, item)));
                    }

                    return new EmptyResult();
                }
                Model.SuppliersFullSelection.Value = new NodeBase<ComparativeAnalysisItemModelValueNode>();


                return new EmptyResult();
            }
        }

        /// <summary>
        /// Records the UpdateAnalysis action before saving.
        /// </summary>
        protected override ActionResult EditInternal()
        { 
            this.OnDocumentExecutedAction(ActionTypeName.UpdateAnalysis);

            Save();

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds and renders the whole main form without changing action visibility.
        /// </summary>
        private void RenderMainTable()
        {
            this.InitializeMainFormElement();
            using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                this._frmMainForm.Render(writer);
            }
        }

        /// <summary>
        /// Like RenderMainTable, but calls ShowHideActions after the form is initialized, so the
        /// rendered actions match the current perspective.
        /// </summary>
        private void RefreshMainTable()
        {
            this.InitializeMainFormElement();
            this.ShowHideActions();
            using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                this._frmMainForm.Render(writer);
            }
        }
    }
}
