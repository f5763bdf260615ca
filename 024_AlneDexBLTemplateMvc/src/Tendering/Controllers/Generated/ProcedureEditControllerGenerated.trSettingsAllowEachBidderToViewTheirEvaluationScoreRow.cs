/*
 * Lazily builds the view elements for one yes/no row of the auction settings table on the
 * procedure edit page, plus the radio group and validation cell of the neighbouring
 * number-of-participants row. Each Initialize method runs once per controller instance: it checks
 * its backing field for null, creates the element with this controller, an id and a parent, builds
 * any children by calling the next Initialize method, and then registers the element under a
 * string key through AddViewElementInstance. The evaluation-score row initializer drives its
 * chain, creating the row first and then the label, field and validation cells in that order.
 * Parents are assigned before their children are initialized, so every ParentElement reference
 * reads a field that is already set.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Controllers.Base;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MVC;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller to edit an aspect of a Procedure
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        ///<summary>
        /// MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow;

        ///<summary>
        /// MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell;

        ///<summary>
        /// MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel;

        ///<summary>
        /// MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell;

        ///<summary>
        /// MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField;

        ///<summary>
        /// MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell;

        /// <summary>
        /// Initializes the MVCViewRadioButtonGroup <see cref="_rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField"/>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldElement()
        {
            // The null check makes repeated calls no-ops, so the element, its item creator and its
            // registration are produced only once.
            if (this._rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField == null)
            {
                // One empty-text wrapper instance is shared by HelpText and Title.
                StringValueWrapper staticWrapper1 = new StringValueWrapper("");
                // The constructor gets the same false-text sentence key that is passed again to
                // the item creator below.
                this._rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField",
                    Name = "rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField",
                    ValueNode = () => this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants,
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell,
                    HelpText = staticWrapper1,
                    Title = staticWrapper1,
                    
                };
                // This reads the label field at this moment, so the label must be initialized
                // first or the group is linked to null.
                _rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField.AssociatedLabel = _lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel;
            // Unlike ValueNode, the boolean creator is handed the current node object right away,
            // so Model.Auction.Value is read here. Its arguments are the Yes and No display texts
            // followed by the true and false sentence keys.
            _rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField, this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants,new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldFalseText");
                // Short-circuit order matters: HasValue is checked before Value is read, and the
                // node is checked for null before IsEnabled, so a missing auction or node simply
                // skips the identifier.
                if (this.Model.Auction.HasValue && this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants != null && this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.IsEnabled)
                {
                    // The identifier ties the model node back to this element: its Name equals the
                    // group's Name, and its Label and SentenceCode carry the English question and
                    // the label's sentence key.
                    var nodeId1 = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants);
                    nodeId1.Name = "rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField";
                    nodeId1.Label = new StringValueWrapper("Total number of participants in the auction round?");
                    nodeId1.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel");
                    this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.NodeId = nodeId1;
                }
                
                // The registration key drops the "rdbg" prefix used in the element id.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField", this._rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField);
                
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell <see cref="_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell"/>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCellElement()
        {
            // Same run-once guard; this cell has no children and only holds the Validation CSS
            // class.
            if (this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell == null)
            {
                // A null constructor argument means no sentence key, since the cell shows no text
                // of its own.
                this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow_tdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell",
                    CssClass = "Validation",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow,
                    
                };
                
                // Registered so the cell can be found later by key, like every other element built
                // here.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell", this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell);
                
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableRow <see cref="_trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow"/>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowElement()
        {
            // Building the row is the entry point for this setting: one call creates the row and,
            // through it, all three cells, the label and the radio group.
            if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow == null)
            {
                // The row is parented to the auction settings table field, which must already be
                // set when this runs.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.IsVisible),
                    ParentElement = _tblMoreAuctionSettingsTable,
                    
                };
                // The collection must exist before any Add call below.
                _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add, so the field passed to Add is already
                // non-null; the call order fixes the column order as label, field, validation.
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell); 
                // The field cell's initializer in turn creates the radio group for this setting.
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell); 
                // The validation cell is created last and gets no child elements.
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell); 
                
                // The row is registered only after all its cells exist, so anything looking it up
                // by key sees a complete row.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow", this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow);
                
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell <see cref="_trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell"/>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCellElement()
        {
            // If this is called on its own before the row initializer, ParentElement below reads a
            // null row field.
            if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell == null)
            {
                // The Label CSS class marks this as the left-hand cell of the row.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell",
                    CssClass = "Label",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow,
                };
                // Children are held in a fresh collection, which must exist before the label is
                // added.
                _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label's ParentElement reads this cell's field, which is assigned just above,
                // so the cell must be created before this call.
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelElement();
                // The label is the only child of this cell.
                _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell.ChildElements.Add(this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel); 
                
                // Registration happens after the child is attached, matching the row's pattern.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell", this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell);
                
            }
        }

        /// <summary>
        /// Initializes the MVCViewLabel <see cref="_lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel"/>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelElement()
        {
            // Run-once guard for the label, which is normally reached through the label cell
            // initializer.
            if (this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel == null)
            {
                // One wrapper instance supplies HelpText, Title and Text, so all three show the
                // same question.
                StringValueWrapper staticWrapper1 = new StringValueWrapper("Their evaluation score during auction round?");
                // The constructor argument is the sentence key; the same key is used as
                // SentenceCode on node identifiers elsewhere in this class.
                this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel")
                {
                    Controller = this,
                    Id = "lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell,
                    HelpText = staticWrapper1,
                    Title = staticWrapper1,
                    Text = staticWrapper1,
                    AssociatedElementId = @"rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField",
                };
                // The block runs only when Text is a StringFormatValueWrapper, and then exposes
                // its placeholder values to the client.
                if (this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel.Text is StringFormatValueWrapper)
                {
                    // One anonymous object is built per format value, in order, with a blank key
                    // and the value's text as label.
                    var values1 = new List<object>();
                    var formatWrapper1 = this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel.Text as StringFormatValueWrapper;
                    foreach(var valueWrapper1 in formatWrapper1.Values)
                    {
                        values1.Add(new 
                        {
                            key = "",
                            label = valueWrapper1.HasValue ? valueWrapper1.Value : ""
                        });
                    }
                    // The list is serialized into the data-sentencevalues attribute with the
                    // helper's HTML-attribute serialization.
                    this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values1);
                }
                
                // The label is registered even when no sentence values were added.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel", this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel);
                
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell <see cref="_trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell"/>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCellElement()
        {
            // Run-once guard for the field cell, normally reached from the row initializer after
            // the label cell.
            if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell == null)
            {
                // The Field CSS class marks the middle cell that holds the input control.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell",
                    CssClass = "Field",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow,
                };
                // The collection is created before the radio group is added to it.
                _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group for this setting is expected to take this cell as its parent, so
                // the cell field must be assigned before this call.
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldElement();
                // This reads the field after the call above, so the group added here is the one
                // just created, or the existing one on a repeat call.
                _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell.ChildElements.Add(this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField); 
                
                // Registering the cell last makes the lookup return a cell that already contains
                // its radio group.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell", this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell);
                
            }
        }

    }
}
