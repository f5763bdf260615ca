/*
 * Builds part of a form's view element tree on demand: two table rows, each holding a label cell
 * and a field cell, plus a label and a read-only yes/no radio group bound to the model. Each
 * Initialize method checks its backing field for null and, on the first call only, creates the
 * element with Controller set to this, an Id, and a ParentElement taken from the parent's field.
 * It then calls the child initializers and adds the resulting fields to its Cells or ChildElements
 * collection. A child reads its parent field when it is created, so the parent field must be
 * assigned before its children are initialized, and the table field the rows point to must already
 * hold a value or their ParentElement is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.ServicesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MenuModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller containing generated entities for the 'BusinessLine.Tendering.NegotiationRoundNoticeView' element.
    /// </summary>
    /// <remarks>Intended to be used only when inheriting from it. 
    /// For extending the controller please use 'NegotiationRoundNoticeViewController' instead,
    /// defining the initialization methods as 'override' and calling the 'base' before/after adding the code.
    /// <b>Overriding of other methods defined in this class is not allowed.</b>
    /// </remarks>
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
    {
        #region View element initializations
        /// <summary>
        /// Initializes the 'frmMainForm.tblContainer.trRow2.tdCell1.tblForm.trRow3.tdCell1.sumDetailsAndRules.tblTableDetailsAndRules.trRow8' view element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow8Element()
        {
            // Because of the null check, calling this again does nothing once the row exists, so
            // parent initializers or overrides can call it any number of times without creating
            // duplicate cells.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8 == null)
            {
                // ParentElement takes whatever the table field holds at this moment, so the table
                // must be initialized first. The Id is the element's dotted path with underscores
                // instead of dots.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8 = new MVCViewTableRow(null)
                {
                    Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow8", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules,
                };
                // The collection must exist before the Add calls below, and it is created only
                // together with the row.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads this row's field as its ParentElement, which is why
                // the row is assigned above before any cell is built. The label cell is added
                // first and the field cell second, so Cells holds them at positions 0 and 1.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow8Cell1Element();
                // The Add uses whatever the cell field holds after the initializer returns, so an
                // override must leave that field assigned.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell1);
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow8Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell2);
            }
        }

        /// <summary>
        /// Initializes the 'frmMainForm.tblContainer.trRow2.tdCell1.tblForm.trRow3.tdCell1.sumDetailsAndRules.tblTableDetailsAndRules.trRow8.tdCell1' view element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow8Cell1Element()
        {
            // Later calls return without change, so the label is created and added only once.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell1 == null)
            {
                // CssClass "Label" marks the left cell of the row, and the matching right cell
                // uses "Field".
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow8_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8,
                };
                // The child collection is created before the label initializer runs, so the Add
                // below has a target.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label's ParentElement points at this cell's field, which is already assigned
                // at this point.
                InitializePublishTheNumberOfParticipantsGenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell1.ChildElements.Add(_lblPublishTheNumberOfParticipantsGen);
            }
        }

        /// <summary>
        /// Initializes the 'lblPublishTheNumberOfParticipantsGen' view element.
        /// </summary>
        public virtual void InitializePublishTheNumberOfParticipantsGenElement()
        {
            // On later calls the label keeps its first text and attributes.
            if (_lblPublishTheNumberOfParticipantsGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                var lblPublishTheNumberOfParticipantsGen_text = new StringValueWrapper("Publish the number of participants to other bidders?");
                // The constructor argument joins the view's qualified name and the element Id.
                _lblPublishTheNumberOfParticipantsGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblPublishTheNumberOfParticipantsGen")
                {
                    Controller = this, Id = "lblPublishTheNumberOfParticipantsGen", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell1, HelpText = lblPublishTheNumberOfParticipantsGen_text, Title = lblPublishTheNumberOfParticipantsGen_text, Text = lblPublishTheNumberOfParticipantsGen_text,
                };
                // This branch runs only when Text holds a StringFormatValueWrapper, and then
                // copies each of its values into a list for the client.
                if (_lblPublishTheNumberOfParticipantsGen.Text is StringFormatValueWrapper)
                {
                    var lblPublishTheNumberOfParticipantsGen_sentenceValues = new List<object>();
                    var lblPublishTheNumberOfParticipantsGen_formatValueWrapper = _lblPublishTheNumberOfParticipantsGen.Text as StringFormatValueWrapper;
                    // The values are visited in the wrapper's own order, which the serialized list
                    // keeps.
                    foreach (IValueWrapper<string> lblPublishTheNumberOfParticipantsGen_current in lblPublishTheNumberOfParticipantsGen_formatValueWrapper.Values)
                    {
                        // Each entry has an empty key, and a value that has none becomes an empty
                        // string. For example, values "3" and one without a value give [{key "",
                        // value "3"}, {key "", value ""}].
                        lblPublishTheNumberOfParticipantsGen_sentenceValues.Add(new { key = "", value = lblPublishTheNumberOfParticipantsGen_current.HasValue ? lblPublishTheNumberOfParticipantsGen_current.Value : String.Empty });
                    }
                    // The attribute indexer overwrites any earlier data-sentencevalues entry
                    // instead of adding a second one.
                    _lblPublishTheNumberOfParticipantsGen.Attributes["data-sentencevalues"] = lblPublishTheNumberOfParticipantsGen_sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }

        /// <summary>
        /// Initializes the 'frmMainForm.tblContainer.trRow2.tdCell1.tblForm.trRow3.tdCell1.sumDetailsAndRules.tblTableDetailsAndRules.trRow8.tdCell2' view element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow8Cell2Element()
        {
            // Like the label cell, this field cell is built once and later calls leave it
            // unchanged.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell2 == null)
            {
                // CssClass "Field" marks the right-hand cell that holds the input for the label in
                // cell 1.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow8_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8,
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group reads this cell's field as its parent, so the cell is assigned
                // above first.
                InitializeNumberOfInvitesKnownP2GenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell2.ChildElements.Add(_rdbgNumberOfInvitesKnownP2Gen);
            }
        }

        /// <summary>
        /// Initializes the 'rdbgNumberOfInvitesKnownP2Gen' view element.
        /// </summary>
        public virtual void InitializeNumberOfInvitesKnownP2GenElement()
        {
            // The radio group, its item creator and the node link below are set up only on the
            // first call.
            if (_rdbgNumberOfInvitesKnownP2Gen == null)
            {
                // An empty wrapper gives the group blank HelpText and Title.
                var rdbgNumberOfInvitesKnownP2Gen_text = new StringValueWrapper("");
                // ValueNode is a lambda, so the model is read each time it is evaluated rather
                // than now. IsEnabled = false renders the group as a read-only display of the
                // stored answer.
                _rdbgNumberOfInvitesKnownP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgNumberOfInvitesKnownP2GenFalseText")
                {
                    Controller = this, Id = "rdbgNumberOfInvitesKnownP2Gen", Name = "rdbgNumberOfInvitesKnownP2Gen", ValueNode = () => Model.CurrentRoundNotice.Value.NumberOfInvitesKnown, IsEnabled = false, ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell2, HelpText = rdbgNumberOfInvitesKnownP2Gen_text, Title = rdbgNumberOfInvitesKnownP2Gen_text,
                };
                // Unlike ValueNode, this reads Model.CurrentRoundNotice.Value immediately, so the
                // notice must have a value when this runs, even though the HasValue test only
                // comes after. The two wrappers give the displayed "Yes" and "No" texts, and the
                // last two arguments are the keys for the true and false texts.
                _rdbgNumberOfInvitesKnownP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgNumberOfInvitesKnownP2Gen, Model.CurrentRoundNotice.Value.NumberOfInvitesKnown, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgNumberOfInvitesKnownP2GenTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgNumberOfInvitesKnownP2GenFalseText");
                // The node identifier is attached only when a notice is present, its
                // NumberOfInvitesKnown node is not null, and that node's IsEnabled equals true.
                // The group itself stays disabled either way.
                if (Model.CurrentRoundNotice.HasValue && !(Model.CurrentRoundNotice.Value.NumberOfInvitesKnown is null) && Model.CurrentRoundNotice.Value.NumberOfInvitesKnown.IsEnabled == true)
                {
                    // The identifier wraps the model node, linking it to this view element.
                    var rdbgNumberOfInvitesKnownP2Gen_identifier = new MVCViewElementNodeIdentifier(Model.CurrentRoundNotice.Value.NumberOfInvitesKnown);
                    // The identifier's Name is set equal to the group's Name, so the model node
                    // and the posted form field share "rdbgNumberOfInvitesKnownP2Gen".
                    rdbgNumberOfInvitesKnownP2Gen_identifier.Name = "rdbgNumberOfInvitesKnownP2Gen";
                    // Assigning NodeId here replaces any identifier the node already carried.
                    Model.CurrentRoundNotice.Value.NumberOfInvitesKnown.NodeId = rdbgNumberOfInvitesKnownP2Gen_identifier;
                }
            }
        }

        /// <summary>
        /// Initializes the 'frmMainForm.tblContainer.trRow2.tdCell1.tblForm.trRow3.tdCell1.sumDetailsAndRules.tblTableDetailsAndRules.trRow9' view element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow9Element()
        {
            // Row 9 follows the same pattern as row 8: it is created once, its parent is the same
            // table, and its label cell comes before its field cell.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9 = new MVCViewTableRow(null)
                {
                    Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow9", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules,
                };
                // The collection must exist before the two Add calls below.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9.Cells = new MVCViewTableCellCollection();
                // This row's field is assigned above, because the cell reads it as ParentElement.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow9Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell1);
                // The second cell is added after the first, giving label then field positions as
                // in row 8.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow9Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell2);
            }
        }

        /// <summary>
        /// Initializes the 'frmMainForm.tblContainer.trRow2.tdCell1.tblForm.trRow3.tdCell1.sumDetailsAndRules.tblTableDetailsAndRules.trRow9.tdCell1' view element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow9Cell1Element()
        {
            // Only the first call creates this cell.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell1 == null)
            {
                // This label cell uses CssClass "Label", like the first cell of row 8.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow9_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9,
                };
                // The collection must exist before the label is added to it.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label reads this cell's field as ParentElement, so the cell is assigned
                // first.
                InitializePublishBiddersIdentificationToGenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell1.ChildElements.Add(_lblPublishBiddersIdentificationToGen);
            }
        }

        /// <summary>
        /// Initializes the 'lblPublishBiddersIdentificationToGen' view element.
        /// </summary>
        public virtual void InitializePublishBiddersIdentificationToGenElement()
        {
            // Later calls leave the existing label, text and attributes untouched.
            if (_lblPublishBiddersIdentificationToGen == null)
            {
                // HelpText, Title and Text share this single wrapper, as with the row 8 label.
                var lblPublishBiddersIdentificationToGen_text = new StringValueWrapper("Publish bidders identification to other bidders?");
                // As for the other label, the key is the view's qualified name followed by the Id.
                _lblPublishBiddersIdentificationToGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblPublishBiddersIdentificationToGen")
                {
                    Controller = this, Id = "lblPublishBiddersIdentificationToGen", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell1, HelpText = lblPublishBiddersIdentificationToGen_text, Title = lblPublishBiddersIdentificationToGen_text, Text = lblPublishBiddersIdentificationToGen_text,
                };
                // The list is built only when Text is a StringFormatValueWrapper, the same rule as
                // for the row 8 label.
                if (_lblPublishBiddersIdentificationToGen.Text is StringFormatValueWrapper)
                {
                    var lblPublishBiddersIdentificationToGen_sentenceValues = new List<object>();
                    var lblPublishBiddersIdentificationToGen_formatValueWrapper = _lblPublishBiddersIdentificationToGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> lblPublishBiddersIdentificationToGen_current in lblPublishBiddersIdentificationToGen_formatValueWrapper.Values)
                    {
                        // A value that has none becomes an empty string next to an empty key, so
                        // the list has exactly one entry per wrapped value.
                        lblPublishBiddersIdentificationToGen_sentenceValues.Add(new { key = "", value = lblPublishBiddersIdentificationToGen_current.HasValue ? lblPublishBiddersIdentificationToGen_current.Value : String.Empty });
                    }
                    // The serialized list replaces any data-sentencevalues attribute set before.
                    _lblPublishBiddersIdentificationToGen.Attributes["data-sentencevalues"] = lblPublishBiddersIdentificationToGen_sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        #endregion
    }
}
