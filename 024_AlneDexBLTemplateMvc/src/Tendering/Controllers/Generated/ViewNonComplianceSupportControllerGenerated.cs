/*
 * Builds and serves a read-only list of non-compliance entries as a tree of server-side view
 * elements. InitializeElements starts a chain of lazily created elements, each cached in a field.
 * The chain runs from the main form through nested tables and a fieldset down to a three-column
 * header row and a repeater bound to Model.AllNonCompliances. For each entry, the repeater's
 * creator builds a fresh row, cells and spans whose Ids carry the row index. The GET View action
 * checks credits and the before- and after-action meta actions, renders the tree through
 * ViewInternal and records a credit use on success. CleanElements nulls the cached fields so the
 * next initialization rebuilds the fixed part of the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using System.Collections.Generic;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.UI.WebControls;
    using global::AlneDex.BLTemplate.Services.Contracts.Tendering;
    using global::AlneDex.Mvc.Community.Tendering;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    using global::Fenlalio.CommonLibrary.MvcBase;
    using global::System.Web.Mvc;
    using global::System.Diagnostics;
    using global::Fenlalio.CommonLibrary.Common;
    using global::System.Configuration;
    using global::AlneDex.Services.Community.Contracts.Tendering;
    using global::AlneDex.Mvc.Community.Tendering.Models;
    using global::System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Actions available in <see cref="ViewNonComplianceSupportController"/>
    /// </summary>
    public abstract class ViewNonComplianceSupportControllerGenerated : BusinessLineSupportControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Root of the cached element tree. It is set by InitializeMainFormElement and also placed
        /// in ViewData under "frmMainForm". This field and the ones below each hold one element of
        /// the fixed part of the tree. Each is filled once by its Initialize method while it is
        /// null, and CleanElements resets it.
        /// </summary>
        protected MVCViewForm _frmMainForm = null;
        
        protected MVCViewTable _tblRenderElement = null;
        
        protected MVCViewTableRow _tblRenderElementTrRow1 = null;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1 = null;
        
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable = null;
        
        protected MVCViewTableRow _trAllNonCompliancesRow = null;
        
        protected MVCViewTableCell _tdAllNonCompliancesCell = null;
        
        protected MVCViewFieldSet _fdsTableAllNonCompliances = null;
        
        protected MVCViewTable _fdsTableAllNonCompliancesTblDetailsRegion = null;
        
        protected MVCViewTableRow _fdsTableAllNonCompliancesTblDetailsRegionTrHeader = null;
        
        protected MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription = null;
        
        protected MVCViewSpan _spnDescriptionGen = null;
        
        protected MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes = null;
        
        protected MVCViewSpan _spnJustificationGen = null;
        
        protected MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol = null;
        
        protected MVCViewSpan _spnWhoAddedGen = null;
        
        /// <summary>
        /// Holds only the repeater itself. The rows, cells and spans it creates for each entry are
        /// built on demand and are never stored in fields.
        /// </summary>
        protected MVCViewRepeater _rptNonComplianceRepeater = null;
        
        #region Constants
        
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Passed to the credit-use call after a successful View. It matches the literal returned
        /// by ControllerName, so the two must change together.
        /// </summary>
        private const string CONTROLLER_NAME = "ViewNonComplianceSupport";
        
        /// <summary>
        /// Path of the .aspx view that ViewName returns. ViewInternal and both fallback branches of
        /// View render this path.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ContractNoticeView/ViewNonComplianceSupportView.aspx";
        #endregion
        
        #region Overriden Properties
        
        /// <summary>
        /// The same "BusinessLine" text is passed as the last argument of the credit-use call in
        /// View.
        /// </summary>
        public override System.String ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        
        /// <summary>
        /// Returns the same literal as AREA_NAME.
        /// </summary>
        public override System.String AreaName
        {
            get
            {
                return "Tendering";
            }
        }
        
        public override System.String ControllerName
        {
            get
            {
                return "ViewNonComplianceSupport";
            }
        }
        
        public override System.String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// This text is the prefix of the credit key built in View, and the header sentence codes
        /// below start with it as literals. View appends ".ViewNonComplianceSupport.View", giving
        /// "BusinessLine.Tendering.ViewNonCompliance.ViewNonComplianceSupport.View".
        /// </summary>
        public override System.String ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ViewNonCompliance";
            }
        }
        #endregion
        
        #region Screen Codes Restriction
        
        /// <summary>
        /// Cache for the breadcrumb screen codes. It stays null until the first call to
        /// BreadCrumbAvailabledScreenCodes builds it, then it is kept for the life of this
        /// controller instance.
        /// </summary>
        private List<System.String> availableScreenCodes = null;
        
        /// <summary>
        /// Used to get a list of available screen codes
        /// </summary>
        /// <returns>A list of available sceen codes</returns>
        public override global::System.Collections.Generic.List<System.String> BreadCrumbAvailabledScreenCodes()
        {
            // Builds the list of four codes only on the first call. Later calls return the same
            // list instance, so a caller that changes the list changes what every later call sees.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<System.String>();
                availableScreenCodes.Add("BusinessLine.Tendering.ContractNoticeManagement");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ContractNoticeView");
            }
            return availableScreenCodes;
        }
        #endregion

        /// <summary>
        /// Answers true unconditionally, for every request handled by this controller.
        /// </summary>
        protected override System.Boolean DisableAccessValidation()
        {
            return true;
        }
        
        #region Generated Controls Initialization
        
        /// <summary>
        /// Entry point of the element chain. Every Initialize*Element method for the fixed tree
        /// follows one pattern: create the element only while its field is null, set Controller,
        /// Id, ParentElement and a fresh child collection, then call the child initializer before
        /// adding the child. The child field is null until that call returns. A repeated call is a
        /// no-op, so the tree is built once per controller instance unless CleanElements runs.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child reads _frmMainForm as its ParentElement, so the form field must
                // already be assigned, as it is above, before this call runs.
                this.InitializeRenderElementElement();
                this._frmMainForm.ChildElements.Add(_tblRenderElement);
                // The finished tree is handed to the view through ViewData under this key. The key
                // matches the form Id.
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        public virtual void InitializeRenderElementElement()
        {
            
            // The ParentElement of every element in this chain is the field its caller has just
            // filled. Calling a mid-chain initializer directly, before its parent exists, would
            // leave that element's ParentElement null.
            if (_tblRenderElement == null)
            {
                _tblRenderElement = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Element();
                this._tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }
        
        public virtual void InitializeRenderElementRow1Element()
        {
            
            if (_tblRenderElementTrRow1 == null)
            {
                _tblRenderElementTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1",
                    ParentElement = _tblRenderElement
                };
                // Rows keep their children in Cells rather than ChildElements. The collection must
                // exist before the cell initializer's result is added.
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1Element();
                this._tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            
            if (_tblRenderElementTrRow1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1",
                    ParentElement = _tblRenderElementTrRow1
                };
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableElement();
                this._tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            
            if (_tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                // The inner table uses the "Form" class, while the outer one uses "FormContainer".
                // Its only child is the row that carries the non-compliance fieldset.
                _tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable",
                    CssClass = "Form",
                    ParentElement = _tblRenderElementTrRow1TdCell1
                };
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAllNonCompliancesRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_trAllNonCompliancesRow);
            }
        }
        
        public virtual void InitializeAllNonCompliancesRowElement()
        {
            
            if (_trAllNonCompliancesRow == null)
            {
                _trAllNonCompliancesRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trAllNonCompliancesRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable
                };
                _trAllNonCompliancesRow.Cells = new MVCViewTableCellCollection();
                this.InitializeAllNonCompliancesCellElement();
                this._trAllNonCompliancesRow.Cells.Add(_tdAllNonCompliancesCell);
            }
        }
        
        public virtual void InitializeAllNonCompliancesCellElement()
        {
            
            if (_tdAllNonCompliancesCell == null)
            {
                _tdAllNonCompliancesCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdAllNonCompliancesCell",
                    ParentElement = _trAllNonCompliancesRow
                };
                _tdAllNonCompliancesCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTableAllNonCompliancesElement();
                this._tdAllNonCompliancesCell.ChildElements.Add(_fdsTableAllNonCompliances);
            }
        }
        
        public virtual void InitializeTableAllNonCompliancesElement()
        {
            StringValueWrapper helpTextResource = new StringValueWrapper("All Non Compliances");
            
            if (_fdsTableAllNonCompliances == null)
            {
                // The constructor argument is the fieldset's sentence code. HelpText, Title and
                // Legend share a single wrapper holding the fixed English label, and SentenceCode
                // names a separate key for the help text.
                _fdsTableAllNonCompliances = new MVCViewFieldSet("BusinessLine.Tendering.ViewNonCompliance.fdsTableAllNonCompliances")
                {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances",
                    ParentElement = _tdAllNonCompliancesCell,
                    HelpText = helpTextResource, Title = helpTextResource, Legend = helpTextResource, SentenceCode = "BusinessLine.Tendering.ViewNonCompliance.fdsTableAllNonCompliances.ScreenElementHelpText"
                };
                _fdsTableAllNonCompliances.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTableAllNonCompliancesDetailsRegionElement();
                this._fdsTableAllNonCompliances.ChildElements.Add(_fdsTableAllNonCompliancesTblDetailsRegion);
            }
        }
        
        public virtual void InitializeTableAllNonCompliancesDetailsRegionElement()
        {
            
            if (_fdsTableAllNonCompliancesTblDetailsRegion == null)
            {
                _fdsTableAllNonCompliancesTblDetailsRegion = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances_tblDetailsRegion",
                    CssClass = "ListTable",
                    ParentElement = _fdsTableAllNonCompliances
                };
                // Added as a raw style attribute so the list table spans the full width of its
                // fieldset.
                _fdsTableAllNonCompliancesTblDetailsRegion.AddAttributes.Add(new StringValueWrapper("style"), new StringValueWrapper("width:100%;"));
                _fdsTableAllNonCompliancesTblDetailsRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The header row is added before the repeater, so it comes first in ChildElements
                // and sits above the data rows.
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderElement();
                this._fdsTableAllNonCompliancesTblDetailsRegion.ChildElements.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeader);
                this.InitializeNonComplianceRepeaterElement();
                this._fdsTableAllNonCompliancesTblDetailsRegion.ChildElements.Add(_rptNonComplianceRepeater);
            }
        }
        
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderElement()
        {
            
            if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeader == null)
            {
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeader = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader",
                    CssClass = "ListTableHeader",
                    ParentElement = _fdsTableAllNonCompliancesTblDetailsRegion
                };
                // Header cells are added in the order Description, Justification, Who added. The
                // row builder adds its cells in the matching order (description, notes, user), so
                // the headers line up with the data columns.
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells = new MVCViewTableCellCollection();
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderDescriptionElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription);
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderNotesElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes);
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderUserColElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol);
            }
        }
        
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderDescriptionElement()
        {
            
            if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription == null)
            {
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdDescription",
                    ParentElement = _fdsTableAllNonCompliancesTblDetailsRegionTrHeader
                };
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescriptionGenElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription.ChildElements.Add(_spnDescriptionGen);
            }
        }
        
        public virtual void InitializeDescriptionGenElement()
        {
            StringValueWrapper helpTextResource = new StringValueWrapper("Description");
            
            if (_spnDescriptionGen == null)
            {
                // A header label built from a fixed StringValueWrapper that serves as help text,
                // title and displayed text alike. Its sentence code joins the screen code to the
                // span Id.
                _spnDescriptionGen = new MVCViewSpan("BusinessLine.Tendering.ViewNonCompliance.spnDescriptionGen")
                {
                    Controller = this,
                    Id = "spnDescriptionGen",
                    ParentElement = _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription,
                    HelpText = helpTextResource, Title = helpTextResource, Text = helpTextResource
                };
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes a
                // key/value pair with an empty key, and a value that is not set becomes an empty
                // string. For values "A" and one unset value, the list holds ("", "A") and ("",
                // ""). The list is then serialized by JsonHelper into the data-sentencevalues
                // attribute.
                if (_spnDescriptionGen.Text is StringFormatValueWrapper)
                {
                    List<Object> arguments;
                    StringFormatValueWrapper helpTextResourceFormat = _spnDescriptionGen.Text as StringFormatValueWrapper;
                    arguments = new List<Object>();
                    foreach (IValueWrapper<String> valueWrapper in helpTextResourceFormat.Values)
                    {
                        GenericKeyValuePair<String, String> keyValuePair = new GenericKeyValuePair<String, String>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty);
                        arguments.Add(keyValuePair);
                    }
                    _spnDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(arguments);
                }
            }
        }
        
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderNotesElement()
        {
            
            if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes == null)
            {
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdNotes",
                    ParentElement = _fdsTableAllNonCompliancesTblDetailsRegionTrHeader
                };
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeJustificationGenElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes.ChildElements.Add(_spnJustificationGen);
            }
        }
        
        public virtual void InitializeJustificationGenElement()
        {
            StringValueWrapper helpTextResource = new StringValueWrapper("Justification");
            
            if (_spnJustificationGen == null)
            {
                // Same construction and attribute handling as InitializeDescriptionGenElement.
                // Only the label, Id, sentence code and parent cell differ.
                _spnJustificationGen = new MVCViewSpan("BusinessLine.Tendering.ViewNonCompliance.spnJustificationGen")
                {
                    Controller = this,
                    Id = "spnJustificationGen",
                    ParentElement = _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes,
                    HelpText = helpTextResource, Title = helpTextResource, Text = helpTextResource
                };
                // Same data-sentencevalues serialization as the Description header span, applied
                // only when Text is a StringFormatValueWrapper.
                if (_spnJustificationGen.Text is StringFormatValueWrapper)
                {
                    List<Object> arguments;
                    StringFormatValueWrapper helpTextResourceFormat = _spnJustificationGen.Text as StringFormatValueWrapper;
                    arguments = new List<Object>();
                    foreach (IValueWrapper<String> valueWrapper in helpTextResourceFormat.Values)
                    {
                        GenericKeyValuePair<String, String> keyValuePair = new GenericKeyValuePair<String, String>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty);
                        arguments.Add(keyValuePair);
                    }
                    _spnJustificationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(arguments);
                }
            }
        }
        
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderUserColElement()
        {
            
            if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol == null)
            {
                // Only the user column header has a width, fixed at 40% of the table. The
                // Description and Justification header cells get no width.
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdUserCol",
                    Width = new Unit("40%"),
                    ParentElement = _fdsTableAllNonCompliancesTblDetailsRegionTrHeader
                };
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWhoAddedGenElement();
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol.ChildElements.Add(_spnWhoAddedGen);
            }
        }
        
        public virtual void InitializeWhoAddedGenElement()
        {
            StringValueWrapper helpTextResource = new StringValueWrapper("Who added");
            
            if (_spnWhoAddedGen == null)
            {
                _spnWhoAddedGen = new MVCViewSpan("BusinessLine.Tendering.ViewNonCompliance.spnWhoAddedGen")
                {
                    Controller = this,
                    Id = "spnWhoAddedGen",
                    ParentElement = _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol,
                    HelpText = helpTextResource, Title = helpTextResource, Text = helpTextResource
                };
                // Same data-sentencevalues serialization as the other header spans, applied only
                // when Text is a StringFormatValueWrapper.
                if (_spnWhoAddedGen.Text is StringFormatValueWrapper)
                {
                    List<Object> arguments;
                    StringFormatValueWrapper helpTextResourceFormat = _spnWhoAddedGen.Text as StringFormatValueWrapper;
                    arguments = new List<Object>();
                    foreach (IValueWrapper<String> valueWrapper in helpTextResourceFormat.Values)
                    {
                        GenericKeyValuePair<String, String> keyValuePair = new GenericKeyValuePair<String, String>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty);
                        arguments.Add(keyValuePair);
                    }
                    _spnWhoAddedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(arguments);
                }
            }
        }
        
        public virtual void InitializeNonComplianceRepeaterElement()
        {
            
            if (_rptNonComplianceRepeater == null)
            {
                // ValueNode is a delegate, so it reads Model.AllNonCompliances each time it is
                // evaluated. The element creator below instead receives the node that
                // Model.AllNonCompliances holds at the moment of this call.
                _rptNonComplianceRepeater = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "rptNonComplianceRepeater",
                    ValueNode = () => { return Model.AllNonCompliances; }, ParentElement = _fdsTableAllNonCompliancesTblDetailsRegion
                };
                // The creator is called with a row index and that entry's value node. For each row
                // it builds a repeater element holding exactly one item, and that item holds one
                // table row. The index is threaded into every Id below, so row 2 produces
                // "trNonComplianceRow_2".
                _rptNonComplianceRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ProcedureBiddersRepliesListItemNonComplianceModelValueNode, ProcedureBiddersRepliesListItemNonComplianceModel>(Model.AllNonCompliances, (System.Int32 rowIdxNonCompliance, ProcedureBiddersRepliesListItemNonComplianceModelValueNode item) =>
                {
                    
                    MVCViewRepeaterElement trNonComplianceRow_rowRepeaterElement = new MVCViewRepeaterElement(_rptNonComplianceRepeater, rowIdxNonCompliance)
                    {
                        Controller = this
                    };
                    
                    MVCViewRepeaterElementItem trNonComplianceRow_repeaterElementItem_0 = new MVCViewRepeaterElementItem(trNonComplianceRow_rowRepeaterElement)
                    {
                        ParentElement = trNonComplianceRow_rowRepeaterElement
                    };
                    
                    trNonComplianceRow_rowRepeaterElement.Items.Add(trNonComplianceRow_repeaterElementItem_0);
                    // The repeater item, not the repeater element, is passed as the row's parent.
                    // The row is then added to the item's Elements.
                    MVCViewTableRow trNonComplianceRow = this.InitializeNonComplianceRowElement(trNonComplianceRow_repeaterElementItem_0, item, rowIdxNonCompliance);
                    trNonComplianceRow_repeaterElementItem_0.Elements.Add(trNonComplianceRow);
                    return trNonComplianceRow_rowRepeaterElement;
                });
                // Only a non-null, enabled collection node receives an identifier. It is named
                // after the repeater Id, which links the model node to the element that displays
                // it.
                if (!object.ReferenceEquals(Model.AllNonCompliances, null) && Model.AllNonCompliances.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.AllNonCompliances)
                    {
                        Name = "rptNonComplianceRepeater"
                    };
                    Model.AllNonCompliances.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Unlike the header initializers, the per-row builders cache nothing and create new
        /// elements on every call. Each returns its element to the caller, which adds it to its own
        /// parent. Every builder takes the same item and row index, so all elements of one row
        /// share the index in their Ids.
        /// </summary>
        public virtual MVCViewTableRow InitializeNonComplianceRowElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, System.Int32 rowIdxNonCompliance)
        {
            MVCViewTableCell trNonComplianceRow_tdDescriptionCol;
            MVCViewTableCell trNonComplianceRow_tdNotesCol;
            MVCViewTableCell trNonComplianceRow_tdUserCol;
            // For rowIdx 3 the row Id is "trNonComplianceRow_3". Its cells become
            // "trNonComplianceRow_3_tdDescriptionCol", "trNonComplianceRow_3_tdNotesCol" and
            // "trNonComplianceRow_3_tdUserCol".
            MVCViewTableRow trNonComplianceRow = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}", rowIdxNonCompliance),
                CssClass = "ListTableRow",
                ParentElement = parent
            };
            trNonComplianceRow.Cells = new MVCViewTableCellCollection();
            
            trNonComplianceRow_tdDescriptionCol = this.InitializeNonComplianceRowDescriptionColElement(trNonComplianceRow, item, rowIdxNonCompliance);
            trNonComplianceRow.Cells.Add(trNonComplianceRow_tdDescriptionCol);
            
            trNonComplianceRow_tdNotesCol = this.InitializeNonComplianceRowNotesColElement(trNonComplianceRow, item, rowIdxNonCompliance);
            trNonComplianceRow.Cells.Add(trNonComplianceRow_tdNotesCol);
            
            trNonComplianceRow_tdUserCol = this.InitializeNonComplianceRowUserColElement(trNonComplianceRow, item, rowIdxNonCompliance);
            trNonComplianceRow.Cells.Add(trNonComplianceRow_tdUserCol);
            return trNonComplianceRow;
        }
        
        public virtual MVCViewTableCell InitializeNonComplianceRowDescriptionColElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, System.Int32 rowIdxNonCompliance)
        {
            MVCViewSpan trNonComplianceRow_tdDescriptionCol_spnDescription;
            MVCViewSpan trNonComplianceRow_tdDescriptionCol_spnOtherDescription;
            // The description cell holds two spans whose visibility tests are exact opposites on
            // the non-compliance type. Each row therefore shows either the type's sentence or the
            // free-text description, never both.
            MVCViewTableCell trNonComplianceRow_tdDescriptionCol = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdDescriptionCol", rowIdxNonCompliance),
                ParentElement = parent
            };
            trNonComplianceRow_tdDescriptionCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            trNonComplianceRow_tdDescriptionCol_spnDescription = this.InitializeNonComplianceRowDescriptionColDescriptionElement(trNonComplianceRow_tdDescriptionCol, item, rowIdxNonCompliance);
            trNonComplianceRow_tdDescriptionCol.ChildElements.Add(trNonComplianceRow_tdDescriptionCol_spnDescription);
            
            trNonComplianceRow_tdDescriptionCol_spnOtherDescription = this.InitializeNonComplianceRowDescriptionColOtherDescriptionElement(trNonComplianceRow_tdDescriptionCol, item, rowIdxNonCompliance);
            trNonComplianceRow_tdDescriptionCol.ChildElements.Add(trNonComplianceRow_tdDescriptionCol_spnOtherDescription);
            return trNonComplianceRow_tdDescriptionCol;
        }
        
        public virtual MVCViewSpan InitializeNonComplianceRowDescriptionColDescriptionElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, System.Int32 rowIdxNonCompliance)
        {
            // Each row makes this call with the same screen code, which is added through AddIfNew
            // rather than Add.
            this.IncludedScreenCodes.AddIfNew("Community.Tendering.ProcedureBiddersRepliesListItemNonComplianceType");
            // The sentence code is the type screen code, a dot, and the ToString() of the type
            // value; a value whose text is X gives
            // "Community.Tendering.ProcedureBiddersRepliesListItemNonComplianceType.X". This line
            // reads item.Value.NonComplianceType.Value directly, so the item and its type are
            // expected to hold values when this method runs.
            MVCViewSpan trNonComplianceRow_tdDescriptionCol_spnDescription = new MVCViewSpan("Community.Tendering.ProcedureBiddersRepliesListItemNonComplianceType." + item.Value.NonComplianceType.Value.ToString())
            {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnDescription", rowIdxNonCompliance),
                ValueNode = () =>
                {
                    return item.Value.NonComplianceType;
                }, IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>
        {
            // Visible for every type except Other. The delegate is evaluated when visibility is
            // asked for, not when the span is built.
            return new System.Nullable<System.Boolean>(!object.Equals(item.Value.NonComplianceType.Value, ProcedureBiddersRepliesListItemNonComplianceTypeDataContract.Other));
        }), ParentElement = parent
            };
            // Text is the type node only when both the item and its type have values; otherwise
            // Text is null.
            trNonComplianceRow_tdDescriptionCol_spnDescription.Text = (item.HasValue && item.Value.NonComplianceType.HasValue ? item.Value.NonComplianceType : null);
            if (trNonComplianceRow_tdDescriptionCol_spnDescription.Text is StringFormatValueWrapper)
            {
                List<Object> arguments;
                StringFormatValueWrapper trNonComplianceRow_tdDescriptionCol_spnDescription_Format = trNonComplianceRow_tdDescriptionCol_spnDescription.Text as StringFormatValueWrapper;
                arguments = new List<Object>();
                foreach (IValueWrapper<String> valueWrapper in trNonComplianceRow_tdDescriptionCol_spnDescription_Format.Values)
                {
                    GenericKeyValuePair<String, String> keyValuePair = new GenericKeyValuePair<String, String>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty);
                    arguments.Add(keyValuePair);
                }
                trNonComplianceRow_tdDescriptionCol_spnDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(arguments);
            }
            {
                // The identifier name equals the span Id, for example
                // "trNonComplianceRow_3_tdDescriptionCol_spnDescription" for row 3. It is assigned
                // only for a non-null, enabled node.
                if (item.HasValue && !object.ReferenceEquals(item.Value.NonComplianceType, null) && item.Value.NonComplianceType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.NonComplianceType)
                    {
                        Name = string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnDescription", rowIdxNonCompliance)
                    };
                    item.Value.NonComplianceType.NodeId = nodeIdentifier;
                }
                return trNonComplianceRow_tdDescriptionCol_spnDescription;
            }
        }
        
        public virtual MVCViewSpan InitializeNonComplianceRowDescriptionColOtherDescriptionElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, System.Int32 rowIdxNonCompliance)
        {
            // No sentence code is passed here, because the span shows the free-text
            // OtherNonCompliance node rather than a translated label.
            MVCViewSpan trNonComplianceRow_tdDescriptionCol_spnOtherDescription = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnOtherDescription", rowIdxNonCompliance),
                ValueNode = () =>
                {
                    return item.Value.OtherNonCompliance;
                }, IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>
        {
            // Visible only when the type equals Other, which is the complement of the test on the
            // description span.
            return new System.Nullable<System.Boolean>(object.Equals(item.Value.NonComplianceType.Value, ProcedureBiddersRepliesListItemNonComplianceTypeDataContract.Other));
        }), ParentElement = parent
            };
            // Text is the OtherNonCompliance node only when both the item and that node have
            // values; otherwise Text is null.
            trNonComplianceRow_tdDescriptionCol_spnOtherDescription.Text = (item.HasValue && item.Value.OtherNonCompliance.HasValue ? item.Value.OtherNonCompliance : null);
            if (trNonComplianceRow_tdDescriptionCol_spnOtherDescription.Text is StringFormatValueWrapper)
            {
                List<Object> arguments;
                StringFormatValueWrapper trNonComplianceRow_tdDescriptionCol_spnOtherDescription_Format = trNonComplianceRow_tdDescriptionCol_spnOtherDescription.Text as StringFormatValueWrapper;
                arguments = new List<Object>();
                foreach (IValueWrapper<String> valueWrapper in trNonComplianceRow_tdDescriptionCol_spnOtherDescription_Format.Values)
                {
                    GenericKeyValuePair<String, String> keyValuePair = new GenericKeyValuePair<String, String>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty);
                    arguments.Add(keyValuePair);
                }
                trNonComplianceRow_tdDescriptionCol_spnOtherDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(arguments);
            }
            {
                // Links an enabled OtherNonCompliance node to this span under a name equal to the
                // span Id.
                if (item.HasValue && !object.ReferenceEquals(item.Value.OtherNonCompliance, null) && item.Value.OtherNonCompliance.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.OtherNonCompliance)
                    {
                        Name = string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnOtherDescription", rowIdxNonCompliance)
                    };
                    item.Value.OtherNonCompliance.NodeId = nodeIdentifier;
                }
                return trNonComplianceRow_tdDescriptionCol_spnOtherDescription;
            }
        }
        
        public virtual MVCViewTableCell InitializeNonComplianceRowNotesColElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, System.Int32 rowIdxNonCompliance)
        {
            MVCViewSpan trNonComplianceRow_tdNotesCol_spnNotes;
            // The notes cell sits under the Justification header and holds one span.
            MVCViewTableCell trNonComplianceRow_tdNotesCol = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdNotesCol", rowIdxNonCompliance),
                ParentElement = parent
            };
            trNonComplianceRow_tdNotesCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            trNonComplianceRow_tdNotesCol_spnNotes = this.InitializeNonComplianceRowNotesColNotesElement(trNonComplianceRow_tdNotesCol, item, rowIdxNonCompliance);
            trNonComplianceRow_tdNotesCol.ChildElements.Add(trNonComplianceRow_tdNotesCol_spnNotes);
            return trNonComplianceRow_tdNotesCol;
        }
        
        public virtual MVCViewSpan InitializeNonComplianceRowNotesColNotesElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, System.Int32 rowIdxNonCompliance)
        {
            // Shows the Notes node. No IsVisible delegate is set, unlike the description and user
            // spans.
            MVCViewSpan trNonComplianceRow_tdNotesCol_spnNotes = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdNotesCol_spnNotes", rowIdxNonCompliance),
                ValueNode = () =>
                {
                    return item.Value.Notes;
                }, ParentElement = parent
            };
            trNonComplianceRow_tdNotesCol_spnNotes.Text = (item.HasValue && item.Value.Notes.HasValue ? item.Value.Notes : null);
            if (trNonComplianceRow_tdNotesCol_spnNotes.Text is StringFormatValueWrapper)
            {
                List<Object> arguments;
                StringFormatValueWrapper trNonComplianceRow_tdNotesCol_spnNotes_Format = trNonComplianceRow_tdNotesCol_spnNotes.Text as StringFormatValueWrapper;
                arguments = new List<Object>();
                foreach (IValueWrapper<String> valueWrapper in trNonComplianceRow_tdNotesCol_spnNotes_Format.Values)
                {
                    GenericKeyValuePair<String, String> keyValuePair = new GenericKeyValuePair<String, String>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty);
                    arguments.Add(keyValuePair);
                }
                trNonComplianceRow_tdNotesCol_spnNotes.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(arguments);
            }
            {
                // Links an enabled Notes node to the span under a name equal to the span Id, for
                // example "trNonComplianceRow_3_tdNotesCol_spnNotes".
                if (item.HasValue && !object.ReferenceEquals(item.Value.Notes, null) && item.Value.Notes.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Notes)
                    {
                        Name = string.Format("trNonComplianceRow_{0}_tdNotesCol_spnNotes", rowIdxNonCompliance)
                    };
                    item.Value.Notes.NodeId = nodeIdentifier;
                }
                return trNonComplianceRow_tdNotesCol_spnNotes;
            }
        }
        
        public virtual MVCViewTableCell InitializeNonComplianceRowUserColElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, System.Int32 rowIdxNonCompliance)
        {
            MVCViewContentZone trNonComplianceRow_tdUserCol_ctzUserImage;
            MVCViewSpan trNonComplianceRow_tdUserCol_spnSystemUserGen;
            // Holds a business-card zone and a fixed "System User" span. Their visibility tests
            // are opposites on UserCode.HasValue, so an entry with a user code shows the user's
            // name and an entry without one shows the label.
            MVCViewTableCell trNonComplianceRow_tdUserCol = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdUserCol", rowIdxNonCompliance),
                ParentElement = parent
            };
            trNonComplianceRow_tdUserCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            trNonComplianceRow_tdUserCol_ctzUserImage = this.InitializeNonComplianceRowUserColUserImageElement(trNonComplianceRow_tdUserCol, item, rowIdxNonCompliance);
            trNonComplianceRow_tdUserCol.ChildElements.Add(trNonComplianceRow_tdUserCol_ctzUserImage);
            
            trNonComplianceRow_tdUserCol_spnSystemUserGen = this.InitializeSystemUserGenElement(trNonComplianceRow_tdUserCol, item, rowIdxNonCompliance);
            trNonComplianceRow_tdUserCol.ChildElements.Add(trNonComplianceRow_tdUserCol_spnSystemUserGen);
            return trNonComplianceRow_tdUserCol;
        }
        
        public virtual MVCViewContentZone InitializeNonComplianceRowUserColUserImageElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, System.Int32 rowIdxNonCompliance)
        {
            // In MvcArguments mode the zone targets the UserFullName action of the
            // UserBusinessCard instance and passes three named arguments. Language and culture are
            // read from the current user context when the row is built.
            MVCViewContentZone trNonComplianceRow_tdUserCol_ctzUserImage = new MVCViewContentZone()
            {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdUserCol_ctzUserImage", rowIdxNonCompliance),
                Mode = ContentZoneModeEnum.MvcArguments, MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard", ActionName = "UserFullName", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument()
                {
                    // Passes the UserCode node itself, not its raw value.
                    Name = "code", Value = item.Value.UserCode
                },
                new MVCViewArgument()
                {
                    Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                },
                new MVCViewArgument()
                {
                    Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                }}), IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>
        {
            // Shown only when the entry has a user code.
            return new System.Nullable<System.Boolean>(item.Value.UserCode.HasValue);
        }), ParentElement = parent
            };
            
            // Applies the service action configuration for "UserBusinessCard.UserFullName" to the
            // zone before it is returned and added to the cell.
            this.GetServiceActionConfiguration(new System.String[] {
            "UserBusinessCard.UserFullName"}, trNonComplianceRow_tdUserCol_ctzUserImage);
            return trNonComplianceRow_tdUserCol_ctzUserImage;
        }
        
        public virtual MVCViewSpan InitializeSystemUserGenElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemNonComplianceModelValueNode item, System.Int32 rowIdxNonCompliance)
        {
            StringValueWrapper helpTextResource = new StringValueWrapper("System User");
            
            // The Id follows the pattern "spnSystemUserGen_{row}", for example
            // "spnSystemUserGen_3", not the "trNonComplianceRow_" prefix used by the other row
            // elements.
            MVCViewSpan trNonComplianceRow_tdUserCol_spnSystemUserGen = new MVCViewSpan("BusinessLine.Tendering.ViewNonCompliance.spnSystemUserGen@")
            {
                Controller = this,
                Id = string.Format("spnSystemUserGen_{0}", rowIdxNonCompliance),
                IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>
        {
            // Shown only when the entry has no user code, the complement of the business-card
            // zone's rule.
            return new System.Nullable<System.Boolean>(!item.Value.UserCode.HasValue);
        }), ParentElement = parent,
                HelpText = helpTextResource, Title = helpTextResource, Text = helpTextResource
            };
            // Same data-sentencevalues serialization as the header spans, applied only when Text
            // is a StringFormatValueWrapper.
            if (trNonComplianceRow_tdUserCol_spnSystemUserGen.Text is StringFormatValueWrapper)
            {
                List<Object> arguments;
                StringFormatValueWrapper helpTextResourceFormat = trNonComplianceRow_tdUserCol_spnSystemUserGen.Text as StringFormatValueWrapper;
                arguments = new List<Object>();
                foreach (IValueWrapper<String> valueWrapper in helpTextResourceFormat.Values)
                {
                    GenericKeyValuePair<String, String> keyValuePair = new GenericKeyValuePair<String, String>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty);
                    arguments.Add(keyValuePair);
                }
                trNonComplianceRow_tdUserCol_spnSystemUserGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(arguments);
            }
            return trNonComplianceRow_tdUserCol_spnSystemUserGen;
        }
        
        /// <summary>
        /// Base initialization runs first, then the form chain, then OnAfterInitializeElements, so
        /// that hook sees the complete tree. Because the chain is lazy, calling this again without
        /// CleanElements keeps the existing elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Clears every cached element of the fixed tree so the Initialize chain rebuilds it on its
        /// next run. Repeater rows need no clearing because they are never cached. The ViewData
        /// entry set by InitializeMainFormElement is left as it is.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblRenderElement = null;
            this._tblRenderElementTrRow1 = null;
            this._tblRenderElementTrRow1TdCell1 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTable = null;
            this._trAllNonCompliancesRow = null;
            this._tdAllNonCompliancesCell = null;
            this._fdsTableAllNonCompliances = null;
            this._fdsTableAllNonCompliancesTblDetailsRegion = null;
            this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader = null;
            this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription = null;
            this._spnDescriptionGen = null;
            this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes = null;
            this._spnJustificationGen = null;
            this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol = null;
            this._spnWhoAddedGen = null;
            this._rptNonComplianceRepeater = null;
        }
        #endregion
        
        /// <summary>
        /// Fills only values that are still unset, so values already on the model are kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CanReadContractNotice.HasValue)
            {
                Model.CanReadContractNotice.Value = true;
            }
            if (!Model.HasDocsToDeliverOnReply.HasValue)
            {
                Model.HasDocsToDeliverOnReply.Value = false;
            }
            if (!Model.InterestedListToPublishPageNumber.HasValue)
            {
                Model.InterestedListToPublishPageNumber.Value = 0;
            }
            if (!Model.IsExportableToExcel.HasValue)
            {
                Model.IsExportableToExcel.Value = true;
            }
            if (!Model.InterestedListToPublishEndIdx.HasValue)
            {
                // The end index comes from the DefaultGridDatasourceSize app setting, and
                // int.Parse throws if that setting is missing or not an integer. With a setting of
                // 20 and the other defaults here, the list window runs from start index 1 to end
                // index 20 on page 0.
                Model.InterestedListToPublishEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!Model.InterestedListToPublishStartIdx.HasValue)
            {
                Model.InterestedListToPublishStartIdx.Value = 1;
            }
        }
        
        /// <summary>
        /// Unlike SetModelDefaultValues, these assignments are unconditional and replace any
        /// existing values with new instances.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.InterestStepMetaData.Value = new global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            Model.CurrentBiddersRepliesList.Value = new global::AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListModel();
            Model.BuyerDossierCommercialAgreements.Value = new NodeBase<global::AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode>();
            // Collection nodes get InitializeChildNodes right after they are created, before
            // anything else touches them.
            Model.BuyerDossierCommercialAgreements.Value.InitializeChildNodes();
            Model.CurrentPublishedInterestedList.Value = new global::AlneDex.Mvc.Community.Tendering.Models.PublishedProcedureInterestedListModel();
            Model.CurrentPublishedInterestedListItems.Value = new NodeBase<global::AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode>();
            Model.CurrentPublishedInterestedListItems.Value.InitializeChildNodes();
            Model.FinancialSettingsDoc.Value = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            // Each location selection is set through the explicit string conversion of a new
            // StringValueNode.
            Model.AdditionalLocationSelectedCountry.Value = (string)new StringValueNode();
            Model.AdditionalLocationSelectedState.Value = (string)new StringValueNode();
            Model.AdditionalLocationSelectedProvince.Value = (string)new StringValueNode();
            Model.CurrentEAuctionRequest.Value = new global::AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Holds the itemId from the current View request until ProcessViewBoundArguments copies it
        /// into the model.
        /// </summary>
        private Nullable<System.Int64> _viewItemId = null;
        
        /// <summary>
        /// GET only. With no model the action ends in CloseModal. Otherwise it needs both enough
        /// credits and a passing before-action check to render through ViewInternal. result starts
        /// as EmptyResult, so an Ajax request that fails either check gets an empty response after
        /// the message is added. Other requests get the view re-rendered.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(System.Nullable<System.Int64> itemId)
        {
            // Must be assigned before ProcessViewBoundArguments, which reads it.
            _viewItemId = itemId;
            if (ModelStorageEnabled && Model != null)
            {
                // Bound arguments are applied and the context url is refreshed only when model
                // storage is enabled and there is a model to put them in.
                ProcessViewBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Checked after the bound-arguments step. A null model ends the action with
            // CloseModal, before any credit check.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            // The credits are checked under the action key "ViewNonComplianceSupport.View".
            if (HasCreditsToPerformAction("ViewNonComplianceSupport.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    // The after-action meta action runs only when the before-action check passed
                    // and ViewInternal has produced its result.
                    result = this.ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        // A credit use is recorded only when IsActionSuccesful returns true. It
                        // uses the key ScreenCode + ".ViewNonComplianceSupport.View", together
                        // with CONTROLLER_NAME and the release text.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ViewNonComplianceSupport.View"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are built so the view can find the form in ViewData.
                        // ViewInternal is bypassed here, so InitializeViewActions does not run on
                        // this path.
                        this.InitializeElements();
                        result = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Same fallback as a failed before-action check: the message is added, then
                    // only non-Ajax requests get the view rendered with freshly initialized
                    // elements.
                    this.InitializeElements();
                    result = this.View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds the element tree, then the view actions, then renders ViewName with the model.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, Model);
        }
        
        protected virtual void ProcessViewBoundArguments()
        {
            // Copies the request's itemId into SelectedItemId, including a null when the request
            // carried none.
            Model.SelectedItemId.Value = _viewItemId;
        }

        /// <summary>
        /// Flags this controller as a support controller; it always returns true.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
    }
}
