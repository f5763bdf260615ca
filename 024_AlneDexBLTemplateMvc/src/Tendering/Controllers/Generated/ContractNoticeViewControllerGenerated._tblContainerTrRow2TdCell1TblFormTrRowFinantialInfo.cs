/*
 * Builds, on first request, one branch of the contract notice view's element tree: the financial
 * information row, its cell, fieldset and inner form table with a payment method label row, plus
 * an anchor bar for additional information. Each Initialize…Element method checks its field for
 * null, builds the element, stores it in that field, then calls its children's initializers and
 * adds them to its collection. Calling the row initializer therefore builds the whole branch once
 * per controller instance. Children read their parent's field for ParentElement, so a parent must
 * be stored before its children are built. Row visibility comes from delegates over
 * Model.CurrentNotice.Value.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel> {
        /// <summary>
        /// Financial information row of the outer form table; null until
        /// InitializeContainerRow2Cell1FormRowFinantialInfoElement runs, then it is the root of
        /// this branch.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowFinantialInfo;
        /// <summary>
        /// Single cell of the financial information row; it holds the fieldset and is parent to it.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowFinantialInfoTdCell1;
        /// <summary>
        /// Fieldset wrapping the financial information table; its legend is the section heading.
        /// </summary>
        protected MVCViewFieldSet _fdsFinantialInformationP2Gen;
        /// <summary>
        /// Label cell of the payment method row; parent of the payment method label.
        /// </summary>
        protected MVCViewTableCell _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell1;
        /// <summary>
        /// Payment method caption label, built by InitializePaymentMethodGenElement.
        /// </summary>
        protected MVCViewLabel _lblPaymentMethodGen;
        #region ContainerRow2Cell1Form_AdditionalInfoAnchor_tdCell1 Initializers
        /// <summary>
        /// Builds the anchor bar with a named anchor and a GoToTop link. The null check makes later
        /// calls do nothing, so callers may call it repeatedly.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormAdditionalInfoAnchorRowCell1AdditionalInfoAnchorBarElement() {
            // Guard: once the field is set, the bar is never rebuilt, so property changes below
            // only take effect on a controller whose field is still null.
            if (_tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRowTdCell1AncbarAdditionalInfoAnchorBar == null) {
                // One wrapper instance serves as both HelpText and Title of the bar.
                var _sentence_Common_GoToTop_HelpText = new StringValueWrapper("Back To Top");
                var _mvcViewAnchorBar_AdditionalInfoAnchorBar = new MVCViewAnchorBar("BusinessLine.Tendering.ContractNoticeView.tblContainer_trRow2_tdCell1_tblForm_trAdditionalInfoAnchorRow_tdCell1_ancbarAdditionalInfoAnchorBarAdditionalInfoAnchor");
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.Controller = this;
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.Id = "tblContainer_trRow2_tdCell1_tblForm_trAdditionalInfoAnchorRow_tdCell1_ancbarAdditionalInfoAnchorBar";
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.CssClass = "AnchorContainer";
                // Parent is read from its field at call time; if the cell initializer has not run
                // yet, the bar gets a null parent and the guard keeps it that way.
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.ParentElement = _tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRowTdCell1;
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.HelpText = _sentence_Common_GoToTop_HelpText;
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.Title = _sentence_Common_GoToTop_HelpText;
                // The GoToTop link gets no sentence code; its text comes from the global sentence
                // lookup below instead.
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.GoToTop = new MVCViewLink(null);
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.GoToTop.Id = "GoToTop";
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.GoToTop.CssClass = "AnchorLink";
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.GoToTop.Text = new StringValueWrapper();
                // Passes the shared GoToTop sentence key with its default value to
                // GetGlobalSentenceValue, so the link text is not built from a literal here.
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.GoToTop.Text.Value = this.GetGlobalSentenceValue(Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue);
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.GoToTop.Href = new StringValueWrapper();
                // Fragment href pointing to an element named Top elsewhere on the page.
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.GoToTop.Href.Value = "#Top";
                // The anchor carries the visible caption "Additional Information" and the name
                // "AdditionalInfo", which a link elsewhere can target.
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.Anchor = new MVCViewAnchor("BusinessLine.Tendering.ContractNoticeView.tblContainer_trRow2_tdCell1_tblForm_trAdditionalInfoAnchorRow_tdCell1_ancbarAdditionalInfoAnchorBarAdditionalInfoAnchor");
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.Anchor.Id = "AdditionalInfoAnchor";
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.Anchor.CssClass = "AnchorLabel";
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.Anchor.Text = new StringValueWrapper("Additional Information");
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.Anchor.Name = new StringValueWrapper();
                _mvcViewAnchorBar_AdditionalInfoAnchorBar.Anchor.Name.Value = "AdditionalInfo";
                // Field is assigned last here because nothing below in this method reads it.
                _tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRowTdCell1AncbarAdditionalInfoAnchorBar = _mvcViewAnchorBar_AdditionalInfoAnchorBar;
            }
        }
        #endregion
        #region ContainerRow2Cell1Form_RowFinantialInfo Initializers
        /// <summary>
        /// Entry point for this branch: builds the row, then through nested calls the cell,
        /// fieldset, table and the payment method row beneath it.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowFinantialInfoElement() {
            if (_tblContainerTrRow2TdCell1TblFormTrRowFinantialInfo == null) {
                var _mvcViewTableRow_RowFinantialInfo = new MVCViewTableRow(null);
                _mvcViewTableRow_RowFinantialInfo.Controller = this;
                _mvcViewTableRow_RowFinantialInfo.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowFinantialInfo";
                // Visibility is a delegate, so it is evaluated each time the framework asks, not
                // once at build time; Model.CurrentNotice.Value must be non-null by then.
                _mvcViewTableRow_RowFinantialInfo.IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                    // Row shows when either payment field has a value: for example, PaymentMethod
                    // empty and PaymentTerm set gives false || true, which is true and visible;
                    // both empty hides the whole section.
                    return Model.CurrentNotice.Value.PaymentMethod.HasValue || Model.CurrentNotice.Value.PaymentTerm.HasValue;
                } );
                _mvcViewTableRow_RowFinantialInfo.ParentElement = _tblContainerTrRow2TdCell1TblForm;
                _tblContainerTrRow2TdCell1TblFormTrRowFinantialInfo = _mvcViewTableRow_RowFinantialInfo;
                // A fresh collection is created only on first build, so cells are never added
                // twice.
                _tblContainerTrRow2TdCell1TblFormTrRowFinantialInfo.Cells = new MVCViewTableCellCollection();
                InitializeContainerRow2Cell1FormRowFinantialInfoCell1Element();
                _tblContainerTrRow2TdCell1TblFormTrRowFinantialInfo.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowFinantialInfoTdCell1);
            }
        }
        #endregion
        #region ContainerRow2Cell1FormRowFinantialInfo_ Initializers
        /// <summary>
        /// Builds the row's only cell and the fieldset inside it, using the same
        /// store-then-build-children order.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowFinantialInfoCell1Element() {
            if (_tblContainerTrRow2TdCell1TblFormTrRowFinantialInfoTdCell1 == null) {
                var _mvcViewTableCell_ContainerRow2Cell1FormRowFinantialInfo = new MVCViewTableCell(null);
                _mvcViewTableCell_ContainerRow2Cell1FormRowFinantialInfo.Controller = this;
                _mvcViewTableCell_ContainerRow2Cell1FormRowFinantialInfo.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowFinantialInfo_tdCell1";
                _mvcViewTableCell_ContainerRow2Cell1FormRowFinantialInfo.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowFinantialInfo;
                _tblContainerTrRow2TdCell1TblFormTrRowFinantialInfoTdCell1 = _mvcViewTableCell_ContainerRow2Cell1FormRowFinantialInfo;
                _tblContainerTrRow2TdCell1TblFormTrRowFinantialInfoTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFinantialInformationP2GenElement();
                _tblContainerTrRow2TdCell1TblFormTrRowFinantialInfoTdCell1.ChildElements.Add(_fdsFinantialInformationP2Gen);
            }
        }
        #endregion
        #region FinantialInformationP2Gen Initializers
        /// <summary>
        /// Builds the fieldset, sets its legend and sentence code, and fills it with the financial
        /// information table.
        /// </summary>
        public virtual void InitializeFinantialInformationP2GenElement() {
            if (_fdsFinantialInformationP2Gen == null) {
                var _sentence_Tendering_Finantial_Information = new StringValueWrapper("Finantial Information");
                var _mvcViewFieldSet_FinantialInformationP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsFinantialInformationP2Gen");
                _mvcViewFieldSet_FinantialInformationP2Gen.Controller = this;
                _mvcViewFieldSet_FinantialInformationP2Gen.Id = "fdsFinantialInformationP2Gen";
                _mvcViewFieldSet_FinantialInformationP2Gen.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowFinantialInfoTdCell1;
                // Sentence code equals the key passed to the constructor, so both refer to the
                // same sentence entry.
                _mvcViewFieldSet_FinantialInformationP2Gen.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsFinantialInformationP2Gen";
                _fdsFinantialInformationP2Gen = _mvcViewFieldSet_FinantialInformationP2Gen;
                _fdsFinantialInformationP2Gen.Legend = new StringValueWrapper("Finantial Information");
                _fdsFinantialInformationP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFinantialInformationP2GenFinantialInformationElement();
                _fdsFinantialInformationP2Gen.ChildElements.Add(_fdsFinantialInformationP2GenTblFinantialInformation);
            }
        }
        #endregion
        #region FinantialInformationP2Gen_FinantialInformation Initializers
        /// <summary>
        /// Builds the inner table with CSS class Form and adds its rows in order, Row1 then Row2;
        /// the add order is the render order.
        /// </summary>
        public virtual void InitializeFinantialInformationP2GenFinantialInformationElement() {
            if (_fdsFinantialInformationP2GenTblFinantialInformation == null) {
                var _mvcViewTable_FinantialInformation = new MVCViewTable(null);
                _mvcViewTable_FinantialInformation.Controller = this;
                _mvcViewTable_FinantialInformation.Id = "fdsFinantialInformationP2Gen_tblFinantialInformation";
                _mvcViewTable_FinantialInformation.CssClass = "Form";
                _mvcViewTable_FinantialInformation.ParentElement = _fdsFinantialInformationP2Gen;
                // Stored before the row initializers, which read it as their parent.
                _fdsFinantialInformationP2GenTblFinantialInformation = _mvcViewTable_FinantialInformation;
                _fdsFinantialInformationP2GenTblFinantialInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFinantialInformationP2GenFinantialInformationRow1Element();
                _fdsFinantialInformationP2GenTblFinantialInformation.ChildElements.Add(_fdsFinantialInformationP2GenTblFinantialInformationTrRow1);
                InitializeFinantialInformationP2GenFinantialInformationRow2Element();
                _fdsFinantialInformationP2GenTblFinantialInformation.ChildElements.Add(_fdsFinantialInformationP2GenTblFinantialInformationTrRow2);
            }
        }
        #endregion
        #region FinantialInformationP2GenFinantialInformation_Row1 Initializers
        /// <summary>
        /// Builds the payment method row with three cells added left to right: label, field and the
        /// third cell.
        /// </summary>
        public virtual void InitializeFinantialInformationP2GenFinantialInformationRow1Element() {
            if (_fdsFinantialInformationP2GenTblFinantialInformationTrRow1 == null) {
                var _mvcViewTableRow_Row1 = new MVCViewTableRow(null);
                _mvcViewTableRow_Row1.Controller = this;
                _mvcViewTableRow_Row1.Id = "fdsFinantialInformationP2Gen_tblFinantialInformation_trRow1";
                _mvcViewTableRow_Row1.IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                    return Model.CurrentNotice.Value.PaymentMethod.IsVisible;
                } );
                _mvcViewTableRow_Row1.ParentElement = _fdsFinantialInformationP2GenTblFinantialInformation;
                // Stored before the cell initializers at 132, 134 and 136, since each reads it as
                // ParentElement.
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1 = _mvcViewTableRow_Row1;
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeFinantialInformationP2GenFinantialInformationRow1Cell1Element();
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1.Cells.Add(_fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell1);
                InitializeFinantialInformationP2GenFinantialInformationRow1Cell2Element();
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1.Cells.Add(_fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2);
                InitializeFinantialInformationP2GenFinantialInformationRow1Cell3Element();
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1.Cells.Add(_fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell3);
            }
        }
        #endregion
        #region FinantialInformationP2GenFinantialInformationRow1_Cell1 Initializers
        /// <summary>
        /// Builds the label column cell and places the payment method label in it.
        /// </summary>
        public virtual void InitializeFinantialInformationP2GenFinantialInformationRow1Cell1Element() {
            if (_fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell1 == null) {
                var _mvcViewTableCell_Cell1 = new MVCViewTableCell(null);
                _mvcViewTableCell_Cell1.Controller = this;
                _mvcViewTableCell_Cell1.Id = "fdsFinantialInformationP2Gen_tblFinantialInformation_trRow1_tdCell1";
                // CSS class Label marks the caption column; Cell2 uses Field for the value column.
                _mvcViewTableCell_Cell1.CssClass = "Label";
                _mvcViewTableCell_Cell1.ParentElement = _fdsFinantialInformationP2GenTblFinantialInformationTrRow1;
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell1 = _mvcViewTableCell_Cell1;
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePaymentMethodGenElement();
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell1.ChildElements.Add(_lblPaymentMethodGen);
            }
        }
        #endregion
        #region PaymentMethodGen Initializers
        /// <summary>
        /// Builds the "Payment Method:" label and, only when its Text is a format wrapper, attaches
        /// the format values as a data attribute.
        /// </summary>
        public virtual void InitializePaymentMethodGenElement() {
            if (_lblPaymentMethodGen == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                var _sentence_Tendering_Payment_Method = new StringValueWrapper("Payment Method:");
                var _mvcViewLabel_PaymentMethodGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblPaymentMethodGen");
                _mvcViewLabel_PaymentMethodGen.Controller = this;
                _mvcViewLabel_PaymentMethodGen.Id = "lblPaymentMethodGen";
                _mvcViewLabel_PaymentMethodGen.ParentElement = _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell1;
                _mvcViewLabel_PaymentMethodGen.HelpText = _sentence_Tendering_Payment_Method;
                _mvcViewLabel_PaymentMethodGen.Title = _sentence_Tendering_Payment_Method;
                _mvcViewLabel_PaymentMethodGen.Text = _sentence_Tendering_Payment_Method;
                // Stored before the type check so the check and attribute write act on the field
                // itself.
                _lblPaymentMethodGen = _mvcViewLabel_PaymentMethodGen;
                // The attribute below is written only when Text is a StringFormatValueWrapper; for
                // any other wrapper the label gets no data-sentencevalues attribute.
                if (_lblPaymentMethodGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var _sentenceValues_PaymentMethodGen = new List<object>();
                    var _sentences_PaymentMethodGen = _lblPaymentMethodGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // One anonymous object per format value, in the wrapper's order; its k is left
                    // blank and v falls back to a blank string when the value has none.
                    foreach (var s in _sentences_PaymentMethodGen.Values) {
                        _sentenceValues_PaymentMethodGen.Add(new {
                            k = "".ToString(), v = s.HasValue ? s.Value : "".ToString()
                        });
                    }
                    // The list is serialized through JsonHelper into the label's
                    // data-sentencevalues attribute, so client code can read the values in their
                    // original order.
                    _lblPaymentMethodGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues_PaymentMethodGen);
                }
            }
        }
        #endregion
        #region FinantialInformationP2GenFinantialInformationRow1_Cell2 Initializers
        /// <summary>
        /// Builds the value column cell (CSS class Field) and places the payment method span in it.
        /// </summary>
        public virtual void InitializeFinantialInformationP2GenFinantialInformationRow1Cell2Element() {
            if (_fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2 == null) {
                var _mvcViewTableCell_Cell2 = new MVCViewTableCell(null);
                _mvcViewTableCell_Cell2.Controller = this;
                _mvcViewTableCell_Cell2.Id = "fdsFinantialInformationP2Gen_tblFinantialInformation_trRow1_tdCell2";
                _mvcViewTableCell_Cell2.CssClass = "Field";
                _mvcViewTableCell_Cell2.ParentElement = _fdsFinantialInformationP2GenTblFinantialInformationTrRow1;
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2 = _mvcViewTableCell_Cell2;
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFinantialInformationP2GenFinantialInformationRow1Cell2PaymentMethodElement();
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2.ChildElements.Add(_fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2SpnPaymentMethod);
            }
        }
        #endregion
    }
}
