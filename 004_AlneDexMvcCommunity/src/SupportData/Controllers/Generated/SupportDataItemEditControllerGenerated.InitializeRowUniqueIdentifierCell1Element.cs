/*
 * Builds, on demand, part of the edit form's view tree: the UniqueIdentifier, MappingID and
 * ExternalID rows of a details table, each split into a label cell, a field cell and a validation
 * cell. A row method creates the row, then calls each cell method and adds the resulting cell; a
 * cell method creates the cell, then calls the method for its child control and adds it. Every
 * method returns early when its backing field is already set, so each element is built once per
 * controller instance and repeated calls reuse it. The field controls read the model's
 * CurrentDataItemInEdition and, when the matching data node is enabled, give that node an
 * identifier named after the control's Id.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Keyboard;
using Fenlalio.CommonLibrary.MvcLib.Mouse;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Trees;
using Fenlalio.CommonLibrary.MvcLib.AppSpecific;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Json;
using Fenlalio.CommonLibrary.Runtime;
using Fenlalio.CommonLibrary.Data.Context;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Api;
using Fenlalio.Translator.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Data;
using AlneDex.CommonBusiness.Mvc.Base.Controllers;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    #region SupportDataItemEditControllerGenerated Generated Class

    public abstract partial class SupportDataItemEditControllerGenerated : CommunityControllerBase< SupportDataItemEditModel >
    {
        public virtual void InitializeRowUniqueIdentifierCell1Element()
        {
            if(_trRowUniqueIdentifierTdCell1 == null)
            {
                _trRowUniqueIdentifierTdCell1 = new MVCViewTableCell( null){ Controller = this, Id = "trRowUniqueIdentifier_tdCell1", CssClass = "Label", ParentElement = _trRowUniqueIdentifier };
                _trRowUniqueIdentifierTdCell1.ChildElements = new MVCViewElementCollection< MVCViewElement >();
                // Runs only after the cell is stored in its field, so the label's ParentElement
                // refers to this cell; calling the label method on its own before the cell exists
                // would leave that parent null.
                InitializeUniqueIdentifierGenElement();
                // Adds whatever the label field holds after the call; a second call to this cell
                // method stops at the null check above, so the label is never added twice.
                _trRowUniqueIdentifierTdCell1.ChildElements.Add(_lblUniqueIdentifierGen);
            }
        }

        public virtual void InitializeUniqueIdentifierGenElement()
        {
            if( _lblUniqueIdentifierGen == null)
            {
                var sentence = new StringValueWrapper(@"Unique Identifier");
                // One StringValueWrapper instance is shared by HelpText, Title and Text, and the
                // dotted sentence code is passed to the constructor rather than set as a property.
                _lblUniqueIdentifierGen = new MVCViewLabel("Community.SupportData.SupportDataItemEdit.lblUniqueIdentifierGen"){ Controller = this, Id = "lblUniqueIdentifierGen", ParentElement = _trRowUniqueIdentifierTdCell1, HelpText = sentence, Title = sentence, Text = sentence};
                // When the text is a format wrapper, its format values are written as a JSON array
                // into the data-sentencevalues HTML attribute; with any other text type no
                // attribute is added.
                if (_lblUniqueIdentifierGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var originSentence = _lblUniqueIdentifierGen.Text as StringFormatValueWrapper;
                    foreach (var word in originSentence.Values)
                    {
                        // Each entry gets an empty sentence, and a value without content becomes
                        // an empty string, so format values "A" and an empty one serialize as two
                        // entries with values "A" and "".
                        sentenceValues.Add(new {sentence = string.Empty, value = word.HasValue ? word.Value : string.Empty});
                    }
                    _lblUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeRowUniqueIdentifierCell2Element()
        {
            if(_trRowUniqueIdentifierTdCell2 == null)
            {
                // The Field class marks the middle column, between the Label and Validation cells
                // of the same row.
                _trRowUniqueIdentifierTdCell2 = new MVCViewTableCell( null){ Controller = this, Id = "trRowUniqueIdentifier_tdCell2", CssClass = "Field", ParentElement = _trRowUniqueIdentifier };
                _trRowUniqueIdentifierTdCell2.ChildElements = new MVCViewElementCollection< MVCViewElement >();
                InitializeRowUniqueIdentifierCell2UniqueIdentifierElement();
                _trRowUniqueIdentifierTdCell2.ChildElements.Add(_trRowUniqueIdentifierTdCell2SpnUniqueIdentifier);
            }
        }
        public virtual void InitializeRowUniqueIdentifierCell2UniqueIdentifierElement()
        {
            if(_trRowUniqueIdentifierTdCell2SpnUniqueIdentifier == null)
            {
                // ValueNode is a lambda evaluated only when invoked, so it reads whichever item is
                // current at that time; Text on the next line is captured once, at construction.
                _trRowUniqueIdentifierTdCell2SpnUniqueIdentifier = new MVCViewSpan( null){ Controller = this, Id = "trRowUniqueIdentifier_tdCell2_spnUniqueIdentifier", ValueNode = ()=> this.Model.CurrentDataItemInEdition.Value.UniqueIdentifier, ParentElement = _trRowUniqueIdentifierTdCell2 };
                // Text is the UniqueIdentifier node only when an item is being edited and that
                // node has a value; in every other case it is null.
                _trRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Text = this.Model.CurrentDataItemInEdition.HasValue && this.Model.CurrentDataItemInEdition.Value.UniqueIdentifier.HasValue ? this.Model.CurrentDataItemInEdition.Value.UniqueIdentifier : null;
                // Same format-wrapper handling as the labels: each format value of the span's text
                // becomes one entry in data-sentencevalues.
                if (_trRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var originSentence = _trRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper;
                    foreach (var word in originSentence.Values)
                    {
                        sentenceValues.Add(new {sentence = string.Empty, value = word.HasValue ? word.Value : string.Empty});
                    }
                    _trRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Binds the model node to this span only when an item exists, the node is not null
                // and it is enabled; the identifier's Name equals the span's Id so the node can be
                // matched to the rendered element.
                if( this.Model.CurrentDataItemInEdition.HasValue && this.Model.CurrentDataItemInEdition.Value.UniqueIdentifier != null && this.Model.CurrentDataItemInEdition.Value.UniqueIdentifier.IsEnabled)
                {
                    var viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDataItemInEdition.Value.UniqueIdentifier);
                    viewElementNodeIdentifier.Name = "trRowUniqueIdentifier_tdCell2_spnUniqueIdentifier";
                    this.Model.CurrentDataItemInEdition.Value.UniqueIdentifier.NodeId = viewElementNodeIdentifier;
                }
            }
        }

        public virtual void InitializeRowUniqueIdentifierCell3Element()
        {
            if(_trRowUniqueIdentifierTdCell3 == null)
            {
                // The validation column is created without a child collection, so nothing is added
                // to it here.
                _trRowUniqueIdentifierTdCell3 = new MVCViewTableCell( null){ Controller = this, Id = "trRowUniqueIdentifier_tdCell3", CssClass = "Validation", ParentElement = _trRowUniqueIdentifier };
            }
        }

        public virtual void InitializeRowMappingIDElement()
        {
            if(_trRowMappingID == null)
            {
                // The row is stored in its field before the cell methods run, so each cell gets
                // this row as its ParentElement; cells are added in label, field, validation
                // order, which sets the column order.
                _trRowMappingID = new MVCViewTableRow( null){ Controller = this, Id = "trRowMappingID", ParentElement = _fdsDetailsP2GenTblHeaderTable };
                _trRowMappingID.Cells = new MVCViewTableCellCollection();
                InitializeRowMappingIDCell1Element();
                _trRowMappingID.Cells.Add(_trRowMappingIDTdCell1);
                InitializeRowMappingIDCell2Element();
                _trRowMappingID.Cells.Add(_trRowMappingIDTdCell2);
                InitializeRowMappingIDCell3Element();
                _trRowMappingID.Cells.Add(_trRowMappingIDTdCell3);
            }
        }

        public virtual void InitializeRowMappingIDCell1Element()
        {
            if(_trRowMappingIDTdCell1 == null)
            {
                _trRowMappingIDTdCell1 = new MVCViewTableCell( null){ Controller = this, Id = "trRowMappingID_tdCell1", CssClass = "Label", ParentElement = _trRowMappingID };
                _trRowMappingIDTdCell1.ChildElements = new MVCViewElementCollection< MVCViewElement >();
                InitializeMappingIDGenElement();
                _trRowMappingIDTdCell1.ChildElements.Add(_lblMappingIDGen);
            }
        }

        public virtual void InitializeMappingIDGenElement()
        {
            if( _lblMappingIDGen == null)
            {
                var sentence = new StringValueWrapper(@"Mapping ID");
                // AssociatedElementId names the text box by its Id, txtMappingID, pairing the
                // caption with the input.
                _lblMappingIDGen = new MVCViewLabel("Community.SupportData.SupportDataItemEdit.lblMappingIDGen"){ Controller = this, Id = "lblMappingIDGen", ParentElement = _trRowMappingIDTdCell1, HelpText = sentence, Title = sentence, Text = sentence, AssociatedElementId = "txtMappingID"};
                if (_lblMappingIDGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var originSentence = _lblMappingIDGen.Text as StringFormatValueWrapper;
                    foreach (var word in originSentence.Values)
                    {
                        sentenceValues.Add(new {sentence = string.Empty, value = word.HasValue ? word.Value : string.Empty});
                    }
                    _lblMappingIDGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeRowMappingIDCell2Element()
        {
            if(_trRowMappingIDTdCell2 == null)
            {
                _trRowMappingIDTdCell2 = new MVCViewTableCell( null){ Controller = this, Id = "trRowMappingID_tdCell2", CssClass = "Field", ParentElement = _trRowMappingID };
                _trRowMappingIDTdCell2.ChildElements = new MVCViewElementCollection< MVCViewElement >();
                // Relies on the same order as the other cells: the cell field is set first so the
                // text box's ParentElement is this cell.
                InitializeMappingIDElement();
                _trRowMappingIDTdCell2.ChildElements.Add(_txtMappingID);
            }
        }

        public virtual void InitializeMappingIDElement()
        {
            if(_txtMappingID == null)
            {
                var emptyText = new StringValueWrapper("");
                // Value is read from the current item here, at construction, while ValueNode is
                // read on each invocation; MaxLength caps input at 200 characters, and HelpText
                // and Title share one empty wrapper.
                _txtMappingID = new MVCViewTextBox("Community.SupportData.SupportDataItemEdit.txtMappingID"){ Controller = this, Id = "txtMappingID", Name = "txtMappingID", ValueNode = ()=> this.Model.CurrentDataItemInEdition.Value.MappingID, ParentElement = _trRowMappingIDTdCell2, HelpText = emptyText, Title = emptyText, Value = this.Model.CurrentDataItemInEdition.Value.MappingID, MaxLength = 200 };
                // Assumes the label cell was built first, as InitializeRowMappingIDElement does;
                // if this runs before InitializeMappingIDGenElement, the label field is still null
                // and so is AssociatedLabel.
                _txtMappingID.AssociatedLabel = _lblMappingIDGen;
                // Gives the node an identifier only when an item exists, the node is not null and
                // it is enabled; otherwise NodeId is left as it was.
                if( this.Model.CurrentDataItemInEdition.HasValue && this.Model.CurrentDataItemInEdition.Value.MappingID != null && this.Model.CurrentDataItemInEdition.Value.MappingID.IsEnabled)
                {
                    var viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDataItemInEdition.Value.MappingID);
                    viewElementNodeIdentifier.Name = "txtMappingID";
                    // Unlike the span's identifier, this one also carries the caption text and the
                    // label's sentence code, both matching the values given to lblMappingIDGen.
                    viewElementNodeIdentifier.Label = new StringValueWrapper("Mapping ID");
                    viewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.SupportData.SupportDataItemEdit.lblMappingIDGen");
                    this.Model.CurrentDataItemInEdition.Value.MappingID.NodeId = viewElementNodeIdentifier;
                }
            }
        }

        public virtual void InitializeRowMappingIDCell3Element()
        {
            if(_trRowMappingIDTdCell3 == null)
            {
                // Like the other validation cells, this one has no children set up here.
                _trRowMappingIDTdCell3 = new MVCViewTableCell( null){ Controller = this, Id = "trRowMappingID_tdCell3", CssClass = "Validation", ParentElement = _trRowMappingID };
            }
        }

        public virtual void InitializeRowExternalIDElement()
        {
            if(_trRowExternalID == null)
            {
                // Follows the MappingID row pattern: the row field is set first, then label, field
                // and validation cells are built and added in that order under the same details
                // header table.
                _trRowExternalID = new MVCViewTableRow( null){ Controller = this, Id = "trRowExternalID", ParentElement = _fdsDetailsP2GenTblHeaderTable };
                _trRowExternalID.Cells = new MVCViewTableCellCollection();
                InitializeRowExternalIDCell1Element();
                _trRowExternalID.Cells.Add(_trRowExternalIDTdCell1);
                InitializeRowExternalIDCell2Element();
                _trRowExternalID.Cells.Add(_trRowExternalIDTdCell2);
                InitializeRowExternalIDCell3Element();
                _trRowExternalID.Cells.Add(_trRowExternalIDTdCell3);
            }
        }

        public virtual void InitializeRowExternalIDCell1Element()
        {
            if(_trRowExternalIDTdCell1 == null)
            {
                _trRowExternalIDTdCell1 = new MVCViewTableCell( null){ Controller = this, Id = "trRowExternalID_tdCell1", CssClass = "Label", ParentElement = _trRowExternalID };
                _trRowExternalIDTdCell1.ChildElements = new MVCViewElementCollection< MVCViewElement >();
                // Called after the cell field is assigned, so the ExternalID label can take this
                // cell as its parent; the label field is added right after the call returns.
                InitializeExternalIDGenElement();
                _trRowExternalIDTdCell1.ChildElements.Add(_lblExternalIDGen);
            }
        }
    }

    #endregion
}
