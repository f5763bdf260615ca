/*
 * Builds part of the element tree for the supplier evaluation edit view, creating each element
 * only on first use. Covered here are a reference text box, the third cell of table row 2, and the
 * whole of table row 3: a label cell, a field cell whose span shows the supplier company name, and
 * a validation cell. Each Initialize method first checks its backing field for null, so repeated
 * calls keep the first instance and return without changes. Parents are set before their children
 * are built, because every child copies its parent field into ParentElement when it is created.
 * The text box and the company span also attach node identifiers to the model values they display.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.CommonBusiness.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase;
    
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.ServiceModel;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Web.Mvc.Html;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.Consts;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.EntitiesBase.Base;
    using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
    using Fenlalio.CommonLibrary.Validators;
    using Fenlalio.CommonLibrary.DocumentsManager.Documents;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    
    public abstract partial class SupplierEvaluationEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationEditModel>
    {
    
        
        ///<summary>
        ///Initializes protected member _txtReferenceGen
        ///</summary>
        public virtual void InitializeReferenceGenElement()
        {
            // A non-null field means the box already exists, so a second call changes nothing,
            // including the model's NodeId.
            if ((this._txtReferenceGen == null))
            {
                // HelpText and Title below are both assigned this one wrapper instance.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValueWrapper422 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                var __tempVar0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationEdit.txtReferenceGen");
                __tempVar0.Controller = this;
                __tempVar0.Id = "txtReferenceGen";
                __tempVar0.Name = "txtReferenceGen";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox __newElement = __tempVar0;
                // The delegate reads Model.CurrentSupplierEvaluation each time it is invoked, so
                // the node tracks the model as it is when the element asks for it rather than as
                // it was here.
                global::System.Func<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> __newElementValueNode = delegate ()
                        {
                            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationModelGenerated)(Model.CurrentSupplierEvaluation.Value)).Reference;
                        };
                __newElement.ValueNode = __newElementValueNode;
                // The row 2 cell 2 field is read as it stands at this moment; if that cell has not
                // been initialized yet, the box gets a null parent.
                __newElement.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2;
                __newElement.HelpText = textValueWrapper422;
                __newElement.Title = textValueWrapper422;
                // Value is read once, here, while ValueNode above is evaluated later and can yield
                // a different Reference if the model changes.
                __newElement.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationModelGenerated)(Model.CurrentSupplierEvaluation.Value)).Reference;
                __newElement.MaxLength = 200;
                this._txtReferenceGen = __newElement;
                // Ties the box to the evaluation reference label; this stays null unless
                // _lblEvaluationReferenceGen was initialized first.
                this._txtReferenceGen.AssociatedLabel = this._lblEvaluationReferenceGen;
                // The identifier is attached only when a current evaluation exists, its Reference
                // is non-null and Reference reports IsEnabled; otherwise the model value's NodeId
                // is not touched.
                if ((Model.CurrentSupplierEvaluation.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationModelGenerated)(Model.CurrentSupplierEvaluation.Value)).Reference != null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationModelGenerated)(Model.CurrentSupplierEvaluation.Value)).Reference.IsEnabled)
                {
                    // The identifier wraps the Reference value and records the box name, a fixed
                    // label and the label's sentence code, so the node can be traced back to this
                    // box and its caption.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __tempVar1 = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationModelGenerated)(Model.CurrentSupplierEvaluation.Value)).Reference);
                    __tempVar1.Name = "txtReferenceGen";
                    __tempVar1.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Reference");
                    __tempVar1.SentenceCode = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.SupplierEvaluationEdit.lblEvaluationReferenceGen");
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationModelGenerated)(Model.CurrentSupplierEvaluation.Value)).Reference.NodeId = __tempVar1;
                }
            }
        }
        
        ///<summary>
        ///Initialize member _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell3
        ///</summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow2Cell3Element()
        {
            // Validation cell of row 2: it has no children and only carries the "Validation" CSS
            // class.
            if ((this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell3 == null))
            {
                var __tempVar2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                __tempVar2.Controller = this;
                __tempVar2.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow2_tdCell3";
                __tempVar2.CssClass = "Validation";
                // The row 2 field must already be set, or this cell's parent is null.
                __tempVar2.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2;
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell3 = __tempVar2;
            }
        }
        
        ///<summary>
        ///Initializes protected member _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3
        ///</summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow3Element()
        {
            // Row 3 sits under the information table field, which must have been initialized for
            // ParentElement to be non-null.
            if ((this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3 == null))
            {
                var __tempVar3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                __tempVar3.Controller = this;
                __tempVar3.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow3";
                __tempVar3.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable;
                // The row is stored in its field before any cell is built, because each cell
                // method reads this field for its own ParentElement.
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3 = __tempVar3;
                // Any existing Cells collection is replaced, so the three cells below are the only
                // cells in the row.
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are built and added in order label, field, validation, and that order is
                // the order they take in the collection.
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow3Cell1Element();
                // Each Add follows its Initialize call, so the field it passes is set; a cell that
                // existed before the row was created keeps its instance, and its ParentElement is
                // whatever it was given back then.
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3.Cells.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell1);
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow3Cell2Element();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3.Cells.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2);
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow3Cell3Element();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3.Cells.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell3);
            }
        }
        
        ///<summary>
        ///Initialize member _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell1
        ///</summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow3Cell1Element()
        {
            // Label cell of row 3: it holds the evaluated company label.
            if ((this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell1 == null))
            {
                var __tempVar4 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                __tempVar4.Controller = this;
                __tempVar4.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow3_tdCell1";
                __tempVar4.CssClass = "Label";
                __tempVar4.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3;
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell1 = __tempVar4;
                // The child collection is created before the label is built and added to it.
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeEvaluatedCompanyGenElement();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell1.ChildElements.Add(this._lblEvaluatedCompanyGen);
            }
        }
        
        ///<summary>
        ///Initializes protected member _lblEvaluatedCompanyGen
        ///</summary>
        public virtual void InitializeEvaluatedCompanyGenElement()
        {
            // A label built earlier is kept, so it is not added a second time on a later call.
            if ((this._lblEvaluatedCompanyGen == null))
            {
                // One wrapper with fixed text serves as HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValueWrapper425 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluated Company");
                var __tempVar5 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationEdit.lblEvaluatedCompanyGen");
                __tempVar5.Controller = this;
                __tempVar5.Id = "lblEvaluatedCompanyGen";
                // Reads the row 3 cell 1 field, which the calling cell method sets before calling
                // here.
                __tempVar5.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell1;
                __tempVar5.HelpText = textValueWrapper425;
                __tempVar5.Title = textValueWrapper425;
                __tempVar5.Text = textValueWrapper425;
                this._lblEvaluatedCompanyGen = __tempVar5;
                 // The sentence values block runs only when Text is a StringFormatValueWrapper;
                 // any other wrapper leaves the attribute unset.
                 if ((this._lblEvaluatedCompanyGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> sentenceValuesCollection425 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper425 = (this._lblEvaluatedCompanyGen.Text) as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an object with an empty Name and the value's text,
                    // or an empty string when it has none; for values "A" and an empty wrapper the
                    // result is [{Name:"",Value:"A"},{Name:"",Value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v425 in stringFormatValueWrapper425.Values)
                    {
                        sentenceValuesCollection425.Add(new { Name = string.Empty, Value = v425.HasValue ? v425.Value : string.Empty });
                    }
                    // The list is written to the label's data-sentencevalues attribute as JSON
                    // through JsonHelper.SerializeToHtmlAttribute.
                    this._lblEvaluatedCompanyGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection425);
                }
            }
        }
        
        ///<summary>
        ///Initialize member _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2
        ///</summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow3Cell2Element()
        {
            // Field cell of row 3: it holds the span that shows the evaluated company.
            if ((this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2 == null))
            {
                var __tempVar6 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                __tempVar6.Controller = this;
                __tempVar6.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow3_tdCell2";
                __tempVar6.CssClass = "Field";
                __tempVar6.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3;
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2 = __tempVar6;
                // A fresh child collection is created before the span is built and added, so the
                // span is its only child.
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow3Cell2EvaluatedCompanyElement();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2.ChildElements.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2SpnEvaluatedCompany);
            }
        }
        
        ///<summary>
        ///Initializes protected member _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2SpnEvaluatedCompany
        ///</summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow3Cell2EvaluatedCompanyElement()
        {
            // A span built earlier is kept, and so are its Text and attributes.
            if ((this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2SpnEvaluatedCompany == null))
            {
                var __tempVar7 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                __tempVar7.Controller = this;
                __tempVar7.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow3_tdCell2_spnEvaluatedCompany";
                // Like the text box delegate, this reads Model.SupplierCompany when invoked, not
                // when the span is built.
                global::System.Func<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> __newElementValueNode = delegate ()
                        {
                            return ((AlneDex.Mvc.Marketplace.References.Models.Generated.CompanyRefModelGenerated)(Model.SupplierCompany.Value)).Name;
                        };
                __tempVar7.ValueNode = __newElementValueNode;
                // The parent is the row 3 cell 2 field, set just before this method is called from
                // the cell method.
                __tempVar7.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2;
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2SpnEvaluatedCompany = __tempVar7;
                // Text takes the company Name only when a supplier company is present and its Name
                // has a value; in every other case Text is null.
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2SpnEvaluatedCompany.Text = (Model.SupplierCompany.HasValue && ((AlneDex.Mvc.Marketplace.References.Models.Generated.CompanyRefModelGenerated)(Model.SupplierCompany.Value)).Name.HasValue) ? ((AlneDex.Mvc.Marketplace.References.Models.Generated.CompanyRefModelGenerated)(Model.SupplierCompany.Value)).Name : null;
                 // A null Text fails the is test, so a missing company leaves data-sentencevalues
                 // off the span.
                 if ((this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2SpnEvaluatedCompany.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> sentenceValuesCollection426 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper426 = (this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2SpnEvaluatedCompany.Text) as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Values without content become empty strings, so the JSON keeps one entry per
                    // format value.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v426 in stringFormatValueWrapper426.Values)
                    {
                        sentenceValuesCollection426.Add(new { Name = string.Empty, Value = v426.HasValue ? v426.Value : string.Empty });
                    }
                    this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2SpnEvaluatedCompany.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection426);
                }
                // As with the text box, NodeId is set only for a present, non-null and enabled
                // Name.
                if ((Model.SupplierCompany.HasValue && ((AlneDex.Mvc.Marketplace.References.Models.Generated.CompanyRefModelGenerated)(Model.SupplierCompany.Value)).Name != null) && ((AlneDex.Mvc.Marketplace.References.Models.Generated.CompanyRefModelGenerated)(Model.SupplierCompany.Value)).Name.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __tempVar8 = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.References.Models.Generated.CompanyRefModelGenerated)(Model.SupplierCompany.Value)).Name);
                    // Unlike the text box identifier, this one gets only a Name (the span's Id)
                    // and no Label or SentenceCode.
                    __tempVar8.Name = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow3_tdCell2_spnEvaluatedCompany";
                    ((AlneDex.Mvc.Marketplace.References.Models.Generated.CompanyRefModelGenerated)(Model.SupplierCompany.Value)).Name.NodeId = __tempVar8;
                }
            }
        }
        
        ///<summary>
        ///Initialize member _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell3
        ///</summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow3Cell3Element()
        {
            // Validation cell of row 3, last in the row: it has no children and only carries the
            // "Validation" class.
            if ((this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell3 == null))
            {
                var __tempVar9 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                __tempVar9.Controller = this;
                __tempVar9.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow3_tdCell3";
                __tempVar9.CssClass = "Validation";
                // The parent is read from the row 3 field, which the row method assigns before
                // calling this method.
                __tempVar9.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3;
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell3 = __tempVar9;
            }
        }
    }
}
