/*
 * Builds part of a header table's view-element tree: the span that shows who created a
 * counter-proposal, the validation cell of row 5, and rows 6 and 7 with their cells. Each
 * Initialize method creates its element only while its backing field is still null, sets
 * Controller, Id and ParentElement, and registers the element with AddViewElementInstance under a
 * short key. Row methods assign their own field first and then call the cell initializers, so each
 * cell reads a non-null parent when it is built. Cell methods call their child initializers and
 * add the resulting fields to their collections. Value elements read from Model and give enabled
 * model nodes a NodeId carrying the element's name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Usings
    using System;
    using System.Collections.Generic;
    using System.Dynamic;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enumerations;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Contexts;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Loading;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;
    using Fenlalio.CommonLibrary.BusinessObjects;

    using System.Web;
    using System.Xml.XPath;
    using System.Xml.Xsl;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Models.Generated;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Models.Generated;
    using AlneDex.Services.Community.Contracts.Entities;
    using AlneDex.Services.Marketplace.Contracts.Entities;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.DataSheetManager;

    using Fenlalio.CommonLibrary.DocumentsManager;

    using Newtonsoft.Json.Linq;

    #endregion
    
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
        /// <summary>
        /// Creates the span in row 5, cell 2 that shows Model.CounterProposalCreatedBy, using the
        /// cell field _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 as its parent.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow5Cell2CreatedByElement()
        {
            #region fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell2_spnCreatedBy
            // The null check makes repeated calls do nothing, so the span is built and registered
            // at most once per controller instance.
            if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedBy == null)
            {
                // ValueNode is a delegate, so Model.CounterProposalCreatedBy is read each time the
                // delegate runs rather than being fixed when the span is built.
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedBy = new MVCViewSpan()
                {
                    Controller = this, 
                    Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell2_spnCreatedBy", 
                    ValueNode = (Func<INode>)(() => Model.CounterProposalCreatedBy), 
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2
                };
                // Text receives the node only when it holds a value; otherwise it is set to null,
                // leaving the span with no text.
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedBy.Text = Model.CounterProposalCreatedBy.HasValue ? Model.CounterProposalCreatedBy : null;
                // When the text is a format wrapper, each of its values becomes an entry with an
                // empty id, and unset values become empty strings. For example, values "A" and one
                // unset value give [{id:"", value:"A"}, {id:"", value:""}], which is stored in the
                // data-sentencevalues attribute.
                if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedBy.Text is StringFormatValueWrapper)
                {
                    List<object> _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedByList = new List<object>();
                    foreach (IValueWrapper<string> item in (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedBy.Text as StringFormatValueWrapper).Values)
                    {
                        _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedByList.Add(new { id = string.Empty , value = item.HasValue ? item.Value : string.Empty });
                    }
                    _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedBy.Attributes["data-sentencevalues"] = _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedByList.SerializeToHtmlAttribute<List<object>>();
                }                
                // The node must be non-null and enabled; otherwise its NodeId is left as it was.
                if (Model.CounterProposalCreatedBy != null && Model.CounterProposalCreatedBy.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedByNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CounterProposalCreatedBy)
                    {
                        Name = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell2_spnCreatedBy"
                    };
                    // Gives the model node an identifier named after this span's Id, linking the
                    // node to this element.
                    Model.CounterProposalCreatedBy.NodeId = _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedByNodeIdentifier;
                }        
                // Registers the span under the key "HeaderP2GenHeaderTableRow5Cell2CreatedBy".
                AddViewElementInstance("HeaderP2GenHeaderTableRow5Cell2CreatedBy", _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedBy);
            }
            #endregion
        }
        
        
        /// <summary>
        /// Builds the third cell of row 5 with the "Validation" CSS class. It is given no child
        /// elements here.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow5Cell3Element()
        {
            #region fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell3
            if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell3", 
                    CssClass = @"Validation", 
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5
                };
                // Registration is the only step after construction, because this cell holds no
                // content of its own.
                AddViewElementInstance("HeaderP2GenHeaderTableRow5Cell3", _fdsHeaderP2GenTblHeaderTableTrRow5TdCell3);
            }
            #endregion
        }
        
        /// <summary>
        /// Builds row 6, which shows the counter-proposal notes, together with its three cells.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow6Element()
        {
            #region fdsHeaderP2Gen_tblHeaderTable_trRow6
            if (_fdsHeaderP2GenTblHeaderTableTrRow6 == null)
            {
                // IsVisible is wrapped in a delegate, so the condition is evaluated when it is
                // read. The row is visible only when IsCounterProposal has a value and that value
                // is true; an unset value or false hides it.
                _fdsHeaderP2GenTblHeaderTableTrRow6 = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow6",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentReply.Value.IsCounterProposal.HasValue && Model.CurrentReply.Value.IsCounterProposal.Value == true)
                    ,
                    ParentElement = _fdsHeaderP2GenTblHeaderTable
                };
                // The Cells collection must exist before the cells are added. The row field is
                // already assigned at this point, so each cell initializer sets this row as its
                // ParentElement instead of null.
                _fdsHeaderP2GenTblHeaderTableTrRow6.Cells = new MVCViewTableCellCollection();
                // Cells are added in the order Cell1, Cell2, Cell3: the label, the notes text, and
                // then the validation cell.
                InitializeHeaderP2GenHeaderTableRow6Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1);
                InitializeHeaderP2GenHeaderTableRow6Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2);
                InitializeHeaderP2GenHeaderTableRow6Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3);
                // The row is registered only after all three of its cells have been built and
                // added.
                AddViewElementInstance("HeaderP2GenHeaderTableRow6", _fdsHeaderP2GenTblHeaderTableTrRow6);
            }
            #endregion
        }
        
        /// <summary>
        /// Builds the "Label" cell of row 6 and places the notes label inside it.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow6Cell1Element()
        {
            #region fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell1
            if (_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell1", 
                    CssClass = @"Label", 
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6
                };
                // ChildElements is created before the label initializer runs, and the label is
                // then added from its field.
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCounterProposalNotesLabelElement();
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1.ChildElements.Add(_lblCounterProposalNotesLabel); 
                AddViewElementInstance("HeaderP2GenHeaderTableRow6Cell1", _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1);
            }
            #endregion
        }
        
        /// <summary>
        /// Builds the static "Notes" caption for row 6. Unlike the value elements, it has no
        /// ValueNode and sets no NodeId.
        /// </summary>
        public virtual void InitializeCounterProposalNotesLabelElement()
        {
            #region lblCounterProposalNotesLabel
            if (_lblCounterProposalNotesLabel == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same caption.
                var _LabelCounterProposalNotesLabelText_305 = new StringValueWrapper("Notes");
                // The constructor takes a fully qualified key string in addition to the shared
                // wrapper.
                _lblCounterProposalNotesLabel = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblCounterProposalNotesLabel")
                {
                    Controller = this, 
                    Id = @"lblCounterProposalNotesLabel", 
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1,
                    HelpText = _LabelCounterProposalNotesLabelText_305, 
                    Title = _LabelCounterProposalNotesLabelText_305, 
                    Text = _LabelCounterProposalNotesLabelText_305
                };
                // The same format-wrapper check used by the value elements is applied here to the
                // label's Text.
                if (_lblCounterProposalNotesLabel.Text is StringFormatValueWrapper)
                {
                    List<object> _LabelCounterProposalNotesLabelList = new List<object>();
                    foreach (IValueWrapper<string> item in (_lblCounterProposalNotesLabel.Text as StringFormatValueWrapper).Values)
                    {
                        _LabelCounterProposalNotesLabelList.Add(new { id = string.Empty , value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblCounterProposalNotesLabel.Attributes["data-sentencevalues"] = _LabelCounterProposalNotesLabelList.SerializeToHtmlAttribute<List<object>>();
                }
                // Registers the caption under the key "CounterProposalNotesLabel".
                AddViewElementInstance("CounterProposalNotesLabel", _lblCounterProposalNotesLabel);
            }
            #endregion
        }
        
        /// <summary>
        /// Builds the "Field" cell of row 6, which holds the notes text element.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow6Cell2Element()
        {
            #region fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell2
            if (_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 == null)
            {
                // ParentElement refers to the row 6 field, which the row initializer assigns
                // before it calls this method.
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell2", 
                    CssClass = @"Field", 
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6
                };
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCounterProposalNotesTextElement();
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2.ChildElements.Add(_lblCounterProposalNotesText); 
                AddViewElementInstance("HeaderP2GenHeaderTableRow6Cell2", _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2);
            }
            #endregion
        }
        
        /// <summary>
        /// Builds the label that shows Model.CurrentReply.Value.Notes in row 6, cell 2.
        /// </summary>
        public virtual void InitializeCounterProposalNotesTextElement()
        {
            #region lblCounterProposalNotesText
            if (_lblCounterProposalNotesText == null)
            {
                // This label is built without a key string, unlike the caption label; its content
                // comes from the model.
                _lblCounterProposalNotesText = new MVCViewLabel()
                {
                    Controller = this, 
                    Id = @"lblCounterProposalNotesText", 
                    ValueNode = (Func<INode>)(() => Model.CurrentReply.Value.Notes), 
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2
                };
                // CurrentReply.HasValue is checked before Notes is read. If there is no current
                // reply, or the notes are unset, Text becomes null.
                _lblCounterProposalNotesText.Text = Model.CurrentReply.HasValue && Model.CurrentReply.Value.Notes.HasValue ? Model.CurrentReply.Value.Notes : null;
                // Format-wrapper values are serialized into data-sentencevalues, with empty
                // strings standing for unset items, as for the creator span.
                if (_lblCounterProposalNotesText.Text is StringFormatValueWrapper)
                {
                    List<object> _lblCounterProposalNotesTextList = new List<object>();
                    foreach (IValueWrapper<string> item in (_lblCounterProposalNotesText.Text as StringFormatValueWrapper).Values)
                    {
                        _lblCounterProposalNotesTextList.Add(new { id = string.Empty , value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblCounterProposalNotesText.Attributes["data-sentencevalues"] = _lblCounterProposalNotesTextList.SerializeToHtmlAttribute<List<object>>();
                }                
                // All three conditions are needed: a current reply, a non-null Notes node, and an
                // enabled node. Only then does the node get an identifier.
                if (Model.CurrentReply.HasValue && Model.CurrentReply.Value.Notes != null && Model.CurrentReply.Value.Notes.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _lblCounterProposalNotesTextNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentReply.Value.Notes)
                    {
                        Name = "lblCounterProposalNotesText"
                    };
                    // Links the notes node to this label by the name
                    // "lblCounterProposalNotesText".
                    Model.CurrentReply.Value.Notes.NodeId = _lblCounterProposalNotesTextNodeIdentifier;
                }        
                // Registers the notes text under the key "CounterProposalNotesText".
                AddViewElementInstance("CounterProposalNotesText", _lblCounterProposalNotesText);
            }
            #endregion
        }
        
        /// <summary>
        /// Builds the "Validation" cell of row 6. It receives no children here and is added last to
        /// the row's Cells.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow6Cell3Element()
        {
            #region fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell3
            if (_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell3", 
                    CssClass = @"Validation", 
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6
                };
                AddViewElementInstance("HeaderP2GenHeaderTableRow6Cell3", _fdsHeaderP2GenTblHeaderTableTrRow6TdCell3);
            }
            #endregion
        }
        
        /// <summary>
        /// Builds row 7 and its three cells in the same way as row 6.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow7Element()
        {
            #region fdsHeaderP2Gen_tblHeaderTable_trRow7
            if (_fdsHeaderP2GenTblHeaderTableTrRow7 == null)
            {
                // No IsVisible is assigned here, unlike row 6, so this row's visibility is not
                // tied to IsCounterProposal.
                _fdsHeaderP2GenTblHeaderTableTrRow7 = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow7", 
                    ParentElement = _fdsHeaderP2GenTblHeaderTable
                };
                // The row field is already set before the cell initializers run, so the three
                // cells take row 7 as their parent.
                _fdsHeaderP2GenTblHeaderTableTrRow7.Cells = new MVCViewTableCellCollection();
                InitializeHeaderP2GenHeaderTableRow7Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow7.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow7TdCell1);
                InitializeHeaderP2GenHeaderTableRow7Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow7.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2);
                InitializeHeaderP2GenHeaderTableRow7Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow7.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow7TdCell3);
                // Registers row 7 under the key "HeaderP2GenHeaderTableRow7" after its three cells
                // have been added.
                AddViewElementInstance("HeaderP2GenHeaderTableRow7", _fdsHeaderP2GenTblHeaderTableTrRow7);
            }
            #endregion
        }
    }
}
