/*
 * Builds, on demand, part of the contract notice detail view: a "related notice" table cell
 * holding a link to the previous-phase notice, and the eighth detail row, which shows whether the
 * request came from a buyer catalog. Each Initialize method creates its element only when the
 * backing field is still null. A parent method first creates its container, then calls each
 * child's Initialize method and adds the resulting field to its ChildElements or Cells, so the
 * elements form a tree linked through ParentElement. Text for links and the row's visibility come
 * from the model's CurrentNotice, cast to ContractNoticeModelGenerated. Labels and spans whose
 * Text is a format wrapper also get a data-sentencevalues attribute holding their format arguments
 * as JSON.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Backing fields for the lazily created elements; each stays null until its Initialize
        /// method runs, and that null check is the only guard against building an element twice.
        /// </summary>
        protected MVCViewLink _fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2LnkPreviousPhaseContractNotice;
        protected MVCViewTableRow _fdsRequestSummaryInfoP2GenTblDetailTrRow8;
        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell1;
        /// <summary>
        /// Label in the first cell of row 8, created by
        /// InitializeRequestFromBuyerCatalogGenElement.
        /// </summary>
        protected MVCViewLabel _lblRequestFromBuyerCatalogGen;
        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2;
        protected MVCViewSpan _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2SpnRequestFromBuyerCatalogue;
        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3;

        #region Elements

        /// <summary>
        /// Creates and initializes "related Request" element if it was not creadted before.
        /// </summary>
        public virtual void InitializeRelatedRequestGenElement()
        {
            // Lazy guard: repeated calls return without rebuilding, so an element already placed
            // in a parent collection is not replaced by a second instance.
            if (this._spnRelatedRequestGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper text = new StringValueWrapper("Related Request");
                // The dotted string passed to the constructor is a per-element key distinct from
                // the short Id used for the element itself.
                this._spnRelatedRequestGen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnRelatedRequestGen")
                {
                    Controller = this, Id = "spnRelatedRequestGen", ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell1, 
                    HelpText = text, 
                    Title = text, 
                    Text = text,  
                };
            
                // Only format-style text carries argument values, so the attribute is written only
                // in that case; plain text leaves Attributes untouched.
                if(this._spnRelatedRequestGen.Text is StringFormatValueWrapper)
                {
                    // Each entry is an anonymous object with an empty type and the argument's
                    // value, serialized in the order the wrapper lists its Values.
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper resultStringFormatWrapper = (this._spnRelatedRequestGen.Text as StringFormatValueWrapper);
                    // An argument without a value is written as an empty string rather than
                    // skipped, so positions in the JSON array still match the format's
                    // placeholders; for example two arguments, the second empty, give two entries.
                    foreach (IValueWrapper<String> valueWrapper in resultStringFormatWrapper.Values)
                        sentenceValues.Add(new 
                        {
                            type = String.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                        });

                    // JsonHelper encodes the list for use inside an HTML attribute, where client
                    // code can read it.
                    this._spnRelatedRequestGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates and initializes "requestSummaryInfoP2Gen_tblDetail_trRow7_tdCell3_tblRelatedNotice_trRow1_tdCell2" element if it was not creadted before.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow7Cell3RelatedNoticeRow1Cell2Element()
        {
            // The cell must exist before its child link is initialized, because the link reads
            // this field as its ParentElement.
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2 == null)
            {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this, Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow7_tdCell3_tblRelatedNotice_trRow1_tdCell2", ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1
                };
    
                // The collection is created before the child is added; adding to the property
                // without it would have nothing to add to.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Child initialization has to run before the Add below, otherwise the link field
                // would still be null when it is added.
                this.InitializeRequestSummaryInfoP2GenDetailRow7Cell3RelatedNoticeRow1Cell2PreviousPhaseContractNoticeElement();

                this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2.ChildElements.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2LnkPreviousPhaseContractNotice);
            }
        }

        /// <summary>
        /// Creates and initializes "requestSummaryInfoP2Gen_tblDetail_trRow7_tdCell3_tblRelatedNotice_trRow1_tdCell2_lnkPreviousPhaseContractNotice" element if it was not creadted before.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow7Cell3RelatedNoticeRow1Cell2PreviousPhaseContractNoticeElement()
        {
            // Called from the cell initializer, which it relies on to have set the parent field
            // first.
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2LnkPreviousPhaseContractNotice == null)
            {
                // The link text is the previous-phase notice value read from the current notice at
                // creation time; reading Model.CurrentNotice.Value here requires the model to be
                // loaded before this runs.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2LnkPreviousPhaseContractNotice = new MVCViewLink()
                {
                    Controller = this, Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow7_tdCell3_tblRelatedNotice_trRow1_tdCell2_lnkPreviousPhaseContractNotice", ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2,
    				Text = ((ContractNoticeModelGenerated)this.Model.CurrentNotice.Value).PreviousPhaseContractNotice, OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    // The delegate returns a constant, so the link opens in the current window.
                    return false;
                })
                };
                // Same sentence-value handling as the labels, applied to the link text taken from
                // the model.
                if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2LnkPreviousPhaseContractNotice.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper resultStringFormatWrapper = (this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2LnkPreviousPhaseContractNotice.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> valueWrapper in resultStringFormatWrapper.Values)
                        sentenceValues.Add(new 
                        {
                            type = String.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                        });

                    this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2LnkPreviousPhaseContractNotice.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking redirects to ContractNoticeView/Index in this area, passing the
                // previous-phase notice as "notice" plus the current URL and page name as
                // "prevCtxUrl" and "prevCtxLbl", which carry the page the user came from.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2LnkPreviousPhaseContractNotice.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this, AreaName = AREA_NAME, ControllerName = "ContractNoticeView",
        					ActionName = "Index",
        					Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument() { Name = "notice", Value = ((ContractNoticeModelGenerated)this.Model.CurrentNotice.Value).PreviousPhaseContractNotice },new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } })
                    });
                // Passes the target action name together with the link to
                // GetServiceActionConfiguration, after the link and its click trigger have been
                // fully set up.
                this.GetServiceActionConfiguration(new [] { "ContractNoticeView.Index" }, this._fdsRequestSummaryInfoP2GenTblDetailTrRow7TdCell3TblRelatedNoticeTrRow1TdCell2LnkPreviousPhaseContractNotice);
            }
        }

        /// <summary>
        /// Creates and initializes "requestSummaryInfoP2Gen_tblDetail_trRow8" element if it was not creadted before.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow8Element()
        {
            // Row 8 is built only once; its three cells are created inside this block in column
            // order.
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow8 == null)
            {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow8 = new MVCViewTableRow()
                {
                    Controller = this, Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow8", IsVisible = new DelegateValueWrapper<bool?>(() => 
                {
                    // Visibility is placed in a delegate rather than computed now: the row counts
                    // as visible exactly when RequestFromBuyerCatalogue has a value, so a notice
                    // without it hides the whole row.
                    return ((ContractNoticeModelGenerated)this.Model.CurrentNotice.Value).RequestFromBuyerCatalogue.HasValue;
                }), ParentElement = this._fdsRequestSummaryInfoP2GenTblDetail
                };
    
                // Cells are added in the order 1, 2, 3, and that order is the column order of the
                // row.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow8.Cells = new MVCViewTableCellCollection();
                // Each cell's Initialize call precedes its Add so the field holds a created cell
                // rather than null.
                this.InitializeRequestSummaryInfoP2GenDetailRow8Cell1Element();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow8.Cells.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell1);

                this.InitializeRequestSummaryInfoP2GenDetailRow8Cell2Element();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow8.Cells.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2);

                // Third cell, created by its own Initialize method like the other two.
                this.InitializeRequestSummaryInfoP2GenDetailRow8Cell3Element();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow8.Cells.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3);
            }
        }

        /// <summary>
        /// Creates and initializes "requestSummaryInfoP2Gen_tblDetail_trRow8_tdCell1" element if it was not creadted before.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow8Cell1Element()
        {
            // Label cell of row 8; CssClass "Label" separates it from the "Field" cell beside it.
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell1 == null)
            {
                // ParentElement points at row 8, so the row must be created before this method is
                // called, as InitializeRequestSummaryInfoP2GenDetailRow8Element does.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow8_tdCell1", CssClass = "Label", ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow8
                };
    
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the label that is then added as this cell's only child.
                this.InitializeRequestFromBuyerCatalogGenElement();

                this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell1.ChildElements.Add(this._lblRequestFromBuyerCatalogGen);
            }
        }

        /// <summary>
        /// Creates and initializes "Request From Buyer Catalog" element if it was not creadted before.
        /// </summary>
        public virtual void InitializeRequestFromBuyerCatalogGenElement()
        {
            // The label's ParentElement is the first cell of row 8, so that cell must already
            // exist when this runs.
            if (this._lblRequestFromBuyerCatalogGen == null)
            {
                // Fixed caption; as with the related request span, one wrapper is shared by help
                // text, title and text.
                StringValueWrapper text = new StringValueWrapper("Request from Buyer Catalog");
                this._lblRequestFromBuyerCatalogGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblRequestFromBuyerCatalogGen")
                {
                    Controller = this, Id = "lblRequestFromBuyerCatalogGen", ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell1, 
                    HelpText = text, 
                    Title = text, 
                    Text = text,  
                };
            
                // Skipped when the caption is a plain string wrapper rather than a format wrapper.
                if(this._lblRequestFromBuyerCatalogGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper resultStringFormatWrapper = (this._lblRequestFromBuyerCatalogGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> valueWrapper in resultStringFormatWrapper.Values)
                        sentenceValues.Add(new 
                        {
                            type = String.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                        });

                    this._lblRequestFromBuyerCatalogGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates and initializes "requestSummaryInfoP2Gen_tblDetail_trRow8_tdCell2" element if it was not creadted before.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow8Cell2Element()
        {
            // Value cell of row 8, styled with CssClass "Field"; it holds the span that shows the
            // catalog value.
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2 == null)
            {
                // ParentElement links the cell back to row 8, which the row initializer creates
                // first.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2 = new MVCViewTableCell()
                {
                    Controller = this, Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow8_tdCell2", CssClass = "Field", ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow8
                };
    
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the span before it is added below, so a non-null element goes into
                // ChildElements.
                this.InitializeRequestSummaryInfoP2GenDetailRow8Cell2RequestFromBuyerCatalogueElement();

                // The span is the cell's only child, so anything rendered in this cell comes from
                // it.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2.ChildElements.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2SpnRequestFromBuyerCatalogue);
            }
        }

        #endregion
    }
}
