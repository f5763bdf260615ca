/*
 * Builds part of the display view's element tree: the certificate path span, the certificate
 * password row, and a row that holds a nested certificate fieldset. Each method creates its
 * element only while its backing field is null, so calling it again keeps the first instance. A
 * container creates itself first, then calls each child's method and adds that child's field.
 * Because of this order, a child's ParentElement points at a parent that already exists when the
 * tree is built from the top down. Spans read provider values through ValueNode lambdas and tag
 * enabled model nodes with identifiers named after the span's Id.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.ExportImport;
    using Fenlalio.CommonLibrary.Utils;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Helper;
    using AlneDex.Mvc.Community.Tsaproxy.Controllers;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc.Extensions;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Exceptions;
    

    /// <summary>
    /// This is an automatically computed abstract class derived from 
    /// Controller to be extended in the partial class "TSAProviderDisplayController", 
    /// the actual MVC controller class that handles the Display view representation.
    /// </summary>
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel>  {
        
        /// <summary>
        /// This method constructs the MVCViewElement object for the element CAPath
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR1CAC2CAPathElement() {
            // The null check makes the method build the span once. A later call does not set Text
            // or attributes again, even if the model has changed since the first call.
            if ((this._fdsCAFSP2GenTblCATTrCAR1TdCAC2SpnCAPath == null)) {
                this._fdsCAFSP2GenTblCATTrCAR1TdCAC2SpnCAPath = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "fdsCAFSP2Gen_tblCAT_trCAR1_tdCAC2_spnCAPath",
                        ValueNode = () => {
                            // The lambda reads CertFilePath only when something calls ValueNode,
                            // not here. The HasValue checks further down do not protect this read.
                            return this.Model.CurrentTSAProvider.Value.CertFilePath;
                        },
                        ParentElement = this._fdsCAFSP2GenTblCATTrCAR1TdCAC2,
                    };
                // Text gets the CertFilePath wrapper only when both the provider and the path have
                // a value. Otherwise it is null, which skips the branch below, so no
                // data-sentencevalues attribute is written.
                this._fdsCAFSP2GenTblCATTrCAR1TdCAC2SpnCAPath.Text = ((this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.CertFilePath.HasValue) ? this.Model.CurrentTSAProvider.Value.CertFilePath : null);
                // This branch runs only when the path wrapper is a StringFormatValueWrapper, that
                // is, formatted text with separate values.
                if ((this._fdsCAFSP2GenTblCATTrCAR1TdCAC2SpnCAPath.Text is StringFormatValueWrapper)) {
                    List<object> tempValues = new List<object>();
                    StringFormatValueWrapper fmtValueWrapper = (this._fdsCAFSP2GenTblCATTrCAR1TdCAC2SpnCAPath.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> iter in fmtValueWrapper.Values) {
                        // Each format value becomes an object with an empty sentenceCode, and a
                        // sentenceValue set to the value or to an empty string when the value is
                        // missing. For example, values "x" and missing give
                        // [{sentenceCode:"",sentenceValue:"x"},{sentenceCode:"",sentenceValue:""}].
                        tempValues.Add(new { sentenceCode = string.Empty, sentenceValue = (iter.HasValue ? iter.Value : string.Empty) });
                    }
                    // The list is written as JSON into a data attribute, using the serializer
                    // meant for HTML attribute values.
                    this._fdsCAFSP2GenTblCATTrCAR1TdCAC2SpnCAPath.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValues);
                }
                // object.ReferenceEquals tests for a null reference without going through any ==
                // operator the node type might define. A node that is missing or disabled gets no
                // new NodeId and keeps whatever it had.
                if ((this.Model.CurrentTSAProvider.HasValue && (!object.ReferenceEquals(this.Model.CurrentTSAProvider.Value.CertFilePath, null) && this.Model.CurrentTSAProvider.Value.CertFilePath.IsEnabled))) {
                    MVCViewElementNodeIdentifier certFilePathController_of_CurrentTSAProvider = new MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.CertFilePath);
                    // The identifier's Name equals the span's Id, so the model node and the
                    // rendered element can be matched by one name.
                    certFilePathController_of_CurrentTSAProvider.Name = "fdsCAFSP2Gen_tblCAT_trCAR1_tdCAC2_spnCAPath";
                    this.Model.CurrentTSAProvider.Value.CertFilePath.NodeId = certFilePathController_of_CurrentTSAProvider;
                }
            }
        }
        
        /// <summary>
        /// This method constructs the MVCViewElement object for the element _fdsCAFSP2GenTblCATTrCAR1TdCAC3
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR1CAC3Element() {
            if ((this._fdsCAFSP2GenTblCATTrCAR1TdCAC3 == null)) {
                // This validation cell gets no ChildElements collection, so code that adds
                // children to it must create one first.
                this._fdsCAFSP2GenTblCATTrCAR1TdCAC3 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsCAFSP2Gen_tblCAT_trCAR1_tdCAC3",
                        CssClass = "Validation",
                        ParentElement = this._fdsCAFSP2GenTblCATTrCAR1,
                    };
            }
        }
        
        /// <summary>
        /// This method constructs the MVCViewElement object for the element _fdsCAFSP2GenTblCATTrCAR2
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR2Element() {
            if ((this._fdsCAFSP2GenTblCATTrCAR2 == null)) {
                // ParentElement takes the table field as it is now; if the table has not been
                // built yet, this stores null.
                this._fdsCAFSP2GenTblCATTrCAR2 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsCAFSP2Gen_tblCAT_trCAR2",
                        ParentElement = this._fdsCAFSP2GenTblCAT,
                    };
                // The collection must exist before the cell methods run, because each Add below
                // goes into it.
                this._fdsCAFSP2GenTblCATTrCAR2.Cells = new MVCViewTableCellCollection();
                // Each cell is built before it is added, because Add receives the field, which
                // stays null until its method has run. The three Adds fix the column order: label,
                // field, validation.
                this.InitializeCAFSP2GenCATCAR2CAC4Element();
                this._fdsCAFSP2GenTblCATTrCAR2.Cells.Add(this._fdsCAFSP2GenTblCATTrCAR2TdCAC4);
                this.InitializeCAFSP2GenCATCAR2CAC5Element();
                this._fdsCAFSP2GenTblCATTrCAR2.Cells.Add(this._fdsCAFSP2GenTblCATTrCAR2TdCAC5);
                this.InitializeCAFSP2GenCATCAR2CAC6Element();
                this._fdsCAFSP2GenTblCATTrCAR2.Cells.Add(this._fdsCAFSP2GenTblCATTrCAR2TdCAC6);
            }
        }
        
        /// <summary>
        /// This method constructs the MVCViewElement object for the element _fdsCAFSP2GenTblCATTrCAR2TdCAC4
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR2CAC4Element() {
            if ((this._fdsCAFSP2GenTblCATTrCAR2TdCAC4 == null)) {
                // The label cell's ParentElement is this row, which
                // InitializeCAFSP2GenCATCAR2Element creates before calling here.
                this._fdsCAFSP2GenTblCATTrCAR2TdCAC4 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsCAFSP2Gen_tblCAT_trCAR2_tdCAC4",
                        CssClass = "Label",
                        ParentElement = this._fdsCAFSP2GenTblCATTrCAR2,
                    };
                this._fdsCAFSP2GenTblCATTrCAR2TdCAC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built first so that the next line adds an existing object rather
                // than null.
                this.InitializeCertificatePasswordGenElement();
                this._fdsCAFSP2GenTblCATTrCAR2TdCAC4.ChildElements.Add(this._lblCertificatePasswordGen);
            }
        }
        
        /// <summary>
        /// This method constructs the MVCViewElement object for the element lblCertificatePasswordGen
        /// </summary>
        public virtual void InitializeCertificatePasswordGenElement() {
            if ((this._lblCertificatePasswordGen == null)) {
                // One wrapper serves as HelpText, Title and Text, so all three show the same
                // words.
                var translation_of__lblCertificatePasswordGen = new StringValueWrapper("Certificate Password:");
                this._lblCertificatePasswordGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblCertificatePasswordGen") {
                        Controller = this,
                        Id = "lblCertificatePasswordGen",
                        ParentElement = this._fdsCAFSP2GenTblCATTrCAR2TdCAC4,
                        HelpText = translation_of__lblCertificatePasswordGen,
                        Title = translation_of__lblCertificatePasswordGen,
                        Text = translation_of__lblCertificatePasswordGen,
                    };
                // Text was just set to a StringValueWrapper, so this branch runs only if that type
                // is a StringFormatValueWrapper. When it runs, it writes the same sentence-values
                // attribute as the path span.
                if ((this._lblCertificatePasswordGen.Text is StringFormatValueWrapper)) {
                    List<object> tempValues = new List<object>();
                    StringFormatValueWrapper fmtValueWrapper = (this._lblCertificatePasswordGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> iter in fmtValueWrapper.Values) {
                        tempValues.Add(new { sentenceCode = string.Empty, sentenceValue = (iter.HasValue ? iter.Value : string.Empty) });
                    }
                    this._lblCertificatePasswordGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValues);
                }
            }
        }
        
        /// <summary>
        /// This method constructs the MVCViewElement object for the element _fdsCAFSP2GenTblCATTrCAR2TdCAC5
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR2CAC5Element() {
            if ((this._fdsCAFSP2GenTblCATTrCAR2TdCAC5 == null)) {
                this._fdsCAFSP2GenTblCATTrCAR2TdCAC5 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsCAFSP2Gen_tblCAT_trCAR2_tdCAC5",
                        CssClass = "Field",
                        ParentElement = this._fdsCAFSP2GenTblCATTrCAR2,
                    };
                this._fdsCAFSP2GenTblCATTrCAR2TdCAC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The password span is built before it is added to this field cell's children.
                this.InitializeCAFSP2GenCATCAR2CAC5CAPasswordElement();
                this._fdsCAFSP2GenTblCATTrCAR2TdCAC5.ChildElements.Add(this._fdsCAFSP2GenTblCATTrCAR2TdCAC5SpnCAPassword);
            }
        }
        
        /// <summary>
        /// This method constructs the MVCViewElement object for the element CAPassword
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR2CAC5CAPasswordElement() {
            if ((this._fdsCAFSP2GenTblCATTrCAR2TdCAC5SpnCAPassword == null)) {
                this._fdsCAFSP2GenTblCATTrCAR2TdCAC5SpnCAPassword = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "fdsCAFSP2Gen_tblCAT_trCAR2_tdCAC5_spnCAPassword",
                        ValueNode = () => {
                            // As with the path, CertPassword is read only when ValueNode is
                            // called, so a provider without a value is not checked at that point.
                            return this.Model.CurrentTSAProvider.Value.CertPassword;
                        },
                        ParentElement = this._fdsCAFSP2GenTblCATTrCAR2TdCAC5,
                    };
                // Text is the password wrapper only when the provider and CertPassword both have a
                // value; otherwise it is null and the span shows nothing.
                this._fdsCAFSP2GenTblCATTrCAR2TdCAC5SpnCAPassword.Text = ((this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.CertPassword.HasValue) ? this.Model.CurrentTSAProvider.Value.CertPassword : null);
                if ((this._fdsCAFSP2GenTblCATTrCAR2TdCAC5SpnCAPassword.Text is StringFormatValueWrapper)) {
                    List<object> tempValues = new List<object>();
                    StringFormatValueWrapper fmtValueWrapper = (this._fdsCAFSP2GenTblCATTrCAR2TdCAC5SpnCAPassword.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> iter in fmtValueWrapper.Values) {
                        // Same mapping as for the path: an empty sentenceCode, and the value or an
                        // empty string as sentenceValue.
                        tempValues.Add(new { sentenceCode = string.Empty, sentenceValue = (iter.HasValue ? iter.Value : string.Empty) });
                    }
                    this._fdsCAFSP2GenTblCATTrCAR2TdCAC5SpnCAPassword.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValues);
                }
                // Same guard as for the path: only a present, enabled CertPassword node gets an
                // identifier.
                if ((this.Model.CurrentTSAProvider.HasValue && (!object.ReferenceEquals(this.Model.CurrentTSAProvider.Value.CertPassword, null) && this.Model.CurrentTSAProvider.Value.CertPassword.IsEnabled))) {
                    MVCViewElementNodeIdentifier certPasswordController_of_CurrentTSAProvider = new MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.CertPassword);
                    // The Name matches the password span's Id, pairing the node with its element.
                    certPasswordController_of_CurrentTSAProvider.Name = "fdsCAFSP2Gen_tblCAT_trCAR2_tdCAC5_spnCAPassword";
                    this.Model.CurrentTSAProvider.Value.CertPassword.NodeId = certPasswordController_of_CurrentTSAProvider;
                }
            }
        }
        
        /// <summary>
        /// This method constructs the MVCViewElement object for the element _fdsCAFSP2GenTblCATTrCAR2TdCAC6
        /// </summary>
        public virtual void InitializeCAFSP2GenCATCAR2CAC6Element() {
            if ((this._fdsCAFSP2GenTblCATTrCAR2TdCAC6 == null)) {
                // Like the other validation cell, this one has only Id, class and parent, and no
                // child collection.
                this._fdsCAFSP2GenTblCATTrCAR2TdCAC6 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsCAFSP2Gen_tblCAT_trCAR2_tdCAC6",
                        CssClass = "Validation",
                        ParentElement = this._fdsCAFSP2GenTblCATTrCAR2,
                    };
            }
        }
        
        /// <summary>
        /// This method constructs the MVCViewElement object for the element _fdsSIFSP2GenTblSITTrSIR8
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR8Element() {
            if ((this._fdsSIFSP2GenTblSITTrSIR8 == null)) {
                // This row belongs to the SIT table and holds the certificate fieldset inside its
                // single cell.
                this._fdsSIFSP2GenTblSITTrSIR8 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsSIFSP2Gen_tblSIT_trSIR8",
                        IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                            // IsVisible wraps a lambda, so IsInternal is read each time the
                            // wrapper is evaluated, not when the row is built.
                            return this.Model.IsInternal.Value.Value;
                        }),
                        ParentElement = this._fdsSIFSP2GenTblSIT,
                    };
                this._fdsSIFSP2GenTblSITTrSIR8.Cells = new MVCViewTableCellCollection();
                // The single cell is built before it is added, because Cells.Add receives the
                // field.
                this.InitializeSIFSP2GenSITSIR8SIC18Element();
                this._fdsSIFSP2GenTblSITTrSIR8.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR8TdSIC18);
            }
        }
        
        /// <summary>
        /// This method constructs the MVCViewElement object for the element _fdsSIFSP2GenTblSITTrSIR8TdSIC18
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR8SIC18Element() {
            if ((this._fdsSIFSP2GenTblSITTrSIR8TdSIC18 == null)) {
                // ColumnSpan of 3 lets this lone cell stretch across three columns, matching the
                // label, field and validation layout of three-cell rows such as CAR2.
                this._fdsSIFSP2GenTblSITTrSIR8TdSIC18 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsSIFSP2Gen_tblSIT_trSIR8_tdSIC18",
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR8,
                        ColumnSpan = new IntValueWrapper(3),
                    };
                this._fdsSIFSP2GenTblSITTrSIR8TdSIC18.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset is built first, so that the Add on the next line gets the fieldset
                // and not null.
                this.InitializeTSCFSP2GenElement();
                this._fdsSIFSP2GenTblSITTrSIR8TdSIC18.ChildElements.Add(this._fdsTSCFSP2Gen);
                this._fdsSIFSP2GenTblSITTrSIR8TdSIC18.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// This method constructs the MVCViewElement object for the element _fdsTSCFSP2Gen
        /// </summary>
        public virtual void InitializeTSCFSP2GenElement() {
            if ((this._fdsTSCFSP2Gen == null)) {
                var translation_of__fdsTSCFSP2Gen = new StringValueWrapper("TSA Digital Certificate Information");
                // Legend, HelpText and Title share one wrapper. SentenceCode is a separate key
                // that ends in ScreenElementHelpText.
                this._fdsTSCFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderDisplay.fdsTSCFSP2Gen") {
                        Controller = this,
                        Id = "fdsTSCFSP2Gen",
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR8TdSIC18,
                        HelpText = translation_of__fdsTSCFSP2Gen,
                        Title = translation_of__fdsTSCFSP2Gen,
                        Legend = translation_of__fdsTSCFSP2Gen,
                        SentenceCode = "Community.Tsaproxy.TSAProviderDisplay.fdsTSCFSP2Gen.ScreenElementHelpText",
                    };
                // The fieldset gets its child collection before its table is built, so the Add
                // below has a collection to go into.
                this._fdsTSCFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeTSCFSP2GenTSCTElement must run before the Add, so that
                // _fdsTSCFSP2GenTblTSCT holds the table when it is added.
                this.InitializeTSCFSP2GenTSCTElement();
                this._fdsTSCFSP2Gen.ChildElements.Add(this._fdsTSCFSP2GenTblTSCT);
            }
        }
    }
}
