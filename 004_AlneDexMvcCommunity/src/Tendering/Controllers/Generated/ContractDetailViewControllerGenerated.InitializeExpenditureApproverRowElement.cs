/*
 * Builds, on demand, the expenditure approver row of a table view element: one row holding seven
 * cells, where the first five each wrap either a fixed-text label or a disabled text box. The row
 * initializer creates the row, then calls each cell initializer in turn and appends the cell field
 * that call fills; each cell initializer likewise creates its cell and then calls the initializer
 * for its single child. Every method first checks that its backing field is null, so the tree is
 * built once per controller instance and later calls change nothing. Text boxes read their values
 * from nodes of Model.ContractDetail.Value and, when such a node is enabled, attach a node
 * identifier to it.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Filters;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        #region Element Initializers
                
        /// <summary>
        /// Entry point for the row subtree; because every initializer it calls is virtual, an
        /// override can replace any cell, but it must still assign the matching cell field, since
        /// this method adds that field to Cells right after the call and would otherwise add null.
        /// </summary>
        public virtual void InitializeExpenditureApproverRowElement()
        {
            // The null check makes repeated calls harmless: a second call returns without
            // rebuilding or re-adding cells.
            if (_trExpenditureApproverRow == null)
            {
                // ParentElement captures whatever _tblFollowUpResponsabilitiesTable holds at this
                // moment, so the parent is null unless the table field was set before this runs.
                _trExpenditureApproverRow = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "trExpenditureApproverRow", 
                    ParentElement = _tblFollowUpResponsabilitiesTable
                };

                // The row field is assigned before any cell initializer runs, which is what lets
                // each cell pick up _trExpenditureApproverRow as its ParentElement.
                _trExpenditureApproverRow.Cells = new MVCViewTableCellCollection();
                // Cells are appended strictly in order one to seven, so their position in the
                // Cells collection matches their number.
                InitializeExpenditureApproverRowCell1Element();
                _trExpenditureApproverRow.Cells.Add(_trExpenditureApproverRowTdCell1);
                
                InitializeExpenditureApproverRowCell2Element();
                _trExpenditureApproverRow.Cells.Add(_trExpenditureApproverRowTdCell2);
                
                InitializeExpenditureApproverRowCell3Element();
                _trExpenditureApproverRow.Cells.Add(_trExpenditureApproverRowTdCell3);
                
                InitializeExpenditureApproverRowCell4Element();
                _trExpenditureApproverRow.Cells.Add(_trExpenditureApproverRowTdCell4);
                
                InitializeExpenditureApproverRowCell5Element();
                _trExpenditureApproverRow.Cells.Add(_trExpenditureApproverRowTdCell5);
                
                InitializeExpenditureApproverRowCell6Element();
                _trExpenditureApproverRow.Cells.Add(_trExpenditureApproverRowTdCell6);
                
                // The same initialize-then-add pattern as the first five cells also supplies cells
                // six and seven, which close the row.
                InitializeExpenditureApproverRowCell7Element();
                _trExpenditureApproverRow.Cells.Add(_trExpenditureApproverRowTdCell7);
            }
        }
        
        /// <summary>
        /// Creates the first cell of the row and places the expenditure approver label inside it.
        /// </summary>
        public virtual void InitializeExpenditureApproverRowCell1Element()
        {
            if (_trExpenditureApproverRowTdCell1 == null)
            {
                // The 16% width is the only one in this file above 14%; cells two to five each
                // take 14%, so the first five cells together account for 72% of the row width.
                _trExpenditureApproverRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trExpenditureApproverRow_tdCell1", 
                    CssClass = "Label", 
                    Width = new System.Web.UI.WebControls.Unit("16%"), 
                    ParentElement = _trExpenditureApproverRow
                };

                // The child collection is created before the label initializer runs, and the label
                // field is assigned inside that call, so the Add below receives the label that was
                // just built.
                _trExpenditureApproverRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExpenditureApproverLabelElement();
                _trExpenditureApproverRowTdCell1.ChildElements.Add(_lblExpenditureApproverLabel);
                
            }
        }
        
        /// <summary>
        /// Creates the caption label for the first cell; if called before the cell exists, its
        /// ParentElement is left null.
        /// </summary>
        public virtual void InitializeExpenditureApproverLabelElement()
        {
            if (_lblExpenditureApproverLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper ExpenditureApproverLabelTextValue = new StringValueWrapper("Expenditure Approver");
                _lblExpenditureApproverLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblExpenditureApproverLabel")
                {
                    Controller = this, 
                    Id = "lblExpenditureApproverLabel", 
                    ParentElement = _trExpenditureApproverRowTdCell1, 
                    HelpText = ExpenditureApproverLabelTextValue, 
                    Title = ExpenditureApproverLabelTextValue, 
                    Text = ExpenditureApproverLabelTextValue
                };
                // This branch runs only when Text holds a StringFormatValueWrapper; it then
                // exposes that wrapper's individual values to the page as a JSON attribute.
                if(_lblExpenditureApproverLabel.Text is StringFormatValueWrapper)
                {
                    List<object> JSExpenditureApproverLabelClass = new List<object>();
                    StringFormatValueWrapper tmp = _lblExpenditureApproverLabel.Text as StringFormatValueWrapper;
                    // Each value becomes an object with an empty sentence and its word; a value
                    // without HasValue yields an empty word, so two values "a" and unset give
                    // [{sentence:"",word:"a"},{sentence:"",word:""}].
                    foreach (IValueWrapper<string> strValue in tmp.Values)
                        JSExpenditureApproverLabelClass.Add(new { sentence = string.Empty, word = strValue.HasValue ? strValue.Value : string.Empty });
                    // The list is serialized through the library helper into the
                    // data-sentencevalues attribute, overwriting any earlier value under that key.
                    _lblExpenditureApproverLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(JSExpenditureApproverLabelClass);
                }            
            }
        }
        
        /// <summary>
        /// Creates the second cell, styled as a field rather than a label, and places the approver
        /// name text box inside it.
        /// </summary>
        public virtual void InitializeExpenditureApproverRowCell2Element()
        {
            if (_trExpenditureApproverRowTdCell2 == null)
            {
                _trExpenditureApproverRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trExpenditureApproverRow_tdCell2", 
                    CssClass = "Field", 
                    Width = new System.Web.UI.WebControls.Unit("14%"), 
                    ParentElement = _trExpenditureApproverRow
                };

                _trExpenditureApproverRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExpenditureApproverNameTextBoxElement();
                _trExpenditureApproverRowTdCell2.ChildElements.Add(_txtExpenditureApproverNameTextBox);
                
            }
        }
        
        /// <summary>
        /// Creates the text box that shows the approver name; it is disabled, so the name is
        /// displayed but cannot be edited here.
        /// </summary>
        public virtual void InitializeExpenditureApproverNameTextBoxElement()
        {
            if (_txtExpenditureApproverNameTextBox == null)
            {
                StringValueWrapper ExpenditureApproverNameTextBoxTextValue = new StringValueWrapper("");
                // Value is read from the model once, at construction, while ValueNode is a lambda
                // that reads the same node again each time it is invoked, so it reflects the model
                // current at that later moment.
                _txtExpenditureApproverNameTextBox = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtExpenditureApproverNameTextBox")
                {
                    Controller = this, 
                    Id = "txtExpenditureApproverNameTextBox", 
                    Name = "txtExpenditureApproverNameTextBox",                     
                    ValueNode = () =>
                    {
                        return    Model.ContractDetail.Value.ExpenditureApproverName;  
                    }                    , 
                    IsEnabled = false, 
                    ParentElement = _trExpenditureApproverRowTdCell2, 
                    HelpText = ExpenditureApproverNameTextBoxTextValue, 
                    Title = ExpenditureApproverNameTextBoxTextValue,                     
                    Value = Model.ContractDetail.Value.ExpenditureApproverName,                    
                    MaxLength = 100                };
                // A node identifier is attached only when the contract detail has a value, the
                // name node exists and that node reports IsEnabled; otherwise the node keeps
                // whatever NodeId it already had.
                if(Model.ContractDetail.HasValue && Model.ContractDetail.Value.ExpenditureApproverName != null && Model.ContractDetail.Value.ExpenditureApproverName.IsEnabled)
                {
                    // The identifier is built from the model node itself and then given the text
                    // box's Name, so the node and the text box share the name
                    // txtExpenditureApproverNameTextBox.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.ExpenditureApproverName);
                    nodeIdentifier.Name = "txtExpenditureApproverNameTextBox";
                    // Storing the identifier on the model node is what ties that node back to this
                    // text box.
                    Model.ContractDetail.Value.ExpenditureApproverName.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the third cell as a label cell and fills it with the type-of-document caption.
        /// </summary>
        public virtual void InitializeExpenditureApproverRowCell3Element()
        {
            if (_trExpenditureApproverRowTdCell3 == null)
            {
                _trExpenditureApproverRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trExpenditureApproverRow_tdCell3", 
                    CssClass = "Label", 
                    Width = new System.Web.UI.WebControls.Unit("14%"), 
                    ParentElement = _trExpenditureApproverRow
                };

                _trExpenditureApproverRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExpenditureApproverTypeOfDocumentLabelElement();
                _trExpenditureApproverRowTdCell3.ChildElements.Add(_lblExpenditureApproverTypeOfDocumentLabel);
                
            }
        }
        
        /// <summary>
        /// Builds the type-of-document caption label in the same way as the approver label,
        /// including the shared wrapper for HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeExpenditureApproverTypeOfDocumentLabelElement()
        {
            if (_lblExpenditureApproverTypeOfDocumentLabel == null)
            {
                StringValueWrapper ExpenditureApproverTypeOfDocumentLabelTextValue = new StringValueWrapper("Type of Document");
                _lblExpenditureApproverTypeOfDocumentLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblExpenditureApproverTypeOfDocumentLabel")
                {
                    Controller = this, 
                    Id = "lblExpenditureApproverTypeOfDocumentLabel", 
                    ParentElement = _trExpenditureApproverRowTdCell3, 
                    HelpText = ExpenditureApproverTypeOfDocumentLabelTextValue, 
                    Title = ExpenditureApproverTypeOfDocumentLabelTextValue, 
                    Text = ExpenditureApproverTypeOfDocumentLabelTextValue
                };
                // As with the first label, only a StringFormatValueWrapper text leads to a
                // data-sentencevalues attribute, holding one entry per wrapped value.
                if(_lblExpenditureApproverTypeOfDocumentLabel.Text is StringFormatValueWrapper)
                {
                    List<object> JSExpenditureApproverTypeOfDocumentLabelClass = new List<object>();
                    StringFormatValueWrapper tmp = _lblExpenditureApproverTypeOfDocumentLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> strValue in tmp.Values)
                        JSExpenditureApproverTypeOfDocumentLabelClass.Add(new { sentence = string.Empty, word = strValue.HasValue ? strValue.Value : string.Empty });
                    _lblExpenditureApproverTypeOfDocumentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(JSExpenditureApproverTypeOfDocumentLabelClass);
                }            
            }
        }
        
        /// <summary>
        /// Creates the fourth cell, a field cell, which holds the type-of-document text box.
        /// </summary>
        public virtual void InitializeExpenditureApproverRowCell4Element()
        {
            if (_trExpenditureApproverRowTdCell4 == null)
            {
                _trExpenditureApproverRowTdCell4 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trExpenditureApproverRow_tdCell4", 
                    CssClass = "Field", 
                    Width = new System.Web.UI.WebControls.Unit("14%"), 
                    ParentElement = _trExpenditureApproverRow
                };

                _trExpenditureApproverRowTdCell4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExpenditureApproverTypeOfDocumentTextBoxElement();
                _trExpenditureApproverRowTdCell4.ChildElements.Add(_txtExpenditureApproverTypeOfDocumentTextBox);
                
            }
        }
        
        /// <summary>
        /// Creates the disabled text box bound to ExpenditureApproverTypeOfDocument, limited to 100
        /// characters like the name box.
        /// </summary>
        public virtual void InitializeExpenditureApproverTypeOfDocumentTextBoxElement()
        {
            if (_txtExpenditureApproverTypeOfDocumentTextBox == null)
            {
                StringValueWrapper ExpenditureApproverTypeOfDocumentTextBoxTextValue = new StringValueWrapper("");
                _txtExpenditureApproverTypeOfDocumentTextBox = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtExpenditureApproverTypeOfDocumentTextBox")
                {
                    Controller = this, 
                    Id = "txtExpenditureApproverTypeOfDocumentTextBox", 
                    Name = "txtExpenditureApproverTypeOfDocumentTextBox",                     
                    ValueNode = () =>
                    {
                        // This lambda is evaluated later, each time the value node is requested,
                        // not when the text box is constructed.
                        return    Model.ContractDetail.Value.ExpenditureApproverTypeOfDocument;  
                    }                    , 
                    IsEnabled = false, 
                    ParentElement = _trExpenditureApproverRowTdCell4, 
                    HelpText = ExpenditureApproverTypeOfDocumentTextBoxTextValue, 
                    Title = ExpenditureApproverTypeOfDocumentTextBoxTextValue,                     
                    Value = Model.ContractDetail.Value.ExpenditureApproverTypeOfDocument,                    
                    MaxLength = 100                };
                // The same three conditions as for the name box decide whether this node gets an
                // identifier named after this text box.
                if(Model.ContractDetail.HasValue && Model.ContractDetail.Value.ExpenditureApproverTypeOfDocument != null && Model.ContractDetail.Value.ExpenditureApproverTypeOfDocument.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.ExpenditureApproverTypeOfDocument);
                    nodeIdentifier.Name = "txtExpenditureApproverTypeOfDocumentTextBox";
                    Model.ContractDetail.Value.ExpenditureApproverTypeOfDocument.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the fifth cell as a label cell and fills it with the document number caption.
        /// </summary>
        public virtual void InitializeExpenditureApproverRowCell5Element()
        {
            if (_trExpenditureApproverRowTdCell5 == null)
            {
                _trExpenditureApproverRowTdCell5 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trExpenditureApproverRow_tdCell5", 
                    CssClass = "Label", 
                    Width = new System.Web.UI.WebControls.Unit("14%"), 
                    ParentElement = _trExpenditureApproverRow
                };

                _trExpenditureApproverRowTdCell5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExpenditureApproverDocumentNumberLabelElement();
                _trExpenditureApproverRowTdCell5.ChildElements.Add(_lblExpenditureApproverDocumentNumberLabel);
                
            }
        }
        
        /// <summary>
        /// Builds the document number caption label; its parent is the fifth cell, so it should run
        /// after that cell field is assigned.
        /// </summary>
        public virtual void InitializeExpenditureApproverDocumentNumberLabelElement()
        {
            if (_lblExpenditureApproverDocumentNumberLabel == null)
            {
                StringValueWrapper ExpenditureApproverDocumentNumberLabelTextValue = new StringValueWrapper("Document Number");
                _lblExpenditureApproverDocumentNumberLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblExpenditureApproverDocumentNumberLabel")
                {
                    Controller = this, 
                    Id = "lblExpenditureApproverDocumentNumberLabel", 
                    ParentElement = _trExpenditureApproverRowTdCell5, 
                    HelpText = ExpenditureApproverDocumentNumberLabelTextValue, 
                    Title = ExpenditureApproverDocumentNumberLabelTextValue, 
                    Text = ExpenditureApproverDocumentNumberLabelTextValue
                };
                // Only a StringFormatValueWrapper text triggers the per-value JSON export; a plain
                // wrapper leaves the label's attributes untouched.
                if(_lblExpenditureApproverDocumentNumberLabel.Text is StringFormatValueWrapper)
                {
                    List<object> JSExpenditureApproverDocumentNumberLabelClass = new List<object>();
                    StringFormatValueWrapper tmp = _lblExpenditureApproverDocumentNumberLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> strValue in tmp.Values)
                        JSExpenditureApproverDocumentNumberLabelClass.Add(new { sentence = string.Empty, word = strValue.HasValue ? strValue.Value : string.Empty });
                    // Unset values are written as empty words, so the attribute always has exactly
                    // one entry per element of Values.
                    _lblExpenditureApproverDocumentNumberLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(JSExpenditureApproverDocumentNumberLabelClass);
                }            
            }
        }
    
        #endregion
    }
}
