/*
 * Builds, on first call only, the view elements for two yes/no auction-setting rows of the
 * negotiation request edit screen. For the "view their evaluation score" row it builds the label,
 * the cell holding the radio button group, the group itself and the validation cell. For the "view
 * other participants' evaluation" row it builds the row and its label cell. Each initializer
 * creates its element once, links it to a parent element held in another field, initializes and
 * attaches its children, and registers the element by name through AddViewElementInstance. A
 * parent stores itself in its field before calling its children's initializers, so a child's
 * ParentElement reference is already set when the child reads it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Eauctions;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {
        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel element
        /// </summary>
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" />
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelElement()
        {
            // The null check makes the method idempotent: a second call, from another parent or
            // from a subclass override, neither rebuilds the label nor registers it twice.
            if (this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel  == null)
            {
                // One wrapper instance is shared as the help text, title and displayed text, so
                // all three show the same literal caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tempValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Their evaluation score during auction round?");
                this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel")
                {
                    Controller = this, 
                    Id = "lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel", 
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell, 
                    HelpText = _tempValue, 
                    Title = _tempValue, 
                    Text = _tempValue, 
                    AssociatedElementId = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField", 
                }; 
                // This branch runs only when Text is a StringFormatValueWrapper, whose format
                // arguments are exposed as Values. It then records those arguments as a data
                // attribute on the label.
                if (this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Collects one entry per format argument, in the order Values yields them.
                    List<object> allValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringWrapper = this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in stringWrapper.Values)
                    {
                        // Each entry has an empty Code and the argument's value, or an empty
                        // string when the argument has no value. For example, arguments "5" and
                        // one with no value give [{Code:"", Value:"5"}, {Code:"", Value:""}].
                        allValues.Add(new { Code = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under "data-sentencevalues", so the rendered label carries its arguments as
                    // well as its sentence key.
                    this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(allValues);
                } //if
                // Registration happens only after the label is fully configured, including its
                // attributes, so whatever is registered under this name is complete.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel", this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel);
            } //if
        }

        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell element
        /// </summary>
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" />
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCellElement()
        {
            // Guards against building the field cell twice; repeated calls return without changes.
            if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell  == null)
            {
                // The cell is created with a null string argument and gets the "Field" CSS class.
                // Its parent is the evaluation-score row field, which must already be assigned.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this, 
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell", 
                    CssClass = "Field", 
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow, 
                };
                // ChildElements must exist before the Add below; a fresh collection is set because
                // the cell starts without one here.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                //custom elements may not be initialized because of load order 
                this.InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldElement();
                // The radio group field is read after its initializer has run, so the cell
                // receives the instance that initializer built, or the one built by an earlier
                // call.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell.ChildElements.Add(this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField);

                // The cell is registered under a name that combines the row and cell names.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell", this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell);
            } //if

        }

        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField element
        /// </summary>
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup" />
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldElement()
        {
            // Guards against building the radio group twice; when it already exists, neither the
            // binding indicator nor the registration is repeated.
            if (this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField  == null)
            {
                // A single empty-text wrapper is shared as the help text and title, so the group
                // shows no tooltip or help of its own; its caption comes from the associated
                // label.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Id and Name are the same string, so the identifier used to render the control is
                // also the one used for its posted value. ValueNode is a lambda, so the Auction
                // value is read whenever the binding is evaluated, not only once here.
                this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldFalseText")
                {
                    Controller = this, 
                    Id = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField", 
                    Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField", 
                    ValueNode = () => base.Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore, 
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell, 
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper
                };
                // This assigns whatever the label field holds now. The label initializer must run
                // before this method for the link to be set; if it runs later, AssociatedLabel
                // stays null.
                this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField.AssociatedLabel = this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel; 
                // The boolean item creator supplies the two radio items with captions "Yes" and
                // "No" and their sentence keys for true and false. Unlike ValueNode, it receives
                // the node value read once at this point.
                this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField, base.Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldTrueText", "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldFalseText"); //radio button items
                                                                                                                                                                                                                                                                                            //bind indicator
                if (base.Model.Auction.HasValue && base.Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore != null && base.Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.IsEnabled)
                {
                    // This runs only when Auction has a value and the score node is non-null with
                    // IsEnabled true. Otherwise the node is left without a new identifier. The
                    // identifier wraps the model node itself, so indicators raised on that node
                    // can be traced to this control.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore);
                    // The name matches the radio group's Id and Name, which links the node to the
                    // rendered control.
                    nodeId.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField";
                    nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Their evaluation score during auction round?");
                    nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel");
                    // The identifier is stored on the model node rather than on the view element,
                    // so it travels with the model data.
                    base.Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.NodeId = nodeId;
                } //if
                // Registration occurs after the binding step, whether or not the identifier was
                // attached.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField", this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField);
            } //if
        }

        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell element
        /// </summary>
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" />
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCellElement()
        {
            // Guards against building the validation cell twice.
            if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell  == null)
            {
                // This cell gets the "Validation" CSS class and is given no child elements here,
                // unlike the field cell, so it starts empty.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this, 
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell", 
                    CssClass = "Validation", 
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow, 
                };

                // It is registered under its combined row and cell name so it can be looked up by
                // that name.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell", this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell);
            } //if

        }

        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow element
        /// </summary>
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" />
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowElement()
        {
            // Guards against building the other-participants row twice, which would also re-run
            // the initializers of its three cells.
            if (this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow  == null)
            {
                // The row is placed in the auction settings table, whose field must already be
                // assigned for the parent link to be set.
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
                {
                    Controller = this, 
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // The delegate is evaluated each time visibility is read, so the row
                        // follows the current IsVisible of the other-participants node rather than
                        // its value at initialization.
                        return base.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.IsVisible;
                    }), 
                    ParentElement = this._tblAuctionSettingsTable, 
                };
                // A new cell collection is created before the cells are added. The Add order fixes
                // the cell order as label, field, validation.
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells = new MVCViewTableCellCollection();
                //custom elements may not be initialized because of load order 
                this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCellElement();
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell);
                this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCellElement();
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell);
                this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCellElement();
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell);

                // The row is registered only after all three cells have been built and added.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow", this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow);
            } //if

        }

        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell element
        /// </summary>
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" />
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCellElement()
        {
            // Guards against building the label cell twice.
            if (this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell  == null)
            {
                // This cell gets the "Label" CSS class and points to the other-participants row as
                // its parent.
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this, 
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell", 
                    CssClass = "Label", 
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow, 
                };
                // The child collection must exist before the label is added below.
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                //custom elements may not be initialized because of load order 
                this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelElement();
                // The label field is read after its initializer has run, so the cell receives that
                // instance.
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell.ChildElements.Add(this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel);

                // The label cell is registered after its child label is attached, under the
                // combined row and cell name.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell", this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell);
            } //if

        }


    }
}
