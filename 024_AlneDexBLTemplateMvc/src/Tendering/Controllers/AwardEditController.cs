/*
 * Controller logic for editing an award: it defines flat-tree data keys, an infinite-scroll page
 * size and several flags, and overrides a few base members. PrintElements builds the list of
 * elements to print from the step manager's visible steps. RefresPageElements is the main path. It
 * refreshes the filtered replies, re-runs a fixed series of element initializers and then adjusts
 * the preliminary report area and action visibility. It reloads the comparative evaluation tree
 * only when that area is flagged visible. Finally it renders the rebuilt elements in a set order
 * into one HtmlTextWriter obtained from the base class, ending with the toolbars.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region

    using Microsoft.Ajax.Utilities;
    using AlneDex.BLTemplate.Mvc.Extensions;
    using AlneDex.BLTemplate.Mvc.Models;
    using AlneDex.BLTemplate.Mvc.Security;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Views;
    using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Community;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Marketplace.Common.Models;
    using AlneDex.Mvc.Marketplace.Marketplace;
    using AlneDex.Mvc.Marketplace.ProcedureProfile;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Web.Security;
    using Newtonsoft.Json;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Util;
    using Fenlalio.CommonLibrary.MvcBase.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Display;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Services.Marketplace.Contracts.Supplier;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Archive.Client;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.Mvc.Community;
    using AlneDex.Archive.Azure.Storage;
    using IMessage = Fenlalio.CommonLibrary.Messages.IMessage;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers;
    using Fenlalio.BI.MvcLib;

    #endregion

    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Constants (Public)

        /// <summary>
        /// Public string keys for the classification, bill of quantities and basket flat-tree data
        /// sets, so other code can refer to them by constant instead of by literal.
        /// </summary>
        public const string CLASSIFICATION_FLAT_TREE_DATA_KEY = "CLASSIFICATION";
        public const string BoQ_FLAT_TREE_DATA_KEY = "BILL_OF_QUANTITIES";
        public const string BASKET_FLAT_TREE_DATA_KEY = "BASKET";

        public const int AWARD_INFINITESCROLL_PAGE_SIZE = 30;

        #endregion

        /// <summary>
        /// Backing field for ClassificationFlatTree; it stays null until the setter is called.
        /// </summary>
        private MVCViewFlatTreeData classificationFlatTree;
        private const string DESC = "DESC";
        private const string ASC = "ASC";

        public const string MANUAL = "Manual";

        public MVCViewFlatTreeData ClassificationFlatTree
        {
            get
            {
                return classificationFlatTree;
            }
            set
            {
                this.classificationFlatTree = value;
            }
        }

        /// <summary>
        /// Find out if the award was created manually or from evaluation.
        /// </summary>
        private bool AwardCreatedFromEvaluation
        {
            get
            {
                // True only when the current award's evaluation sheet identifier is neither null
                // nor empty; a null or empty identifier means the award is treated as created
                // manually.
                return !string.IsNullOrEmpty(Model.CurrentAward.Value.EvaluationSheetUniqueIdentifier.Value);
            }
        }
        #region Private Fields

        /// <summary>
        /// Backing field for AttachmentsAndCommentsValuesNeedsToBeUpdated; it starts as false.
        /// </summary>
        private bool _AttachmentsAndCommentsValuesNeedsToBeUpdated;
        private bool avoidFlatTreeRender;
        #endregion

        #region Properties (Public)

        public bool AttachmentsAndCommentsValuesNeedsToBeUpdated
        {
            get { return _AttachmentsAndCommentsValuesNeedsToBeUpdated; }
            set { _AttachmentsAndCommentsValuesNeedsToBeUpdated = value; }
        }

        /// <summary>
        /// Nullable, so it is null until something assigns it.
        /// </summary>
        public long? ReportDocumentToRemove { get; set; }

        public bool InPrintMode { get; set; }
        #endregion

        #region Properties (Overriden)



        protected override MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ApprovalArea
        {
            get { return _divApprovalArea; }
        }

        public override StringValueNode TaskApprovalModelKey
        {
            get { return Model.TaskApprovalModelKey; }
            // Only the incoming node's Value is copied into the model's existing node, so the
            // model keeps its own node instance. A null argument throws NullReferenceException.
            set { Model.TaskApprovalModelKey.Value = value.Value; }
        }

        public override CustomList<MVCViewElement> PrintElements {
            get
            {
                // A new list is built on every read, so callers never share or mutate a cached
                // result.
                CustomList<MVCViewElement> result = new CustomList<MVCViewElement>();

                foreach (MVCViewStep step in _stpmStepManager.Steps)
                {
                    // IsVisible is a nested nullable, so both levels must hold a value and the
                    // inner value must be true. For three steps whose flags are true, unset and
                    // false, only the first step's children are added.
                    if (step.IsVisible.HasValue && step.IsVisible.Value.HasValue && step.IsVisible.Value.Value)
                    {
                        foreach (var stepElement in step.ChildElements)
                        {
                            // The direct cast throws InvalidCastException if a child element is
                            // not an MVCViewElement.
                            MVCViewElement viewElement = (MVCViewElement)stepElement;
                            result.Add(viewElement);
                        }
                    }
                }

                return result;
            }
        }

        #endregion

        #region Methods (Overriden)

        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        public override void RefresPageElements()
        {
            // The replies are refreshed before any initializer runs, and all initializers run
            // before anything is written, so the rendered markup reflects the rebuilt state rather
            // than the previous one.
            RefreshFilteredReplies();

            InitializeElements();
            InitializeClassificationFlatTreeElement();
            InitializeClassification_Selection_FieldSetElement();
            InitializeCreateNewPreliminaryReportActionElement();
            InitializePreliminaryReportSectionPreliminaryReportTableRow0Element();
            InitializePreliminaryReportSectionPreliminaryReportTableRow1Element();
            InitializeAttachRowElement();
            InitializeAward_FieldSetElement();
            InitializeFinalReportSectionElement();
            InitializeFinalReportHistoryTableElement();
            InitializeFinalReportTemplateTableElement();
            InitializePostItContainerElement();

            // These two calls run after the initializers, so they operate on freshly initialized
            // elements.
            RefreshPreliminaryReportArea();
            ShowHideActions();

            // The tree is rebuilt only when its element exists and the visibility flag is
            // explicitly true. An unset or false flag skips it and leaves the tree as it was.
            if (this._incComparativeEvaluationTree != null && Model.IsEvaluationAreaVisible != null && Model.IsEvaluationAreaVisible.Value.HasValue && Model.IsEvaluationAreaVisible.Value.Value)
            {
                // The model key is cleared before re-initializing, so the element and the
                // LoadModel call that follows start without the previous key.
                Model.ComparativeEvaluationTreeModelKey.Value = null;
                InitializeComparativeEvaluationTreeElement();
                this._incComparativeEvaluationTree.ModelCreator.LoadModel(this._incComparativeEvaluationTree);
            }

            // The writer is disposed when the using block ends, so every render call, including
            // the toolbars, must stay inside it. The order of the calls below is the order of the
            // output.
            using (HtmlTextWriter htmlWriter = base.CreateHtmlTextWriter())
            {
                // The approval area can be null; in that case it is simply left out of the output.
                if (ApprovalArea != null)
                {
                    ApprovalArea.Render(htmlWriter);
                }
                _fdsClassification_Selection_FieldSet.Render(htmlWriter);
                _fdsFinalReportSection.Render(htmlWriter);
                _fdsAward_FieldSet.Render(htmlWriter);
                _tblFinalReportHistoryTable.Render(htmlWriter);
                _fdsAwardInternalCommentsGEN.Render(htmlWriter);
                // Table rows are written through WriteRow rather than by calling Render on them
                // directly, as the other elements are.
                WriteRow(htmlWriter, _trRowWarnig);
                _tblFinalReportTemplateTable.Render(htmlWriter);
                _divCreateNewPreliminaryReportAction.Render(htmlWriter);

                WriteRow(htmlWriter, _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0);
                WriteRow(htmlWriter, _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1);
                WriteRow(htmlWriter, _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4);
                _spnAwardState.Render(htmlWriter);
                _stpmStepManager.Render(htmlWriter);
                _divPostItContainer.Render(htmlWriter);
                // The toolbars are initialized and rendered last, after every other element has
                // been written.
                InitializeAndRenderToolBars();
            }
        }

        #endregion
    }
}
