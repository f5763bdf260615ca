/*
 * Lazily builds part of a view-element tree for the contract documents fieldset on an opportunity
 * detail screen: a label asking whether document access needs payment, a cell with a Yes/No span
 * for the paid flag and a payment-details button, and a second table row with a price label cell
 * and a price field cell. Each Initialize method creates its element only while its backing field
 * is null. It sets Controller, Id and ParentElement, then runs its children's initializers and
 * adds the resulting fields to its ChildElements or Cells collection. ParentElement is read from
 * the parent's field when the child is constructed, so a parent must be built before its children.
 * The button and the second row decide visibility through delegates that read the model's paid
 * flag each time they are evaluated.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Mvc.Community;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{    
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {

        #region Elements

        #region Elements_7890eda0-18cf-4ee7-9e6c-cc3dc70f48a7

        /// <summary>
        /// Builds the label for the payment question; it has no children, so its only links to the
        /// tree are its ParentElement and its parent's Add call.
        /// </summary>
        public virtual void InitializeAccessToDocumentsRequiresPaymeGenElement()
        {
            // The null check makes repeated calls no-ops, so the label is built once per
            // controller instance and later calls return without touching it.
            if(_lblAccessToDocumentsRequiresPaymeGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string unless one of them is reassigned later.
                StringValueWrapper textPropertyValue7890eda018cf4ee79e6ccc3dc70f48a7 = new StringValueWrapper("Access to documents requires payment?");

                // The dotted code passed to the constructor follows the pattern
                // "Community.Tendering.OpportunityDetail." plus the element Id, which is the same
                // pattern the price label and the button use.
                _lblAccessToDocumentsRequiresPaymeGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAccessToDocumentsRequiresPaymeGen")
                {
                    Controller = this,
                    Id = "lblAccessToDocumentsRequiresPaymeGen",
                    ParentElement = _fdsContractDocumentsFieldsetTblDetailTrRow1TdCell1,
                    HelpText = textPropertyValue7890eda018cf4ee79e6ccc3dc70f48a7,
                    Title = textPropertyValue7890eda018cf4ee79e6ccc3dc70f48a7,
                    Text = textPropertyValue7890eda018cf4ee79e6ccc3dc70f48a7
                   };

                // The test uses the runtime type of Text, so the attribute is added only when Text
                // is a StringFormatValueWrapper; for any other wrapper the label gets no
                // data-sentencevalues attribute.
                if (_lblAccessToDocumentsRequiresPaymeGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var translatorValue = _lblAccessToDocumentsRequiresPaymeGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Name, and an empty string
                    // stands in for a wrapper without a value. For example, values "A" and an
                    // unset one give [{Name:"",Value:"A"},{Name:"",Value:""}].
                    foreach (var wrapper in translatorValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }

                    // The list is serialized in a form meant for an HTML attribute value and
                    // stored under data-sentencevalues on the element.
                    _lblAccessToDocumentsRequiresPaymeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }                  
            }

        }
        #endregion Elements_7890eda0-18cf-4ee7-9e6c-cc3dc70f48a7

        #region Elements_86f0fc49-29ec-4107-abac-88b4c546427b

        /// <summary>
        /// Builds the field cell of the first row, which holds the paid-flag span followed by the
        /// payment-details button in that order.
        /// </summary>
        public virtual void InitializeContractDocumentsFieldsetDetailRow1Cell2Element()
        {
            if(_fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2 == null)
            {
                _fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsContractDocumentsFieldset_tblDetail_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsContractDocumentsFieldsetTblDetailTrRow1
                   };

                // A fresh collection is assigned before any child is added, so this cell has only
                // the children added below.
                _fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer must run before its Add, because Add reads the field that
                // the initializer fills.
                InitializeContractDocumentsFieldsetDetailRow1Cell2IsPaidElement();
                _fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2.ChildElements.Add(_fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2SpnIsPaid);
                InitializePaymentDetailsGenElement();
                _fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2.ChildElements.Add(_btnPaymentDetailsGen);
                                   }

        }

        /// <summary>
        /// Builds the span that shows whether contract documents are paid, and links it to the
        /// model's IsPaid node when that node is enabled.
        /// </summary>
        public virtual void InitializeContractDocumentsFieldsetDetailRow1Cell2IsPaidElement()
        {
            if(_fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2SpnIsPaid == null)
            {
                // ValueNode is a lambda, so the IsPaid path is read only when the element asks for
                // it, not here.
                _fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2SpnIsPaid = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "fdsContractDocumentsFieldset_tblDetail_trRow1_tdCell2_spnIsPaid",
                    ValueNode = () => this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid,
                    ParentElement = _fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2
                   };

                   // Text is fixed once, at initialization. If CurrentNotice, the document list
                   // and IsPaid all have values, the span gets a translator wrapper:
                   // "Global.Actions.Yes" with default "Yes" when IsPaid is true, and
                   // "Global.Actions.No" with default "No" when false. If any level is missing,
                   // Text is null. For example, a notice with no document list yields null.
                   _fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2SpnIsPaid.Text = (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.HasValue) ? (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value.Value ? new TranslatorValueWrapper()
                   {
                       ScreenCode = "Global.Actions.Yes",
                       ScopeCode = SentenceTypeDataContract.Screen,
                       DefaultValue = new StringValueWrapper("Yes")
                   }:
                   new TranslatorValueWrapper()
                   {
                       ScreenCode = "Global.Actions.No",
                       ScopeCode = SentenceTypeDataContract.Screen,
                       DefaultValue = new StringValueWrapper("No")
                   }) : null;

                // Text here is either a TranslatorValueWrapper or null, and a null reference never
                // matches an is test. The block therefore adds the attribute only if the
                // translator wrapper's runtime type is a StringFormatValueWrapper.
                if (_fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2SpnIsPaid.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var translatorValue = _fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2SpnIsPaid.Text as StringFormatValueWrapper;
                    foreach (var wrapper in translatorValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }

                    _fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2SpnIsPaid.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }                  

                   // This guard tests IsPaid against null, unlike the HasValue tests above, and
                   // also requires the node's IsEnabled flag before the model node is tagged.
                   if( this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid != null && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.IsEnabled )
                   {
                       // The identifier wraps the IsPaid node and is named with the span's Id,
                       // which ties this model node to this view element.
                       var nodeIdentifier_fdsContractDocumentsFieldset_tblDetail_trRow1_tdCell2_spnIsPaid = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid)
                       {
                           Name = "fdsContractDocumentsFieldset_tblDetail_trRow1_tdCell2_spnIsPaid"
                       };
                       this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.NodeId = nodeIdentifier_fdsContractDocumentsFieldset_tblDetail_trRow1_tdCell2_spnIsPaid;
                   }

            }

        }
        #endregion Elements_86f0fc49-29ec-4107-abac-88b4c546427b

        #region Elements_b6e6c80a-6c18-47ee-8f96-1cc5f9c67fd3

        /// <summary>
        /// Builds the payment-details button, which opens a support view in a popup when clicked.
        /// </summary>
        public virtual void InitializePaymentDetailsGenElement()
        {
            // As with the other elements, the button and its click trigger are created only once.
            // A second call cannot add a duplicate trigger to OnClick.
            if(_btnPaymentDetailsGen == null)
            {
                StringValueWrapper textPropertyValueb6e6c80a6c1847ee8f961cc5f9c67fd3 = new StringValueWrapper("Payment details");

                // The visibility delegate returns true only when the IsPaid node exists and its
                // Value equals true. Equals(object, object) returns false for a null or false
                // value, so the button is hidden in both cases.
                _btnPaymentDetailsGen = new MVCViewButton("Community.Tendering.OpportunityDetail.btnPaymentDetailsGen")
                {
                    Controller = this,
                    Id = "btnPaymentDetailsGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid != null && Equals(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value, true)),                    ParentElement = _fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2,
                    HelpText = textPropertyValueb6e6c80a6c1847ee8f961cc5f9c67fd3,
                    Title = textPropertyValueb6e6c80a6c1847ee8f961cc5f9c67fd3
                   };

                // Unlike the labels, the button's Text is assigned after construction, but from
                // the same shared wrapper used for HelpText and Title.
                _btnPaymentDetailsGen.Text = textPropertyValueb6e6c80a6c1847ee8f961cc5f9c67fd3;
                if (_btnPaymentDetailsGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var translatorValue = _btnPaymentDetailsGen.Text as StringFormatValueWrapper;
                    foreach (var wrapper in translatorValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }

                    _btnPaymentDetailsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }                  

                // A click opens the "Index" action of "PaymentDetailsViewForOppDetailSupport" in
                // AREA_NAME. It uses a popup 250 high with scroll bars, resizing allowed, and the
                // window name "PaymentDetailsViewForOppDetail".
                _btnPaymentDetailsGen.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PaymentDetailsViewForOppDetailSupport",
                    ActionName = "Index",
                    PopupHeight = new int?(250),
                    ShowScrollBars = new bool?(true),
                    PopupResizable = new bool?(true),
                    SupportViewWindowName = "PaymentDetailsViewForOppDetail"
                    }
                );
                // The key passed here is the trigger's ControllerName and ActionName joined as
                // "Controller.Action", and the button itself is passed along with it.
                this.
                    GetServiceActionConfiguration(new string[] { "PaymentDetailsViewForOppDetailSupport.Index" }, _btnPaymentDetailsGen);
            }

        }
        #endregion Elements_b6e6c80a-6c18-47ee-8f96-1cc5f9c67fd3

        #region Elements_e0b2ed16-713b-42c1-8028-4f5262bd8f7e

        /// <summary>
        /// Builds the price row. It uses the same visibility test as the payment button, so the
        /// price appears only when the paid flag is true.
        /// </summary>
        public virtual void InitializeContractDocumentsFieldsetDetailRow2Element()
        {
            if(_fdsContractDocumentsFieldsetTblDetailTrRow2 == null)
            {
                _fdsContractDocumentsFieldsetTblDetailTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsContractDocumentsFieldset_tblDetail_trRow2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid != null && Equals(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value, true)),                    ParentElement = _fdsContractDocumentsFieldsetTblDetail
                   };

                // Cells are added in display order: the label cell first, then the field cell.
                _fdsContractDocumentsFieldsetTblDetailTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeContractDocumentsFieldsetDetailRow2Cell1Element();
                _fdsContractDocumentsFieldsetTblDetailTrRow2.Cells.Add(_fdsContractDocumentsFieldsetTblDetailTrRow2TdCell1);
                InitializeDetailTableR2Cell2Element();
                _fdsContractDocumentsFieldsetTblDetailTrRow2.Cells.Add(_tdDetailTableR2Cell2);
                                   }

        }

        /// <summary>
        /// Builds the label cell of the price row, styled with the "Label" CSS class to match the
        /// first row's label cell pattern.
        /// </summary>
        public virtual void InitializeContractDocumentsFieldsetDetailRow2Cell1Element()
        {
            if(_fdsContractDocumentsFieldsetTblDetailTrRow2TdCell1 == null)
            {
                _fdsContractDocumentsFieldsetTblDetailTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsContractDocumentsFieldset_tblDetail_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsContractDocumentsFieldsetTblDetailTrRow2
                   };

                // The cell's children collection is created here, and its single child is the
                // price label.
                _fdsContractDocumentsFieldsetTblDetailTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePriceGenElement();
                _fdsContractDocumentsFieldsetTblDetailTrRow2TdCell1.ChildElements.Add(_lblPriceGen);
                                   }

        }

        /// <summary>
        /// Builds the "Price" label. The label's text, help text and title all come from one shared
        /// wrapper, like the payment-question label.
        /// </summary>
        public virtual void InitializePriceGenElement()
        {
            if(_lblPriceGen == null)
            {
                StringValueWrapper textPropertyValuee0b2ed16713b42c180284f5262bd8f7e = new StringValueWrapper("Price");

                _lblPriceGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblPriceGen")
                {
                    Controller = this,
                    Id = "lblPriceGen",
                    ParentElement = _fdsContractDocumentsFieldsetTblDetailTrRow2TdCell1,
                    HelpText = textPropertyValuee0b2ed16713b42c180284f5262bd8f7e,
                    Title = textPropertyValuee0b2ed16713b42c180284f5262bd8f7e,
                    Text = textPropertyValuee0b2ed16713b42c180284f5262bd8f7e
                   };

                // The same StringFormatValueWrapper check as in the other labels applies. The
                // plain text assigned above leads to an attribute only if its runtime type
                // matches.
                if (_lblPriceGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var translatorValue = _lblPriceGen.Text as StringFormatValueWrapper;
                    foreach (var wrapper in translatorValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }

                    _lblPriceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }                  
            }

        }
        #endregion Elements_e0b2ed16-713b-42c1-8028-4f5262bd8f7e

        #region Elements_9f13e9d9-c51a-4363-9f16-cb931cd6bab1

        /// <summary>
        /// Builds the field cell of the price row. Its Id "tdDetailTableR2Cell2" does not carry the
        /// "fdsContractDocumentsFieldset_" prefix that the sibling cell Ids use.
        /// </summary>
        public virtual void InitializeDetailTableR2Cell2Element()
        {
            if(_tdDetailTableR2Cell2 == null)
            {
                _tdDetailTableR2Cell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdDetailTableR2Cell2",
                    CssClass = "Field",
                    ParentElement = _fdsContractDocumentsFieldsetTblDetailTrRow2
                   };

                // A new children collection is assigned before the price element is added, so the
                // cell holds only that element.
                _tdDetailTableR2Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The price element's initializer runs before Add reads _cbxPrice, in the same
                // order the other cells use.
                InitializePriceElement();
                _tdDetailTableR2Cell2.ChildElements.Add(_cbxPrice);
                                   }

        }
        #endregion Elements_9f13e9d9-c51a-4363-9f16-cb931cd6bab1




        #endregion Elements
        
    }
}
