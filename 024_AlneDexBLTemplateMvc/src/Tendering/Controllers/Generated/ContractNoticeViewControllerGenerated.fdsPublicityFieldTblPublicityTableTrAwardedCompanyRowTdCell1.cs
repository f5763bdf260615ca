/*
 * Lazily builds two branches of the element tree for the contract notice view: the awarded-company
 * row of the publicity table, and the commercial-agreements row of the form table with its field
 * set. Each Initialize method creates its element only while the backing field is null, and sets
 * Controller, Id and ParentElement. It then calls the initializers for its children and adds their
 * fields to its own collection. Because a child takes its ParentElement from the parent's field at
 * the moment it is built, a parent must be assigned before its children are initialized. Row
 * visibility is decided later by delegates that read the Model each time they run.
 */
using System.Collections.Generic;
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.ViewElements.Elements;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
#region Using directives
using AlneDex.Services.Community.Contracts.DataTransferObjects;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.Providers;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>Represents the generated controller for the View "Fenlalio.Section.Tendering.ContractNoticeView".</summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
		
        /// <summary>The declaration for field '_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1'. Call the property <see cref="FieldsetpublicityfieldTablepublicitytableTrawardedcompanyrowTdcell1"/> to get this property value.</summary>
        protected MVCViewTableCell _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1;
		
        /// <summary>The declaration for field '_lblAwardedCompanyLabel'. Call the property <see cref="LabelAwardedcompanylabel"/> to get this property value.</summary>
        protected MVCViewLabel _lblAwardedCompanyLabel;
		
        /// <summary>The declaration for field '_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2'. Call the property <see cref="FieldsetpublicityfieldTablepublicitytableTrawardedcompanyrowTdcell2"/> to get this property value.</summary>
        protected MVCViewTableCell _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2;
		
        /// <summary>The declaration for field '_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany'. Call the property <see cref="FieldsetpublicityfieldTablepublicitytableTrawardedcompanyrowTdcell2SpanAwardedcompany"/> to get this property value.</summary>
        protected MVCViewSpan _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany;
		
        /// <summary>The declaration for field '_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell3'. Call the property <see cref="FieldsetpublicityfieldTablepublicitytableTrawardedcompanyrowTdcell3"/> to get this property value.</summary>
        protected MVCViewTableCell _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell3;
		
        /// <summary>The declaration for field '_tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreements'. Do not call this property directly use <see cref="InitializeContainerRow2Cell1FormRowBuyerDossierCommercialAgreementsElement"/>.</summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreements;
		
        /// <summary>The declaration for field '_tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreementsTdCell1'. Call the property <see cref="TablecontainerTrrow2Tdcell1TblformTrrowBuyerdossiercommercialagreementsTdcell1"/> to get this property value.</summary>
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreementsTdCell1;
		
        /// <summary>Method for initializing the value of property '_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow'. Call the property <see cref="FieldsetpublicityfieldTablepublicitytableTrawardedcompanyrow"/> to get this property value.</summary>
        public virtual void InitializePublicityFieldPublicityTableAwardedCompanyRowElement() {
            // The null check makes the method idempotent, so calling it again returns without
            // rebuilding; the row and its three cells exist once per controller instance.
            if ((_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow == null)) {
                // The row is stored in its field before any cell is initialized, so each cell
                // picks up this row as its ParentElement; Controller = this is what gives the
                // delegates below access to Model.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow = new MVCViewTableRow(null){Controller = this, Id = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow", IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => {
                    // This delegate is re-evaluated on each read rather than once here; for
                    // example, a notice whose AwardedCompanyName has no value yields false and
                    // hides the row, although the row stays in the tree.
                    return (System.Nullable<System.Boolean>)(Model.CurrentNotice.Value.AwardedCompanyName.HasValue);
                }), ParentElement = _fdsPublicityFieldTblPublicityTable};
                // The collection must exist before the Add calls; the fixed order of adds (label
                // cell, value cell, validation cell) sets the column order.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow.Cells = new MVCViewTableCellCollection();
                // Each Add must follow its initializer, which fills the field; if the cell was
                // already built, the initializer does nothing and the existing cell is added.
                InitializePublicityFieldPublicityTableAwardedCompanyRowCell1Element();
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow.Cells.Add(_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1);
                InitializePublicityFieldPublicityTableAwardedCompanyRowCell2Element();
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow.Cells.Add(_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2);
                InitializePublicityFieldPublicityTableAwardedCompanyRowCell3Element();
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow.Cells.Add(_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell3);
            }
        }
        
        /// <summary>Method for initializing the value of property '_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1'. Call the property <see cref="FieldsetpublicityfieldTablepublicitytableTrawardedcompanyrowTdcell1"/> to get this property value.</summary>
        public virtual void InitializePublicityFieldPublicityTableAwardedCompanyRowCell1Element() {
            // This cell is built once and styled with the Label class; it holds only the caption.
            if ((_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1 == null)) {
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1 = new MVCViewTableCell(null){Controller = this, Id = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow_tdCell1", CssClass = "Label", ParentElement = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow};
                // The child collection is created before the label is built, so the Add below has
                // a target.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAwardedCompanyLabelElement();
                // If InitializeAwardedCompanyLabelElement was called earlier on its own, the label
                // added here keeps the parent it captured at that time.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1.ChildElements.Add(_lblAwardedCompanyLabel);
            }
        }
        
        /// <summary>Method for initializing the value of property '_lblAwardedCompanyLabel'. Call the property <see cref="LabelAwardedcompanylabel"/> to get this property value.</summary>
        public virtual void InitializeAwardedCompanyLabelElement() {
            if ((_lblAwardedCompanyLabel == null)) {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same literal caption.
                StringValueWrapper awardedCompanyLabelStringFormatValueWrapper1 = new StringValueWrapper("Awarded Supplier:");
                // The constructor receives a dotted key for this view and label, while Id is the
                // short client id; ParentElement is read from the cell field, which the calling
                // cell initializer has already set.
                _lblAwardedCompanyLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAwardedCompanyLabel"){Controller = this, Id = "lblAwardedCompanyLabel", ParentElement = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1, HelpText = awardedCompanyLabelStringFormatValueWrapper1, Title = awardedCompanyLabelStringFormatValueWrapper1, Text = awardedCompanyLabelStringFormatValueWrapper1};
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper, and
                // then exposes its format arguments to the page.
                if ((_lblAwardedCompanyLabel.Text is StringFormatValueWrapper)) {
                    List<object> stringFormatParameters = new List<object>();
                    StringFormatValueWrapper labelLabelTextStringFormatValueWrapper = ((StringFormatValueWrapper)(_lblAwardedCompanyLabel.Text));
                    // Each format value becomes one entry with an empty Key, and a value that is
                    // missing becomes an empty string so positions stay aligned; for example,
                    // values "A" and a missing one give [{Key:"",Value:"A"},{Key:"",Value:""}].
                    foreach (IValueWrapper<string> labelLabelTextStringFormatValueWrapperValue in labelLabelTextStringFormatValueWrapper.Values) {
                        stringFormatParameters.Add(new {
                                Key = string.Empty,
                                Value = ((labelLabelTextStringFormatValueWrapperValue.HasValue
                                    ? labelLabelTextStringFormatValueWrapperValue.Value
                                    : string.Empty))});
                    }
                    // The serialized list is written to the data-sentencevalues attribute,
                    // replacing anything already stored under that key.
                    _lblAwardedCompanyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatParameters);
                }
            }
        }
        
        /// <summary>Method for initializing the value of property '_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2'. Call the property <see cref="FieldsetpublicityfieldTablepublicitytableTrawardedcompanyrowTdcell2"/> to get this property value.</summary>
        public virtual void InitializePublicityFieldPublicityTableAwardedCompanyRowCell2Element() {
            // The value cell is built once with the Field class; its only child is the span that
            // shows the company name.
            if ((_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2 == null)) {
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2 = new MVCViewTableCell(null){Controller = this, Id = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow_tdCell2", CssClass = "Field", ParentElement = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow};
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built first and then added, so the span's ParentElement is this
                // cell.
                InitializePublicityFieldPublicityTableAwardedCompanyRowCell2AwardedCompanyElement();
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2.ChildElements.Add(_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany);
            }
        }
        
        /// <summary>Method for initializing the value of property '_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany'. Call the property <see cref="FieldsetpublicityfieldTablepublicitytableTrawardedcompanyrowTdcell2SpanAwardedcompany"/> to get this property value.</summary>
        public virtual void InitializePublicityFieldPublicityTableAwardedCompanyRowCell2AwardedCompanyElement() {
            // The span is built once per controller, and the checks below use whatever
            // Model.CurrentNotice holds at that moment.
            if ((_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany == null)) {
                // ValueNode returns the model node at the time it is called rather than a value
                // captured now.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany = new MVCViewSpan(null){Controller = this, Id = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow_tdCell2_spnAwardedCompany", ValueNode = () => {
                        return Model.CurrentNotice.Value.AwardedCompanyName;
                    }, ParentElement = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2};
                // Text is fixed at build time: it is the name node when both the notice and the
                // name have a value, and null otherwise; for example, with no current notice, Text
                // stays null.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany.Text = (Model.CurrentNotice.HasValue
                            && Model.CurrentNotice.Value.AwardedCompanyName.HasValue
                            ? Model.CurrentNotice.Value.AwardedCompanyName
                            : null);
                // This is the same format-argument export as for the label, applied to the span
                // text when that text is a format wrapper.
                if ((_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany.Text is StringFormatValueWrapper)) {
                    List<object> stringFormatParameters = new List<object>();
                    StringFormatValueWrapper awardedCompanyTextStringFormatValueWrapper = ((StringFormatValueWrapper)(_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany.Text));
                    // A missing argument becomes an empty string; for example, three arguments
                    // with the middle one unset give three entries, with the middle Value equal to
                    // "".
                    foreach (IValueWrapper<string> awardedCompanyTextStringFormatValueWrapperValue in awardedCompanyTextStringFormatValueWrapper.Values) {
                        stringFormatParameters.Add(new {
                                Key = string.Empty,
                                Value = ((awardedCompanyTextStringFormatValueWrapperValue.HasValue
                                    ? awardedCompanyTextStringFormatValueWrapperValue.Value
                                    : string.Empty))});
                    }
                    // The attribute carries the serialized arguments for the span, keyed the same
                    // way as on the label.
                    _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatParameters);
                }
                // This guard tests that the node is non-null and IsEnabled, not HasValue, so an
                // enabled name node without a value still receives an identifier.
                if ((Model.CurrentNotice.HasValue
                            && ((Model.CurrentNotice.Value.AwardedCompanyName != null)
                            && Model.CurrentNotice.Value.AwardedCompanyName.IsEnabled))) {
                    // The identifier wraps the model node and takes the span's Id as its Name;
                    // storing it in the node's NodeId links the model node back to this view
                    // element.
                    MVCViewElementNodeIdentifier awardedCompany_TextNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.AwardedCompanyName);
                    awardedCompany_TextNodeIdentifier.Name = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow_tdCell2_spnAwardedCompany";
                    Model.CurrentNotice.Value.AwardedCompanyName.NodeId = awardedCompany_TextNodeIdentifier;
                }
            }
        }
        
        /// <summary>Method for initializing the value of property '_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell3'. Call the property <see cref="FieldsetpublicityfieldTablepublicitytableTrawardedcompanyrowTdcell3"/> to get this property value.</summary>
        public virtual void InitializePublicityFieldPublicityTableAwardedCompanyRowCell3Element() {
            // The validation cell is built once with the Validation class and gets no child
            // elements here.
            if ((_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell3 == null)) {
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell3 = new MVCViewTableCell(null){Controller = this, Id = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow_tdCell3", CssClass = "Validation", ParentElement = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow};
            }
        }
        
        /// <summary>Method for initializing the value of property '_tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreements'. Call the property <see cref="TablecontainerTrrow2Tdcell1TblformTrrowBuyerdossiercommercialagreements"/> to get this property value.</summary>
        public virtual void InitializeContainerRow2Cell1FormRowBuyerDossierCommercialAgreementsElement() {
            // The commercial-agreements row is built once and holds a single cell.
            if ((_tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreements == null)) {
                // Visibility is re-read on each check; for example, a ChildNodesCount of 0 gives
                // false and hides the row, while 3 gives true and shows it.
                _tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreements = new MVCViewTableRow(null){Controller = this, Id = "tblContainer_trRow2_tdCell1_tblForm_trRowBuyerDossierCommercialAgreements", IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => {
                    return (System.Nullable<System.Boolean>)((Model.BuyerDossierCommercialAgreements.Value.ChildNodesCount > 0));
                }), ParentElement = _tblContainerTrRow2TdCell1TblForm};
                // The only cell is added after it is initialized, so that cell's ParentElement is
                // this row.
                _tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreements.Cells = new MVCViewTableCellCollection();
                InitializeContainerRow2Cell1FormRowBuyerDossierCommercialAgreementsCell1Element();
                _tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreements.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreementsTdCell1);
            }
        }
        
        /// <summary>Method for initializing the value of property '_tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreementsTdCell1'. Call the property <see cref="TablecontainerTrrow2Tdcell1TblformTrrowBuyerdossiercommercialagreementsTdcell1"/> to get this property value.</summary>
        public virtual void InitializeContainerRow2Cell1FormRowBuyerDossierCommercialAgreementsCell1Element() {
            // This cell has no CssClass, and its only content is the commercial-agreements field
            // set.
            if ((_tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreementsTdCell1 == null)) {
                _tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreementsTdCell1 = new MVCViewTableCell(null){Controller = this, Id = "tblContainer_trRow2_tdCell1_tblForm_trRowBuyerDossierCommercialAgreements_tdCell1", ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreements};
                _tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreementsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field set is built before the Add so that the field added is non-null on
                // first build.
                InitializeBuyerDossierCommercialAgreementsFieldSetP2GenElement();
                _tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreementsTdCell1.ChildElements.Add(_fdsBuyerDossierCommercialAgreementsFieldSetP2Gen);
            }
        }
        
        /// <summary>Method for initializing the value of property '_fdsBuyerDossierCommercialAgreementsFieldSetP2Gen'. Call the property <see cref="FieldsetbuyerdossiercommercialagreementsfieldsetP2Gen"/> to get this property value.</summary>
        public virtual void InitializeBuyerDossierCommercialAgreementsFieldSetP2GenElement() {
            // The field set is built once, and the parent cell must already be assigned so that
            // ParentElement is set.
            if ((_fdsBuyerDossierCommercialAgreementsFieldSetP2Gen == null)) {
                StringValueWrapper buyerDossierCommercialAgreementsFieldSetP2GenLegendStringFormatValueWrapper1 = new StringValueWrapper("Commercial Agreements");
                // The same dotted key is passed to the constructor and to SentenceCode.
                _fdsBuyerDossierCommercialAgreementsFieldSetP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsBuyerDossierCommercialAgreementsFieldSetP2Gen"){Controller = this, Id = "fdsBuyerDossierCommercialAgreementsFieldSetP2Gen", ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowBuyerDossierCommercialAgreementsTdCell1, SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsBuyerDossierCommercialAgreementsFieldSetP2Gen"};
                // Legend gets its own wrapper holding the literal caption "Commercial Agreements".
                _fdsBuyerDossierCommercialAgreementsFieldSetP2Gen.Legend = new StringValueWrapper("Commercial Agreements");
                _fdsBuyerDossierCommercialAgreementsFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is built by its own initializer and then added as the field set's only
                // child, so that initializer should see this field set already assigned.
                InitializeBuyerDossierCommercialAgreementsTableElement();
                _fdsBuyerDossierCommercialAgreementsFieldSetP2Gen.ChildElements.Add(_tblBuyerDossierCommercialAgreementsTable);
            }
        }
    }
}
