/*
 * Builds, on first call, the view elements for part of the procedure reply edit screen: the
 * created-by span and validation cell of header row 7, all of header row 8 (notes label, notes
 * text area, validation cell) and the telematic register info field set. Each initializer returns
 * at once if its backing field is already set. Otherwise it creates the element with an id, a
 * parent and model bindings, stores it in the field and registers it by name through
 * AddViewElementInstance. Parent initializers assign their own field before calling child
 * initializers, so each child picks up its parent through ParentElement and is then added to the
 * parent's collection.
 */
using System;
using AlneDex.Archive.Client;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Annotations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Helpers.Extensions;
    using AlneDex.ProcurementProcedureProfile.Engine;
    using AlneDex.ProcurementProcedureProfile.Engine.Helpers;
    
    /// <summary>
    /// <para>
    /// <b> !!! GENERATED CODE !!! </b>
    /// </para>
    /// Details: MVC Base Controller that holds the views action for ProcedureReplyEdit
    /// </summary>
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        /// <summary>
        /// Initializes the intsance for the element HeaderTableRow7Cell2CreatedBy
        /// </summary>
        public virtual void InitializeHeaderTableRow7Cell2CreatedByElement()
        {
            // The null check makes repeated calls do nothing, so the span is created and
            // registered once per controller instance.
            if (_tblHeaderTableTrRow7TdCell2SpnCreatedBy == null)
            {
                // ValueNode is a lambda, so it reads Model.CounterProposalCreatedBy when invoked
                // rather than here. ParentElement takes whatever row 7 cell 2 field holds now,
                // which is null if that cell has not been initialized yet.
                MVCViewSpan spnCreatedBy = new MVCViewSpan()
                    {Controller = this, Id = "tblHeaderTable_trRow7_tdCell2_spnCreatedBy", ValueNode = () => Model.CounterProposalCreatedBy, ParentElement = _tblHeaderTableTrRow7TdCell2 };
                _tblHeaderTableTrRow7TdCell2SpnCreatedBy = spnCreatedBy;
                // Text gets the model node only when it holds a value; otherwise Text is null and
                // the type test below fails.
                _tblHeaderTableTrRow7TdCell2SpnCreatedBy.Text = (Model.CounterProposalCreatedBy.HasValue)
                    ? Model.CounterProposalCreatedBy
                    : null;
                // This runs only when Text is a StringFormatValueWrapper, and turns its format
                // values into a JSON list for the rendered element.
                if (_tblHeaderTableTrRow7TdCell2SpnCreatedBy.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceVars = new List<Object>();
                    StringFormatValueWrapper formatString =
                        _tblHeaderTableTrRow7TdCell2SpnCreatedBy.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in formatString.Values)
                    {
                        // Each format value becomes an object with an empty url and its text, or
                        // empty text when unset. Two values, "A" and unset, give
                        // [{url:"",text:"A"},{url:"",text:""}].
                        sentenceVars.Add(new {url = String.Empty, text = value.HasValue ? value.Value : String.Empty});
                    }

                    // The list is serialized for use as an HTML attribute value and stored in
                    // data-sentencevalues on the span.
                    _tblHeaderTableTrRow7TdCell2SpnCreatedBy.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceVars);
                }

                // The model node is tagged only when it is not null and is enabled; a disabled
                // node keeps whatever NodeId it already had.
                if (!Equals(Model.CounterProposalCreatedBy, null) && Model.CounterProposalCreatedBy.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier =
                        new MVCViewElementNodeIdentifier(Model.CounterProposalCreatedBy);

                    // The identifier name matches the span's Id, which ties the model node to this
                    // rendered element.
                    nodeIdentifier.Name = "tblHeaderTable_trRow7_tdCell2_spnCreatedBy";
                    Model.CounterProposalCreatedBy.NodeId = nodeIdentifier;
                }

                // The registration key is the element name, not the HTML Id set above.
                AddViewElementInstance("HeaderTableRow7Cell2CreatedBy", _tblHeaderTableTrRow7TdCell2SpnCreatedBy);
            }
        }
        /// <summary>
        /// Initializes the intsance for the element HeaderTableRow7Cell3
        /// </summary>
        public virtual void InitializeHeaderTableRow7Cell3Element()
        {
            if (_tblHeaderTableTrRow7TdCell3 == null)
            {
                // This validation cell gets no child elements here; it is only created, parented
                // to row 7 and registered.
                MVCViewTableCell tdCell3 = new MVCViewTableCell()
                    {Controller = this, Id = "tblHeaderTable_trRow7_tdCell3", CssClass = @"Validation", ParentElement = _tblHeaderTableTrRow7 };
                _tblHeaderTableTrRow7TdCell3 = tdCell3;
                AddViewElementInstance("HeaderTableRow7Cell3", _tblHeaderTableTrRow7TdCell3);
            }
        }
        /// <summary>
        /// Initializes the intsance for the element HeaderTableRow8
        /// </summary>
        public virtual void InitializeHeaderTableRow8Element()
        {
            if (_tblHeaderTableTrRow8 == null)
            {
                // Row 8 is visible only when the current reply's IsCounterProposal holds true and
                // the notes node reports IsVisible. A null or false IsCounterProposal gives false.
                // The lambda does not run here; it reads the model each time the wrapper invokes
                // it.
                MVCViewTableRow trRow8 = new MVCViewTableRow()
                    {Controller = this, Id = "tblHeaderTable_trRow8", IsVisible = new DelegateValueWrapper<bool?>(() => { Boolean result; if (Model.CurrentReply.Value.IsCounterProposal.HasValue && Model.CurrentReply.Value.IsCounterProposal.Value.Equals(true)) { result = Model.CurrentReply.Value.Notes.IsVisible; } else { result = false; } return result; }), ParentElement = _tblHeaderTable };
                _tblHeaderTableTrRow8 = trRow8;
                // The cell collection must exist before the adds below. Cells are added in the
                // order 1, 2, 3, which sets their column order. If a cell field was already set,
                // its initializer skips, and the existing instance is added.
                _tblHeaderTableTrRow8.Cells = new MVCViewTableCellCollection();
                InitializeHeaderTableRow8Cell1Element();
                _tblHeaderTableTrRow8.Cells.Add(_tblHeaderTableTrRow8TdCell1);
                InitializeHeaderTableRow8Cell2Element();
                _tblHeaderTableTrRow8.Cells.Add(_tblHeaderTableTrRow8TdCell2);
                InitializeHeaderTableRow8Cell3Element();
                _tblHeaderTableTrRow8.Cells.Add(_tblHeaderTableTrRow8TdCell3);
                AddViewElementInstance("HeaderTableRow8", _tblHeaderTableTrRow8);
            }
        }

        /// <summary>
        /// Initializes the intsance for the element HeaderTableRow8Cell1
        /// </summary>
        public virtual void InitializeHeaderTableRow8Cell1Element()
        {
            if (_tblHeaderTableTrRow8TdCell1 == null)
            {
                MVCViewTableCell tdCell1 = new MVCViewTableCell()
                    {Controller = this, Id = "tblHeaderTable_trRow8_tdCell1", CssClass = @"Label", ParentElement = _tblHeaderTableTrRow8 };
                _tblHeaderTableTrRow8TdCell1 = tdCell1;
                // The child collection is created before the label initializer runs, so the label
                // can be added once its field is set.
                _tblHeaderTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCounterProposalNotesLabelElement();
                _tblHeaderTableTrRow8TdCell1.ChildElements.Add(_lblCounterProposalNotesLabel);
                AddViewElementInstance("HeaderTableRow8Cell1", _tblHeaderTableTrRow8TdCell1);
            }
        }
        /// <summary>
        /// Initializes the intsance for the element CounterProposalNotesLabel
        /// </summary>
        public virtual void InitializeCounterProposalNotesLabelElement()
        {
            if (_lblCounterProposalNotesLabel == null)
            {
                // A single wrapper holding "Notes:" is shared as help text, title and text of the
                // label.
                StringValueWrapper counterProposalNotesLabelHelpText = new StringValueWrapper("Notes:");
                MVCViewLabel counterProposalNotesLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblCounterProposalNotesLabel")
                {
                    Controller = this, Id = "lblCounterProposalNotesLabel", ParentElement = _tblHeaderTableTrRow8TdCell1, HelpText = counterProposalNotesLabelHelpText, Title = counterProposalNotesLabelHelpText, Text = counterProposalNotesLabelHelpText 
                };
                _lblCounterProposalNotesLabel = counterProposalNotesLabel;
                // The conversion runs only if the assigned Text is a StringFormatValueWrapper. It
                // uses the same steps as for the created-by span and writes data-sentencevalues on
                // the label.
                if (_lblCounterProposalNotesLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceVars = new List<Object>();
                    StringFormatValueWrapper formatString =
                        _lblCounterProposalNotesLabel.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in formatString.Values)
                    {
                        sentenceVars.Add(new {url = String.Empty, text = value.HasValue ? value.Value : String.Empty});
                    }

                    _lblCounterProposalNotesLabel.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceVars);
                }

                // After registration, the label field is non-null, and the cell initializer adds
                // it to its children.
                AddViewElementInstance("CounterProposalNotesLabel", _lblCounterProposalNotesLabel);
            }
        }

        /// <summary>
        /// Initializes the intsance for the element HeaderTableRow8Cell2
        /// </summary>
        public virtual void InitializeHeaderTableRow8Cell2Element()
        {
            if (_tblHeaderTableTrRow8TdCell2 == null)
            {
                MVCViewTableCell tdCell2 = new MVCViewTableCell()
                    {Controller = this, Id = "tblHeaderTable_trRow8_tdCell2", CssClass = @"Field", ParentElement = _tblHeaderTableTrRow8 };
                _tblHeaderTableTrRow8TdCell2 = tdCell2;
                // As in cell 1, the collection must exist before the text area is added to it.
                _tblHeaderTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCounterProposalNotesTextElement();
                _tblHeaderTableTrRow8TdCell2.ChildElements.Add(_txaCounterProposalNotesText);
                AddViewElementInstance("HeaderTableRow8Cell2", _tblHeaderTableTrRow8TdCell2);
            }
        }
        /// <summary>
        /// Initializes the intsance for the element CounterProposalNotesText
        /// </summary>
        public virtual void InitializeCounterProposalNotesTextElement()
        {
            if (_txaCounterProposalNotesText == null)
            {
                // The empty-string wrapper serves as both help text and title of the text area.
                StringValueWrapper counterProposalNotesTextHelpText = new StringValueWrapper("");
                // The text area gets the notes node twice: as Value now, and through ValueNode as
                // a lambda read later. It allows at most 499 characters, shows 3 rows and spans
                // the full cell width.
                MVCViewTextArea counterProposalNotesText = new MVCViewTextArea("BusinessLine.Tendering.ProcedureReplyEdit.txaCounterProposalNotesText")
                {
                    Controller = this, Id = "txaCounterProposalNotesText", Name = "txaCounterProposalNotesText", ValueNode = () => Model.CurrentReply.Value.Notes, Width = new Unit("100%"), ParentElement = _tblHeaderTableTrRow8TdCell2, HelpText = counterProposalNotesTextHelpText, Title = counterProposalNotesTextHelpText, Value = Model.CurrentReply.Value.Notes, MaxLength = 499, Rows = new ShortValueWrapper(3) 
                };
                _txaCounterProposalNotesText = counterProposalNotesText;
                // Unlike the created-by span, this checks CurrentReply.HasValue before reaching
                // Notes. The notes node is tagged only when present and enabled.
                if (Model.CurrentReply.HasValue && !Equals(Model.CurrentReply.Value.Notes, null) && Model.CurrentReply.Value.Notes.IsEnabled)
                {
                    // The notes node is cast to INode to build the identifier.
                    MVCViewElementNodeIdentifier nodeIdentifier =
                        new MVCViewElementNodeIdentifier((INode)Model.CurrentReply.Value.Notes);
                    // The identifier name equals the text area's Id and Name, which links the
                    // posted field to this model node.
                    nodeIdentifier.Name = "txaCounterProposalNotesText";
                    Model.CurrentReply.Value.Notes.NodeId = nodeIdentifier;
                }

                AddViewElementInstance("CounterProposalNotesText", _txaCounterProposalNotesText);
            }
        }
        /// <summary>
        /// Initializes the intsance for the element HeaderTableRow8Cell3
        /// </summary>
        public virtual void InitializeHeaderTableRow8Cell3Element()
        {
            if (_tblHeaderTableTrRow8TdCell3 == null)
            {
                // Like row 7's third cell, this validation cell has no children and only takes the
                // Validation CSS class.
                MVCViewTableCell tdCell3 = new MVCViewTableCell()
                    {Controller = this, Id = "tblHeaderTable_trRow8_tdCell3", CssClass = @"Validation", ParentElement = _tblHeaderTableTrRow8 };
                _tblHeaderTableTrRow8TdCell3 = tdCell3;
                AddViewElementInstance("HeaderTableRow8Cell3", _tblHeaderTableTrRow8TdCell3);
            }
        }
        /// <summary>
        /// Initializes the intsance for the element TelematicRegisterInfo
        /// </summary>
        public virtual void InitializeTelematicRegisterInfoElement()
        {
            if (_fdsTelematicRegisterInfo == null)
            {
                // One wrapper supplies help text, title and legend for the field set.
                StringValueWrapper fdsTelematicRegisterInfoHelpText = new StringValueWrapper("Registo Telemático");
                // The field set is visible only when ShowTelematicRegisterInfo has a value equal
                // to true; a null value gives false. The parent is the general info element held
                // in _stpGeneralInfo.
                MVCViewFieldSet telematicRegisterInfo = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureReplyEdit.fdsTelematicRegisterInfo")
                    {Controller = this, Id = "fdsTelematicRegisterInfo", IsVisible = new DelegateValueWrapper<bool?>(() =>  new Nullable<bool>(Model.ShowTelematicRegisterInfo.HasValue && Model.ShowTelematicRegisterInfo.Value.Equals(true)) ), ParentElement = _stpGeneralInfo, HelpText = fdsTelematicRegisterInfoHelpText, Title = fdsTelematicRegisterInfoHelpText, Legend = fdsTelematicRegisterInfoHelpText, SentenceCode = "BusinessLine.Tendering.ProcedureReplyEdit.fdsTelematicRegisterInfo.ScreenElementHelpText" 
                };
                _fdsTelematicRegisterInfo = telematicRegisterInfo;
                // The field is assigned before the table initializer runs, so the table can take
                // this field set as its parent. The table is then added as its only child here.
                _fdsTelematicRegisterInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTelematicRegisterInfoTableElement();
                _fdsTelematicRegisterInfo.ChildElements.Add(_tblTelematicRegisterInfoTable);
                // Registration comes last, after the child table has been built and attached.
                AddViewElementInstance("TelematicRegisterInfo", _fdsTelematicRegisterInfo);
            }
        }
    }
}
