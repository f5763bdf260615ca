/*
 * Builds, on first request, two branches of the opportunity detail screen's view-element tree. The
 * first is an auction-settings row holding a label cell, a disabled Yes/No radio group cell bound
 * to the auction's AllowEachBidderToViewOtherParticipantsSubmittedValues node, and an empty
 * validation cell. The second is a questionnaire row that nests a cell, a fieldset, a details
 * table and a row. Each Initialize method builds its element only while the backing field is null,
 * then sets Controller, Id and ParentElement, calls the initializers of its children and adds them
 * in order. ParentElement is read from the parent's field at that moment, so parents must be built
 * before their children, which the call chains here do. Visibility and values are delegates read
 * from Model at render time rather than at build time.
 */
#region MSBuild Generated Code - Manual Changes to this File will be lost in future builds

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq.Expressions;
    
    using Newtonsoft.Json;
    
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.MetaModels.Services;
    using Fenlalio.CommonLibrary.MetaModels.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Configurations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Session;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.Services.Security;
    using Fenlalio.CommonLibrary.Settings;
    using Fenlalio.CommonLibrary.Utilities;
    
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Views;
    
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {

        /// <summary>
        /// Builds the auction-settings row and its three cells in the order label, field,
        /// validation. The row is hidden unless the auction has at least one round.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowElement()
        {

            // The null guard makes every initializer in this file idempotent. A second call
            // returns without change, so cells are never added twice.
            if ((this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow == null))
            {
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Controller = this;
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow";
                // The delegate runs each time visibility is read, not now, so it follows later
                // changes to the model. For example, NumberOfRounds 0 hides the row and 3 shows
                // it.
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    return (this.Model.Auction.Value.NumberOfRounds.Value > 0);
                });
                // The auction settings table field is read at this moment. If that table has not
                // been built yet, the row's parent stays null.
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.ParentElement = this._tblAuctionSettingsTable;
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each child initializer runs before its Add so that the field being added is
                // already set. The order of the Add calls fixes the cell order within the row.
                this.InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement();
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell);
                this.InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement();
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell);
                this.InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement();
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell);
            }
        }

        /// <summary>
        /// Builds the "Label"-styled cell that holds the question label. It relies on the row field
        /// already being set, because that field becomes the cell's parent.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement()
        {

            if ((this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell == null))
            {
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.Controller = this;
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell";
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.CssClass = "Label";
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ParentElement = this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is created here, before the field cell, so that the radio group can
                // later read this label through AssociatedLabel.
                this.InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement();
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ChildElements.Add(this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel);
            }
        }

        /// <summary>
        /// Builds the question label and links it to the radio group by Id. It also emits sentence
        /// values as a JSON attribute when its text is a format wrapper.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement()
        {
            if ((this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal question text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Other participants submitted values during auction round?");
                // The constructor receives a Community.Tendering.OpportunityDetail code string.
                // That same string is reused as the SentenceCode of the model node identifier in
                // the field initializer.
                this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel");
                this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Controller = this;
                this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Id = "lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel";
                this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.ParentElement = this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell;
                this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.HelpText = labelText;
                this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Title = labelText;
                this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text = labelText;
                // This must match the radio group's Id,
                // "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField". Renaming
                // either side alone breaks the link between label and field.
                this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.AssociatedElementId = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
                // The branch runs only when Text is a StringFormatValueWrapper. It collects one
                // entry per format value so that each sentence fragment reaches the page.
                if ((this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatText = (_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> sentenceValue in stringFormatText.Values)
                    {
                        // Each entry has an empty TranslationCode, and a value without content
                        // becomes an empty Sentence. For example, values "A" and an unset one give
                        // two entries with Sentence "A" and "".
                        sentenceValues.Add(new {
                                TranslationCode = string.Empty, 
                                Sentence = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    // JsonHelper serializes the list for use as an HTML attribute value, and the
                    // result is stored under "data-sentencevalues" on the label.
                    this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the "Field"-styled cell that holds the radio group. It must run after the label
        /// cell, because the radio group reads the label field.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement()
        {

            if ((this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell == null))
            {
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.Controller = this;
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell";
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.CssClass = "Field";
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ParentElement = this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement();
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ChildElements.Add(this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField);
            }
        }

        /// <summary>
        /// Builds the read-only Yes/No radio group bound to the auction's
        /// AllowEachBidderToViewOtherParticipantsSubmittedValues node. It then tags that node with
        /// an identifier that names this element.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement()
        {
            if ((this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField == null))
            {
                // The empty help wrapper is shared by HelpText and Title, so the group shows no
                // help or tooltip text of its own.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper generalHelp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText");
                this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.Controller = this;
                this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.Id = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
                this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.Name = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
                // ValueNode is a delegate, so the current model node is fetched each time it is
                // read. The ItemCreator below instead receives the node as it is at build time.
                this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.ValueNode = () => {
                    return this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues;
                };
                // Disabling the group makes it display the stored setting on this screen without
                // accepting input.
                this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.IsEnabled = false;
                this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.ParentElement = this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell;
                this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.HelpText = generalHelp;
                this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.Title = generalHelp;
                // The label field is read now. It is set only because the label cell initializer
                // runs before this one in the row, and otherwise AssociatedLabel would be null.
                this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.AssociatedLabel = this._lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel;
                // The creator gets the group, the model node, the display texts "Yes" and "No",
                // and the true and false codes. It receives them in that order, so swapping texts
                // or codes would swap the answers.
                this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField, this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldTrueText", "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText");
                // NodeId is assigned only when the auction is present, the node is not null and
                // the node is enabled. Otherwise the node keeps whatever NodeId it already had.
                if ((this.Model.Auction.HasValue 
                            && ((object.ReferenceEquals(this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues, null) == false) 
                            && (this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.IsEnabled == true))))
                {
                    // The identifier ties the model node to this element's Name, the question text
                    // and the label's code, so node-level messages can refer back to this field.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues);
                    identifier.Name = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
                    identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Other participants submitted values during auction round?");
                    identifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.OpportunityDetail.lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel");
                    this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// Builds the "Validation"-styled cell. Unlike the other cells, it gets no ChildElements
        /// collection and no children here.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement()
        {

            if ((this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell == null))
            {
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell.Controller = this;
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell.Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell";
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell.CssClass = "Validation";
                this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell.ParentElement = this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;
            }
        }

        /// <summary>
        /// Builds the questionnaire row with a single cell. The row is shown only while the model's
        /// DisplayQuestionaire value equals true.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowQuestionnaireElement()
        {

            if ((this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaire == null))
            {
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaire = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaire.Controller = this;
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaire.Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowQuestionnaire";
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaire.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    // The comparison with true is evaluated on every visibility check, so the row
                    // appears or disappears as the flag changes without rebuilding the tree.
                    return (this.Model.DisplayQuestionaire.Value.Value == true);
                });
                // The content table field is read now, so that table must already be built for the
                // row to have a parent.
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaire.ParentElement = this._tblContainerTrRowContentTdCell1TblTableContent;
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaire.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeContainerRowContentCell1TableContentRowQuestionnaireCell1Element();
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaire.Cells.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaireTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the questionnaire row. It has no CssClass and holds only the
        /// questionnaire fieldset.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowQuestionnaireCell1Element()
        {

            if ((this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaireTdCell1 == null))
            {
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaireTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaireTdCell1.Controller = this;
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaireTdCell1.Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowQuestionnaire_tdCell1";
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaireTdCell1.ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaire;
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaireTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset is initialized before it is added, so a non-null element goes into
                // the cell's ChildElements.
                this.InitializeQuestionnaireFieldsetElement();
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaireTdCell1.ChildElements.Add(this._fdsQuestionnaireFieldset);
            }
        }

        /// <summary>
        /// Builds the questionnaire fieldset, whose legend, title and help all show
        /// "Questionnaire". It then adds the details table beneath it.
        /// </summary>
        public virtual void InitializeQuestionnaireFieldsetElement()
        {
            if ((this._fdsQuestionnaireFieldset == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Questionnaire");
                // The constructor code and the SentenceCode below differ only by the
                // ".ScreenElementHelpText" suffix on the latter.
                this._fdsQuestionnaireFieldset = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsQuestionnaireFieldset");
                this._fdsQuestionnaireFieldset.Controller = this;
                this._fdsQuestionnaireFieldset.Id = "fdsQuestionnaireFieldset";
                this._fdsQuestionnaireFieldset.ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaireTdCell1;
                this._fdsQuestionnaireFieldset.HelpText = helpText;
                this._fdsQuestionnaireFieldset.Title = helpText;
                // Legend shares the same wrapper as HelpText and Title, so the three always show
                // the same text.
                this._fdsQuestionnaireFieldset.Legend = helpText;
                this._fdsQuestionnaireFieldset.SentenceCode = "Community.Tendering.OpportunityDetail.fdsQuestionnaireFieldset.ScreenElementHelpText";
                this._fdsQuestionnaireFieldset.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeQuestionnaireFieldsetDetailsElement();
                this._fdsQuestionnaireFieldset.ChildElements.Add(this._fdsQuestionnaireFieldsetTblDetails);
            }
        }

        /// <summary>
        /// Builds the "Form"-styled details table inside the fieldset. Its row is held in
        /// ChildElements rather than in a Cells collection.
        /// </summary>
        public virtual void InitializeQuestionnaireFieldsetDetailsElement()
        {
            if ((this._fdsQuestionnaireFieldsetTblDetails == null))
            {
                this._fdsQuestionnaireFieldsetTblDetails = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._fdsQuestionnaireFieldsetTblDetails.Controller = this;
                this._fdsQuestionnaireFieldsetTblDetails.Id = "fdsQuestionnaireFieldset_tblDetails";
                this._fdsQuestionnaireFieldsetTblDetails.CssClass = "Form";
                this._fdsQuestionnaireFieldsetTblDetails.ParentElement = this._fdsQuestionnaireFieldset;
                this._fdsQuestionnaireFieldsetTblDetails.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row initializer sets ParentElement from this table's field, so the table
                // must be assigned before this call, as it is above.
                this.InitializeQuestionnaireFieldsetDetailsRowElement();
                this._fdsQuestionnaireFieldsetTblDetails.ChildElements.Add(this._fdsQuestionnaireFieldsetTblDetailsTrRow);
            }
        }

        /// <summary>
        /// Builds the details table's single row and adds the cell that
        /// InitializeQuestionnaireFieldsetDetailsRowCellElement leaves in its field.
        /// </summary>
        public virtual void InitializeQuestionnaireFieldsetDetailsRowElement()
        {
            if ((this._fdsQuestionnaireFieldsetTblDetailsTrRow == null))
            {
                this._fdsQuestionnaireFieldsetTblDetailsTrRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsQuestionnaireFieldsetTblDetailsTrRow.Controller = this;
                this._fdsQuestionnaireFieldsetTblDetailsTrRow.Id = "fdsQuestionnaireFieldset_tblDetails_trRow";
                this._fdsQuestionnaireFieldsetTblDetailsTrRow.ParentElement = this._fdsQuestionnaireFieldsetTblDetails;
                this._fdsQuestionnaireFieldsetTblDetailsTrRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer runs first so that the cell field is set before it is
                // added. Its parent is this row, which is already assigned above.
                this.InitializeQuestionnaireFieldsetDetailsRowCellElement();
                this._fdsQuestionnaireFieldsetTblDetailsTrRow.Cells.Add(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCell);
            }
        }
    }
}

#endregion
