/*
 * Builds the view elements for two rows of the auction settings table on the procedure edit page.
 * The first row, about the best auction value, gets its label cell and label, its field cell with
 * a Yes/No radio group bound to the auction model, and its validation cell; the second row, about
 * the number of participants, gets the row itself, its label cell and its label. Each initializer
 * creates its element only while the backing field is null, wires Controller, Id and
 * ParentElement, runs the child initializers, adds the children, and registers the element under a
 * string key with AddViewElementInstance. Parents must be assigned before their children are
 * initialized, because every child reads its parent's field when it is built.
 */
#region usings

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Language;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Services.Contracts.MetaModels;
using AlneDex.Services.Community.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Archive.Client.Model;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.Mvc.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is the generated base class for type ProcedureEditController
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Creates the label column of the best auction value row; ParentElement reads the row
        /// field at this moment, so the row initializer must run first or the cell's parent stays
        /// null.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueLabelCellElement()
        {
            // The null check makes repeat calls no-ops, so an element already built, or one
            // assigned by an override, is neither replaced nor registered a second time.
            if (this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell == null)
            {
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewBestAuctionValueRow_tdAllowEachBidderToViewBestAuctionValueLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trAllowEachBidderToViewBestAuctionValueRow,
                };
                // The collection is created before the label initializer runs, and the cell field
                // is assigned above it, because the label takes this cell as its ParentElement
                // when it is built.
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAllowEachBidderToViewBestAuctionValueLabelElement();
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements.Add(this._lblAllowEachBidderToViewBestAuctionValueLabel);

                // The registration key is not the element Id: it drops the "tr" and "td" prefixes
                // and the underscore, so a lookup must use this key, not the HTML Id.
                this.AddViewElementInstance(@"AllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueLabelCell", this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell);

            }
        }

        /// <summary>
        /// Current best auction values?
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueLabelElement()
        {
            // Builds the question label for the best auction value row; the cell initializer above
            // calls it after creating the cell, so the parent reference is already set.
            if (this._lblAllowEachBidderToViewBestAuctionValueLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same default question text.
                var lblAllowEachBidderToViewBestAuctionValueLabel_defaultText = new StringValueWrapper("Current best auction values?");
                // The constructor gets the sentence code, which the field initializer repeats as
                // the node's SentenceCode; AssociatedElementId matches the radio group's Id, which
                // ties the label to that input.
                this._lblAllowEachBidderToViewBestAuctionValueLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToViewBestAuctionValueLabel")
                {
                    Controller = this,
                    Id = "lblAllowEachBidderToViewBestAuctionValueLabel",
                    ParentElement = this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell,
                    HelpText = lblAllowEachBidderToViewBestAuctionValueLabel_defaultText,
                    Title = lblAllowEachBidderToViewBestAuctionValueLabel_defaultText,
                    Text = lblAllowEachBidderToViewBestAuctionValueLabel_defaultText,
                    AssociatedElementId = "rdbgAllowEachBidderToViewBestAuctionValueField",
                };
                // Only a format wrapper carries substitution values; for one, each value becomes
                // an entry with an empty dataId and its text, or an empty string when it has none,
                // so values "5" and missing give dataValue "5" and "".
                if (this._lblAllowEachBidderToViewBestAuctionValueLabel.Text is StringFormatValueWrapper)
                {
                    List<dynamic> tempList = new List<dynamic>();
                    var structuredFormatWrapper = this._lblAllowEachBidderToViewBestAuctionValueLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> temp in structuredFormatWrapper.Values)
                    {
                        tempList.Add(new
                        {
                            dataId = string.Empty,
                            dataValue = (temp.HasValue) ? temp.Value : String.Empty
                        });
                    }
                    // The indexer overwrites any earlier data-sentencevalues attribute, and the
                    // list is serialized through JsonHelper so it can sit inside an HTML
                    // attribute.
                    this._lblAllowEachBidderToViewBestAuctionValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempList);                        
                }

                // Registered under a key without the "lbl" prefix, unlike its Id.
                this.AddViewElementInstance(@"AllowEachBidderToViewBestAuctionValueLabel", this._lblAllowEachBidderToViewBestAuctionValueLabel);

            }
        }

        /// <summary>
        /// Creates the middle column of the row, styled "Field", holding the radio group; like the
        /// label cell it depends on the row field being set already.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueCellElement()
        {
            if (this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell == null)
            {
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewBestAuctionValueRow_tdAllowEachBidderToViewBestAuctionValueCell",
                    CssClass = "Field",
                    ParentElement = this._trAllowEachBidderToViewBestAuctionValueRow,
                };
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group initializer runs after the cell field is assigned so the group's
                // ParentElement is this cell, and then the group is added as the cell's only
                // child.
                this.InitializeAllowEachBidderToViewBestAuctionValueFieldElement();
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.ChildElements.Add(this._rdbgAllowEachBidderToViewBestAuctionValueField);

                this.AddViewElementInstance(@"AllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueCell", this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell);

            }
        }

        /// <summary>
        /// Builds the Yes/No radio group bound to the auction's flag for showing each bidder the
        /// best auction value.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueFieldElement()
        {
            if (this._rdbgAllowEachBidderToViewBestAuctionValueField == null)
            {
                // An empty default text wrapper, used only for HelpText and Title; the visible
                // option texts come from the item creator below.
                var rdbgAllowEachBidderToViewBestAuctionValueField_defaultText = new StringValueWrapper("");
                // The constructor receives the FalseText sentence code, while the TrueText code is
                // passed only to the item creator.
                this._rdbgAllowEachBidderToViewBestAuctionValueField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewBestAuctionValueFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgAllowEachBidderToViewBestAuctionValueField",
                    Name = "rdbgAllowEachBidderToViewBestAuctionValueField",
                    ValueNode = () =>
                    {
                        // The lambda reads the model each time it is invoked, so the group follows
                        // later changes to the Auction node; unlike the guard below, it does not
                        // check Auction.HasValue.
                        return this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue;
                    },
                    ParentElement = this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell,
                    HelpText = rdbgAllowEachBidderToViewBestAuctionValueField_defaultText,
                    Title = rdbgAllowEachBidderToViewBestAuctionValueField_defaultText,
                };
                // This copies whatever the label field holds now, so the label initializer must
                // run before this one, as the label cell sits before the field cell in the row;
                // otherwise AssociatedLabel is null.
                this._rdbgAllowEachBidderToViewBestAuctionValueField.AssociatedLabel = this._lblAllowEachBidderToViewBestAuctionValueLabel;
                // The creator receives the node's current value, not the lambda, then the "Yes"
                // and "No" texts and the true and false sentence codes in that order, which pairs
                // each text with its code.
                this._rdbgAllowEachBidderToViewBestAuctionValueField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowEachBidderToViewBestAuctionValueField, this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewBestAuctionValueFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewBestAuctionValueFieldFalseText");
                // The node gets an identifier only when Auction has a value, the node exists and
                // it is enabled; a disabled or missing node keeps whatever NodeId it had.
                if (this.Model.Auction.HasValue && this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue != null && this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.IsEnabled)
                {
                    // The identifier ties the model node to the field's Name, the question text
                    // and the label's sentence code, so anything that reports on the node can name
                    // the field that edits it.
                    var modelIdentifier = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue);
                    modelIdentifier.Name = "rdbgAllowEachBidderToViewBestAuctionValueField";
                    modelIdentifier.Label = new StringValueWrapper("Current best auction values?");
                    modelIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToViewBestAuctionValueLabel");
                    this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.NodeId = modelIdentifier;
                }

                // Registration happens whether or not the identifier was assigned above.
                this.AddViewElementInstance(@"AllowEachBidderToViewBestAuctionValueField", this._rdbgAllowEachBidderToViewBestAuctionValueField);

            }
        }

        /// <summary>
        /// Creates the third column, styled "Validation"; unlike the other cells it gets no
        /// ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueValidationCellElement()
        {
            if (this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell == null)
            {
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewBestAuctionValueRow_tdAllowEachBidderToViewBestAuctionValueValidationCell",
                    CssClass = "Validation",
                    ParentElement = this._trAllowEachBidderToViewBestAuctionValueRow,
                };

                this.AddViewElementInstance(@"AllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueValidationCell", this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell);

            }
        }

        /// <summary>
        /// Builds the number of participants row inside the auction settings table, which must
        /// already be built so that ParentElement is not null.
        /// </summary>
        public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowElement()
        {
            if (this._trAllowEachBidderToKnowTheNumberOfParticipantsRow == null)
            {
                // The row is assigned to its field before any cell initializer runs, because each
                // cell reads this field as its ParentElement.
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToKnowTheNumberOfParticipantsRow",
                    IsVisible = new DelegateValueWrapper < bool ? > (() =>
                        {
                            // IsVisible is a delegate that is evaluated when read, so the row
                            // shows or hides as the model node's IsVisible changes; it reads
                            // Auction.Value without a HasValue check.
                            return this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.IsVisible;
                        }),
                    ParentElement = this._tblAuctionSettingsTable,
                };
                // Cells are added label, field, validation, which sets the column order, and
                // building the label first lets the field initializer find it for its
                // AssociatedLabel.
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells = new MVCViewTableCellCollection();
                this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement();
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell);
                this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement();
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell);
                this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsValidationCellElement();
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell);

                // The row is registered only after all three cells are built and added.
                this.AddViewElementInstance(@"AllowEachBidderToKnowTheNumberOfParticipantsRow", this._trAllowEachBidderToKnowTheNumberOfParticipantsRow);

            }
        }

        /// <summary>
        /// Same pattern as the best auction value label cell: "Label" style, parent is the
        /// participants row, one child label.
        /// </summary>
        public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement()
        {
            if (this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell == null)
            {
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToKnowTheNumberOfParticipantsRow_tdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trAllowEachBidderToKnowTheNumberOfParticipantsRow,
                };
                // As in the other label cell, the collection exists before the label initializer,
                // which reads this cell field as its parent.
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsLabelElement();
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.ChildElements.Add(this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel);

                this.AddViewElementInstance(@"AllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsLabelCell", this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell);

            }
        }

        /// <summary>
        /// Total number of participants in the auction round?
        /// </summary>
        public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsLabelElement()
        {
            // Builds the participants question label; it is created once and later calls return
            // early.
            if (this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel == null)
            {
                // The same wrapper feeds HelpText, Title and Text, so all three show one question
                // text.
                var lblAllowEachBidderToKnowTheNumberOfParticipantsLabel_defaultText = new StringValueWrapper("Total number of participants in the auction round?");
                // AssociatedElementId names the participants radio group by its Id, which follows
                // the same naming pattern as the best auction value group.
                this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToKnowTheNumberOfParticipantsLabel")
                {
                    Controller = this,
                    Id = "lblAllowEachBidderToKnowTheNumberOfParticipantsLabel",
                    ParentElement = this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell,
                    HelpText = lblAllowEachBidderToKnowTheNumberOfParticipantsLabel_defaultText,
                    Title = lblAllowEachBidderToKnowTheNumberOfParticipantsLabel_defaultText,
                    Text = lblAllowEachBidderToKnowTheNumberOfParticipantsLabel_defaultText,
                    AssociatedElementId = "rdbgAllowEachBidderToKnowTheNumberOfParticipantsField",
                };
                // Runs only when Text holds a format wrapper; each substitution value becomes an
                // entry with an empty dataId and its text, with a missing value turned into an
                // empty string.
                if (this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Text is StringFormatValueWrapper)
                {
                    List<dynamic> tempList = new List<dynamic>();
                    var structuredFormatWrapper = this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> temp in structuredFormatWrapper.Values)
                    {
                        tempList.Add(new
                        {
                            dataId = string.Empty,
                            dataValue = (temp.HasValue) ? temp.Value : String.Empty
                        });
                    }
                    // The entries go into the data-sentencevalues attribute, overwriting any
                    // earlier value under that name.
                    this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempList);                        
                }

                // Registered under the key without the "lbl" prefix, so lookups by key differ from
                // lookups by Id.
                this.AddViewElementInstance(@"AllowEachBidderToKnowTheNumberOfParticipantsLabel", this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel);

            }
        }
    }
}
