/*
 * Builds, on demand, the third row of the bidding rules detail table in the contract notice view,
 * along with the second row's "No" span and validation cell. The third row holds three cells: a
 * label cell asking about extra items, a field cell with "Yes" and "No" spans, and an empty
 * validation cell. Each Initialize method creates its element only while the backing field is
 * still null, points it at this controller, gives it an id and a parent, and stores it. The row
 * stores itself before calling the cell methods, and each cell stores itself before calling its
 * child methods, so children built through the row get a non-null parent. Visibility is given as
 * lambdas over Model.CurrentNotice, so it follows the notice's nullable flags.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Requests;
    using Fenlalio.CommonLibrary.MvcLib.Caching;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Validations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Files;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// First cell of row three, styled "Label"; its only child is _lblExtraItemsGen.
        /// </summary>
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow3TdCell1;

        /// <summary>
        /// Label in the first cell of row three, showing the text "Extra items?".
        /// </summary>
        protected MVCViewLabel _lblExtraItemsGen;

        /// <summary>
        /// Second cell of row three, styled "Field"; it holds _spnYes3Gen followed by _spnNo3Gen.
        /// </summary>
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow3TdCell2;

        /// <summary>
        /// "Yes" span of row three, shown only when AcceptExtraItems is true.
        /// </summary>
        protected MVCViewSpan _spnYes3Gen;

        /// <summary>
        /// "No" span of row three, shown only when AcceptExtraItems is false.
        /// </summary>
        protected MVCViewSpan _spnNo3Gen;

        /// <summary>
        /// Third cell of row three, styled "Validation"; it is created without children.
        /// </summary>
        protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow3TdCell3;

        /// <summary>
        /// Creates the second row's "No" span, visible only when AcceptPartialBids has a value and
        /// that value is false, so a null flag hides it. Its parent is whatever
        /// _fdsBiddingRulesP2GenTblDetailTrRow2TdCell2 holds at that moment. If this runs before
        /// that cell exists, ParentElement stays null, and the null guard keeps that element on
        /// later calls.
        /// </summary>
        public virtual void InitializeNo2GenElement()
        {
            if ((this._spnNo2Gen == null))
            {
                // HelpText, Title and Text all share this one wrapper instance, so all three show
                // the same "No" string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _sentenceParameterValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No");
                MVCViewSpan _element = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNo2Gen");
                _element.Controller = this;
                _element.Id = "spnNo2Gen";
                // The lambda captures this and reads Model.CurrentNotice only when it is invoked,
                // so visibility reflects the notice at that time, not at construction.
                _element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.AcceptPartialBids.HasValue
                                && (this.Model.CurrentNotice.Value.AcceptPartialBids.Value == false));
                _element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow2TdCell2;
                _element.HelpText = _sentenceParameterValue;
                _element.Title = _sentenceParameterValue;
                _element.Text = _sentenceParameterValue;
                this._spnNo2Gen = _element;
                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into a pair with an empty key, and an unset value becomes an empty
                // string. For values "a" and an unset one, the attribute holds
                // [{key:"",value:"a"},{key:"",value:""}], encoded by SerializeToHtmlAttribute.
                if ((this._spnNo2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<dynamic> _jsonObjects = new List<dynamic>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sentenceParameter = (this._spnNo2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _item in _sentenceParameter.Values)
                    {
                        _jsonObjects.Add(new
                                {
                                    key = string.Empty,
                                    value = (_item.HasValue ? _item.Value : string.Empty)});
                    }
                    this._spnNo2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_jsonObjects);
                }
            }
        }

        /// <summary>
        /// Creates the second row's third cell, styled "Validation". It has no children and takes
        /// _fdsBiddingRulesP2GenTblDetailTrRow2 as its parent, which must already be set for the
        /// link to be non-null.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow2Cell3Element()
        {
            if ((this._fdsBiddingRulesP2GenTblDetailTrRow2TdCell3 == null))
            {
                MVCViewTableCell _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _element.Controller = this;
                _element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow2_tdCell3";
                _element.CssClass = "Validation";
                _element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow2;
                this._fdsBiddingRulesP2GenTblDetailTrRow2TdCell3 = _element;
            }
        }

        /// <summary>
        /// Builds row three and its three cells. The row is visible only when AcceptExtraItems has
        /// a value and AcceptVariantBids equals true. For example, AcceptExtraItems=false with
        /// AcceptVariantBids=true shows the row with its "No" span. With AcceptVariantBids null,
        /// the row is hidden whatever AcceptExtraItems holds.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow3Element()
        {
            if ((this._fdsBiddingRulesP2GenTblDetailTrRow3 == null))
            {
                MVCViewTableRow _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _element.Controller = this;
                _element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow3";
                _element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (this.Model.CurrentNotice.Value.AcceptExtraItems.HasValue
                                && (this.Model.CurrentNotice.Value.AcceptVariantBids.HasValue && Equals(this.Model.CurrentNotice.Value.AcceptVariantBids.Value, true))));
                _element.ParentElement = this._fdsBiddingRulesP2GenTblDetail;
                // The row is stored before its cells are built, because each cell reads this field
                // as its ParentElement. Storing it later would leave every cell with a null
                // parent.
                this._fdsBiddingRulesP2GenTblDetailTrRow3 = _element;
                // The collection is filled in the order cell1, cell2, cell3. Because the Add calls
                // sit inside the null guard, a repeated call adds no duplicate cells.
                this._fdsBiddingRulesP2GenTblDetailTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeBiddingRulesP2GenDetailRow3Cell1Element();
                this._fdsBiddingRulesP2GenTblDetailTrRow3.Cells.Add(this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell1);
                this.InitializeBiddingRulesP2GenDetailRow3Cell2Element();
                this._fdsBiddingRulesP2GenTblDetailTrRow3.Cells.Add(this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell2);
                this.InitializeBiddingRulesP2GenDetailRow3Cell3Element();
                this._fdsBiddingRulesP2GenTblDetailTrRow3.Cells.Add(this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Creates row three's label cell. If called on its own before the row exists, its
        /// ParentElement is null, and the row method later adds this same element without
        /// re-creating it.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow3Cell1Element()
        {
            if ((this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell1 == null))
            {
                MVCViewTableCell _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _element.Controller = this;
                _element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow3_tdCell1";
                _element.CssClass = "Label";
                _element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow3;
                this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell1 = _element;
                // The cell is stored above before its child is built, so the label's ParentElement
                // points at this cell.
                this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExtraItemsGenElement();
                this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell1.ChildElements.Add(this._lblExtraItemsGen);
            }
        }

        /// <summary>
        /// Creates the "Extra items?" label. It has no IsVisible of its own, so whether it shows
        /// depends on its row.
        /// </summary>
        public virtual void InitializeExtraItemsGenElement()
        {
            if ((this._lblExtraItemsGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _sentenceParameterValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Extra items?");
                MVCViewLabel _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblExtraItemsGen");
                _element.Controller = this;
                _element.Id = "lblExtraItemsGen";
                _element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell1;
                _element.HelpText = _sentenceParameterValue;
                _element.Title = _sentenceParameterValue;
                _element.Text = _sentenceParameterValue;
                this._lblExtraItemsGen = _element;
                // The serialization branch works as in the "No" span of row two, with the pairs
                // written to this label's data-sentencevalues attribute.
                if ((this._lblExtraItemsGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<dynamic> _jsonObjects = new List<dynamic>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sentenceParameter = (this._lblExtraItemsGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _item in _sentenceParameter.Values)
                    {
                        _jsonObjects.Add(new
                                {
                                    key = string.Empty,
                                    value = (_item.HasValue ? _item.Value : string.Empty)});
                    }
                    this._lblExtraItemsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_jsonObjects);
                }
            }
        }

        /// <summary>
        /// Creates row three's field cell and adds "Yes" before "No", so that is the order the
        /// spans are held. At most one of them is visible, and neither is when AcceptExtraItems is
        /// null.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow3Cell2Element()
        {
            if ((this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell2 == null))
            {
                MVCViewTableCell _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _element.Controller = this;
                _element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow3_tdCell2";
                _element.CssClass = "Field";
                _element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow3;
                this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell2 = _element;
                this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeYes3GenElement();
                this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell2.ChildElements.Add(this._spnYes3Gen);
                this.InitializeNo3GenElement();
                this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell2.ChildElements.Add(this._spnNo3Gen);
            }
        }

        /// <summary>
        /// Creates row three's "Yes" span, parented to the field cell as it stands when this runs.
        /// </summary>
        public virtual void InitializeYes3GenElement()
        {
            if ((this._spnYes3Gen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _sentenceParameterValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes");
                MVCViewSpan _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnYes3Gen");
                _element.Controller = this;
                _element.Id = "spnYes3Gen";
                // Once HasValue is true, "Value != false" is the same as "Value == true". A null
                // flag therefore shows neither this span nor _spnNo3Gen.
                _element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.AcceptExtraItems.HasValue
                                && (this.Model.CurrentNotice.Value.AcceptExtraItems.Value != false));
                _element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell2;
                _element.HelpText = _sentenceParameterValue;
                _element.Title = _sentenceParameterValue;
                _element.Text = _sentenceParameterValue;
                this._spnYes3Gen = _element;
                // Any format values are copied into data-sentencevalues as empty-keyed pairs, with
                // unset values written as empty strings.
                if ((this._spnYes3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<dynamic> _jsonObjects = new List<dynamic>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sentenceParameter = (this._spnYes3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _item in _sentenceParameter.Values)
                    {
                        _jsonObjects.Add(new
                                {
                                    key = string.Empty,
                                    value = (_item.HasValue ? _item.Value : string.Empty)});
                    }
                    this._spnYes3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_jsonObjects);
                }
            }
        }

        /// <summary>
        /// Creates row three's "No" span. Its condition is the exact opposite of the "Yes" span's
        /// for non-null flags, so exactly one of the two shows when AcceptExtraItems has a value.
        /// </summary>
        public virtual void InitializeNo3GenElement()
        {
            if ((this._spnNo3Gen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _sentenceParameterValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No");
                MVCViewSpan _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNo3Gen");
                _element.Controller = this;
                _element.Id = "spnNo3Gen";
                _element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.AcceptExtraItems.HasValue
                                && (this.Model.CurrentNotice.Value.AcceptExtraItems.Value == false));
                _element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell2;
                _element.HelpText = _sentenceParameterValue;
                _element.Title = _sentenceParameterValue;
                _element.Text = _sentenceParameterValue;
                this._spnNo3Gen = _element;
                // The same sentence-values serialization as the other spans, applied to this
                // span's Text.
                if ((this._spnNo3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<dynamic> _jsonObjects = new List<dynamic>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sentenceParameter = (this._spnNo3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _item in _sentenceParameter.Values)
                    {
                        _jsonObjects.Add(new
                                {
                                    key = string.Empty,
                                    value = (_item.HasValue ? _item.Value : string.Empty)});
                    }
                    this._spnNo3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_jsonObjects);
                }
            }
        }

        /// <summary>
        /// Creates row three's validation cell, styled "Validation", with no children. As with the
        /// other cells, it relies on the row field already being set to get a parent.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow3Cell3Element()
        {
            if ((this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell3 == null))
            {
                MVCViewTableCell _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _element.Controller = this;
                _element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow3_tdCell3";
                _element.CssClass = "Validation";
                _element.ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow3;
                this._fdsBiddingRulesP2GenTblDetailTrRow3TdCell3 = _element;
            }
        }
    }
}
