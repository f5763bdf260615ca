/*
 * Builds the validation dialog's error list and its button row as view elements, each created only
 * when first needed, for a controller whose model is AnnualPurchasingPlanEditModel. Under the same
 * black-list div sit an opening "<ul>" literal, a repeater over Model.ValidationListErrors and a
 * closing "</ul>" literal. Each repeater row is a div holding an "<li>" literal, a label bound to
 * that row's string node and an "</li>" literal, so together they render an HTML bullet list. The
 * parameterless initializers fill a backing field only while it is null and register it under a
 * fixed key, while the per-row builders return new elements on every call. Ids embed the row index
 * so each row's elements stay distinct.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    #region Using Directives

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.CommonBusiness.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Attributes;
using System.Web;
using System.Collections.Generic;
using System.ServiceModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers;

    #endregion

    public abstract partial class AddAcquisitionSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Builds the opening "&lt;ul&gt;" literal of the error list. The null check means a second
        /// call leaves the existing element and its registration untouched. ParentElement copies
        /// whatever the black-list div field holds at this moment, so that div must be initialized
        /// first for the link to be set.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListUL1Element()
        {
            if (this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 == null)
            {
                var instance = this;
                this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null)
                {
                    Controller = this,
                    Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_litUL1",
                    ParentElement = this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList,
                    Text = new StringValueWrapper(@"<ul>"),
                };
                // Runs only when Text is a format wrapper. Each wrapped value becomes an entry
                // with an empty NodeName and a NodeId equal to the value, or empty when it has
                // none. The list is serialized into data-sentencevalues. For example, values "a"
                // and one without a value give NodeIds "a" and "".
                if (this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValueNodeList = new List<dynamic>();
                    var sentenceValueWrapper = this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var sentenceValueWrapperValue in sentenceValueWrapper.Values)
                    {
                        sentenceValueNodeList.Add(new { NodeName = string.Empty, NodeId = sentenceValueWrapperValue.HasValue ? sentenceValueWrapperValue.Value : string.Empty, });
                    }
                    this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueNodeList);
                }
                // Registers the literal under a fixed key, once, because this line sits inside the
                // null check.
                this.AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1BlackListUL1", this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1);
            }
        }
        /// <summary>
        /// Builds the repeater that emits one row per string in Model.ValidationListErrors. Like
        /// the literals around it, it is created and registered at most once.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPElement()
        {
            if (this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP == null)
            {
                var instance = this;
                // ValueNode is a lambda, so it reads Model.ValidationListErrors whenever it is
                // evaluated. The ElementCreator set below is instead handed the node as it is at
                // this moment, so replacing the model's list afterwards affects the two
                // differently.
                this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP",
                    ValueNode = () => this.Model.ValidationListErrors,
                    ParentElement = this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList
                };
                // Called with a row index and that row's string node. It wraps a single item in a
                // repeater element and puts the row div, built by the per-row method, inside that
                // item. It refers to the controller through the captured instance.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode> repeaterElementsCreator = (rowIdxVDRP, item) =>
                {
                    var repeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(instance._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP, rowIdxVDRP, null)
                    {
                        Controller = this
                    };
                    // The item's ParentElement is set to the repeater element, so the row div's
                    // chain of parents reaches the repeater.
                    var item0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeater, null) { ParentElement = repeater };
                    repeater.Items.Add(item0);
                    var element = instance.InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2Element(item0, item, rowIdxVDRP);
                    item0.Elements.Add(element);
                    return repeater;
                };
                this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, string>(this.Model.ValidationListErrors, repeaterElementsCreator);
                // A node id is attached only when the list exists and is enabled. Its Name equals
                // the repeater's Id, which ties the model node to this element by name.
                if (!object.ReferenceEquals(this.Model.ValidationListErrors, null) && this.Model.ValidationListErrors.IsEnabled)
                {
                    var id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ValidationListErrors);
                    id.Name = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP";
                    this.Model.ValidationListErrors.NodeId = id;
                }
                this.AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1BlackListVDRP", this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP);
            }
        }
        /// <summary>
        /// Builds one row's div. Its id carries the row index: for row 2 the id ends in
        /// "_divVDC2_2". The three children are added in the order in which they render, so
        /// reordering them would break the "&lt;li&gt;…&lt;/li&gt;" markup.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxVDRP)
        {
            var div = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}", rowIdxVDRP),
                ParentElement = parent,
            };
            // The collection is created before any child is added, so every call starts this row
            // with an empty set of children.
            div.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Each child builder receives this div as its parent, plus the same item and row
            // index, so the children's ids share the row's suffix.
            var literal = this.InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI1Element(div, item, rowIdxVDRP);
            div.ChildElements.Add(literal);
            var label = this.InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2VDCLElement(div, item, rowIdxVDRP);
            div.ChildElements.Add(label);
            var literal_2 = this.InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI2Element(div, item, rowIdxVDRP);
            div.ChildElements.Add(literal_2);
            return div;
        }
        /// <summary>
        /// Returns the "&lt;li&gt;" literal that opens a list item for one row. The returned
        /// element is not registered.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxVDRP)
        {
            var literal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null)
            {
                Controller = this,
                Id = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_litLI1", rowIdxVDRP),
                ParentElement = parent,
                Text = new StringValueWrapper(@"<li>"),
            };
            // Uses the same sentence-values serialization as the list literals, applied to this
            // row's literal.
            if (literal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValueNodeList = new List<dynamic>();
                var sentenceValueWrapper = literal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var sentenceValueWrapperValue in sentenceValueWrapper.Values)
                {
                    sentenceValueNodeList.Add(new { NodeName = string.Empty, NodeId = sentenceValueWrapperValue.HasValue ? sentenceValueWrapperValue.Value : string.Empty, });
                }
                literal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueNodeList);
            }
            return literal;
        }
        /// <summary>
        /// Builds the label that shows one error string.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2VDCLElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxVDRP)
        {
            // Text is the item itself when it has a value and null otherwise. An empty row
            // therefore renders no text and skips the format branch below.
            var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
            {
                Controller = this,
                Id = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_lblVDCL", rowIdxVDRP),
                ValueNode = () => item,
                ParentElement = parent,
                Text = item.HasValue ? item : null,
            };
            if (label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValueNodeList = new List<dynamic>();
                var sentenceValueWrapper = label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var sentenceValueWrapperValue in sentenceValueWrapper.Values)
                {
                    sentenceValueNodeList.Add(new { NodeName = string.Empty, NodeId = sentenceValueWrapperValue.HasValue ? sentenceValueWrapperValue.Value : string.Empty, });
                }
                label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueNodeList);
            }
            // Names the item's node id with the label's own id. For example, row 0 gets
            // "…_divVDC2_0_lblVDCL". A null or disabled item keeps whatever NodeId it had.
            if (!object.ReferenceEquals(item, null) && item.IsEnabled)
            {
                var id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item);
                id.Name = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_lblVDCL", rowIdxVDRP);
                item.NodeId = id;
            }
            return label;
        }
        /// <summary>
        /// Returns the "&lt;/li&gt;" literal that closes the row's list item. Its id ends in
        /// "_litLI2", which separates it from the opening literal in the same row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxVDRP)
        {
            var literal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null)
            {
                Controller = this,
                Id = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_litLI2", rowIdxVDRP),
                ParentElement = parent,
                Text = new StringValueWrapper(@"</li>"),
            };
            if (literal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValueNodeList = new List<dynamic>();
                var sentenceValueWrapper = literal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var sentenceValueWrapperValue in sentenceValueWrapper.Values)
                {
                    sentenceValueNodeList.Add(new { NodeName = string.Empty, NodeId = sentenceValueWrapperValue.HasValue ? sentenceValueWrapperValue.Value : string.Empty, });
                }
                literal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueNodeList);
            }
            return literal;
        }
        /// <summary>
        /// Builds the closing "&lt;/ul&gt;" literal. It mirrors the opening one, with its own field
        /// and key, so the two must both exist under the black-list div to close the list.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListUL2Element()
        {
            if (this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 == null)
            {
                var instance = this;
                this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null)
                {
                    Controller = this,
                    Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_litUL2",
                    ParentElement = this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList,
                    Text = new StringValueWrapper(@"</ul>"),
                };
                // Uses the same data-sentencevalues step as the opening literal. The text here is
                // a plain wrapper around "</ul>".
                if (this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValueNodeList = new List<dynamic>();
                    var sentenceValueWrapper = this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var sentenceValueWrapperValue in sentenceValueWrapper.Values)
                    {
                        sentenceValueNodeList.Add(new { NodeName = string.Empty, NodeId = sentenceValueWrapperValue.HasValue ? sentenceValueWrapperValue.Value : string.Empty, });
                    }
                    this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueNodeList);
                }
                this.AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1BlackListUL2", this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2);
            }
        }
        /// <summary>
        /// Builds the dialog's button row, created once, under the field that holds the modal
        /// dialog.
        /// </summary>
        public virtual void InitializeValidationDialogButtonsElement()
        {
            if (this._divValidationDialogButtons == null)
            {
                var instance = this;
                // The three space-separated classes are emitted as they are, and ParentElement
                // reads the dialog field at this moment.
                this._divValidationDialogButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divValidationDialogButtons",
                    CssClass = @"FenlalioButtonLine ModalSeparator TextRules3",
                    ParentElement = this._mdboxValidationDialog,
                };
                // The collection is created before the buttons are added, so the row holds only
                // the two buttons below.
                this._divValidationDialogButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each button's initializer runs before its field is read and added. This order
                // puts cancel before confirm in the row.
                this.InitializeValidationListCancelDialogModalElement();
                this._divValidationDialogButtons.ChildElements.Add(this._btnValidationListCancelDialogModal);
                this.InitializeValidationListConfirmDialogModalElement();
                this._divValidationDialogButtons.ChildElements.Add(this._btnValidationListConfirmDialogModal);
                // Registration comes last, after both buttons have been attached to the row.
                this.AddViewElementInstance("ValidationDialogButtons", this._divValidationDialogButtons);
            }
        }
    }
}
