/*
 * Builds, once per controller instance, the evaluations grid that lists the filtered supplier
 * options of a comparative evaluation and hangs it under a table cell of the header section. The
 * method sets up the grid, then adds seven header columns, then installs a row creator. For each
 * item of the collection, the row creator builds a row of seven matching cells and fills each cell
 * through a per-row Initialize helper. Last, it tags the model collection with a node identifier
 * named after the grid and registers the grid with the controller. Two columns, the selection one
 * and the qualification-status one, show or hide according to model state that is read each time
 * visibility is asked for.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionManagement;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Routes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Notifications;
    using Fenlalio.CommonLibrary.Search;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using System;
    using System.Linq;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Generated code from:
    /// 
    /// Model: BusinessLine.Tendering.ComparativeEvaluationEditModel
    /// Controller: BusinessLine.Tendering.ComparativeEvaluationEditController
    /// </summary>
    public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<Models.ComparativeEvaluationEditModel>
    {
        #region MVC Elements

        /// <summary>
        /// Instantiates the MVCElement "grdGridEvaluations"
        /// </summary>
        public virtual void InitializeGridEvaluationsElement()
        {
            // Lazy guard: the closing brace on the registration line ends this if, so the grid is
            // built and registered only on the first call; later calls do nothing until the field
            // is null again.
            if (this._grdGridEvaluations == null)
            {
// A single wrapper instance is shared by the grid's help text and title, so changing it affects
// both.
var elementDescription = new StringValueWrapper("");
#pragma warning disable CS0612 // Type or member is obsolete
                // ValueNode is a lambda, so it reads Model.SuppliersOptionsFiltered when the grid
                // asks for it; the parent cell field, in contrast, is read once right here, so
                // that element has to exist before this method runs.
                this._grdGridEvaluations = new MVCViewGrid("BusinessLine.Tendering.ComparativeEvaluationEdit.grdGridEvaluations")
                {
                    Controller = this,
                    Id = "grdGridEvaluations",
                    ValueNode = () => Model.SuppliersOptionsFiltered,
                    ParentElement = this._fdsHeader2P2GenTblEvaluationsTableTrRow1TdCell1,
                    HelpText = elementDescription,
                    Title = elementDescription,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
#pragma warning restore CS0612 // Type or member is obsolete
// The selection column is visible only while the model's perspective equals
// CreateComparativeEvaluation; object.Equals compares boxed values and gives false when the
// perspective is null.
var col0 = new MVCViewGridHeaderColumn(null)
{
    Id = "grdGridEvaluations_thSelect",
    Text = new StringValueWrapper(""),
        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, Models.ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation)),
    DisplayOrderBy = false,
    Width = new Unit("10%")
};

// The order in which headers are added sets the column order, and it must match the order in which
// the row creator adds cells. Each header Id reappears as a cell HeaderId below.
this._grdGridEvaluations.HeaderColumns.Add(col0);
// Every header turns off ordering (DisplayOrderBy false) and sets its width as a percentage of the
// table.
var col1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdSupplierP2Gen@")
{
    Id = "grdGridEvaluations_thSupplier",
    Text = new StringValueWrapper("Supplier"),
    DisplayOrderBy = false,
    Width = new Unit("30%")
};

this._grdGridEvaluations.HeaderColumns.Add(col1);
var col2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdReplyName@")
{
    Id = "grdGridEvaluations_thReplyName",
    Text = new StringValueWrapper("Reply Name"),
    DisplayOrderBy = false,
    Width = new Unit("10%")
};

this._grdGridEvaluations.HeaderColumns.Add(col2);
var col3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdUsePreviousEvaluationP2Gen@")
{
    Id = "grdGridEvaluations_thUsePreviousEvaluation",
    Text = new StringValueWrapper("Use previous evaluation?"),
    DisplayOrderBy = false,
    Width = new Unit("20%")
};

this._grdGridEvaluations.HeaderColumns.Add(col3);
var col4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdEvaluationsP2Gen@")
{
    Id = "grdGridEvaluations_thEvaluations",
    Text = new StringValueWrapper("Selected previous evaluation"),
    DisplayOrderBy = false,
    Width = new Unit("30%")
};

this._grdGridEvaluations.HeaderColumns.Add(col4);
// The qualification-status column is shown only when the model says there is an assessment in the
// procedure inbox. Both Value steps are unwrapped on every read, so the flag must hold a value
// whenever visibility is evaluated.
var col5 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationEdit.tdColQualificationStatus@")
{
    Id = "grdGridEvaluations_thColQualificationStatus",
    Text = new StringValueWrapper("Qualification Status"),
    IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAssessmentInProcedureInbox.Value.Value),
    DisplayOrderBy = false,
    Width = new Unit("10%")
};

this._grdGridEvaluations.HeaderColumns.Add(col5);
// The last column, like the selection column, has no key and blank header text; its cells hold
// only the per-row view link.
var col6 = new MVCViewGridHeaderColumn(null)
{
    Id = "grdGridEvaluations_thView",
    Text = new StringValueWrapper(""),
    DisplayOrderBy = false,
    Width = new Unit("10%")
};

this._grdGridEvaluations.HeaderColumns.Add(col6);
// Unlike ValueNode, the collection passed here is evaluated immediately, so the rows come from the
// collection instance present at initialization. The lambda is called once per item with its row
// index, and that index is passed on to every cell helper.
this._grdGridEvaluations.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ComparativeEvaluationItemHelperModelValueNode, ComparativeEvaluationItemHelperModel>(Model.SuppliersOptionsFiltered, new MVCViewGridRowCreator<ComparativeEvaluationItemHelperModelValueNode>((rowIdxGridEvaluations, item) =>
{
    // The row takes its visibility setting from the grid, so hiding the grid also governs its
    // rows.
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow row = new MVCViewGridRow(this._grdGridEvaluations, rowIdxGridEvaluations, null)
    {
        Controller = this,
        IsVisible = this._grdGridEvaluations.IsVisible
    };
    // Each cell Id is the grid Id plus "td" plus the header suffix. The cell repeats its header's
    // visibility condition so that the checkbox cell and its header hide together.
    var td0QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = new MVCViewGridColumn(row, null)
    {
        Id = "grdGridEvaluationstd_thSelect",
        HeaderId = "grdGridEvaluations_thSelect",
        Width = new Unit("10%"),
        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, Models.ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation))
    };
    row.Columns.Add(td0QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    // Each Initialize helper receives the cell, the current item and the row index, and the
    // element it returns is added to that cell's Elements here.
    MVCViewCheckBox cb0qualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = this.InitializeSelect1P3GenElement(td0QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList, item, rowIdxGridEvaluations);
    td0QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList.Elements.Add(cb0qualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    var td1QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = new MVCViewGridColumn(row, null)
    {
        Id = "grdGridEvaluationstd_thSupplier",
        HeaderId = "grdGridEvaluations_thSupplier",
        Width = new Unit("30%")
    };
    row.Columns.Add(td1QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    // The supplier cell holds a business-card element built from the current item.
    var supplierBusinessCard = this.InitializeSupplierP2GenSupplierBusinessCardElement(td1QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList, item, rowIdxGridEvaluations);
    td1QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList.Elements.Add(supplierBusinessCard);
    var td2QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = new MVCViewGridColumn(row, null)
    {
        Id = "grdGridEvaluationstd_thReplyName",
        HeaderId = "grdGridEvaluations_thReplyName",
        Width = new Unit("10%")
    };
    row.Columns.Add(td2QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    // The reply-name cell holds a span built for this row.
    MVCViewSpan sp0QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = this.InitializeReplyNameTextElement(td2QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList, item, rowIdxGridEvaluations);
    td2QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList.Elements.Add(sp0QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    var td3QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = new MVCViewGridColumn(row, null)
    {
        Id = "grdGridEvaluationstd_thUsePreviousEvaluation",
        HeaderId = "grdGridEvaluations_thUsePreviousEvaluation",
        Width = new Unit("20%")
    };
    row.Columns.Add(td3QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    // A radio-button group in this cell records whether the row reuses a previous evaluation.
    MVCViewRadioButtonGroup radQualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = this.InitializeUsePreviousEvaluation1P2GenElement(td3QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList, item, rowIdxGridEvaluations);
    td3QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList.Elements.Add(radQualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    var td4QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = new MVCViewGridColumn(row, null)
    {
        Id = "grdGridEvaluationstd_thEvaluations",
        HeaderId = "grdGridEvaluations_thEvaluations",
        Width = new Unit("30%")
    };
    row.Columns.Add(td4QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    // The select element for choosing which previous evaluation to use fills the cell next to the
    // radio group.
    MVCViewSelect sel0QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = this.InitializePreviousEvaluationsP2GenElement(td4QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList, item, rowIdxGridEvaluations);
    td4QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList.Elements.Add(sel0QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    // This cell uses the same inbox-assessment condition as its header, so the status span and the
    // header appear and disappear together.
    var td5QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = new MVCViewGridColumn(row, null)
    {
        Id = "grdGridEvaluationstd_thColQualificationStatus",
        HeaderId = "grdGridEvaluations_thColQualificationStatus",
        Width = new Unit("10%"),
        IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAssessmentInProcedureInbox.Value.Value)
    };
    row.Columns.Add(td5QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    var span0QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = InitializeQualificationStatusElement(td5QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList, item, rowIdxGridEvaluations);
    td5QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList.Elements.Add(span0QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    var td6QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = new MVCViewGridColumn(row, null)
    {
        Id = "grdGridEvaluationstd_thView",
        HeaderId = "grdGridEvaluations_thView",
        Width = new Unit("10%")
    };
    row.Columns.Add(td6QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    // The final cell gets the view link for the row's item.
    MVCViewLink linkViewQualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList = this.InitializeView1P3GenElement(td6QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList, item, rowIdxGridEvaluations);
    td6QualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList.Elements.Add(linkViewQualityBasedAwardQualityScoreFactorsQualityScoreFactorsExtendProposalFederationList);
    // The finished row goes back to the row creator, which collects one row per item.
    return row;
}));
// The node identifier is attached only when the collection exists and is enabled; otherwise the
// collection keeps whatever NodeId it already had.
if (!object.ReferenceEquals(this.Model.SuppliersOptionsFiltered, null) && this.Model.SuppliersOptionsFiltered.IsEnabled)
{
    // The identifier wraps the collection node and is named with the grid's Id, which ties the
    // model node to this grid element.
    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.SuppliersOptionsFiltered);
    id.Name = "grdGridEvaluations";
    this.Model.SuppliersOptionsFiltered.NodeId = id;
}

// The grid is registered under the key "GridEvaluations", which leaves out the "grd" prefix of its
// element Id. Because this line is inside the lazy guard, registration happens once, together with
// construction.
this.AddViewElementInstance("GridEvaluations", _grdGridEvaluations);            }
        }

        #endregion
    }
}
