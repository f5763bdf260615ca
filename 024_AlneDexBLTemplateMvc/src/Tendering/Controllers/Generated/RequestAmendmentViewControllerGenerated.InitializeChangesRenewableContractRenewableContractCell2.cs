/*
 * Builds part of the element tree for the rows of the Changes repeater in RequestAmendmentView,
 * where each call receives the repeater's current change item and its row index. A row method
 * creates a table row and fills it with cell methods, and each cell method in turn adds spans or
 * an image from smaller methods, so control runs from row to cell to leaf. Every element gets this
 * controller, its parent and an Id that ends in or contains the row index, which keeps Ids
 * distinct across repeater rows. The item is read either at build time or later, through
 * visibility delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///  
    ///     [Generated]            Base generated controller for the view RequestAmendmentView, generated from technical metamodel. Do not change, extend... instead.
    ///   
    ///  
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
            /// <summary>
            /// Builds the second cell of the renewable-contract row, holding a "true" span and a
            /// "false" span in that order; both are always added, and only their visibility
            /// delegates decide which one shows for this item.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                MVCViewTableCell _TdCell2 = new MVCViewTableCell(null);
                _TdCell2.Controller = this;
                // The row index goes into the middle of the Id, so row 3 yields
                // "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRenewableContract_trRenewableContract_3_tdCell2".
                _TdCell2.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRenewableContract_trRenewableContract_{0}_tdCell2", rowIdxRepeaterChanges);
                _TdCell2.ParentElement = parent;
                MVCViewTableCell _parent = _TdCell2;
                //initialization of _TdCell2
                _TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is given this cell as its parent before it is added, so the parent
                // link and the ChildElements list point at the same cell.
                var _TheRenewableContractPGenTrue = InitializeRenewableContractTrueElement(_TdCell2, item, rowIdxRepeaterChanges);
                _TdCell2.ChildElements.Add(_TheRenewableContractPGenTrue);
                var _TheRenewableContractPGenFalse = InitializeRenewableContractFalseElement(_TdCell2, item, rowIdxRepeaterChanges);
                _TdCell2.ChildElements.Add(_TheRenewableContractPGenFalse);
                return _TdCell2;
            }
    
            /// <summary>
            /// Builds the span that reads "RenewableContract set to true"; it is shown only while
            /// the item's new value is exactly the string "True".
            /// </summary>
            public virtual MVCViewSpan InitializeRenewableContractTrueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                // One wrapper instance serves as help text, title and text, so all three always
                // show the same fixed sentence.
                var _stringValueWrapper = new StringValueWrapper("RenewableContract set to true");
                MVCViewSpan _SpnRenewableContractTrueElement = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnRenewableContractTrue@");
                _SpnRenewableContractTrueElement.Controller = this;
                _SpnRenewableContractTrueElement.Id = string.Format("spnRenewableContractTrue_{0}", rowIdxRepeaterChanges);
                // The delegate runs whenever visibility is read, not now, so it sees the item's
                // value at render time; object.Equals is case-sensitive, so "true" or "TRUE" hides
                // the span, a null value gives false, and a null item.Value or NewValue would
                // throw only when the delegate runs.
                _SpnRenewableContractTrueElement.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.NewValue.Value,"True"));
                _SpnRenewableContractTrueElement.ParentElement = parent;
                _SpnRenewableContractTrueElement.HelpText = _stringValueWrapper;
                _SpnRenewableContractTrueElement.Title = _stringValueWrapper;
                _SpnRenewableContractTrueElement.Text = _stringValueWrapper;
                MVCViewSpan _parent = _SpnRenewableContractTrueElement;
    
                // For a format wrapper, each format value becomes a key/value entry in format
                // order, an empty entry stands for a value that has none, and the list is stored
                // as the data-sentencevalues attribute.
                if (_SpnRenewableContractTrueElement.Text is StringFormatValueWrapper)
                {
                    //createObject SentenceValues
                    var _sentenceValues = new List<object>();
                    var _format = _SpnRenewableContractTrueElement.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _format.Values)
                    {
                        // The key is always empty, so entries are told apart only by their
                        // position in the list.
                        _sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : "" });
                    }
    
                    _SpnRenewableContractTrueElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                return _SpnRenewableContractTrueElement;
            }
    
            /// <summary>
            /// Mirror of the "true" span for the literal "False"; any other new value, such as an
            /// empty string or null, leaves both renewable-contract spans hidden.
            /// </summary>
            public virtual MVCViewSpan InitializeRenewableContractFalseElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                var _stringValueWrapper = new StringValueWrapper("RenewableContract set to false");
                MVCViewSpan _SpnRenewableContractFalseElement = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnRenewableContractFalse@");
                _SpnRenewableContractFalseElement.Controller = this;
                _SpnRenewableContractFalseElement.Id = string.Format("spnRenewableContractFalse_{0}", rowIdxRepeaterChanges);
                // Same deferred, case-sensitive comparison as the "true" span, now against
                // "False".
                _SpnRenewableContractFalseElement.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.NewValue.Value,"False"));
                _SpnRenewableContractFalseElement.ParentElement = parent;
                _SpnRenewableContractFalseElement.HelpText = _stringValueWrapper;
                _SpnRenewableContractFalseElement.Title = _stringValueWrapper;
                _SpnRenewableContractFalseElement.Text = _stringValueWrapper;
                MVCViewSpan _parent = _SpnRenewableContractFalseElement;
    
                if (_SpnRenewableContractFalseElement.Text is StringFormatValueWrapper)
                {
                    //createObject SentenceValues
                    var _sentenceValues = new List<object>();
                    var _format = _SpnRenewableContractFalseElement.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _format.Values)
                    {
                        _sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : "" });
                    }
    
                    _SpnRenewableContractFalseElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                return _SpnRenewableContractFalseElement;
            }
    
            /// <summary>
            /// Builds the Define Base Price change row from two cells added in a fixed order: first
            /// the change icon, then the sentence naming the new value.
            /// </summary>
            public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                // The row gets a fresh cell collection before any cell is added, so each call
                // starts with exactly these two cells.
                MVCViewTableRow _TrChangedDefineBasePrice = new MVCViewTableRow(null);
                _TrChangedDefineBasePrice.Controller = this;
                _TrChangedDefineBasePrice.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineBasePrice_trChangedDefineBasePrice_{0}", rowIdxRepeaterChanges);
                _TrChangedDefineBasePrice.ParentElement = parent;
                MVCViewTableRow _parent = _TrChangedDefineBasePrice;
                //initialization of _TrChangedDefineBasePrice
                _TrChangedDefineBasePrice.Cells = new MVCViewTableCellCollection();
                var _Cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell1Element(_TrChangedDefineBasePrice, item, rowIdxRepeaterChanges);
                _TrChangedDefineBasePrice.Cells.Add(_Cell1);
                var _Cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell2Element(_TrChangedDefineBasePrice, item, rowIdxRepeaterChanges);
                _TrChangedDefineBasePrice.Cells.Add(_Cell2);
                return _TrChangedDefineBasePrice;
            }
    
            /// <summary>
            /// Builds the first cell of the Define Base Price row, whose only child is the change
            /// icon.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                MVCViewTableCell _Cell1 = new MVCViewTableCell(null);
                _Cell1.Controller = this;
                _Cell1.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineBasePrice_trChangedDefineBasePrice_{0}_tdCell1"
                    , rowIdxRepeaterChanges);
                _Cell1.ParentElement = parent;
                MVCViewTableCell _parent = _Cell1;
                //initialization of _Cell1
                _Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                var _ImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell1ImgChangeElement(_Cell1, item, rowIdxRepeaterChanges);
                _Cell1.ChildElements.Add(_ImgChange);
                return _Cell1;
            }
    
            /// <summary>
            /// Builds the change icon; only its Id depends on the row, and the picture is the same
            /// for every row.
            /// </summary>
            public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                MVCViewImage _ImgChange = new MVCViewImage(null);
                _ImgChange.Controller = this;
                _ImgChange.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineBasePrice_trChangedDefineBasePrice_{0}_tdCell1_imgImgChange"
                    , rowIdxRepeaterChanges);
                _ImgChange.ParentElement = parent;
                // The relative content path with backslashes goes through GenerateContentUrl, and
                // the result is wrapped as a fixed image source.
                _ImgChange.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
                return _ImgChange;
            }
    
            /// <summary>
            /// Builds the second cell of the Define Base Price row, whose only child is the span
            /// with the changed-value sentence.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                MVCViewTableCell _Cell2 = new MVCViewTableCell(null);
                _Cell2.Controller = this;
                _Cell2.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineBasePrice_trChangedDefineBasePrice_{0}_tdCell2"
                    , rowIdxRepeaterChanges);
                _Cell2.ParentElement = parent;
                MVCViewTableCell _parent = _Cell2;
                //initialization of _Cell2
                _Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                var _TheDefineBasePricePGen = InitializeTheDefineBasePricePGenElement(_Cell2, item, rowIdxRepeaterChanges);
                _Cell2.ChildElements.Add(_TheDefineBasePricePGen);
                return _Cell2;
            }
    
            /// <summary>
            /// Builds the sentence span whose {0} placeholder is bound to the item's new value.
            /// </summary>
            public virtual MVCViewSpan InitializeTheDefineBasePricePGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                // The Values list holds the item's NewValue wrapper itself, so the help text and
                // title follow that wrapper rather than a string taken at build time.
                var _format = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("The request's field Define Base Price was changed to {0}"),
                    Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue} 

                };
                MVCViewSpan _SpnTheDefineBasePricePGenElement = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnTheDefineBasePricePGen@");
                _SpnTheDefineBasePricePGenElement.Controller = this;
                _SpnTheDefineBasePricePGenElement.Id = string.Format("spnTheDefineBasePricePGen_{0}", rowIdxRepeaterChanges);
                _SpnTheDefineBasePricePGenElement.ParentElement = parent;
                _SpnTheDefineBasePricePGenElement.HelpText = _format;
                _SpnTheDefineBasePricePGenElement.Title = _format;
                // Text gets its own format wrapper, built the same way as the one shared by help
                // text and title.
                _SpnTheDefineBasePricePGenElement.Text = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("The request's field Define Base Price was changed to {0}"),
                    Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue} 

                };
                MVCViewSpan _parent = _SpnTheDefineBasePricePGenElement;
    
                // Text was just set to a format wrapper, so this branch runs every time; it reads
                // item.Value.NewValue directly instead of walking the format values, calls
                // ToString on its value and uses an empty string when it has none.
                if (_SpnTheDefineBasePricePGenElement.Text is StringFormatValueWrapper)
                {
                    //createObject SentenceValues
                    var _sentenceValues = new List<object>
                        {
                            new { key = "", value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : "" } 
                        };
                    // The single entry is serialized for an HTML attribute, so each rendered span
                    // carries its own new value as data-sentencevalues.
                    _SpnTheDefineBasePricePGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                return _SpnTheDefineBasePricePGenElement;
            }
    
            /// <summary>
            /// Builds the Define Minimum Price change row with the same two-cell layout as the
            /// base-price row: change icon first, then the sentence cell.
            /// </summary>
            public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                // As in the other rows, the row object is created first and its cells are added
                // after its own properties are set.
                MVCViewTableRow _TrChangedDefineMinimumPrice = new MVCViewTableRow(null);
                _TrChangedDefineMinimumPrice.Controller = this;
                _TrChangedDefineMinimumPrice.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineMinimumPrice_trChangedDefineMinimumPrice_{0}", rowIdxRepeaterChanges);
                _TrChangedDefineMinimumPrice.ParentElement = parent;
                MVCViewTableRow _parent = _TrChangedDefineMinimumPrice;
                //initialization of _TrChangedDefineMinimumPrice
                _TrChangedDefineMinimumPrice.Cells = new MVCViewTableCellCollection();
                var _Cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell1Element(_TrChangedDefineMinimumPrice, item, rowIdxRepeaterChanges);
                _TrChangedDefineMinimumPrice.Cells.Add(_Cell1);
                var _Cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell2Element(_TrChangedDefineMinimumPrice, item, rowIdxRepeaterChanges);
                _TrChangedDefineMinimumPrice.Cells.Add(_Cell2);
                return _TrChangedDefineMinimumPrice;
            }
    
            /// <summary>
            /// Builds the first cell of the Define Minimum Price row, whose only child is the
            /// change icon made by its own ImgChange method.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                MVCViewTableCell _Cell1 = new MVCViewTableCell(null);
                _Cell1.Controller = this;
                // The Id follows the same pattern as the base-price cell with the field name
                // swapped, so row 0 yields
                // "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineMinimumPrice_trChangedDefineMinimumPrice_0_tdCell1".
                _Cell1.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineMinimumPrice_trChangedDefineMinimumPrice_{0}_tdCell1"
                    , rowIdxRepeaterChanges);
                _Cell1.ParentElement = parent;
                MVCViewTableCell _parent = _Cell1;
                //initialization of _Cell1
                _Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                var _ImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell1ImgChangeElement(_Cell1, item, rowIdxRepeaterChanges);
                _Cell1.ChildElements.Add(_ImgChange);
                return _Cell1;
            }
        }
}
