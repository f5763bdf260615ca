/*
 * Builds, on first use, part of the view-element tree for a read-only recognized-certificate form:
 * a disabled certificate-type select, the validation cells of two table rows, and a row holding a
 * "Requires Password:" label and checkbox. Each Initialize method fills its backing field only
 * when that field is null, so calling it again keeps the existing element. Parents are taken from
 * fields, and children are created by calling their Initialize methods, so parents must be built
 * first. Value bindings are lambdas over Model.CurrentRecognizedCertificate, and model nodes get a
 * NodeId linking them back to their element when the certificate is present and the node is
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.ServiceModel;
using AlneDex.Services.Community.Client;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Security.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
    {
        
        /// <summary>
        /// Creates the certificate-type select once, fills its options from
        /// Model.CertificateTypeList, and tags the model node with a NodeId. It reads the parent
        /// cell field and the label field, so both should already be initialized, or ParentElement
        /// and AssociatedLabel stay null.
        /// </summary>
        public virtual void InitializeCertificateTypeElement()
        {
            // The null check makes the method idempotent: after the first call, later calls leave
            // the cached element and its options untouched.
            if ((this._selCertificateType == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                RecognizedCertificateDisplayControllerGenerated instance = this;
                // The constructor argument is the element's sentence code, and NodeId.SentenceCode
                // below reuses the same code, so the two must match.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Certificatekb.RecognizedCertificateDisplay.selCertificateType");
                result.Controller = this;
                result.Id = "selCertificateType";
                result.Name = "selCertificateType";
                // The binding is a lambda, so the model is read when the element is rendered or
                // bound, not here. A missing CurrentRecognizedCertificate only fails at that later
                // point.
                result.ValueNode = () => this.Model.CurrentRecognizedCertificate.Value.CertificateType;
                // The select is rendered disabled. This is independent of the model node's own
                // IsEnabled flag, which only decides below whether a NodeId is attached.
                result.IsEnabled = false;
                // This is the Row2/Cell2 field of the certificate-info table. It is read as it
                // stands now, so it is null if that cell has not been initialized yet.
                result.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2;
                result.HelpText = emptyStringValueWrapper;
                result.Title = emptyStringValueWrapper;
                result.LoadMSDropdownScript = false;
                result.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect tempResult2 = result;
                // The collection reference is captured now, but options are produced from it by
                // the item creator assigned below.
                AlneDex.Mvc.Community.Certificatekb.Models.CertificateTypeValueNodeCollection collection = this.Model.CertificateTypeList;
                // Maps each list node to one option. The option's sentence code is
                // "Community.Certificatekb.CertificateType." plus the enum member's name, and its
                // visible text is the bare name. For a member named X with underlying value 3, the
                // code is "Community.Certificatekb.CertificateType.X", the text is "X", and the
                // submitted value is "3".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<AlneDex.Mvc.Community.Certificatekb.Models.CertificateTypeValueNode> viewElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<AlneDex.Mvc.Community.Certificatekb.Models.CertificateTypeValueNode>((AlneDex.Mvc.Community.Certificatekb.Models.CertificateTypeValueNode itemCertificateType) => { 
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(("Community.Certificatekb.CertificateType." + itemCertificateType.Value.ToString()))
                            {
                                Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemCertificateType.Value.ToString()))), 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(itemCertificateType.Value.Value)).ToString()))), 
                                Selected = (this.Model.CurrentRecognizedCertificate.Value.CertificateType.HasValue 
                                    && this.Model.CurrentRecognizedCertificate.Value.CertificateType.Value.Equals(itemCertificateType.Value))
                            }; 
                });
                // Pairs the collection with the per-item creator. The generic arguments are the
                // node type and the nullable contract enum held by each node.
                tempResult2.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Certificatekb.Models.CertificateTypeValueNode, global::AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract?>(collection, viewElementCreator);
                instance._selCertificateType = tempResult2;
                // Registers the certificate-type screen code alongside this screen. The option
                // sentence codes above fall under this prefix.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.CertificateType");
                // Links the select to its label through the field. If the label has not been
                // created yet, the link is null.
                this._selCertificateType.AssociatedLabel = this._lblCertificateTypeLabel;
                // The three nested checks mean a NodeId is set only when a current certificate
                // exists, its CertificateType node is non-null, and that node is enabled.
                // Otherwise the node keeps whatever NodeId it had.
                if (this.Model.CurrentRecognizedCertificate.HasValue)
                {
                    if ((this.Model.CurrentRecognizedCertificate.Value.CertificateType != null))
                    {
                        if (this.Model.CurrentRecognizedCertificate.Value.CertificateType.IsEnabled)
                        {
                            // The identifier wraps the model node and records the element name,
                            // the label text, and the same sentence code as the select. This ties
                            // the model value back to the control that displays it.
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.CertificateType);
                            identifier.Name = "selCertificateType";
                            identifier.Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Certificate Type:")));
                            identifier.SentenceCode = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.selCertificateType")));
                            this.Model.CurrentRecognizedCertificate.Value.CertificateType.NodeId = identifier;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the validation cell in column 3 of Row2. Its ParentElement is the Row2 field as
        /// it stands at call time, so that row must be built first for the link to be set.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell3Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell3 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                        {
                            Controller = this, 
                            Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow2_tdCell3", 
                            CssClass = "Validation", 
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2, 
                        };
            }
        }
        
        /// <summary>
        /// Creates the validation cell in column 3 of Row3. It is called by the Row3 initializer
        /// after the row field is assigned, so the parent is always set on that path.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell3Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                        {
                            Controller = this, 
                            Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow3_tdCell3", 
                            CssClass = "Validation", 
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3, 
                        };
            }
        }
        
        /// <summary>
        /// Builds Row3 of the certificate-info table and then its three cells in column order. The
        /// row's ParentElement is the table field, which must already exist.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3 == null))
            {
                // The row field is assigned before any cell is initialized. Each cell reads this
                // field as its ParentElement, so swapping the order would give the cells a null
                // parent.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                        {
                            Controller = this, 
                            Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow3", 
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable, 
                        };
                // A fresh collection is created, then each cell is initialized and added, so Cells
                // ends up in 1, 2, 3 order. Each initializer returns early when its field is
                // already set, but the cached cell is still added here.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell2Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell3Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of Row3 with CSS class "Label" and puts the requires-password
        /// label inside it. The cell field is assigned before
        /// InitializeRequiresPasswordLabelElement runs, so the label finds its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell1Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                        {
                            Controller = this, 
                            Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow3_tdCell1", 
                            CssClass = "Label", 
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3, 
                        };
                // The child collection must exist before the Add call below, which would otherwise
                // throw NullReferenceException.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRequiresPasswordLabelElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1.ChildElements.Add(this._lblRequiresPasswordLabel);
            }
        }
        
        /// <summary>
        /// Creates the "Requires Password:" label once and links it to the checkbox by element id.
        /// When its text is a format wrapper, it also serializes the format values into a data
        /// attribute.
        /// </summary>
        public virtual void InitializeRequiresPasswordLabelElement()
        {
            if ((this._lblRequiresPasswordLabel == null))
            {
                // Records this screen's own code. The label's sentence code starts with it.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
                // AssociatedElementId must equal the checkbox's Id ("chkRequiresPassword") for the
                // label to point at the right control. The sentence code is the checkbox's code,
                // not a separate label code.
                this._lblRequiresPasswordLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.chkRequiresPassword")
                        {
                            Controller = this, 
                            Id = "lblRequiresPasswordLabel", 
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1, 
                            AssociatedElementId = "chkRequiresPassword"
                        };
                this._lblRequiresPasswordLabel.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Requires Password:")));
                // This branch runs only when Text is a StringFormatValueWrapper. In that case each
                // placeholder value is exported for use in the page.
                if ((this._lblRequiresPasswordLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> jsonValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValues = (this._lblRequiresPasswordLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in formatValues.Values)
                    {
                        // Each entry gets an empty Id, and its Value falls back to an empty string
                        // when the wrapper has no value. For example, format values "a" and an
                        // empty wrapper give two entries with values "a" and "".
                        jsonValues.Add(new { Id = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
                    }
                    // The list is serialized for an HTML attribute. Entries keep the order of
                    // formatValues.Values.
                    this._lblRequiresPasswordLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the field cell of Row3 with CSS class "Field" and puts the checkbox in it. The
        /// cell field is set before InitializeRequiresPasswordElement reads it as the checkbox's
        /// parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell2Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                        {
                            Controller = this, 
                            Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow3_tdCell2", 
                            CssClass = "Field", 
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3, 
                        };
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRequiresPasswordElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2.ChildElements.Add(this._chkRequiresPassword);
            }
        }
        
        /// <summary>
        /// Creates the requires-password checkbox once, binds it to the model, and tags the model
        /// node with a NodeId. It reads the label field for AssociatedLabel, so on the Row3 path it
        /// relies on cell 1 (the label) being built before cell 2.
        /// </summary>
        public virtual void InitializeRequiresPasswordElement()
        {
            if ((this._chkRequiresPassword == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                RecognizedCertificateDisplayControllerGenerated instance = this;
                // The sentence code passed here is the same one used by the label and by the
                // NodeId below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkRequiresPassword");
                result.Controller = this;
                result.Id = "chkRequiresPassword";
                result.Name = "chkRequiresPassword";
                // The lambda defers reading the model until render or bind time. A certificate
                // with no value is checked below only for the NodeId, not for this binding.
                result.ValueNode = () => this.Model.CurrentRecognizedCertificate.Value.RequiresPassword;
                result.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2;
                result.HelpText = emptyStringValueWrapper;
                result.Title = emptyStringValueWrapper;
                instance._chkRequiresPassword = result;
                // The label is taken from its field as it stands now. Calling this method before
                // InitializeRequiresPasswordLabelElement leaves the association null, and the null
                // guard above stops a later call from fixing it.
                this._chkRequiresPassword.AssociatedLabel = this._lblRequiresPasswordLabel;
                // A NodeId is attached only if a current certificate exists, its RequiresPassword
                // node is non-null, and that node is enabled. The label text and sentence code
                // repeat the label's values so the model node can be reported with the same
                // wording.
                if (this.Model.CurrentRecognizedCertificate.HasValue)
                {
                    if ((this.Model.CurrentRecognizedCertificate.Value.RequiresPassword != null))
                    {
                        if (this.Model.CurrentRecognizedCertificate.Value.RequiresPassword.IsEnabled)
                        {
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.RequiresPassword);
                            identifier.Name = "chkRequiresPassword";
                            identifier.Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Requires Password:")));
                            identifier.SentenceCode = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.chkRequiresPassword")));
                            this.Model.CurrentRecognizedCertificate.Value.RequiresPassword.NodeId = identifier;
                        }
                    }
                }
            }
        }
    }
}
