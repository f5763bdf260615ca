/*
 * Builds and registers the element tree for the envelope configuration screen: a form holding a
 * table, one row and one cell, and in that cell a hidden field bound to the model's
 * CanAddOrRemoveEnvelopes plus an "Envelopes List" summary widget. The widget holds an
 * add-envelope button in its header and a nested table whose only cell holds the envelopes
 * repeater. Each Initialize method builds its element only while its field is null, sets the
 * controller, id and parent, calls the initializer of each child and adds it, then registers
 * itself under a fixed key. Calling InitializeMainFormElement builds the whole chain top down, and
 * parents are stored in their fields before children are built, so each child's ParentElement is
 * already set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
    using Fenlalio.CommonLibrary.Serialization;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Serialization;
    
    
    public abstract partial class ProcedureRequestEnvelopeConfigControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureRequestEnvelopeConfigModel>
    {
        
        /// <summary>
        /// Area, controller and view names come back from the matching overrides below; the view
        /// name equals the controller name here.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        private const string CONTROLLER_NAME = "ProcedureRequestEnvelopeConfig";
        
        private const string VIEW_NAME = "ProcedureRequestEnvelopeConfig";
        
        private System.Nullable<ProcedureRequestEnvelopeConfigPerspectiveEnum> _currentPerspective;
        
        //
        // MVC View Elements
        //
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _tblRenderElement;
        
        protected MVCViewTableRow _tblRenderElementTrRow1;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        
        /// <summary>
        /// Hidden input that carries the model's CanAddOrRemoveEnvelopes value; its Id and Name are
        /// the same string, so the posted form field uses the element id.
        /// </summary>
        protected MVCViewHidden _tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes;
        
        protected MVCViewSummaryWidget _tblRenderElementTrRow1TdCell1SumMainRegion;
        
        protected MVCViewTable _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1;
        
        protected MVCViewTableCell _tdEnvelopesRepeaterContainer;
        
        /// <summary>
        /// Repeater in the innermost cell, added as the only child of
        /// _tdEnvelopesRepeaterContainer.
        /// </summary>
        protected MVCViewRepeater _rptEnvelopesRepeater;
        
        /// <summary>
        /// Button placed in the summary widget's header collection rather than its body.
        /// </summary>
        protected MVCViewButton _btnAddEnvelopeGen;
        
        //
        // Other Fields
        //
        private System.Nullable<long> _updateRequestId;
        
        /// <summary>
        /// Each remove field is reached only through its public property below, which stores and
        /// returns the value as given.
        /// </summary>
        private System.Nullable<long> _removeEnvelopeEnvelopeId;
        
        private System.Nullable<int> _removeEnvelopeEnvelopeIndex;
        
        private System.Nullable<long> _removeSelectedContentEnvelopeId;
        
        private System.Nullable<int> _removeSelectedContentEnvelopeIndex;
        
        /// <summary>
        /// Created on first call to BreadCrumbAvailabledScreenCodes and kept for the life of this
        /// controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Constant release name; together with AreaName and ControllerName it forms the ScreenCode
        /// string.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Also used as the prefix of the summary widget's key, so changing one without the other
        /// breaks their match.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ProcedureRequestEnvelopeConfig";
            }
        }
        
        /// <summary>
        /// Plain get/set over the backing field with no checks; it accepts null, which is also the
        /// starting value.
        /// </summary>
        public System.Nullable<long> RemoveEnvelopeEnvelopeId
        {
            get
            {
                return _removeEnvelopeEnvelopeId;
            }
            set
            {
                _removeEnvelopeEnvelopeId = value;
            }
        }
        
        /// <summary>
        /// Index companion to RemoveEnvelopeEnvelopeId, stored independently; nothing here keeps
        /// the two in step.
        /// </summary>
        public System.Nullable<int> RemoveEnvelopeEnvelopeIndex
        {
            get
            {
                return _removeEnvelopeEnvelopeIndex;
            }
            set
            {
                _removeEnvelopeEnvelopeIndex = value;
            }
        }
        
        /// <summary>
        /// Same pass-through pattern as the RemoveEnvelope pair, with its own backing field.
        /// </summary>
        public System.Nullable<long> RemoveSelectedContentEnvelopeId
        {
            get
            {
                return _removeSelectedContentEnvelopeId;
            }
            set
            {
                _removeSelectedContentEnvelopeId = value;
            }
        }
        
        public System.Nullable<int> RemoveSelectedContentEnvelopeIndex
        {
            get
            {
                return _removeSelectedContentEnvelopeIndex;
            }
            set
            {
                _removeSelectedContentEnvelopeIndex = value;
            }
        }
        
        /// <summary>
        /// Returns the same list instance on every call, so entries a caller adds stay visible to
        /// later callers; on first use it is empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy creation means the list never comes back null.
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Entry point for building the view tree; a second call does nothing because the form
        /// field is already set.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((_frmMainForm == null))
            {
                _frmMainForm = new MVCViewForm();
                // The form is assigned to _frmMainForm before any child is built, because
                // InitializeRenderElementElement reads that field for its ParentElement.
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table and, through it, every nested element down to the repeater
                // before the form's child list is filled.
                this.InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                // Stores the form in ViewData under its id "frmMainForm" so the view can find it
                // by that key; only the form is put there.
                base.ViewData[_frmMainForm.Id] = _frmMainForm;
                // Registered under "MainForm", a key that differs from the element Id.
                base.AddViewElementInstance("MainForm", _frmMainForm);
            }
        }
        
        /// <summary>
        /// Called on its own before InitializeMainFormElement, the table would take a null
        /// ParentElement, because _frmMainForm is read here and not created.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if ((_tblRenderElement == null))
            {
                _tblRenderElement = new MVCViewTable();
                _tblRenderElement.Controller = this;
                _tblRenderElement.Id = "tblRenderElement";
                _tblRenderElement.CssClass = "Form";
                // Parent link goes upward, and the ChildElements.Add in the caller goes downward;
                // both are needed for the tree.
                _tblRenderElement.ParentElement = _frmMainForm;
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child row is built before it is added, so the Add below never receives a
                // null row unless the row initializer was overridden.
                this.InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
                base.AddViewElementInstance("RenderElement", _tblRenderElement);
            }
        }
        
        /// <summary>
        /// Rows keep their children in a Cells collection rather than ChildElements.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if ((_tblRenderElementTrRow1 == null))
            {
                _tblRenderElementTrRow1 = new MVCViewTableRow();
                _tblRenderElementTrRow1.Controller = this;
                _tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
                _tblRenderElementTrRow1.ParentElement = _tblRenderElement;
                // A fresh cell collection is created only on first build, so cells added elsewhere
                // are kept on later calls.
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
                base.AddViewElementInstance("RenderElementRow1", _tblRenderElementTrRow1);
            }
        }
        
        /// <summary>
        /// The cell's children are added in a fixed order: the hidden field first, then the summary
        /// widget, which is also their order in the collection.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if ((_tblRenderElementTrRow1TdCell1 == null))
            {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
                _tblRenderElementTrRow1TdCell1.ParentElement = _tblRenderElementTrRow1;
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the hidden field first; it reads this.Model, so Model must be non-null
                // before this chain runs.
                this.InitializeRenderElementRow1Cell1CanAddOrRemoveEnvelopesElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes);
                this.InitializeRenderElementRow1Cell1MainRegionElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1SumMainRegion);
                base.AddViewElementInstance("RenderElementRow1Cell1", _tblRenderElementTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Binds the hidden field to the model and gives the model node an identifier matching the
        /// field name when the node is enabled.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1CanAddOrRemoveEnvelopesElement()
        {
            if ((_tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes == null))
            {
                _tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes = new MVCViewHidden();
                _tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes.Controller = this;
                _tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes.Id = "tblRenderElement_trRow1_tdCell1_hdnCanAddOrRemoveEnvelopes";
                _tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes.Name = "tblRenderElement_trRow1_tdCell1_hdnCanAddOrRemoveEnvelopes";
                // ValueNode is a lambda, so it reads the model property each time it is invoked,
                // unlike Value below, which is captured once here.
                _tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes.ValueNode = () => this.Model.CanAddOrRemoveEnvelopes;
                _tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes.ParentElement = _tblRenderElementTrRow1TdCell1;
                // Value holds the node as it is at build time, so a later replacement of
                // Model.CanAddOrRemoveEnvelopes is seen only through ValueNode.
                _tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes.Value = this.Model.CanAddOrRemoveEnvelopes;
                // A null node skips the identifier step but the field is still registered with a
                // null Value.
                if ((object.ReferenceEquals(this.Model.CanAddOrRemoveEnvelopes, null) == false))
                {
                    // Disabled nodes keep whatever NodeId they already had; only enabled ones get
                    // the identifier set here.
                    if (this.Model.CanAddOrRemoveEnvelopes.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier nid;
                        // The identifier wraps the node itself and is named with the field's Name,
                        // tying the node to the posted field of that name.
                        nid = new MVCViewElementNodeIdentifier(this.Model.CanAddOrRemoveEnvelopes);
                        nid.Name = "tblRenderElement_trRow1_tdCell1_hdnCanAddOrRemoveEnvelopes";
                        this.Model.CanAddOrRemoveEnvelopes.NodeId = nid;
                    }
                }
                base.AddViewElementInstance("RenderElementRow1Cell1CanAddOrRemoveEnvelopes", _tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes);
            }
        }
        
        /// <summary>
        /// Builds the summary widget, its header button and its body table, in that order.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainRegionElement()
        {
            if ((_tblRenderElementTrRow1TdCell1SumMainRegion == null))
            {
                // One wrapper instance serves as both HelpText and Title, so changing its value
                // changes both; WidgetTitle gets a separate wrapper with the same text.
                StringValueWrapper sumRegionTitle = new StringValueWrapper("Envelopes List");
                // The constructor key is the ScreenCode followed by the element Id, joined with a
                // dot.
                _tblRenderElementTrRow1TdCell1SumMainRegion = new MVCViewSummaryWidget("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.tblRenderElement_trRow1_tdCell1_sumMainRegion");
                _tblRenderElementTrRow1TdCell1SumMainRegion.Controller = this;
                _tblRenderElementTrRow1TdCell1SumMainRegion.Id = "tblRenderElement_trRow1_tdCell1_sumMainRegion";
                _tblRenderElementTrRow1TdCell1SumMainRegion.ParentElement = _tblRenderElementTrRow1TdCell1;
                _tblRenderElementTrRow1TdCell1SumMainRegion.HelpText = sumRegionTitle;
                _tblRenderElementTrRow1TdCell1SumMainRegion.Title = sumRegionTitle;
                _tblRenderElementTrRow1TdCell1SumMainRegion.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                _tblRenderElementTrRow1TdCell1SumMainRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _tblRenderElementTrRow1TdCell1SumMainRegion.WidgetTitle = new StringValueWrapper("Envelopes List");
                // Scrolling elevator is off and the title is shown.
                _tblRenderElementTrRow1TdCell1SumMainRegion.UseElevator = BooleanValueWrapper.FALSE;
                _tblRenderElementTrRow1TdCell1SumMainRegion.ShowTitle = BooleanValueWrapper.TRUE;
                _tblRenderElementTrRow1TdCell1SumMainRegion.OpenContentPosition = SummaryWidgetOpenContentPosition.Left;
                // Builds the add button before it goes into HeaderChildElements; that collection
                // was created just above, so the Add cannot hit a null list.
                this.InitializeAddEnvelopeGenElement();
                _tblRenderElementTrRow1TdCell1SumMainRegion.HeaderChildElements.Add(_btnAddEnvelopeGen);
                // The body table goes into ChildElements, separate from the header button.
                this.InitializeRenderElementRow1Cell1MainRegionTableEnvelopesElement();
                _tblRenderElementTrRow1TdCell1SumMainRegion.ChildElements.Add(_tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes);
                base.AddViewElementInstance("RenderElementRow1Cell1MainRegion", _tblRenderElementTrRow1TdCell1SumMainRegion);
            }
        }
        
        /// <summary>
        /// Nested table inside the widget; it uses the same "Form" CSS class as the outer table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainRegionTableEnvelopesElement()
        {
            if ((_tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes == null))
            {
                // Like the other initializers, this runs only while the field is null, so repeated
                // calls keep the first instance and its children.
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes = new MVCViewTable();
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes.Controller = this;
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes.Id = "tblRenderElement_trRow1_tdCell1_sumMainRegion_tblTableEnvelopes";
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes.CssClass = "Form";
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes.ParentElement = _tblRenderElementTrRow1TdCell1SumMainRegion;
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainRegionTableEnvelopesRow1Element();
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes.ChildElements.Add(_tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1);
                base.AddViewElementInstance("RenderElementRow1Cell1MainRegionTableEnvelopes", _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes);
            }
        }
        
        /// <summary>
        /// Single row of the nested table; its only cell is the repeater container.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainRegionTableEnvelopesRow1Element()
        {
            if ((_tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1 == null))
            {
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1 = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1.Controller = this;
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1.Id = "tblRenderElement_trRow1_tdCell1_sumMainRegion_tblTableEnvelopes_trRow1";
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1.ParentElement = _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes;
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1.Cells = new MVCViewTableCellCollection();
                // Builds the container cell, which in turn builds the repeater, before the cell is
                // added to the row.
                this.InitializeEnvelopesRepeaterContainerElement();
                _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1.Cells.Add(_tdEnvelopesRepeaterContainer);
                base.AddViewElementInstance("RenderElementRow1Cell1MainRegionTableEnvelopesRow1", _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1);
            }
        }
        
        /// <summary>
        /// Last link in the chain: a cell that holds only the envelopes repeater.
        /// </summary>
        public virtual void InitializeEnvelopesRepeaterContainerElement()
        {
            if ((_tdEnvelopesRepeaterContainer == null))
            {
                _tdEnvelopesRepeaterContainer = new MVCViewTableCell();
                _tdEnvelopesRepeaterContainer.Controller = this;
                _tdEnvelopesRepeaterContainer.Id = "tdEnvelopesRepeaterContainer";
                // Its own CSS class, unlike the "Form" class on both tables.
                _tdEnvelopesRepeaterContainer.CssClass = "RequestEnvelopesTableContainer";
                _tdEnvelopesRepeaterContainer.ParentElement = _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1;
                _tdEnvelopesRepeaterContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The repeater is built here and added as the container's only child; it is
                // registered by its own initializer, not by this one.
                this.InitializeEnvelopesRepeaterElement();
                _tdEnvelopesRepeaterContainer.ChildElements.Add(_rptEnvelopesRepeater);
                base.AddViewElementInstance("EnvelopesRepeaterContainer", _tdEnvelopesRepeaterContainer);
            }
        }
    }
}
