/*
 * Builds parts of the view element tree for the annual purchasing plan edit view. Per-row methods
 * make a fresh div for each row of the importing blacklist repeater from a string node and a row
 * index. The div holds an opening literal, a label bound to the node and a closing literal, and
 * the row index is appended to every id so rows stay distinct. The other methods create one
 * element each, once per controller instance. They store it in a controller field behind a null
 * check and register it with AddViewElementInstance. Container dialogs and tables call the
 * initializers of their children first, then add the fields those calls filled. Every element then
 * gets the same check: if its Text is a StringFormatValueWrapper, its values are serialized into a
 * data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI.WebControls;
using System.Web.Security;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Services;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Transformers;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    /// <summary>
    ///Controller class implementing the UI operations for the Annual purchasing plan (PAA) edit detail view.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> {
        #region Initializing VIEW MVC elements methods
        /// <summary>
        ///Access VIEW MVC virtual method to initialize tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_rptIVDRP_rpteIVDE_divIVDC2_##_.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeImportingModalContentTablerow1cell1ImportingBlackListIVDRPIVDEIVDC2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxIVDRP) {
            // A new div is built on every call and is not cached, so each repeater row gets its
            // own instance. Its id ends with the row index, so row 3 gives "..._divIVDC2_3".
            var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() {
                Controller = this,
                Id = string.Format("tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_rptIVDRP_rpteIVDE_divIVDC2_{0}", rowIdxIVDRP),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>()
            };
            // The order of the Add calls fixes the order of ChildElements: opening literal, then
            // label, then closing literal. Each child gets this div as its parent and receives the
            // same item and row index.
            var childViewElementliIVDRPIVDEIVDC2ILI1 = this.InitializeImportingModalContentTablerow1cell1ImportingBlackListIVDRPIVDEIVDC2ILI1Element(viewElement, item, rowIdxIVDRP);
            viewElement.ChildElements.Add(childViewElementliIVDRPIVDEIVDC2ILI1);
            var childViewElementliIVDRPIVDEIVDC2IVDCL = this.InitializeImportingModalContentTablerow1cell1ImportingBlackListIVDRPIVDEIVDC2IVDCLElement(viewElement, item, rowIdxIVDRP);
            viewElement.ChildElements.Add(childViewElementliIVDRPIVDEIVDC2IVDCL);
            var childViewElementliIVDRPIVDEIVDC2ILI2 = this.InitializeImportingModalContentTablerow1cell1ImportingBlackListIVDRPIVDEIVDC2ILI2Element(viewElement, item, rowIdxIVDRP);
            viewElement.ChildElements.Add(childViewElementliIVDRPIVDEIVDC2ILI2);
            return viewElement;
        }
        /// <summary>
        ///Access VIEW MVC virtual method to initialize tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_rptIVDRP_rpteIVDE_divIVDC2_##_liIVDRPIVDEIVDC2ILI1 [<li>].
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeImportingModalContentTablerow1cell1ImportingBlackListIVDRPIVDEIVDC2ILI1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxIVDRP) {
            // A literal with fixed text whose id adds "_litILI1" after the row index; row 0 gives
            // "..._divIVDC2_0_litILI1".
            var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral() {
                Controller = this,
                Id = string.Format("tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_rptIVDRP_rpteIVDE_divIVDC2_{0}_litILI1", rowIdxIVDRP),
                ParentElement = parent,
                Text = new StringValueWrapper("<li>")
            };
            // The attribute is added only when Text is a StringFormatValueWrapper. Each entry of
            // its Values becomes an object with an empty refName and the wrapper's value, or an
            // empty string when the wrapper has no value. The list is then serialized into the
            // data-sentencevalues attribute.
            if (viewElement.Text is StringFormatValueWrapper) {
                var listValues = new List<object>();
                var sentenceValues = viewElement.Text as StringFormatValueWrapper;
                foreach(var valueWrapper in sentenceValues.Values){
                   listValues.Add(new {refName = string.Empty, value = (valueWrapper.HasValue?valueWrapper.Value:string.Empty) });
                }
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(listValues);
            }
            return viewElement;
        }
        /// <summary>
        ///Access VIEW MVC virtual method to initialize tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_rptIVDRP_rpteIVDE_divIVDC2_##_liIVDRPIVDEIVDC2IVDCL [ValidationCodeDescription].
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeImportingModalContentTablerow1cell1ImportingBlackListIVDRPIVDEIVDC2IVDCLElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxIVDRP) {
            // The label's id ends in "_lblIVDCL" after the row index. ValueNode is a lambda that
            // returns the captured item when it is called, so the label reads the node itself
            // rather than a snapshot.
            var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel() {
                Controller = this,
                Id = string.Format("tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_rptIVDRP_rpteIVDE_divIVDC2_{0}_lblIVDCL", rowIdxIVDRP),
                ValueNode = () => {
                   // Returns the same node passed to this method for this row.
                   return item;
               },
                ParentElement = parent,
                Text = item.HasValue ?item: null
            };
            // Here Text is the item or null, so the sentence-values attribute depends on the
            // runtime type of the item passed in.
            if (viewElement.Text is StringFormatValueWrapper) {
                var listValues = new List<object>();
                var sentenceValues = viewElement.Text as StringFormatValueWrapper;
                foreach(var valueWrapper in sentenceValues.Values){
                   listValues.Add(new {refName = string.Empty, value = (valueWrapper.HasValue?valueWrapper.Value:string.Empty) });
                }
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(listValues);
            }
            // Only an enabled, non-null item gets a node identifier. Its name is set to the same
            // string as the label id, for example "..._2_lblIVDCL" for row 2, which links the
            // model node to this label. A disabled item keeps whatever NodeId it already had.
            if(item!=null && item.IsEnabled){
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item);
                identifier.Name = string.Format("tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_rptIVDRP_rpteIVDE_divIVDC2_{0}_lblIVDCL", rowIdxIVDRP);
                item.NodeId = identifier;
            }
            return viewElement;
        }
        /// <summary>
        ///Access VIEW MVC virtual method to initialize tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_rptIVDRP_rpteIVDE_divIVDC2_##_liIVDRPIVDEIVDC2ILI2 [</li>].
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeImportingModalContentTablerow1cell1ImportingBlackListIVDRPIVDEIVDC2ILI2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxIVDRP) {
            // The closing counterpart of the first literal, with the id suffix "_litILI2", so both
            // literals of one row share the row index.
            var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral() {
                Controller = this,
                Id = string.Format("tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_rptIVDRP_rpteIVDE_divIVDC2_{0}_litILI2", rowIdxIVDRP),
                ParentElement = parent,
                Text = new StringValueWrapper("</li>")
            };
            // The same sentence-values step as the other elements. It runs only when Text is a
            // StringFormatValueWrapper.
            if (viewElement.Text is StringFormatValueWrapper) {
                var listValues = new List<object>();
                var sentenceValues = viewElement.Text as StringFormatValueWrapper;
                foreach(var valueWrapper in sentenceValues.Values){
                   listValues.Add(new {refName = string.Empty, value = (valueWrapper.HasValue?valueWrapper.Value:string.Empty) });
                }
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(listValues);
            }
            return viewElement;
        }
        /// <summary>
        ///Access VIEW MVC virtual method to initialize tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_litIUL2 [</ul>].
        /// </summary>
        public virtual void InitializeImportingModalContentTablerow1cell1ImportingBlackListIUL2Element() {
            // The null check makes this a one-time initializer; later calls leave the existing
            // literal untouched. ParentElement takes whatever the blacklist div field holds at
            // this moment, so it stays null unless that div was initialized first.
            if(this._tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL2==null){
               this._tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral() {
                   Controller = this,
                   Id = "tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_litIUL2",
                   ParentElement = _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList,
                   Text = new StringValueWrapper("</ul>")
               };
               // The sentence-values attribute is added only for a StringFormatValueWrapper text,
               // with an empty refName and an empty string for each value that is missing.
               if (_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL2.Text is StringFormatValueWrapper) {
                   var listValues = new List<object>();
                   var sentenceValues = _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL2.Text as StringFormatValueWrapper;
                   foreach(var valueWrapper in sentenceValues.Values){
                      listValues.Add(new {refName = string.Empty, value = (valueWrapper.HasValue?valueWrapper.Value:string.Empty) });
                   }
                   _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(listValues);
               }
               // Registers the cached literal under its key so it can be found by name after this
               // call.
               this.AddViewElementInstance("ImportingModalContentTablerow1cell1ImportingBlackListIUL2", this._tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL2);
            }
        }
        /// <summary>
        ///Access VIEW MVC virtual method to initialize ImportingValidationListConfirmDialogModal.
        /// </summary>
        public virtual void InitializeImportingValidationListConfirmDialogModalElement() {
            // Created once; repeated calls reuse the button already in the field.
            if(this._btnImportingValidationListConfirmDialogModal==null){
               // One wrapper instance is shared by HelpText, Title and Text, so all three show the
               // same "Close" text.
               var valueImportingValidationListConfirmDialogModalText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
               // ParentElement is read from the validation dialog field when the button is built,
               // so it is null unless that dialog exists already.
               this._btnImportingValidationListConfirmDialogModal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnImportingValidationListConfirmDialogModal") {
                   Controller = this,
                   Id = "btnImportingValidationListConfirmDialogModal",
                   CssClass = "ModalDialogBlueButton TextAlignCenter",
                   ParentElement = _mdboxImportingValidationDialog,
                   HelpText = valueImportingValidationListConfirmDialogModalText,
                   Title = valueImportingValidationListConfirmDialogModalText,
                   Text = valueImportingValidationListConfirmDialogModalText
               };
               // This adds the data-sentencevalues attribute only when the button text is a
               // StringFormatValueWrapper.
               if (_btnImportingValidationListConfirmDialogModal.Text is StringFormatValueWrapper) {
                   var listValues = new List<object>();
                   var sentenceValues = _btnImportingValidationListConfirmDialogModal.Text as StringFormatValueWrapper;
                   foreach(var valueWrapper in sentenceValues.Values){
                      listValues.Add(new {refName = string.Empty, value = (valueWrapper.HasValue?valueWrapper.Value:string.Empty) });
                   }
                   _btnImportingValidationListConfirmDialogModal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(listValues);
               }
               // Adds a click trigger that calls the client-side CloseModalDialog method, with
               // InsertThisLiteralAsFirstArgument set.
               this._btnImportingValidationListConfirmDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalDialog", // use instanced JS method
                    InsertThisLiteralAsFirstArgument = true
                });
               // The button is registered only on the first call, together with its trigger, so
               // the trigger is added once.
               this.AddViewElementInstance("ImportingValidationListConfirmDialogModal", this._btnImportingValidationListConfirmDialogModal);
            }
        }
        /// <summary>
        ///Access VIEW MVC virtual method to initialize DeletePAAConfirmDialog.
        /// </summary>
        public virtual void InitializeDeletePAAConfirmDialogElement() {
            // Built once per controller. Later calls return without rebuilding its children or
            // adding them again.
            if(this._mdboxDeletePAAConfirmDialog==null){
               // The empty wrapper is shared by HelpText and Title, while the dialog title is set
               // separately through DialogTitle.
               var valueDeletePAAConfirmDialog = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
               // The dialog is 430 wide and 240 high. It has a title with a close button and an
               // actions area without its own close button, it does not open by itself, and it
               // closes on Esc.
               this._mdboxDeletePAAConfirmDialog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog("BusinessLine.App.AnnualPurchasingPlanEdit.mdboxDeletePAAConfirmDialog") {
                   Controller = this,
                   Id = "mdboxDeletePAAConfirmDialog",
                   CssClass = "bModal FenlalioModalDialogBox",
                   HelpText = valueDeletePAAConfirmDialog,
                   Title = valueDeletePAAConfirmDialog,
                   DialogTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirmation Message"),
                   AddTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                   AddTitleCloseButton = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                   AddActionsArea = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                   AddActionsAreaCloseBtn = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                   AutoOpen = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                   ScrollBar = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE,
                   EscClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                   ModalClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                   DialogHeight = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(240),
                   DialogWidth = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(430)
               };
               // The collection is created before the child initializers run, because each Add
               // reads the button field that its initializer just set. If a button was already
               // built, its initializer does nothing and the existing instance is added. Cancel is
               // added before confirm, which fixes their order in the actions area.
               this._mdboxDeletePAAConfirmDialog.ActionsAreaElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
               this.InitializeDeletePAAConfirmCancelDialogModalElement();
               this._mdboxDeletePAAConfirmDialog.ActionsAreaElements.Add(this._btnDeletePAAConfirmCancelDialogModal);
               this.InitializeDeletePAAConfirmConfirmDialogModalElement();
               this._mdboxDeletePAAConfirmDialog.ActionsAreaElements.Add(this._btnDeletePAAConfirmConfirmDialogModal);
               // The content table comes after the actions setup. The dialog field was assigned
               // above, so the table's ParentElement points at this dialog rather than null.
               this._mdboxDeletePAAConfirmDialog.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
               this.InitializeDeletePAAConfirmDialogDeletePAAmodalContentTableElement();
               this._mdboxDeletePAAConfirmDialog.ChildElements.Add(this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTable);
               // The inline style keeps the dialog hidden when first rendered, together with
               // AutoOpen set to false.
               this._mdboxDeletePAAConfirmDialog.Attributes["Style"] = "display:none";
               // Besides the registry, the dialog is placed in ViewData under its id so views can
               // fetch it by that key.
               this.ViewData["mdboxDeletePAAConfirmDialog"] = this._mdboxDeletePAAConfirmDialog;
               this.AddViewElementInstance("DeletePAAConfirmDialog", this._mdboxDeletePAAConfirmDialog);
            }
        }
        /// <summary>
        ///Access VIEW MVC virtual method to initialize mdboxDeletePAAConfirmDialog_tblDeletePAAmodalContentTable [Table].
        /// </summary>
        public virtual void InitializeDeletePAAConfirmDialogDeletePAAmodalContentTableElement() {
            // One-time creation. When called from the dialog initializer,
            // _mdboxDeletePAAConfirmDialog is already set, so the table gets a non-null parent.
            if(this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTable==null){
               this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
                   Controller = this,
                   Id = "mdboxDeletePAAConfirmDialog_tblDeletePAAmodalContentTable",
                   Width = new Unit("100%"),
                   ParentElement = _mdboxDeletePAAConfirmDialog
               };
               // The row initializer must run before the Add, which reads the row field that
               // initializer fills.
               this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
               this.InitializeDeletePAAConfirmDialogDeletePAAmodalContentTablerow1Element();
               this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTable.ChildElements.Add(this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1);
               // Registered after its row is attached, so the table is complete when it appears
               // under this key.
               this.AddViewElementInstance("DeletePAAConfirmDialogDeletePAAmodalContentTable", this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTable);
            }
        }
        #endregion Initializing VIEW MVC elements methods
    }
}
