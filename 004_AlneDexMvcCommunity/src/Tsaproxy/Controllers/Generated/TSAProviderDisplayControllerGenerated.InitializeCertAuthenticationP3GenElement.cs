/*
 * Builds, on demand, part of the view element tree for a TSA provider display: a disabled checkbox
 * bound to the current provider's certificate-authentication flag, the table cells around it, and
 * a row whose nested fieldset and table hold the server digital certificate details. Each
 * Initialize method creates its element only while its backing field is still null, sets
 * Controller and ParentElement, then calls the initializers of its children and adds them to its
 * ChildElements or Cells collection. A parent stores its field before calling child initializers,
 * so each child reads a non-null ParentElement. Because every Add sits inside the null check,
 * calling an initializer again leaves the tree unchanged and adds no duplicate children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.HtmlElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tsaproxy;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    // Generated from type: AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderDisplayModel
    
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel> {
        
        #region "_chkCertAuthenticationP3Gen" Element
        /// <summary>
        /// Creates the read-only checkbox for the certificate-authentication flag. Its parent is
        /// _fdsSIFSP2GenTblSITTrSIR6TdSIC14, which this method never creates, so ParentElement is
        /// null unless that cell was built first. The empty StringValueWrapper is shared by
        /// HelpText and Title, so both show an empty string.
        /// </summary>
        public virtual void InitializeCertAuthenticationP3GenElement() {
            if ((_chkCertAuthenticationP3Gen == null)) {
                // A single wrapper instance is used for both HelpText and Title.
                StringValueWrapper elementText = new StringValueWrapper(@"");
                // ValueNode is a lambda, so the model is read only when the binding is used, not
                // here; IsEnabled = false makes the checkbox display-only.
                this._chkCertAuthenticationP3Gen = new MVCViewCheckBox("Community.Tsaproxy.TSAProviderDisplay.chkCertAuthenticationP3Gen") {
                        Controller = this,
                        Id = @"chkCertAuthenticationP3Gen",
                        Name = @"chkCertAuthenticationP3Gen",
                        ValueNode = (() => this.Model.CurrentTSAProvider.Value.HasCertAuthentication),
                        IsEnabled = false,
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR6TdSIC14,
                        HelpText = elementText,
                        Title = elementText};
                // The short-circuit order matters: the provider must have a value and its
                // HasCertAuthentication node must be non-null before IsEnabled is read. When any
                // test fails, no node identifier is attached.
                if (((this.Model.CurrentTSAProvider.HasValue 
                            && (this.Model.CurrentTSAProvider.Value.HasCertAuthentication != null))
                            && this.Model.CurrentTSAProvider.Value.HasCertAuthentication.IsEnabled)) {
                    // The identifier wraps the model node and is named after the checkbox, so the
                    // node carries a NodeId that points back to this element.
                    MVCViewElementNodeIdentifier chkCertAuthenticationP3GenNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.HasCertAuthentication);
                    chkCertAuthenticationP3GenNodeIdentifier.Name = "chkCertAuthenticationP3Gen";
                    this.Model.CurrentTSAProvider.Value.HasCertAuthentication.NodeId = chkCertAuthenticationP3GenNodeIdentifier;
                }
            }
        }
        #endregion
        
        #region "_fdsSIFSP2GenTblSITTrSIR6SIC15" Element
        /// <summary>
        /// Builds the "Field" cell of row SIR6 and puts the certificate-authentication label in it.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR6SIC15Element() {
            if ((_fdsSIFSP2GenTblSITTrSIR6TdSIC15 == null)) {
                this._fdsSIFSP2GenTblSITTrSIR6TdSIC15 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = @"fdsSIFSP2Gen_tblSIT_trSIR6_tdSIC15",
                        CssClass = @"Field",
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR6,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // The label must be created before it is added; otherwise a null child would go
                // into the collection.
                this.InitializeServerRequiresDigitalCertificaGenElement();
                this._fdsSIFSP2GenTblSITTrSIR6TdSIC15.ChildElements.Add(this._lblServerRequiresDigitalCertificaGen);
            }
        }
        
        #region "_lblServerRequiresDigitalCertificaGen" Element
        /// <summary>
        /// Creates the label with the fixed text "Server requires digital certificate
        /// authentication", used for its Text, Title and HelpText alike.
        /// </summary>
        public virtual void InitializeServerRequiresDigitalCertificaGenElement() {
            if ((_lblServerRequiresDigitalCertificaGen == null)) {
                StringValueWrapper elementText = new StringValueWrapper(@"Server requires digital certificate authentication");
                this._lblServerRequiresDigitalCertificaGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblServerRequiresDigitalCertificaGen") {
                        Controller = this,
                        Id = @"lblServerRequiresDigitalCertificaGen",
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR6TdSIC15,
                        HelpText = elementText,
                        Title = elementText,
                        Text = elementText};
                // This branch runs only when the label's Text is a StringFormatValueWrapper; for
                // any other wrapper type, no data-sentencevalues attribute is written.
                if ((this._lblServerRequiresDigitalCertificaGen.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper lblServerRequiresDigitalCertificaGenFormatedTextValues = this._lblServerRequiresDigitalCertificaGen.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty UniqueID. A value that is
                    // present keeps its string, and a missing one becomes an empty string; for
                    // example, values "X" and a missing value give two entries whose Value fields
                    // are "X" and "".
                    foreach (IValueWrapper<string> item in lblServerRequiresDigitalCertificaGenFormatedTextValues.Values) {
                        sentenceValues.Add(new {UniqueID = string.Empty, Value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    // The list is serialized to JSON for an HTML attribute, so its entries keep
                    // the order of the format values.
                    this._lblServerRequiresDigitalCertificaGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion
        #endregion
        
        #region "_fdsSIFSP2GenTblSITTrSIR6SIC16" Element
        /// <summary>
        /// Creates the empty "Validation" cell that closes row SIR6. It has no ChildElements
        /// collection, unlike the other cells here.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR6SIC16Element() {
            if ((_fdsSIFSP2GenTblSITTrSIR6TdSIC16 == null)) {
                this._fdsSIFSP2GenTblSITTrSIR6TdSIC16 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = @"fdsSIFSP2Gen_tblSIT_trSIR6_tdSIC16",
                        CssClass = @"Validation",
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR6};
            }
        }
        #endregion
        
        #region "_fdsSIFSP2GenTblSITTrSIR7" Element
        /// <summary>
        /// Creates row SIR7, which holds the certificate information fieldset in a single cell.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR7Element() {
            if ((_fdsSIFSP2GenTblSITTrSIR7 == null)) {
                // IsVisible is a DelegateValueWrapper, so the condition is evaluated whenever
                // visibility is read, not once at construction.
                this._fdsSIFSP2GenTblSITTrSIR7 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = @"fdsSIFSP2Gen_tblSIT_trSIR7",
                        IsVisible = new DelegateValueWrapper<Boolean?>(() => (this.Model.IsExternal.Value.Value && this.Model.CurrentTSAProvider.Value.HasCertAuthentication.Value.Value)),
                        ParentElement = this._fdsSIFSP2GenTblSIT,
                        Cells = new MVCViewTableCellCollection()};
                // The cell is initialized after the row's field is set, so the cell's
                // ParentElement refers to this row.
                this.InitializeSIFSP2GenSITSIR7SIC17Element();
                this._fdsSIFSP2GenTblSITTrSIR7.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR7TdSIC17);
            }
        }
        #endregion
        
        #region "_fdsSIFSP2GenTblSITTrSIR7SIC17" Element
        /// <summary>
        /// Creates the single cell of row SIR7, with a column span of 3, and places the certificate
        /// fieldset inside it.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR7SIC17Element() {
            if ((_fdsSIFSP2GenTblSITTrSIR7TdSIC17 == null)) {
                this._fdsSIFSP2GenTblSITTrSIR7TdSIC17 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = @"fdsSIFSP2Gen_tblSIT_trSIR7_tdSIC17",
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR7,
                        ColumnSpan = new IntValueWrapper(3),
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // The fieldset is built and added after the cell is stored in its field, so the
                // fieldset's ParentElement is this cell.
                this.InitializeCAFSP2GenElement();
                this._fdsSIFSP2GenTblSITTrSIR7TdSIC17.ChildElements.Add(this._fdsCAFSP2Gen);
                this._fdsSIFSP2GenTblSITTrSIR7TdSIC17.ColumnSpan = new IntValueWrapper(3);
            }
        }
        #endregion
        
        #region "_fdsCAFSP2Gen" Element
        /// <summary>
        /// Creates the fieldset titled "Server Digital Certificate Information". That one wrapper
        /// serves as Legend, Title and HelpText. The fieldset contains the certificate table.
        /// </summary>
        public virtual void InitializeCAFSP2GenElement() {
            if ((_fdsCAFSP2Gen == null)) {
                StringValueWrapper elementText = new StringValueWrapper(@"Server Digital Certificate Information");
                this._fdsCAFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderDisplay.fdsCAFSP2Gen") {
                        Controller = this,
                        Id = @"fdsCAFSP2Gen",
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR7TdSIC17,
                        HelpText = elementText,
                        Title = elementText,
                        Legend = elementText,
                        SentenceCode = @"Community.Tsaproxy.TSAProviderDisplay.fdsCAFSP2Gen.ScreenElementHelpText",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                this.InitializeCAFSP2GenCATElement();
                this._fdsCAFSP2Gen.ChildElements.Add(this._fdsCAFSP2GenTblCAT);
            }
        }
        #endregion
        
        #region "_fdsSIFSP2GenTblSITTrSIR7SIC17CAFSP2GenTblCAT" Element
        /// <summary>
        /// Creates the "Form" table inside the fieldset and fills it with rows CAR1 and CAR2.
        /// </summary>
        public virtual void InitializeCAFSP2GenCATElement() {
            if ((_fdsCAFSP2GenTblCAT == null)) {
                this._fdsCAFSP2GenTblCAT = new MVCViewTable(null) {
                        Controller = this,
                        Id = @"fdsCAFSP2Gen_tblCAT",
                        CssClass = @"Form",
                        ParentElement = this._fdsCAFSP2Gen,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // Rows are added in the order CAR1 and then CAR2, so this sequence sets their
                // order in ChildElements.
                this.InitializeCAFSP2GenCATCAR1Element();
                this._fdsCAFSP2GenTblCAT.ChildElements.Add(this._fdsCAFSP2GenTblCATTrCAR1);
                this.InitializeCAFSP2GenCATCAR2Element();
                this._fdsCAFSP2GenTblCAT.ChildElements.Add(this._fdsCAFSP2GenTblCATTrCAR2);
            }
        }
        
        #region "_fdsSIFSP2GenTblSITTrSIR7SIC17CAFSP2GenTblCATCAR1" Element
        /// <summary>
        /// Creates row CAR1 and fills it with three cells: the "Label" cell, the "Field" cell, and
        /// a third cell CAC3.
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR1Element() {
            if ((_fdsCAFSP2GenTblCATTrCAR1 == null)) {
                this._fdsCAFSP2GenTblCATTrCAR1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = @"fdsCAFSP2Gen_tblCAT_trCAR1",
                        ParentElement = this._fdsCAFSP2GenTblCAT,
                        Cells = new MVCViewTableCellCollection()};
                // Each cell's initializer runs just before the cell is added, so Cells receives
                // CAC1, CAC2 and CAC3 in that order.
                this.InitializeCAFSP2GenCATCAR1CAC1Element();
                this._fdsCAFSP2GenTblCATTrCAR1.Cells.Add(this._fdsCAFSP2GenTblCATTrCAR1TdCAC1);
                this.InitializeCAFSP2GenCATCAR1CAC2Element();
                this._fdsCAFSP2GenTblCATTrCAR1.Cells.Add(this._fdsCAFSP2GenTblCATTrCAR1TdCAC2);
                this.InitializeCAFSP2GenCATCAR1CAC3Element();
                this._fdsCAFSP2GenTblCATTrCAR1.Cells.Add(this._fdsCAFSP2GenTblCATTrCAR1TdCAC3);
            }
        }
        
        #region "_fdsSIFSP2GenTblSITTrSIR7SIC17CAFSP2GenTblCATCAR1CAC1" Element
        /// <summary>
        /// Creates the "Label" cell of row CAR1, which holds the "Digital Certificate Path:" label.
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR1CAC1Element() {
            if ((_fdsCAFSP2GenTblCATTrCAR1TdCAC1 == null)) {
                this._fdsCAFSP2GenTblCATTrCAR1TdCAC1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = @"fdsCAFSP2Gen_tblCAT_trCAR1_tdCAC1",
                        CssClass = @"Label",
                        ParentElement = this._fdsCAFSP2GenTblCATTrCAR1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                this.InitializeDigitalCertificatePathGenElement();
                this._fdsCAFSP2GenTblCATTrCAR1TdCAC1.ChildElements.Add(this._lblDigitalCertificatePathGen);
            }
        }
        
        #region "_lblDigitalCertificatePathGen" Element
        /// <summary>
        /// Creates the label with the fixed text "Digital Certificate Path:", used for its Text,
        /// Title and HelpText.
        /// </summary>
        public virtual void InitializeDigitalCertificatePathGenElement() {
            if ((_lblDigitalCertificatePathGen == null)) {
                StringValueWrapper elementText = new StringValueWrapper(@"Digital Certificate Path:");
                this._lblDigitalCertificatePathGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblDigitalCertificatePathGen") {
                        Controller = this,
                        Id = @"lblDigitalCertificatePathGen",
                        ParentElement = this._fdsCAFSP2GenTblCATTrCAR1TdCAC1,
                        HelpText = elementText,
                        Title = elementText,
                        Text = elementText};
                // As with the other label, data-sentencevalues is written only when Text is a
                // StringFormatValueWrapper.
                if ((this._lblDigitalCertificatePathGen.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper lblDigitalCertificatePathGenFormatedTextValues = this._lblDigitalCertificatePathGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in lblDigitalCertificatePathGenFormatedTextValues.Values) {
                        // A missing format value is stored as an empty string, so every entry has
                        // a string Value.
                        sentenceValues.Add(new {UniqueID = string.Empty, Value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    // The same attribute name holds the serialized list for this label as for the
                    // other label.
                    this._lblDigitalCertificatePathGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion
        #endregion
        
        #region "_fdsSIFSP2GenTblSITTrSIR7SIC17CAFSP2GenTblCATCAR1CAC2" Element
        /// <summary>
        /// Creates the "Field" cell of row CAR1, which holds the CAPath span.
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR1CAC2Element() {
            if ((_fdsCAFSP2GenTblCATTrCAR1TdCAC2 == null)) {
                this._fdsCAFSP2GenTblCATTrCAR1TdCAC2 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = @"fdsCAFSP2Gen_tblCAT_trCAR1_tdCAC2",
                        CssClass = @"Field",
                        ParentElement = this._fdsCAFSP2GenTblCATTrCAR1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // The span initializer runs first, so the element being added is the one it stored
                // in _fdsCAFSP2GenTblCATTrCAR1TdCAC2SpnCAPath.
                this.InitializeCAFSP2GenCATCAR1CAC2CAPathElement();
                this._fdsCAFSP2GenTblCATTrCAR1TdCAC2.ChildElements.Add(this._fdsCAFSP2GenTblCATTrCAR1TdCAC2SpnCAPath);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
