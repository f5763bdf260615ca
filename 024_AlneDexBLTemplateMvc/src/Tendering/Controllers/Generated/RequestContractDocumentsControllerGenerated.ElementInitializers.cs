/*
 * Builds the view elements for the payment-info row of the charging-options table and for the
 * documents field set, each only on its first request. Each element is cached in a controller
 * field and registered with the base controller under a string key. A cell initializer creates its
 * cell, then calls the initializer of the child it holds, then adds that child to the cell's
 * ChildElements. The label and the text area take their cell field as their parent, so they get
 * the right parent only when built from their cell's initializer, after that cell field has been
 * assigned.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Constrollerbase for controller type RequestContractDocumentsControllerGenerated
    /// </summary>
    public abstract partial class RequestContractDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestContractDocumentsModel>
    {
        
        #region Element initializers
        /// <summary>
        /// Initializes the ChargingOptionsP2GenTableChargingOptionsRowPaymentInfoCell1Element table cell element.
        /// </summary>
        public virtual void InitializeChargingOptionsP2GenTableChargingOptionsRowPaymentInfoCell1Element()
        {
            // The null check makes repeated calls do nothing, so the label is never added to this
            // cell a second time and the key is registered only once.
            if ((this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell1 == null))
            {
                // ParentElement reads the row field as it is at this moment, and this method does
                // not build the row, so the row has to be initialized beforehand or the cell gets
                // whatever that field holds.
                this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "fdsChargingOptionsP2Gen_tblTableChargingOptions_trRowPaymentInfo_tdCell1",
                        CssClass = "Label",
                        ParentElement = this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfo,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                // This call must come after the cell assignment above, because the label reads the
                // cell field as its own parent while it is constructed.
                InitializePaymentInfoGenElement();
                this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell1.ChildElements.Add(this._lblPaymentInfoGen);	
                // The key passed here omits the "fds…tbl…tr…td" prefixes of the element Id.
                base.AddViewElementInstance("ChargingOptionsP2GenTableChargingOptionsRowPaymentInfoCell1", this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the PaymentInfoGenElement label element.
        /// </summary>
        public virtual void InitializePaymentInfoGenElement()
        {
            if ((this._lblPaymentInfoGen == null))
            {
                // One wrapper instance is shared by the help text, the title and the text, so all
                // three show the same string.
                StringValueWrapper labelPaymentInfo = new StringValueWrapper("Payment Info");
                this._lblPaymentInfoGen = new MVCViewLabel("BusinessLine.Tendering.RequestContractDocuments.lblPaymentInfoGen") {
                        Controller = this,
                        Id = "lblPaymentInfoGen",
                        ParentElement = this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell1,
                        HelpText = labelPaymentInfo,
                        Title = labelPaymentInfo,
                        Text = labelPaymentInfo
                    };
                // For a format wrapper, each of its values becomes an entry with an empty type and
                // the value, or an empty string when the value is missing. For example, values "A"
                // and a missing one give [{type:"",value:"A"},{type:"",value:""}], which is
                // serialized into the data-sentencevalues attribute.
                if ((this._lblPaymentInfoGen.Text is StringFormatValueWrapper)) {
                    List<object> jsonObj = new List<object>();
                    StringFormatValueWrapper coerced = this._lblPaymentInfoGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in coerced.Values)
                    {
                        jsonObj.Add(new
                            {
                                type = string.Empty,
                                value = (item.HasValue ? item.Value : string.Empty)
                            });
                    }
                    this._lblPaymentInfoGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObj);
                }
                // Registration happens inside the null check, so it occurs once, when the label is
                // first built.
                base.AddViewElementInstance("PaymentInfoGen", this._lblPaymentInfoGen);
            }
        }
        
        /// <summary>
        /// Initializes the ChargingOptionsP2GenTableChargingOptionsRowPaymentInfoCell2Element table cell element.
        /// </summary>
        public virtual void InitializeChargingOptionsP2GenTableChargingOptionsRowPaymentInfoCell2Element()
        {
            if ((this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell2 == null))
            {
                // Same pattern as the label cell, but with the "Field" CSS class; the text area is
                // its only child.
                this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell2 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "fdsChargingOptionsP2Gen_tblTableChargingOptions_trRowPaymentInfo_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfo,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                // The text area must be built after the cell is assigned, because it reads this
                // cell field as its parent.
                InitializeTxtPaymentInfoGenElement();
                this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell2.ChildElements.Add(this._txaTxtPaymentInfoGen);	
                base.AddViewElementInstance("ChargingOptionsP2GenTableChargingOptionsRowPaymentInfoCell2", this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell2);
            }
        }
        
        /// <summary>
        /// Initializes the TxtPaymentInfoGenElement textarea element.
        /// </summary>
        public virtual void InitializeTxtPaymentInfoGenElement()
        {
            // An empty string wrapper is used as both the help text and the title.
            StringValueWrapper helpAndTitle;
            if ((this._txaTxtPaymentInfoGen == null))
            {
                helpAndTitle = new StringValueWrapper("");
                // ValueNode is a lambda that reads PaymentInfo each time it is invoked, while
                // Value reads it once, now. IsEnabled is also computed once: the field is editable
                // unless the current perspective is Amendment or ViewProcedure. Input is limited
                // to 500 characters, in a 400 by 180 box.
                this._txaTxtPaymentInfoGen = new MVCViewTextArea("BusinessLine.Tendering.RequestContractDocuments.txaTxtPaymentInfoGen")
                    {
                        Controller = this,
                        Id = "txaTxtPaymentInfoGen",
                        Name = "txaTxtPaymentInfoGen",
                        ValueNode = () => ((ContractDocListModelGenerated)(base.Model.DocumentList.Value)).PaymentInfo,
                        Width = new System.Web.UI.WebControls.Unit("400"),
                        Height = new System.Web.UI.WebControls.Unit("180"),
                        IsEnabled = (!(base.Model.CurrentPerspective.Equals(RequestContractDocumentsPerspectiveEnum.Amendment)) 
                                    && !(base.Model.CurrentPerspective.Equals(RequestContractDocumentsPerspectiveEnum.ViewProcedure))),
                        ParentElement = this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell2,
                        HelpText = helpAndTitle,
                        Title = helpAndTitle,
                        Value = ((ContractDocListModelGenerated)(base.Model.DocumentList.Value)).PaymentInfo,
                        MaxLength = new System.Nullable<int>(500)
                    };
                // The && chain short-circuits, so the casts to NodeBase are evaluated only when
                // the document list has a value and PaymentInfo is not null. The node is tagged
                // only when it is enabled.
                if ((base.Model.DocumentList.HasValue 
                            && (!(object.ReferenceEquals(((ContractDocListModelGenerated)(base.Model.DocumentList.Value)).PaymentInfo, null)) 
                            && ((NodeBase<INode>)(((ContractDocListModelGenerated)(base.Model.DocumentList.Value)).PaymentInfo)).IsEnabled)))
                {
                    // The identifier is built from the PaymentInfo node and given the text area's
                    // Name, then stored as that node's NodeId. This ties the model node to the
                    // form field named "txaTxtPaymentInfoGen".
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(((INode)(((ContractDocListModelGenerated)(base.Model.DocumentList.Value)).PaymentInfo)));
                    identifier.Name = "txaTxtPaymentInfoGen";
                    ((NodeBase<INode>)(((ContractDocListModelGenerated)(base.Model.DocumentList.Value)).PaymentInfo)).NodeId = identifier;
                }
                // The text area is registered under "TxtPaymentInfoGen", which differs from its Id
                // and Name, "txaTxtPaymentInfoGen".
                base.AddViewElementInstance("TxtPaymentInfoGen", this._txaTxtPaymentInfoGen);
            }
        }
        
        /// <summary>
        /// Initializes the DocumentListP2GenElement field set element.
        /// </summary>
        public virtual void InitializeDocumentListP2GenElement()
        {
            if ((this._fdsDocumentListP2Gen == null))
            {
                StringValueWrapper legend = new StringValueWrapper("Documents");
                // The parent is the contract-documents field element, which this method neither
                // builds nor checks. SentenceCode repeats the resource key passed to the
                // constructor.
                this._fdsDocumentListP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.RequestContractDocuments.fdsDocumentListP2Gen") {
                        Controller = this,
                        Id = "fdsDocumentListP2Gen",
                        ParentElement = this._frmContractDocumentsDivContractDocumentsField,
                        SentenceCode = "BusinessLine.Tendering.RequestContractDocuments.fdsDocumentListP2Gen",
                        Legend = new StringValueWrapper("Documents"),
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                // Each child is built and then added right away, so the field set renders the
                // grid, then the buttons block, then the download-all line, in the order of the
                // Add calls.
                InitializeGridDocumentListElement();
                this._fdsDocumentListP2Gen.ChildElements.Add(this._grdGridDocumentList);	
                InitializeDocumentListP2GenButtonsElement();
                this._fdsDocumentListP2Gen.ChildElements.Add(this._fdsDocumentListP2GenDivButtons);	
                InitializeButtonLineDownloadAllElement();
                this._fdsDocumentListP2Gen.ChildElements.Add(this._divButtonLineDownloadAll);	
                // The field set is registered only after all three children have been added, under
                // the key "DocumentListP2Gen".
                base.AddViewElementInstance("DocumentListP2Gen", this._fdsDocumentListP2Gen);
            }
        }
        #endregion
    }
}
