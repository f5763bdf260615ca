// Stand-in for the product's own generated code: the piece of the generated opening phases configuration controller that no piece of
// the first commit holds and its other pieces and hand-written controller (ProcedureRequestOpeningPhasesConfigController) name: the
// release and area names, the perspective asked for, the RemovePhase action's arguments, the two title translation hooks its phase
// and envelope rows read (the hand-written controller implements them), and its layout: the main form, its render table, the hidden
// flag of whether phases may be added or removed, the summary region with the Add Phase button in its header and the phases table
// holding the phases repeater's cell. The layout is written as the first commit's generated controller of its twin, the envelope
// configuration (ProcedureRequestEnvelopeConfigControllerGenerated), builds its own, under the names and parents its pieces read.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;

    public abstract partial class ProcedureRequestOpeningPhasesConfigControllerGenerated
    {
        /// <summary>
        /// As a private constant, "Tendering" is fixed at compile time. Other code gets it only
        /// through AreaName, and the summary region's key repeats it as its second segment.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Private and nullable: derived controllers cannot read it directly, and it stays null
        /// until code of this class sets a perspective.
        /// </summary>
        private Nullable<ProcedureRequestOpeningPhasesConfigPerspectiveEnum> _currentPerspective;

        /// <summary>
        /// The form is the root of the layout built below. InitializeMainFormElement fills it and
        /// stores it in ViewData under its Id.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblRenderElement;

        protected MVCViewTableRow _tblRenderElementTrRow1;

        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;

        /// <summary>
        /// Built by InitializeRenderElementRow1Cell1MainRegionCanAddOrRemovePhasesElement and
        /// placed in the summary region's body, ahead of the phases table.
        /// </summary>
        protected MVCViewHidden _tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases;

        protected MVCViewSummaryWidget _tblRenderElementTrRow1TdCell1SumMainRegion;

        protected MVCViewTable _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases;

        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1;

        /// <summary>
        /// Unlike the other layout fields, the repeater's cell and the repeater itself have short
        /// names, with short Ids such as "tdPhasesRepeaterContainer".
        /// </summary>
        protected MVCViewTableCell _tdPhasesRepeaterContainer;

        /// <summary>
        /// InitializePhasesRepeaterContainerElement calls InitializePhasesRepeaterElement and then
        /// adds this field to its cell. That method must have set the field by then, or a null goes
        /// into the cell's children.
        /// </summary>
        protected MVCViewRepeater _rptPhasesRepeater;

        /// <summary>
        /// The Add Phase button goes into the summary region's header elements, not its body.
        /// </summary>
        protected MVCViewButton _btnAddPhaseGen;

        /// <summary>
        /// "BusinessLine" is also the first segment of the summary region's key built below.
        /// </summary>
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        /// <summary>
        /// Returns the private constant, so each call gives "Tendering".
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Reads and writes _removePhasePhaseId with no check, so a null or any id passes through
        /// unchanged; together with the index below it holds the RemovePhase action's arguments.
        /// </summary>
        public Nullable<long> RemovePhasePhaseId
        {
            get { return _removePhasePhaseId; }
            set { _removePhasePhaseId = value; }
        }

        /// <summary>
        /// The phase index goes with the id above, as int? rather than long?. The two are set and
        /// read separately, so one can be null while the other is not.
        /// </summary>
        public Nullable<int> RemovePhasePhaseIndex
        {
            get { return _removePhasePhaseIndex; }
            set { _removePhasePhaseIndex = value; }
        }

        /// <summary>
        /// Both title hooks are abstract, so every concrete controller built on this class must
        /// implement them. The argument is dynamic, so its members are bound only at run time, and
        /// a wrong shape fails then rather than at compile time.
        /// </summary>
        protected abstract StringValueWrapper TranslateEnvelopeTitle(dynamic arg0);

        protected abstract StringValueWrapper TranslatePhaseTitle(dynamic arg0);

        /// <summary>
        /// This starts the layout build. Each Initialize method here builds its element only while
        /// its field is null: it sets Controller, Id and parent, builds and adds its children, then
        /// registers the element by name. A second call finds the field set and does nothing, so
        /// the tree is built once per controller instance.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form is assigned before its child is built because
                // InitializeRenderElementElement reads _frmMainForm as the table's parent. If that
                // method ran first on its own, it would store a null parent, and its null check
                // would then keep it.
                this.InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                // Only the form goes into ViewData, keyed by its Id "frmMainForm". Every element,
                // the form included, is also registered through AddViewElementInstance under a
                // short name such as "MainForm".
                base.ViewData[_frmMainForm.Id] = _frmMainForm;
                base.AddViewElementInstance("MainForm", _frmMainForm);
            }
        }

        public virtual void InitializeRenderElementElement()
        {
            if (_tblRenderElement == null)
            {
                _tblRenderElement = new MVCViewTable();
                _tblRenderElement.Controller = this;
                _tblRenderElement.Id = "tblRenderElement";
                // The render table and the phases table both take the "Form" CSS class.
                _tblRenderElement.CssClass = "Form";
                _tblRenderElement.ParentElement = _frmMainForm;
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
                base.AddViewElementInstance("RenderElement", _tblRenderElement);
            }
        }

        public virtual void InitializeRenderElementRow1Element()
        {
            if (_tblRenderElementTrRow1 == null)
            {
                _tblRenderElementTrRow1 = new MVCViewTableRow();
                _tblRenderElementTrRow1.Controller = this;
                _tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
                _tblRenderElementTrRow1.ParentElement = _tblRenderElement;
                // Rows hold their children in Cells, an MVCViewTableCellCollection, while the
                // form, tables and cells use ChildElements.
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
                base.AddViewElementInstance("RenderElementRow1", _tblRenderElementTrRow1);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
                _tblRenderElementTrRow1TdCell1.ParentElement = _tblRenderElementTrRow1;
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This builds the summary region, which in turn builds the Add Phase button, the
                // hidden flag and the phases table, so the whole inner tree exists once this call
                // returns.
                this.InitializeRenderElementRow1Cell1MainRegionElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1SumMainRegion);
                base.AddViewElementInstance("RenderElementRow1Cell1", _tblRenderElementTrRow1TdCell1);
            }
        }

        // The hidden flag stands in the summary region (its field's name says so), before the phases table.
        public virtual void InitializeRenderElementRow1Cell1MainRegionCanAddOrRemovePhasesElement()
        {
            if (_tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases == null)
            {
                // One constant serves as both Id and Name, so the posted field name equals the
                // element id.
                const string id = "tblRenderElement_trRow1_tdCell1_sumMainRegion_hdnCanAddOrRemovePhases";
                _tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases = new MVCViewHidden();
                _tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases.Controller = this;
                _tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases.Id = id;
                _tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases.Name = id;
                // ValueNode is a lambda that reads Model each time it runs, while Value is the
                // object the model holds at this moment. If the model's property is later
                // replaced, only ValueNode sees the new object.
                _tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases.ValueNode = () => this.Model.CanAddOrRemovePhases;
                _tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases.ParentElement = _tblRenderElementTrRow1TdCell1SumMainRegion;
                _tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases.Value = this.Model.CanAddOrRemovePhases;
                // A node id is given only when the value exists and IsEnabled is true.
                // ReferenceEquals tests for null without calling any overloaded == of the wrapper
                // type, and the node takes the same id as its name so it matches the hidden field.
                if (!object.ReferenceEquals(this.Model.CanAddOrRemovePhases, null) && this.Model.CanAddOrRemovePhases.IsEnabled)
                {
                    var nid = new MVCViewElementNodeIdentifier(this.Model.CanAddOrRemovePhases);
                    nid.Name = id;
                    this.Model.CanAddOrRemovePhases.NodeId = nid;
                }
                base.AddViewElementInstance("RenderElementRow1Cell1MainRegionCanAddOrRemovePhases", _tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases);
            }
        }

        // No file shows the region's title text: it is left empty.
        public virtual void InitializeRenderElementRow1Cell1MainRegionElement()
        {
            if (_tblRenderElementTrRow1TdCell1SumMainRegion == null)
            {
                // One empty wrapper object serves as both HelpText and Title, while WidgetTitle
                // gets a separate empty one.
                StringValueWrapper sumRegionTitle = new StringValueWrapper("");
                // The key joins four parts with dots: "BusinessLine" (the release name),
                // "Tendering" (the area name), "ProcedureRequestOpeningPhasesConfig", and the
                // region's Id "tblRenderElement_trRow1_tdCell1_sumMainRegion".
                _tblRenderElementTrRow1TdCell1SumMainRegion = new MVCViewSummaryWidget("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.tblRenderElement_trRow1_tdCell1_sumMainRegion");
                _tblRenderElementTrRow1TdCell1SumMainRegion.Controller = this;
                _tblRenderElementTrRow1TdCell1SumMainRegion.Id = "tblRenderElement_trRow1_tdCell1_sumMainRegion";
                _tblRenderElementTrRow1TdCell1SumMainRegion.ParentElement = _tblRenderElementTrRow1TdCell1;
                _tblRenderElementTrRow1TdCell1SumMainRegion.HelpText = sumRegionTitle;
                _tblRenderElementTrRow1TdCell1SumMainRegion.Title = sumRegionTitle;
                _tblRenderElementTrRow1TdCell1SumMainRegion.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                _tblRenderElementTrRow1TdCell1SumMainRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _tblRenderElementTrRow1TdCell1SumMainRegion.WidgetTitle = new StringValueWrapper("");
                // The region has no elevator, shows its title and opens its content to the left.
                _tblRenderElementTrRow1TdCell1SumMainRegion.UseElevator = BooleanValueWrapper.FALSE;
                _tblRenderElementTrRow1TdCell1SumMainRegion.ShowTitle = BooleanValueWrapper.TRUE;
                _tblRenderElementTrRow1TdCell1SumMainRegion.OpenContentPosition = SummaryWidgetOpenContentPosition.Left;
                // The order of these steps sets the markup: the Add Phase button goes to the
                // header, then the body gets the hidden flag before the phases table. Each child
                // initializer reads this region as its parent, so the region has to be assigned
                // first, as it is above.
                this.InitializeAddPhaseGenElement();
                _tblRenderElementTrRow1TdCell1SumMainRegion.HeaderChildElements.Add(_btnAddPhaseGen);
                this.InitializeRenderElementRow1Cell1MainRegionCanAddOrRemovePhasesElement();
                _tblRenderElementTrRow1TdCell1SumMainRegion.ChildElements.Add(_tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases);
                this.InitializeRenderElementRow1Cell1MainRegionTablePhasesElement();
                _tblRenderElementTrRow1TdCell1SumMainRegion.ChildElements.Add(_tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases);
                base.AddViewElementInstance("RenderElementRow1Cell1MainRegion", _tblRenderElementTrRow1TdCell1SumMainRegion);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainRegionTablePhasesElement()
        {
            if (_tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases == null)
            {
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases = new MVCViewTable();
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases.Controller = this;
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases.Id = "tblRenderElement_trRow1_tdCell1_sumMainRegion_tblTablePhases";
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases.CssClass = "Form";
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases.ParentElement = _tblRenderElementTrRow1TdCell1SumMainRegion;
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainRegionTablePhasesRow1Element();
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases.ChildElements.Add(_tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1);
                base.AddViewElementInstance("RenderElementRow1Cell1MainRegionTablePhases", _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainRegionTablePhasesRow1Element()
        {
            if (_tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1 == null)
            {
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1 = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1.Controller = this;
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1.Id = "tblRenderElement_trRow1_tdCell1_sumMainRegion_tblTablePhases_trRow1";
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1.ParentElement = _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases;
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializePhasesRepeaterContainerElement();
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1.Cells.Add(_tdPhasesRepeaterContainer);
                base.AddViewElementInstance("RenderElementRow1Cell1MainRegionTablePhasesRow1", _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1);
            }
        }

        public virtual void InitializePhasesRepeaterContainerElement()
        {
            if (_tdPhasesRepeaterContainer == null)
            {
                _tdPhasesRepeaterContainer = new MVCViewTableCell();
                _tdPhasesRepeaterContainer.Controller = this;
                _tdPhasesRepeaterContainer.Id = "tdPhasesRepeaterContainer";
                // The phases cell takes the "RequestEnvelopesTableContainer" CSS class.
                _tdPhasesRepeaterContainer.CssClass = "RequestEnvelopesTableContainer";
                _tdPhasesRepeaterContainer.ParentElement = _tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1;
                _tdPhasesRepeaterContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The repeater is built here and added as the cell's only child. This is the
                // innermost step of the chain started by InitializeMainFormElement.
                this.InitializePhasesRepeaterElement();
                _tdPhasesRepeaterContainer.ChildElements.Add(_rptPhasesRepeater);
                base.AddViewElementInstance("PhasesRepeaterContainer", _tdPhasesRepeaterContainer);
            }
        }
    }
}
