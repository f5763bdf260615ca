/*
 * Builds, on demand, part of a tree of view elements for a contract-modification page: a disabled
 * purpose text area, a validation table cell, and a field set holding a files table with a title
 * row, a header row and a repeater row. Each Initialize method creates its element only while its
 * backing field is null, so later calls keep the first instance. A parent stores itself in its
 * field before calling its children's initializers, because each child sets ParentElement from
 * that field. Visibility of the purpose area and of the files table parts is given as delegates
 * over the model, so it is checked when read, not when built.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using System.Collections.Generic;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.Repository;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Models;

public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<ContractDetailModificationViewModel>
{
    /// <summary>
    /// Runs its body only while _txaModificationPurpose is null; the area is bound to
    /// Model.CurrentModification.Value.ModificationPurpose both through a delegate in ValueNode and
    /// through a direct read into Value.
    /// </summary>
    public virtual void InitializeModificationPurposeElement()
    {
        // The null check makes the method idempotent: later calls return without reading the model
        // at all.
        if ((_txaModificationPurpose == null))
        {
            // One empty-string wrapper is shared by HelpText and Title below.
            StringValueWrapper nullStringValueWrapper = new StringValueWrapper("");
            ContractDetailModificationViewControllerGenerated owner = this;
            MVCViewTextArea modificationPurposeTextArea = new MVCViewTextArea("Community.Tendering.ContractDetailModificationView.txaModificationPurpose");
            modificationPurposeTextArea.Controller = this;
            modificationPurposeTextArea.Id = "txaModificationPurpose";
            modificationPurposeTextArea.Name = "txaModificationPurpose";
            // ValueNode is a delegate, so the bound node is looked up in the model each time it is
            // evaluated rather than fixed at this point.
            modificationPurposeTextArea.ValueNode = (() => Model.CurrentModification.Value.ModificationPurpose);
            // Visible only while CurrentModification and its Value are both non-null; because the
            // delegate is evaluated on each read, the area appears or hides as the model changes
            // after this call.
            modificationPurposeTextArea.IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.CurrentModification != null) 
                        && (Model.CurrentModification.Value != null)));
            // Created disabled, so the purpose is shown but not editable through this element.
            modificationPurposeTextArea.IsEnabled = false;
            // Takes whatever _trPurposeRowTdCell2 holds at this moment; if that cell has not been
            // built yet, the parent stays null.
            modificationPurposeTextArea.ParentElement = _trPurposeRowTdCell2;
            modificationPurposeTextArea.HelpText = nullStringValueWrapper;
            modificationPurposeTextArea.Title = nullStringValueWrapper;
            // Unlike ValueNode, this is read once during this call rather than through a delegate.
            modificationPurposeTextArea.Value = Model.CurrentModification.Value.ModificationPurpose;
            // Limits the text area to 1200 characters.
            modificationPurposeTextArea.MaxLength = 1200;
            // The field is set only after every property above, so any initializer that reads it
            // sees a fully configured area.
            owner._txaModificationPurpose = modificationPurposeTextArea;
            // Registers a node identifier only when the modification has a value, its purpose node
            // exists and that node is enabled; otherwise the node's NodeId is left as it was.
            if ((Model.CurrentModification.HasValue 
                        && ((Model.CurrentModification.Value.ModificationPurpose != null) 
                        && Model.CurrentModification.Value.ModificationPurpose.IsEnabled)))
            {
                // The identifier wraps the model node and is named like the element's Id, tying
                // the model node back to txaModificationPurpose.
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentModification.Value.ModificationPurpose);
                nodeIdentifier.Name = "txaModificationPurpose";
                Model.CurrentModification.Value.ModificationPurpose.NodeId = nodeIdentifier;
            }
        }
    }
    
    /// <summary>
    /// Builds the third cell of the purpose row, an empty cell with CssClass "Validation" and no
    /// children of its own; it attaches to _trPurposeRow as that field stands when this runs.
    /// </summary>
    public virtual void InitializePurposeRowCell3Element()
    {
        if ((_trPurposeRowTdCell3 == null))
        {
            this._trPurposeRowTdCell3 = new MVCViewTableCell(null);
            this._trPurposeRowTdCell3.Controller = this;
            this._trPurposeRowTdCell3.Id = "trPurposeRow_tdCell3";
            this._trPurposeRowTdCell3.CssClass = "Validation";
            this._trPurposeRowTdCell3.ParentElement = this._trPurposeRow;
        }
    }
    
    /// <summary>
    /// Builds the field set under _frmMainForm and fills it with one child, the modification files
    /// table.
    /// </summary>
    public virtual void InitializeModificationFieldSetElement()
    {
        if ((_fdsModificationFieldSet == null))
        {
            // Stored in the field before the child initializer runs, since the table reads
            // _fdsModificationFieldSet as its ParentElement.
            this._fdsModificationFieldSet = new MVCViewFieldSet(null);
            this._fdsModificationFieldSet.Controller = this;
            this._fdsModificationFieldSet.Id = "fdsModificationFieldSet";
            this._fdsModificationFieldSet.ParentElement = this._frmMainForm;
            this._fdsModificationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Builds the table if needed; the instance then held in the table field is what gets
            // added to the field set.
            InitializeModificationFieldSetModificationFilesElement();
            this._fdsModificationFieldSet.ChildElements.Add(this._fdsModificationFieldSetTblModificationFiles);
        }
    }
    
    /// <summary>
    /// Builds the files table and its three rows, added in the order title row, header row,
    /// repeater row.
    /// </summary>
    public virtual void InitializeModificationFieldSetModificationFilesElement()
    {
        if ((_fdsModificationFieldSetTblModificationFiles == null))
        {
            ContractDetailModificationViewControllerGenerated owner = this;
            MVCViewTable modificationFilesTable = new MVCViewTable(null);
            modificationFilesTable.Controller = this;
            modificationFilesTable.Id = "fdsModificationFieldSet_tblModificationFiles";
            modificationFilesTable.CssClass = "Form AmendmentTable";
            // Hidden unless ModificationDocuments and its Value are non-null and the Value has at
            // least one child node; e.g. with ChildNodesCount 0 the whole table is hidden, with 3
            // it is shown.
            modificationFilesTable.IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.ModificationDocuments != null) 
                        && ((Model.ModificationDocuments.Value != null) 
                        && (Model.ModificationDocuments.Value.ChildNodesCount > 0))));
            modificationFilesTable.ParentElement = _fdsModificationFieldSet;
            // Assigned before the row initializers below, because each row takes this field as its
            // ParentElement.
            owner._fdsModificationFieldSetTblModificationFiles = modificationFilesTable;
            this._fdsModificationFieldSetTblModificationFiles.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeModificationFieldSetModificationFilesModificationFilesElement();
            this._fdsModificationFieldSetTblModificationFiles.ChildElements.Add(_fdsModificationFieldSetTblModificationFilesTrModificationFiles);
            InitializeModificationFieldSetModificationFilesRowHeaderElement();
            this._fdsModificationFieldSetTblModificationFiles.ChildElements.Add(this._fdsModificationFieldSetTblModificationFilesTrRowHeader);
            InitializeModificationFieldSetModificationFilesModificationFilesRepeaterElement();
            this._fdsModificationFieldSetTblModificationFiles.ChildElements.Add(_fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeater);
        }
    }
    
    /// <summary>
    /// Builds the title row with CssClass "OptionTitle", holding a single cell.
    /// </summary>
    public virtual void InitializeModificationFieldSetModificationFilesModificationFilesElement()
    {
        if ((_fdsModificationFieldSetTblModificationFilesTrModificationFiles == null))
        {
            this._fdsModificationFieldSetTblModificationFilesTrModificationFiles = new MVCViewTableRow(null);
            this._fdsModificationFieldSetTblModificationFilesTrModificationFiles.Controller = this;
            this._fdsModificationFieldSetTblModificationFilesTrModificationFiles.Id = "fdsModificationFieldSet_tblModificationFiles_trModificationFiles";
            this._fdsModificationFieldSetTblModificationFilesTrModificationFiles.CssClass = "OptionTitle";
            this._fdsModificationFieldSetTblModificationFilesTrModificationFiles.ParentElement = this._fdsModificationFieldSetTblModificationFiles;
            this._fdsModificationFieldSetTblModificationFilesTrModificationFiles.Cells = new MVCViewTableCellCollection();
            InitializeModificationFieldSetModificationFilesModificationFilesCell1Element();
            this._fdsModificationFieldSetTblModificationFilesTrModificationFiles.Cells.Add(_fdsModificationFieldSetTblModificationFilesTrModificationFilesTdCell1);
        }
    }
    
    /// <summary>
    /// Builds the title row's only cell, whose one child is the "Modification Files" title span.
    /// </summary>
    public virtual void InitializeModificationFieldSetModificationFilesModificationFilesCell1Element()
    {
        if ((_fdsModificationFieldSetTblModificationFilesTrModificationFilesTdCell1 == null))
        {
            this._fdsModificationFieldSetTblModificationFilesTrModificationFilesTdCell1 = new MVCViewTableCell(null);
            this._fdsModificationFieldSetTblModificationFilesTrModificationFilesTdCell1.Controller = this;
            this._fdsModificationFieldSetTblModificationFilesTrModificationFilesTdCell1.Id = "fdsModificationFieldSet_tblModificationFiles_trModificationFiles_tdCell1";
            this._fdsModificationFieldSetTblModificationFilesTrModificationFilesTdCell1.ParentElement = this._fdsModificationFieldSetTblModificationFilesTrModificationFiles;
            this._fdsModificationFieldSetTblModificationFilesTrModificationFilesTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeModificationFilesTitleElement();
            this._fdsModificationFieldSetTblModificationFilesTrModificationFilesTdCell1.ChildElements.Add(_spnModificationFilesTitle);
        }
    }
    
    /// <summary>
    /// Builds a span whose Text, Title and HelpText all share one wrapper holding the literal
    /// "Modification Files".
    /// </summary>
    public virtual void InitializeModificationFilesTitleElement()
    {
        if ((_spnModificationFilesTitle == null))
        {
            StringValueWrapper StringValueWrapper = new StringValueWrapper("Modification Files");
            this._spnModificationFilesTitle = new MVCViewSpan("Community.Tendering.ContractDetailModificationView.spnModificationFilesTitle");
            this._spnModificationFilesTitle.Controller = this;
            this._spnModificationFilesTitle.Id = "spnModificationFilesTitle";
            this._spnModificationFilesTitle.ParentElement = this._fdsModificationFieldSetTblModificationFilesTrModificationFilesTdCell1;
            this._spnModificationFilesTitle.HelpText = StringValueWrapper;
            this._spnModificationFilesTitle.Title = StringValueWrapper;
            this._spnModificationFilesTitle.Text = StringValueWrapper;
            // Holds one entry per format value and stays empty unless Text is a
            // StringFormatValueWrapper.
            List<object> jsonList = new List<object>();
            // The data-sentencevalues attribute is written only in this branch; when Text is not a
            // StringFormatValueWrapper, no such attribute is added.
            if ((this._spnModificationFilesTitle.Text is StringFormatValueWrapper))
            {
                for (int i = 0; (i < (this._spnModificationFilesTitle.Text as StringFormatValueWrapper).Values.Count); i++)
                {
                    // Each entry has an empty otherValues and a sentenceValue taken from the value
                    // wrapper, or an empty string when HasValue is false; e.g. a value "A"
                    // followed by a wrapper without a value gives [{otherValues:"",
                    // sentenceValue:"A"}, {otherValues:"", sentenceValue:""}].
                    jsonList.Add(new { otherValues = string.Empty, sentenceValue = (((IValueWrapper)((this._spnModificationFilesTitle.Text as StringFormatValueWrapper).Values[i])).HasValue ? (this._spnModificationFilesTitle.Text as StringFormatValueWrapper).Values[i].Value : string.Empty) });
                }
                // The list is serialized with the HTML-attribute helper, and prefixing "" makes
                // the stored attribute a string.
                this._spnModificationFilesTitle.Attributes["data-sentencevalues"] = "" + JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonList);
            }
        }
    }
    
    /// <summary>
    /// Builds the header row with CssClass "WidgetTableHeader" and three cells added left to right
    /// as cell 1, 2 and 3.
    /// </summary>
    public virtual void InitializeModificationFieldSetModificationFilesRowHeaderElement()
    {
        if ((_fdsModificationFieldSetTblModificationFilesTrRowHeader == null))
        {
            ContractDetailModificationViewControllerGenerated owner = this;
            MVCViewTableRow rowHeader = new MVCViewTableRow(null);
            rowHeader.Controller = this;
            rowHeader.Id = "fdsModificationFieldSet_tblModificationFiles_trRowHeader";
            rowHeader.CssClass = "WidgetTableHeader";
            // Uses the same condition as the table's own visibility, so the header shows exactly
            // when there is at least one document node, e.g. 1 or more child nodes.
            rowHeader.IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.ModificationDocuments != null) 
                        && ((Model.ModificationDocuments.Value != null) 
                        && (Model.ModificationDocuments.Value.ChildNodesCount > 0))));
            rowHeader.ParentElement = _fdsModificationFieldSetTblModificationFiles;
            // Set before the cell initializers, which read this field as their ParentElement.
            owner._fdsModificationFieldSetTblModificationFilesTrRowHeader = rowHeader;
            this._fdsModificationFieldSetTblModificationFilesTrRowHeader.Cells = new MVCViewTableCellCollection();
            InitializeModificationFieldSetModificationFilesRowHeaderCell1Element();
            this._fdsModificationFieldSetTblModificationFilesTrRowHeader.Cells.Add(_fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1);
            InitializeModificationFieldSetModificationFilesRowHeaderCell2Element();
            this._fdsModificationFieldSetTblModificationFilesTrRowHeader.Cells.Add(_fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2);
            InitializeModificationFieldSetModificationFilesRowHeaderCell3Element();
            this._fdsModificationFieldSetTblModificationFilesTrRowHeader.Cells.Add(_fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell3);
        }
    }
    
    /// <summary>
    /// First header cell, 40% wide, holding the "Document" span.
    /// </summary>
    public virtual void InitializeModificationFieldSetModificationFilesRowHeaderCell1Element()
    {
        if ((_fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1 == null))
        {
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1 = new MVCViewTableCell(null);
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1.Controller = this;
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1.Id = "fdsModificationFieldSet_tblModificationFiles_trRowHeader_tdCell1";
            // Cells 1 and 2 each take 40%, so together they use 80% of the row width.
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1.Width = new System.Web.UI.WebControls.Unit("40%");
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1.ParentElement = this._fdsModificationFieldSetTblModificationFilesTrRowHeader;
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeDocumentQElement();
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1.ChildElements.Add(_spnDocumentQ);
        }
    }
    
    /// <summary>
    /// Header label span with the literal "Document"; its sentence-value handling matches the title
    /// span's.
    /// </summary>
    public virtual void InitializeDocumentQElement()
    {
        if ((_spnDocumentQ == null))
        {
            StringValueWrapper StringValueWrapper = new StringValueWrapper("Document");
            this._spnDocumentQ = new MVCViewSpan("Community.Tendering.ContractDetailModificationView.spnDocumentQ");
            this._spnDocumentQ.Controller = this;
            this._spnDocumentQ.Id = "spnDocumentQ";
            this._spnDocumentQ.ParentElement = this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1;
            this._spnDocumentQ.HelpText = StringValueWrapper;
            this._spnDocumentQ.Title = StringValueWrapper;
            this._spnDocumentQ.Text = StringValueWrapper;
            List<object> jsonList = new List<object>();
            // As for the title span, the attribute is added only when Text is a
            // StringFormatValueWrapper.
            if ((this._spnDocumentQ.Text is StringFormatValueWrapper))
            {
                for (int i = 0; (i < (this._spnDocumentQ.Text as StringFormatValueWrapper).Values.Count); i++)
                {
                    jsonList.Add(new { otherValues = string.Empty, sentenceValue = (((IValueWrapper)((this._spnDocumentQ.Text as StringFormatValueWrapper).Values[i])).HasValue ? (this._spnDocumentQ.Text as StringFormatValueWrapper).Values[i].Value : string.Empty) });
                }
                this._spnDocumentQ.Attributes["data-sentencevalues"] = "" + JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonList);
            }
        }
    }
    
    /// <summary>
    /// Second header cell, also 40% wide, holding the "Document Name" span.
    /// </summary>
    public virtual void InitializeModificationFieldSetModificationFilesRowHeaderCell2Element()
    {
        if ((_fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2 == null))
        {
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2 = new MVCViewTableCell(null);
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2.Controller = this;
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2.Id = "fdsModificationFieldSet_tblModificationFiles_trRowHeader_tdCell2";
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2.Width = new System.Web.UI.WebControls.Unit("40%");
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2.ParentElement = this._fdsModificationFieldSetTblModificationFilesTrRowHeader;
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeDocumentNameGenElement();
            this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2.ChildElements.Add(_spnDocumentNameGen);
        }
    }
    
    /// <summary>
    /// Header label span for the name column; Text, Title and HelpText share the "Document Name"
    /// wrapper.
    /// </summary>
    public virtual void InitializeDocumentNameGenElement()
    {
        if ((_spnDocumentNameGen == null))
        {
            StringValueWrapper StringValueWrapper = new StringValueWrapper("Document Name");
            this._spnDocumentNameGen = new MVCViewSpan("Community.Tendering.ContractDetailModificationView.spnDocumentNameGen");
            this._spnDocumentNameGen.Controller = this;
            this._spnDocumentNameGen.Id = "spnDocumentNameGen";
            this._spnDocumentNameGen.ParentElement = this._fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2;
            this._spnDocumentNameGen.HelpText = StringValueWrapper;
            this._spnDocumentNameGen.Title = StringValueWrapper;
            this._spnDocumentNameGen.Text = StringValueWrapper;
            List<object> jsonList = new List<object>();
            // Same branch as in the other spans: without a StringFormatValueWrapper the list stays
            // empty and is never serialized.
            if ((this._spnDocumentNameGen.Text is StringFormatValueWrapper))
            {
                for (int i = 0; (i < (this._spnDocumentNameGen.Text as StringFormatValueWrapper).Values.Count); i++)
                {
                    jsonList.Add(new { otherValues = string.Empty, sentenceValue = (((IValueWrapper)((this._spnDocumentNameGen.Text as StringFormatValueWrapper).Values[i])).HasValue ? (this._spnDocumentNameGen.Text as StringFormatValueWrapper).Values[i].Value : string.Empty) });
                }
                this._spnDocumentNameGen.Attributes["data-sentencevalues"] = "" + JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonList);
            }
        }
    }
}
