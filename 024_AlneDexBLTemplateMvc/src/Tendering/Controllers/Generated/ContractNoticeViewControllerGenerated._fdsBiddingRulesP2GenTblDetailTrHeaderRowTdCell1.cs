/*
 * Builds, on demand, part of the contract notice view's element tree. It covers a read-only notes
 * text area, a validation cell in the notes row, and the header row and first detail row of the
 * bidding-rules table, down to their label elements. Each Initialize method returns at once if its
 * field is already set; otherwise it creates the element, links it to this controller and to a
 * parent element read from another field, and stores it. Row methods store the row before calling
 * their cell methods, and cell methods store the cell before calling their label methods, because
 * each child reads its parent from that field. The children are then added to the parent's
 * collection in order.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.DataSource;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.ReferenceData.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
#line 1 "Tendering\Controllers\ContractNoticeViewController.base.cs"
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Header-row cell with the "Label" CSS class. It holds the bidding-rules label, is created
        /// by InitializeBiddingRulesP2GenDetailHeaderRowCell1Element and is added first to the
        /// header row's cells.
        /// </summary>
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell1;
        protected MVCViewLabel _lblTheseBindingRulesAreAllowedGen;
        /// <summary>
        /// Empty header-row cell with the "Field" CSS class, added second to the header row.
        /// </summary>
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell2;
        /// <summary>
        /// Empty header-row cell with the "Validation" CSS class, added third to the header row.
        /// </summary>
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell3;
        /// <summary>
        /// First cell of detail row 1, with the "Label" CSS class; it holds the variant-bids label.
        /// </summary>
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow1TdCell1;
        protected MVCViewLabel _lblVariantBidsGen;
        
        /// <summary>
        /// Creates the disabled notes text area under the notes field cell and links it to its
        /// label. When the notes node is present and enabled, it also tags that node with an
        /// identifier that carries the field name, label text and sentence code.
        /// </summary>
        public virtual void InitializeOpeningProposalsEventNotesFieldElement()
        {
            if (this._txaOpeningProposalsEventNotesField == null)
            {
                // A single empty wrapper is shared by HelpText and Title, so the text area shows
                // no help or tooltip text.
                StringValueWrapper helpValueWrapper17 = new StringValueWrapper("");

                ContractNoticeViewControllerGenerated item = this;
                MVCViewTextArea element = new MVCViewTextArea("BusinessLine.Tendering.ContractNoticeView.txaOpeningProposalsEventNotesField");
                element.Controller = this;
                element.Id = "txaOpeningProposalsEventNotesField";
                element.Name = "txaOpeningProposalsEventNotesField";
                // ValueNode is a delegate, so it reads the model each time it is called, while
                // Value just below is captured once at creation.
                element.ValueNode = delegate () { return base.Model.CurrentNotice.Value.OpeningProposalsEventNotes; };
                element.IsEnabled = false;
                element.ParentElement = _tdOpeningProposalsEventNotesFieldCell;
                element.HelpText = helpValueWrapper17;
                element.Title = helpValueWrapper17;
                element.Value = base.Model.CurrentNotice.Value.OpeningProposalsEventNotes;
                element.Rows = new ShortValueWrapper(4);
                item._txaOpeningProposalsEventNotesField = element;
                // Needs _lblOpeningProposalsEventNotesLabel to be initialized first; otherwise the
                // association is whatever that field holds now, possibly null.
                this._txaOpeningProposalsEventNotesField.AssociatedLabel = this._lblOpeningProposalsEventNotesLabel;

                // The NodeId is set only when all three conditions hold: the notice has a value,
                // the notes node is non-null, and the node is enabled. A disabled or missing node
                // is left untagged.
                if (base.Model.CurrentNotice.HasValue 
                && !object.ReferenceEquals(base.Model.CurrentNotice.Value.OpeningProposalsEventNotes, null)
                && base.Model.CurrentNotice.Value.OpeningProposalsEventNotes.IsEnabled)
                {
                    // The notes node is cast to INode so the identifier can wrap it.
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)base.Model.CurrentNotice.Value.OpeningProposalsEventNotes);
                    elementNodeIdentifier.Name = "txaOpeningProposalsEventNotesField";
                    elementNodeIdentifier.Label = new StringValueWrapper("Opening proposals event notes:");
                    elementNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblOpeningProposalsEventNotesLabel");
                    base.Model.CurrentNotice.Value.OpeningProposalsEventNotes.NodeId = elementNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the third, validation-styled cell of the opening-proposals notes row. Its parent
        /// is whatever _trOpeningProposalsEventNotesRow holds when this runs, so the row should be
        /// initialized first.
        /// </summary>
        public virtual void InitializeOpeningProposalsEventNotesRowCell3Element()
        {
            if (this._trOpeningProposalsEventNotesRowTdCell3 == null)
            {
                ContractNoticeViewControllerGenerated item = this;
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "trOpeningProposalsEventNotesRow_tdCell3";
                element.CssClass = "Validation";
                element.ParentElement = this._trOpeningProposalsEventNotesRow;
                item._trOpeningProposalsEventNotesRowTdCell3 = element;
            }
        }
        
        /// <summary>
        /// Builds the bidding-rules table header row and its three cells. The Cells collection and
        /// the Add calls sit inside the null guard, so calling this again adds no duplicate cells.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailHeaderRowElement()
        {
            if (this._fdsBiddingRulesP2GenTblDetailTrHeaderRow == null)
            {
                ContractNoticeViewControllerGenerated item = this;
                MVCViewTableRow element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "fdsBiddingRulesP2Gen_tblDetail_trHeaderRow";
                // Visibility is computed each time it is read. The row shows only when
                // AcceptVariantBids has a value and DisplayVariantProposals is true. For example,
                // if AcceptVariantBids is null the result is false and DisplayVariantProposals is
                // not read at all, because of && short-circuiting.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => { return base.Model.CurrentNotice.Value.AcceptVariantBids.HasValue && base.Model.DisplayVariantProposals.Value.Value; });
                element.ParentElement = _fdsBiddingRulesP2GenTblDetail;
                item._fdsBiddingRulesP2GenTblDetailTrHeaderRow = element;
                // The collection must exist before the Add calls below.
                this._fdsBiddingRulesP2GenTblDetailTrHeaderRow.Cells = new MVCViewTableCellCollection();
                // The row field was assigned just above, so the cell picks up this row as its
                // parent. If the cell field was already set, the call returns early and that
                // existing cell is added, keeping its earlier parent.
                this.InitializeBiddingRulesP2GenDetailHeaderRowCell1Element();
                this._fdsBiddingRulesP2GenTblDetailTrHeaderRow.Cells.Add(this._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell1);
                this.InitializeBiddingRulesP2GenDetailHeaderRowCell2Element();
                this._fdsBiddingRulesP2GenTblDetailTrHeaderRow.Cells.Add(this._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell2);
                this.InitializeBiddingRulesP2GenDetailHeaderRowCell3Element();
                this._fdsBiddingRulesP2GenTblDetailTrHeaderRow.Cells.Add(this._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell3);
            }
        }
        
        /// <summary>
        /// Creates the header row's label cell, then its label child. The cell is stored before the
        /// label is built so the label can read it as its parent.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailHeaderRowCell1Element()
        {
            if (this._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell1 == null)
            {
                ContractNoticeViewControllerGenerated item = this;
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsBiddingRulesP2Gen_tblDetail_trHeaderRow_tdCell1";
                element.CssClass = "Label";
                element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrHeaderRow;
                item._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell1 = element;
                // The child collection is created before the label is added to it.
                this._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTheseBindingRulesAreAllowedGenElement();
                this._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell1.ChildElements.Add(this._lblTheseBindingRulesAreAllowedGen);
            }
        }
        
        /// <summary>
        /// Creates the "These binding rules are allowed:" label inside header cell 1, with one
        /// wrapper used for HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeTheseBindingRulesAreAllowedGenElement()
        {
            if (this._lblTheseBindingRulesAreAllowedGen == null)
            {
                // The same wrapper instance is assigned to HelpText, Title and Text below, so all
                // three show the same string.
                StringValueWrapper helpValueWrapper19 = new StringValueWrapper("These binding rules are allowed:");

                ContractNoticeViewControllerGenerated item = this;
                // The constructor argument is the sentence code; the same code is used for this
                // label in elementNodeIdentifier.SentenceCode elsewhere in this class.
                MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblTheseBindingRulesAreAllowedGen");
                element.Controller = this;
                element.Id = "lblTheseBindingRulesAreAllowedGen";
                element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell1;
                element.HelpText = helpValueWrapper19;
                element.Title = helpValueWrapper19;
                element.Text = helpValueWrapper19;
                item._lblTheseBindingRulesAreAllowedGen = element;

                // The JSON attribute is added only when Text is a StringFormatValueWrapper; any
                // other wrapper leaves the label without it.
                if (this._lblTheseBindingRulesAreAllowedGen.Text is StringFormatValueWrapper)
                {
                    List<object> stringValueWrappersAsJson = new List<object>();

                    StringFormatValueWrapper htmlSpanElement = this._lblTheseBindingRulesAreAllowedGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in htmlSpanElement.Values)
                    {
                        // Each format value becomes one entry with an empty Format. A value
                        // without a value becomes an empty string, so two values, "A" and one
                        // unset, give [{Format:"",Value:"A"},{Format:"",Value:""}].
                        stringValueWrappersAsJson.Add(new
                        {
                            Format = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // The list keeps the order of Values and is serialized into the
                    // data-sentencevalues HTML attribute.
                    this._lblTheseBindingRulesAreAllowedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValueWrappersAsJson);
                }
            }
        }
        
        /// <summary>
        /// Creates the header row's middle cell with the "Field" class and no children. Its parent
        /// comes from the header row field.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailHeaderRowCell2Element()
        {
            if (this._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell2 == null)
            {
                ContractNoticeViewControllerGenerated item = this;
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsBiddingRulesP2Gen_tblDetail_trHeaderRow_tdCell2";
                element.CssClass = "Field";
                element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrHeaderRow;
                item._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell2 = element;
            }
        }
        
        /// <summary>
        /// Creates the header row's last cell with the "Validation" class and no children.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailHeaderRowCell3Element()
        {
            if (this._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell3 == null)
            {
                ContractNoticeViewControllerGenerated item = this;
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsBiddingRulesP2Gen_tblDetail_trHeaderRow_tdCell3";
                element.CssClass = "Validation";
                element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrHeaderRow;
                item._fdsBiddingRulesP2GenTblDetailTrHeaderRowTdCell3 = element;
            }
        }
        
        /// <summary>
        /// Builds detail row 1 of the bidding-rules table with three cells. It has the same
        /// visibility rule as the header row, so both rows always appear or hide together.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow1Element()
        {
            if (this._fdsBiddingRulesP2GenTblDetailTrRow1 == null)
            {
                ContractNoticeViewControllerGenerated item = this;
                MVCViewTableRow element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow1";
                // This is a separate delegate with the same condition as the header row; changing
                // one does not change the other.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => { return base.Model.CurrentNotice.Value.AcceptVariantBids.HasValue && base.Model.DisplayVariantProposals.Value.Value; });
                element.ParentElement = _fdsBiddingRulesP2GenTblDetail;
                item._fdsBiddingRulesP2GenTblDetailTrRow1 = element;
                this._fdsBiddingRulesP2GenTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
                // Cells 2 and 3 of this row are built by
                // InitializeBiddingRulesP2GenDetailRow1Cell2Element and
                // InitializeBiddingRulesP2GenDetailRow1Cell3Element, and their fields are added in
                // that order.
                this.InitializeBiddingRulesP2GenDetailRow1Cell1Element();
                this._fdsBiddingRulesP2GenTblDetailTrRow1.Cells.Add(this._fdsBiddingRulesP2GenTblDetailTrRow1TdCell1);
                this.InitializeBiddingRulesP2GenDetailRow1Cell2Element();
                this._fdsBiddingRulesP2GenTblDetailTrRow1.Cells.Add(this._fdsBiddingRulesP2GenTblDetailTrRow1TdCell2);
                this.InitializeBiddingRulesP2GenDetailRow1Cell3Element();
                this._fdsBiddingRulesP2GenTblDetailTrRow1.Cells.Add(this._fdsBiddingRulesP2GenTblDetailTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of detail row 1 and fills it with the variant-bids label. The
        /// cell is stored first so the label can read it as its parent.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow1Cell1Element()
        {
            if (this._fdsBiddingRulesP2GenTblDetailTrRow1TdCell1 == null)
            {
                ContractNoticeViewControllerGenerated item = this;
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow1_tdCell1";
                element.CssClass = "Label";
                element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow1;
                item._fdsBiddingRulesP2GenTblDetailTrRow1TdCell1 = element;
                this._fdsBiddingRulesP2GenTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label, or keeps an existing one, before it is added as the cell's
                // only child.
                this.InitializeVariantBidsGenElement();
                this._fdsBiddingRulesP2GenTblDetailTrRow1TdCell1.ChildElements.Add(this._lblVariantBidsGen);
            }
        }
        
        /// <summary>
        /// Creates the "Variant bids?" label in detail row 1's first cell. It follows the same
        /// steps as the bidding-rules label, including the optional data-sentencevalues attribute.
        /// </summary>
        public virtual void InitializeVariantBidsGenElement()
        {
            if (this._lblVariantBidsGen == null)
            {
                // One wrapper serves as the help text, title and visible text of the label.
                StringValueWrapper helpValueWrapper20 = new StringValueWrapper("Variant bids?");

                ContractNoticeViewControllerGenerated item = this;
                MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblVariantBidsGen");
                element.Controller = this;
                element.Id = "lblVariantBidsGen";
                element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow1TdCell1;
                element.HelpText = helpValueWrapper20;
                element.Title = helpValueWrapper20;
                element.Text = helpValueWrapper20;
                item._lblVariantBidsGen = element;

                // The attribute is set only if Text is a StringFormatValueWrapper; otherwise the
                // label keeps only its plain text.
                if (this._lblVariantBidsGen.Text is StringFormatValueWrapper)
                {
                    List<object> stringValueWrappersAsJson = new List<object>();

                    StringFormatValueWrapper htmlSpanElement = this._lblVariantBidsGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in htmlSpanElement.Values)
                    {
                        stringValueWrappersAsJson.Add(new
                        {
                            Format = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // Unset values are serialized as empty strings, and the order of Values is
                    // kept for the client-side attribute.
                    this._lblVariantBidsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValueWrappersAsJson);
                }
            }
        }
    }

    #line default
}
