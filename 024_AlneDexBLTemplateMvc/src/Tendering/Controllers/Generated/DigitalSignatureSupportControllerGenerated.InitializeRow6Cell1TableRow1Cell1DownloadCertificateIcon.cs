#pragma warning disable 1591
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Dynamic;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Pagination;
using Fenlalio.CommonLibrary.Common.Query;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.BI.Mvc.Lib;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Base;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Card to allow Supplier access to download the Digital Signature Certificate.
    /// </summary>
    public abstract partial class DigitalSignatureSupportControllerGenerated : BusinessLineSupportControllerBase<ReceiptDisplayModel> {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow1Row4Cell1FieldSetTableRow6Cell1TableRow1Cell1DownloadCertificateIcon"/> element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage"/>
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow1Row4Cell1FieldSetTableRow6Cell1TableRow1Cell1DownloadCertificateIconElement() {
            // The null check makes this method idempotent: a second call leaves the existing image
            // untouched and registers no second click trigger.
            if ((_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon == null)) {
                // Containers and images are built with a null constructor argument, whereas the
                // link and button below get a dotted key string.
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon = new MVCViewImage(null);
                // Binding the element to this controller lets it share the controller's context,
                // such as AreaName and ControllerName used by its trigger.
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon.Controller = ((MVCControllerBase)(this));
                // The Id is the underscore-joined chain of ancestor ids ending in the image's own
                // segment, so it must stay in step with the ids of the enclosing table, row and
                // cell.
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon.Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell3_tblRow4Cell1FieldSetTableRow6Cell1Table_trRow4Cell1FieldSetTableRow6Cell1TableRow1_tdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1_imgDownloadCertificateIcon";
                // The parent cell field must already be assigned by its own initializer, otherwise
                // the cast yields null and the image has no ParentElement.
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon.ParentElement = ((MVCViewElement)(this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1));
                // The source is a content URL produced by the controller from a
                // backslash-separated relative path, wrapped so it can be read like any other
                // string value.
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\CertificadoDigital.png"));
                // Clicking the icon performs a full postback (UseAjax false) to
                // DownloadCertificate on this controller, with form submission not bypassed and
                // BlockForm set, the same trigger the download link below uses.
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "DownloadCertificate",
                            UseAjax = false,
                            BlockForm = true});
                // The service action key is the controller name and action name joined by a dot,
                // matching the trigger's ActionName; the same key is passed again for the link.
                this.GetServiceActionConfiguration(new string[] {
                            "DigitalSignatureSupport.DownloadCertificate"}, this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow2Element"/> element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow"/>
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow2Element() {
            // Building the second row is guarded the same way, so repeated calls neither replace
            // it nor add its cell twice.
            if ((this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2 == null)) {
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2 = new MVCViewTableRow(null);
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2.Controller = ((MVCControllerBase)(this));
                // Example of the id rule: this row's Id is the inner table's id plus
                // "_trRow4Cell1FieldSetTableRow6Cell1TableRow2".
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2.Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell3_tblRow4Cell1FieldSetTableRow6Cell1Table_trRow4Cell1FieldSetTableRow6Cell1TableRow2";
                // The parent is the inner table, not the icon's row, so both rows hang off the
                // same table field, which must already be set before this runs.
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2.ParentElement = ((MVCViewElement)(this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table));
                // The cell collection must exist before Add below; creating it inside the guard
                // keeps a second call from discarding cells already added.
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2.Cells = new MVCViewTableCellCollection();
                // The cell initializer has to run before Add, because it is what assigns the cell
                // field; reversing the two steps would add null.
                this.InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow2Row4Cell1FieldSetTableRow6Cell1TableRow2Cell1Element();
                // The cell is added only after it has received this row as ParentElement, so the
                // parent and child links point at each other.
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2.Cells.Add(this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow2Row4Cell1FieldSetTableRow6Cell1TableRow2Cell1Element"/> element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow2Row4Cell1FieldSetTableRow6Cell1TableRow2Cell1Element() {
            // The cell is created once and reused, since the row's initializer adds whatever this
            // field holds.
            if ((this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1 == null)) {
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1 = new MVCViewTableCell(null);
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1.Controller = ((MVCControllerBase)(this));
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1.Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell3_tblRow4Cell1FieldSetTableRow6Cell1Table_trRow4Cell1FieldSetTableRow6Cell1TableRow2_tdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1";
                // The row field is read here, so this method depends on the row initializer having
                // assigned it first, as that initializer does before calling here.
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1.ParentElement = ((MVCViewElement)(this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2));
                // The child collection is created before the link initializer runs, and the link
                // is added only after the call has assigned it.
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The link initializer reads this cell's field for its ParentElement, which is why
                // the cell is assigned before this call.
                this.InitializeDownloadCertificateLinkP3GenElement();
                this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1.ChildElements.Add(this._lnkDownloadCertificateLinkP3Gen);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadCertificateLinkP3GenElement"/> element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink"/>
        /// </summary>
        public virtual void InitializeDownloadCertificateLinkP3GenElement() {
            // Another null-guarded initializer, so the link, its attribute and its click trigger
            // are set up at most once per field lifetime.
            if ((this._lnkDownloadCertificateLinkP3Gen == null)) {
                // One wrapper instance backs HelpText, Title and Text, so the tooltip, help text
                // and visible text all show the same value.
                StringValueWrapper textExpression = new StringValueWrapper("Download");
                // Unlike the container elements, the link is given a dotted key string in its
                // constructor.
                this._lnkDownloadCertificateLinkP3Gen = new MVCViewLink("BusinessLine.Tendering.DigitalSignature.lnkDownloadCertificateLinkP3Gen");
                this._lnkDownloadCertificateLinkP3Gen.Controller = ((MVCControllerBase)(this));
                // This Id is short and flat rather than a joined ancestor chain, so it does not
                // change if the enclosing table structure is renamed.
                this._lnkDownloadCertificateLinkP3Gen.Id = "lnkDownloadCertificateLinkP3Gen";
                // The parent is the second row's cell, whose initializer assigns that field before
                // calling here.
                this._lnkDownloadCertificateLinkP3Gen.ParentElement = ((MVCViewElement)(this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1));
                this._lnkDownloadCertificateLinkP3Gen.HelpText = textExpression;
                this._lnkDownloadCertificateLinkP3Gen.Title = textExpression;
                this._lnkDownloadCertificateLinkP3Gen.Text = textExpression;
                // OpenInNewWindow is a delegate wrapper, so its value is produced each time it is
                // read; here it always yields false, keeping the download in the same window.
                this._lnkDownloadCertificateLinkP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () {
                    return false;
                });
                // The attribute step applies only when Text is a format wrapper with separate
                // values; for any other wrapper type the link gets no data-sentencevalues
                // attribute.
                if ((this._lnkDownloadCertificateLinkP3Gen.Text is StringFormatValueWrapper)) {
                    // Each value of the format wrapper becomes one entry, in the order the wrapper
                    // enumerates them.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceExpression = (this._lnkDownloadCertificateLinkP3Gen.Text as StringFormatValueWrapper);
                    // A value with no content is written as an empty string rather than skipped,
                    // so entry positions stay aligned with the wrapper's values; for two values,
                    // "A" and one with no value, the list holds Values "A" and "".
                    foreach (IValueWrapper<string> value in sentenceExpression.Values) {
                        sentenceValues.Add(new {
                                    Key = string.Empty,
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The list is serialized as JSON for an HTML attribute, overwriting any
                    // earlier data-sentencevalues on the link.
                    this._lnkDownloadCertificateLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Same postback trigger as the icon, so the icon and the link lead to the same
                // DownloadCertificate action.
                this._lnkDownloadCertificateLinkP3Gen.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "DownloadCertificate",
                            UseAjax = false,
                            BlockForm = true});
                // Registered under the same service action key as the icon, tying both elements to
                // one DigitalSignatureSupport action.
                this.GetServiceActionConfiguration(new string[] {
                            "DigitalSignatureSupport.DownloadCertificate"}, this._lnkDownloadCertificateLinkP3Gen);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalSignatureDetailFormMainTableMainTableRow5Element"/> element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow"/>
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow5Element() {
            // Builds the fifth row of the form's main table; like the other initializers it does
            // nothing once the field is set.
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5 == null)) {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5 = new MVCViewTableRow(null);
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5.Controller = ((MVCControllerBase)(this));
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow5";
                // The form's main table field must already be assigned, otherwise the row gets a
                // null parent.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5.ParentElement = ((MVCViewElement)(this._frmDigitalSignatureDetailFormTblMainTable));
                // The collection is created before the cell initializer is called and the cell is
                // added.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5.Cells = new MVCViewTableCellCollection();
                // Calling the cell initializer before Add guarantees the added cell field is
                // non-null.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow5MainTableRow5Cell1Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalSignatureDetailFormMainTableMainTableRow5MainTableRow5Cell1Element"/> element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow5MainTableRow5Cell1Element() {
            // The button cell is created once; its initializer below relies on this field for the
            // button's parent.
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1 == null)) {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1 = new MVCViewTableCell(null);
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1.Controller = ((MVCControllerBase)(this));
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow5_tdMainTableRow5Cell1";
                // This cell gets a CSS class, unlike the other cells here, which carry only an Id.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1.CssClass = "FenlalioButtonLine";
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1.ParentElement = ((MVCViewElement)(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5));
                // The child collection must exist before the button is added two lines below.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button is initialized before Add so the field holds the instance whose
                // parent is this cell.
                this.InitializeClose1GenElement();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1.ChildElements.Add(this._btnClose1Gen);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Close1GenElement"/> element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton"/>
        /// </summary>
        public virtual void InitializeClose1GenElement() {
            // Guarded like the rest, so repeated initialization does not stack a second click
            // trigger on the button.
            if ((this._btnClose1Gen == null)) {
                // A single wrapper backs HelpText, Title and Text, so all three show the same
                // label.
                StringValueWrapper textExpression = new StringValueWrapper("Close");
                this._btnClose1Gen = new MVCViewButton("BusinessLine.Tendering.DigitalSignature.btnClose1Gen");
                this._btnClose1Gen.Controller = ((MVCControllerBase)(this));
                this._btnClose1Gen.Id = "btnClose1Gen";
                // The parent is the fifth-row cell, which assigns its field before calling this
                // initializer.
                this._btnClose1Gen.ParentElement = ((MVCViewElement)(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1));
                this._btnClose1Gen.HelpText = textExpression;
                this._btnClose1Gen.Title = textExpression;
                this._btnClose1Gen.Text = textExpression;
                // Same conditional attribute step as the link: only a format wrapper gets a
                // data-sentencevalues attribute built from its values.
                if ((this._btnClose1Gen.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceExpression = (this._btnClose1Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in sentenceExpression.Values) {
                        // Missing values become empty strings, so the serialized list has one
                        // entry per wrapper value.
                        sentenceValues.Add(new {
                                    Key = string.Empty,
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The serialized list replaces any earlier value of this attribute on the
                    // button.
                    this._btnClose1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking Close performs a full, non-Ajax postback to DigitalSignatureDetailClose
                // with form submission kept and BlockForm set.
                this._btnClose1Gen.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "DigitalSignatureDetailClose",
                            UseAjax = false,
                            BlockForm = true});
                // The key again joins controller and action name and matches the trigger's
                // ActionName, so the two must be changed together.
                this.GetServiceActionConfiguration(new string[] {
                            "DigitalSignatureSupport.DigitalSignatureDetailClose"}, this._btnClose1Gen);
            }
        }
        
        /// <summary>
        /// Initializes all elements for Controller
        /// </summary>
        public override void InitializeElements() {
            // Base Controller
            base.InitializeElements();
            // Forms
            this.InitializeDigitalSignatureDetailFormElement();
            // The hook runs last, after the base elements and the form tree exist, so overrides
            // can adjust any element these initializers created.
            this.OnAfterInitializeElements();
        }
    }
}
#pragma warning restore 1591
