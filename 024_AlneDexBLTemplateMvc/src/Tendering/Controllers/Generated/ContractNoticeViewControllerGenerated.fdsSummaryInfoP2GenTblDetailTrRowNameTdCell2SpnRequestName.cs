/*
 * Builds, on first call, part of the server-side view element tree for a contract notice page. It
 * covers a request name row, with its label, value cell, request name span and validation cell,
 * and a state row with its three cells and state label. Each initializer checks its backing field
 * for null, then creates the element, binds it to this controller, gives it an id and a parent,
 * and stores it in the field. Only after that does it call its children's initializers and add the
 * resulting fields to its child or cell collection. Because a child reads its parent's field to
 * set ParentElement, the parent's field must be assigned before its children are built. Repeated
 * calls leave existing elements untouched, so parents can call child initializers freely, and the
 * request name span reads the page model both at build time and later through a deferred accessor.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager.MetaModel;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// MVC Controller for Page BusinessLine.Tendering.ContractNoticeView with Model ContractNoticeViewModel
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Field Declarations

        /// <summary>
        /// Contains value of the fdsRequestSummaryInfoP2Gen_tblDetail_trRowName_tdCell2_spnRequestName element 
        /// </summary>
        protected MVCViewSpan _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestName;

        /// <summary>
        /// Contains value of the fdsRequestSummaryInfoP2Gen_tblDetail_trRowState_tdCell1 element 
        /// </summary>
        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1;

        /// <summary>
        /// Contains value of the lblStateGen element 
        /// </summary>
        protected MVCViewLabel _lblStateGen;
        #endregion
        #region View Elements Initialization Methods
        /// <summary>
        /// Initializes the ID of the Element
        /// </summary>
        public virtual void InitializeRequestNameGenElement()
        {
            // The null check makes the body run once; later calls keep the existing label,
            // including any changes made to it after creation.
            if (_lblRequestNameGen == null)
            {
                // One wrapper instance is assigned to help text, title and visible text below, so
                // all three show the same fixed caption.
                var lblRequestNameGenHelpTitle = new StringValueWrapper("Request Name:");
            var lblRequestNameGenElement = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblRequestNameGen");
                lblRequestNameGenElement.Controller = this;
                lblRequestNameGenElement.Id = "lblRequestNameGen";
                // Reads the name row's first cell field as it stands now; if that cell has not
                // been built yet, the label's parent is null.
                lblRequestNameGenElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell1;
            
                lblRequestNameGenElement.HelpText = lblRequestNameGenHelpTitle;
                lblRequestNameGenElement.Title = lblRequestNameGenHelpTitle;
                lblRequestNameGenElement.Text = lblRequestNameGenHelpTitle;
                // Only from this assignment on do the guard above and the parent cell's Add call
                // see the label.
                _lblRequestNameGen = lblRequestNameGenElement;
                
                //2019-12-13 07:08:25Z - Generation support for Attributes with Expression Type = StringFormatValueWrapper
                if (_lblRequestNameGen.Text is StringFormatValueWrapper)
                {
                    // When the text is a format wrapper, each of its values becomes one entry with
                    // an empty attribute name, and a value whose HasValue is false becomes an
                    // empty string.
                    var lblRequestNameGenTextInputParameter = new List<object>();
                    StringFormatValueWrapper lblRequestNameGenStrFrmTxtInputParam = _lblRequestNameGen.Text as StringFormatValueWrapper;
                    foreach (var _iValWrapVal in lblRequestNameGenStrFrmTxtInputParam.Values)
                    {
                        lblRequestNameGenTextInputParameter.Add(new { attributeName = string.Empty, attributeValue=_iValWrapVal.HasValue ? _iValWrapVal.Value : string.Empty});
                    }
                    // Example: format values "A" and one without a value serialize as
                    // [{attributeName:"",attributeValue:"A"},{attributeName:"",attributeValue:""}],
                    // which is stored under data-sentencevalues.
                    _lblRequestNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblRequestNameGenTextInputParameter);
                }
            }
        }
        /// <summary>
        /// Initializes the ID of the Element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRowNameCell2Element()
        {
            // Same once-only guard; in these rows the cells carry the CSS classes Label, Field and
            // Validation, and this Field cell holds the request name span.
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2 == null)
            {
            var fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2Element = new MVCViewTableCell(null);
                fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2Element.Controller = this;
                fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2Element.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowName_tdCell2";
                fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2Element.CssClass = "Field";

                // Takes the name row field as parent, so that row must be assigned before this
                // cell is built for the link to be set.
                fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2Element.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRowName;
                // The field is assigned before the span initializer on the next line runs, because
                // the span reads this field as its ParentElement; swapping the order would leave
                // the span with a null parent.
                _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2 = fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2Element;
                
                // A fresh child collection is created, then the span is built and its field is
                // added as the cell's only child.
                _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();                InitializeRequestSummaryInfoP2GenDetailRowNameCell2RequestNameElement();
                                    _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestName);                    
            }
        }

        /// <summary>
        /// Initializes the ID of the Element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRowNameCell2RequestNameElement()
        {
            // Guard against rebuilding; a second call keeps the existing span and skips the node
            // identifier step below.
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestName == null)
            {
                // //This isn't a span with Display = Table, so we'll add dynamic span
            var requestSummaryInfoP2GenDetailRowNameCell2RequestNameElement = new MVCViewSpan(null);
                requestSummaryInfoP2GenDetailRowNameCell2RequestNameElement.Controller = this;
                requestSummaryInfoP2GenDetailRowNameCell2RequestNameElement.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowName_tdCell2_spnRequestName";
                // The lambda reads the model each time it is invoked, so the value node reflects
                // the current notice at that moment rather than at build time.
                requestSummaryInfoP2GenDetailRowNameCell2RequestNameElement.ValueNode = new Func<INode>(() => { return Model.CurrentNotice.Value.RequestName; });
                requestSummaryInfoP2GenDetailRowNameCell2RequestNameElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2;
                _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestName = requestSummaryInfoP2GenDetailRowNameCell2RequestNameElement;
                // Text is captured once here: the request name node when both the notice and its
                // name have a value, otherwise null; later model changes do not update Text.
                _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestName.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.RequestName.HasValue ? Model.CurrentNotice.Value.RequestName : null;
                
                //2019-12-13 07:08:36Z - Generation support for Attributes with Expression Type = StringFormatValueWrapper
                if (_fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestName.Text is StringFormatValueWrapper)
                {
                    // Same format-wrapper flattening as for the labels: one entry per value, empty
                    // attribute name, empty string for a missing value.
                    var fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestNameTextInputParameter = new List<object>();
                    StringFormatValueWrapper fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestNameStrFrmTxtInputParam = _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestName.Text as StringFormatValueWrapper;
                    foreach (var _iValWrapVal in fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestNameStrFrmTxtInputParam.Values)
                    {
                        fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestNameTextInputParameter.Add(new { attributeName = string.Empty, attributeValue=_iValWrapVal.HasValue ? _iValWrapVal.Value : string.Empty});
                    }
                    _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2SpnRequestNameTextInputParameter);
                }

                // Only an existing, enabled request name node gets an identifier; a disabled or
                // missing one is left without it.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.RequestName != null && Model.CurrentNotice.Value.RequestName.IsEnabled)
                {
                    // The identifier's Name equals the span's Id, tying the model node to this
                    // element.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.RequestName);
                    nodeId.Name = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowName_tdCell2_spnRequestName";
                    // Writing NodeId onto the model node changes the model itself, so every later
                    // reader of the request name sees this identifier.
                    Model.CurrentNotice.Value.RequestName.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the ID of the Element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRowNameCell3Element()
        {
            // Once-only guard for the Validation cell of the name row.
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell3 == null)
            {
            var fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell3Element = new MVCViewTableCell(null);
                fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell3Element.Controller = this;
                fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell3Element.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowName_tdCell3";
                fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell3Element.CssClass = "Validation";

                fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell3Element.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRowName;
                // Unlike the other cells here, no child collection is created, so this cell starts
                // with no children.
                _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell3 = fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell3Element;                
            }
        }

        /// <summary>
        /// Initializes the ID of the Element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRowStateElement()
        {
            // Once-only guard for the state row; the whole row, its cells and the state label are
            // built together on the first call.
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowState == null)
            {
            var fdsRequestSummaryInfoP2GenTblDetailTrRowStateElement = new MVCViewTableRow(null);
                fdsRequestSummaryInfoP2GenTblDetailTrRowStateElement.Controller = this;
                fdsRequestSummaryInfoP2GenTblDetailTrRowStateElement.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowState";

                // Parent is the detail table field, which must already be assigned for the row to
                // be linked to it.
                fdsRequestSummaryInfoP2GenTblDetailTrRowStateElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetail;
                _fdsRequestSummaryInfoP2GenTblDetailTrRowState = fdsRequestSummaryInfoP2GenTblDetailTrRowStateElement;
                // Each cell is built and then added straight away, so Cells ends in the order cell
                // 1, cell 2, cell 3; reordering these pairs reorders the collection.
                _fdsRequestSummaryInfoP2GenTblDetailTrRowState.Cells = new MVCViewTableCellCollection();                InitializeRequestSummaryInfoP2GenDetailRowStateCell1Element();
                                    _fdsRequestSummaryInfoP2GenTblDetailTrRowState.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1);                        InitializeRequestSummaryInfoP2GenDetailRowStateCell2Element();
                                    _fdsRequestSummaryInfoP2GenTblDetailTrRowState.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2);                        InitializeRequestSummaryInfoP2GenDetailRowStateCell3Element();
                                    _fdsRequestSummaryInfoP2GenTblDetailTrRowState.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell3);                    
            }
        }

        /// <summary>
        /// Initializes the ID of the Element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRowStateCell1Element()
        {
            // Once-only guard for the Label cell of the state row, which holds the state label.
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1 == null)
            {
            var fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1Element = new MVCViewTableCell(null);
                fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1Element.Controller = this;
                fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1Element.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowState_tdCell1";
                fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1Element.CssClass = "Label";

                fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1Element.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRowState;
                // Assigned before InitializeStateGenElement runs, because that method reads this
                // field as the label's parent.
                _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1 = fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1Element;
                
                // A fresh child collection receives the state label as its only child.
                _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();                InitializeStateGenElement();
                                    _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1.ChildElements.Add(_lblStateGen);                    
            }
        }

        /// <summary>
        /// Initializes the ID of the Element
        /// </summary>
        public virtual void InitializeStateGenElement()
        {
            // Once-only guard; the label is kept across calls.
            if (_lblStateGen == null)
            {
                // Same single-wrapper pattern as the request name label, with the caption "State:"
                // used as help text, title and text.
                var lblStateGenHelpTitle = new StringValueWrapper("State:");
            var lblStateGenElement = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblStateGen");
                lblStateGenElement.Controller = this;
                lblStateGenElement.Id = "lblStateGen";
                // Reads the state row's first cell field, which the caller has already assigned
                // when this runs from the cell initializer.
                lblStateGenElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell1;
            
                lblStateGenElement.HelpText = lblStateGenHelpTitle;
                lblStateGenElement.Title = lblStateGenHelpTitle;
                lblStateGenElement.Text = lblStateGenHelpTitle;
                // From here the guard and the cell's Add call see the label.
                _lblStateGen = lblStateGenElement;
                
                //2019-12-13 07:08:38Z - Generation support for Attributes with Expression Type = StringFormatValueWrapper
                if (_lblStateGen.Text is StringFormatValueWrapper)
                {
                    // Format-wrapper values are flattened into entries with empty names and empty
                    // strings for missing values, as for the other label.
                    var lblStateGenTextInputParameter = new List<object>();
                    StringFormatValueWrapper lblStateGenStrFrmTxtInputParam = _lblStateGen.Text as StringFormatValueWrapper;
                    foreach (var _iValWrapVal in lblStateGenStrFrmTxtInputParam.Values)
                    {
                        lblStateGenTextInputParameter.Add(new { attributeName = string.Empty, attributeValue=_iValWrapVal.HasValue ? _iValWrapVal.Value : string.Empty});
                    }
                    // The serialized list goes into the data-sentencevalues attribute, overwriting
                    // any earlier value under that key.
                    _lblStateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblStateGenTextInputParameter);
                }
            }
        }

        /// <summary>
        /// Initializes the ID of the Element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRowStateCell2Element()
        {
            // Once-only guard for the Field cell of the state row.
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2 == null)
            {
            var fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2Element = new MVCViewTableCell(null);
                fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2Element.Controller = this;
                fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2Element.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowState_tdCell2";
                fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2Element.CssClass = "Field";

                fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2Element.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRowState;
                // Assigned before the title span's initializer runs, following the same
                // parent-first order as the other cells.
                _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2 = fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2Element;
                
                _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();                InitializeRequestSummaryInfoP2GenDetailRowStateCell2TitleElement();
                                    // Adds whatever the title initializer left in its field as
                                    // this cell's only child.
                                    _fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRowStateTdCell2SpnTitle);                    
            }
        }
        #endregion
    }
}
