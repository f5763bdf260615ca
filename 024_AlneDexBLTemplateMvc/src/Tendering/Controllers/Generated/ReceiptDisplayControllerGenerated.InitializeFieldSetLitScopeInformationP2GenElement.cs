/*
 * Builds, on first request, the part of the receipt display controller's view tree that shows
 * scope information: a fieldset holding a three-row table, whose first row pairs a "Scope :" label
 * cell with a field cell showing the receipt's Scope. Every Initialize method follows one pattern:
 * it checks its backing field for null, creates the element, and sets Controller, Id and
 * ParentElement. It then stores the element in the field, runs the child initializers and adds the
 * resulting children in a fixed order. Parents store themselves before building children, because
 * each child reads its parent's field to set ParentElement. The span's text and node identifier
 * come from Model.FenlalioReceipt when the span is built.
 */
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Rules;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.DocumentsManager.Views;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Controllers;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Common;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.Translator.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Client;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public  abstract partial class ReceiptDisplayControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel> {

        /// <summary>
        /// Initializes the _fdsFieldSetLitScopeInformationP2Gen fieldSet.
        /// </summary>
        public virtual void InitializeFieldSetLitScopeInformationP2GenElement() {
            // Because of the null guard, a second call does nothing. The fieldset is built once
            // per controller instance, and its table is added to ChildElements only once.
            if ((object)_fdsFieldSetLitScopeInformationP2Gen == null) {
                // The same "Scope Information" wrapper is passed to Title, HelpText and Legend
                // below, so all three show the same text. SentenceCode is given its own dotted
                // key.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __legend_ini = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Scope Information");
                // __me is the same object as this, so assigning the field through __me sets the
                // field that later reads of _fdsFieldSetLitScopeInformationP2Gen see.
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReceiptDisplayControllerGenerated __me = this;
                // The fieldset, the label and the span are constructed with a dotted code string.
                // The table, rows and cells in this file are constructed with null instead.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet __ele = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsFieldSetLitScopeInformationP2Gen");
                __ele.Controller = this;
                __ele.Id = "fdsFieldSetLitScopeInformationP2Gen";
                // This method does not build the parent cell. It takes whatever that field holds
                // when the method runs, so the cell must already exist for the parent link to be
                // set.
                __ele.ParentElement = _frmAttachmentsInformationFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1;
                __ele.Title = __legend_ini;
                __ele.HelpText = __legend_ini;
                __ele.Legend = __legend_ini;
                __ele.SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsFieldSetLitScopeInformationP2Gen.ScreenElementHelpText";
                // The field must be assigned before the table initializer runs, because that
                // initializer sets its ParentElement from this field. If it ran first, the table
                // would get a null parent.
                __me._fdsFieldSetLitScopeInformationP2Gen = __ele;
                // The collection is created empty here, and the next lines fill it. The table is
                // its only child.
                _fdsFieldSetLitScopeInformationP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the table initializer has already run on its own, its guard skips it. The
                // existing table is still added here, but its ParentElement keeps the value the
                // fieldset field held when the table was built.
                InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationElement();
                _fdsFieldSetLitScopeInformationP2Gen.ChildElements.Add(_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation);
            }
        }
        /// <summary>
        /// Initializes the _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation element.
        /// </summary>
        public virtual void InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationElement() {
            // Building the table also builds its three rows, in order Row1, Row2, Row3. Each row
            // is added to ChildElements right after its initializer returns, so the collection
            // order matches the row order.
            if ((object)_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation == null) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReceiptDisplayControllerGenerated __me = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                instance.Controller = this;
                instance.Id = "fdsFieldSetLitScopeInformationP2Gen_tblTableLitScopeInformation";
                // The "Form" class marks the table. Its cells use "Label" for the left column and
                // "Field" for the right one.
                instance.CssClass = "Form";
                // This reads the fieldset field, so it is non-null only when the fieldset
                // initializer has already stored itself, as it does before calling here.
                instance.ParentElement = _fdsFieldSetLitScopeInformationP2Gen;
                // The table is stored before the row initializers run, so each row can read it as
                // its ParentElement.
                __me._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation = instance;
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each initialize-then-add pair assumes the initializer fills the named field.
                // Adding straight after the call puts the freshly built row into the collection.
                InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow1Element();
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation.ChildElements.Add(_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1);
                InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow2Element();
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation.ChildElements.Add(_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2);
                InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow3Element();
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation.ChildElements.Add(_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3);
            }
        }
        /// <summary>
        /// Initializes the
        ///_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1 table
        ///row.
        /// </summary>
        public virtual void InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow1Element() {
            // Row 1 holds two cells: the "Scope :" label on the left and the scope value on the
            // right.
            if ((object)_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1 == null) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReceiptDisplayControllerGenerated __me = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                instance.Controller = this;
                instance.Id = "fdsFieldSetLitScopeInformationP2Gen_tblTableLitScopeInformation_trTableLitScopeInformationRow1";
                instance.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation;
                __me._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1 = instance;
                // Rows keep their children in a Cells collection of type
                // MVCViewTableCellCollection, not in ChildElements like the fieldset, table and
                // cells.
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cell1 is built and added before Cell2, which gives the left-to-right order of
                // the row.
                InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell1Element();
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1.Cells.Add(_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1);
                InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell2Element();
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1.Cells.Add(_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2);
            }
        }
        /// <summary>
        /// Initializes the
        ///_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1  table
        ///cell.
        /// </summary>
        public virtual void InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell1Element() {
            // The label cell holds one child, the _lblScopeGen label, which is built by the nested
            // initializer and then added.
            if ((object)_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1 == null) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReceiptDisplayControllerGenerated __me = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                instance.Controller = this;
                instance.Id = "fdsFieldSetLitScopeInformationP2Gen_tblTableLitScopeInformation_trTableLitScopeInformationRow1_tdTableLitScopeInformationRow1Cell1";
                // "Label" styles this as the caption column, in contrast to "Field" on the
                // neighbouring cell.
                instance.CssClass = "Label";
                instance.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1;
                // The cell is stored before InitializeScopeGenElement runs, because the label
                // takes this field as its ParentElement.
                __me._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1 = instance;
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeScopeGenElement();
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1.ChildElements.Add(_lblScopeGen);
            }
        }
        /// <summary>
        /// Initializes the _lblScopeGen label element.
        /// </summary>
        public virtual void InitializeScopeGenElement() {
            // The label text is the fixed "Scope :" string, and it does not depend on the model.
            // Only the optional sentence-values attribute below depends on the wrapper's type.
            if ((object)_lblScopeGen == null) {
                // One wrapper is passed to HelpText, Title and Text, so the caption, tooltip and
                // help show the same text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __lblScopeGen_Text_wrapper_def = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Scope :");
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReceiptDisplayControllerGenerated __me = this;
                // The constructor argument is the dotted code under which this label is known,
                // built from the screen path plus the element name.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblScopeGen");
                instance.Controller = this;
                instance.Id = "lblScopeGen";
                instance.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1;
                instance.HelpText = __lblScopeGen_Text_wrapper_def;
                instance.Title = __lblScopeGen_Text_wrapper_def;
                instance.Text = __lblScopeGen_Text_wrapper_def;
                __me._lblScopeGen = instance;
                // The block runs only when Text is a StringFormatValueWrapper. It turns each value
                // in the wrapper into a key/value pair with an empty Key.
                if ((object)_lblScopeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> __sentenceMappings_Helper = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __sentenceMappings_sentence_text_wrapper_ = _lblScopeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each wrapper that has no value contributes an empty string. For example,
                    // Values holding "5" and an empty wrapper produce
                    // [{Key:"",Value:"5"},{Key:"",Value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __wrapper in __sentenceMappings_sentence_text_wrapper_.Values) {
                        __sentenceMappings_Helper.Add(new { Key = string.Empty, Value = (__wrapper.HasValue ? __wrapper.Value : string.Empty) });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into the
                    // data-sentencevalues attribute on the label. The list keeps the order of
                    // Values.
                    _lblScopeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceMappings_Helper);
                }
            }
        }
        /// <summary>
        /// Initializes the
        ///_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2  table
        ///cell.
        /// </summary>
        public virtual void InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell2Element() {
            // The field cell holds the span that shows the receipt's Scope value, next to the
            // label cell built before it.
            if ((object)_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2 == null) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReceiptDisplayControllerGenerated __me = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                instance.Controller = this;
                instance.Id = "fdsFieldSetLitScopeInformationP2Gen_tblTableLitScopeInformation_trTableLitScopeInformationRow1_tdTableLitScopeInformationRow1Cell2";
                // The "Field" class marks the value column of the row.
                instance.CssClass = "Field";
                instance.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1;
                __me._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2 = instance;
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span initializer reads this cell's field as ParentElement, which is why the
                // field is assigned just above.
                InitializeScopeTBGenElement();
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2.ChildElements.Add(_spnScopeTBGen);
            }
        }
        /// <summary>
        /// Initializes the _spnScopeTBGen  span element.
        /// </summary>
        public virtual void InitializeScopeTBGenElement() {
            // Everything in the guard, including the screen-code registration and the NodeId
            // assignment, runs once per controller instance, the first time the span is built.
            if ((object)_spnScopeTBGen == null) {
                // The screen code registered on the base controller is the same prefix that the
                // span's own code is built from on the next lines.
                base.IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.Scope");
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReceiptDisplayControllerGenerated __me = this;
                // The code is the prefix, a dot and the string form of Scope. A null Scope adds
                // nothing by C# concatenation, giving "CommonLibrary.Vortalreceiver.Scope.".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((("CommonLibrary.Vortalreceiver.Scope." + Model.FenlalioReceipt.Value.Scope)));
                instance.Controller = this;
                instance.Id = "spnScopeTBGen";
                // The delegate reads Model at each call, not now, so it returns the Scope held by
                // the model at the time it runs.
                instance.ValueNode = delegate () { return Model.FenlalioReceipt.Value.Scope; };
                instance.CssClass = "MVCViewTextBox";
                instance.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2;
                __me._spnScopeTBGen = instance;
                // Text is the Scope object only when the receipt has a value and Scope.HasValue is
                // true. Otherwise it is null, so an unset scope shows no text.
                _spnScopeTBGen.Text = ((Model.FenlalioReceipt.HasValue && Model.FenlalioReceipt.Value.Scope.HasValue ? Model.FenlalioReceipt.Value.Scope : null));
                // This is the same sentence-values step as on the label, but it depends on the
                // model's Scope. It runs only if that object is a StringFormatValueWrapper.
                if ((object)_spnScopeTBGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> __sentenceMappings_Helper = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __sentenceMappings_sentence_text_wrapper_ = _spnScopeTBGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __wrapper in __sentenceMappings_sentence_text_wrapper_.Values) {
                        __sentenceMappings_Helper.Add(new { Key = string.Empty, Value = (__wrapper.HasValue ? __wrapper.Value : string.Empty) });
                    }
                    _spnScopeTBGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceMappings_Helper);
                }
                // The check runs in order: the receipt must have a value, Scope must be non-null
                // and Scope must be enabled. Failing any check leaves Scope.NodeId unchanged.
                if (Model.FenlalioReceipt.HasValue && (((object)Model.FenlalioReceipt.Value.Scope != null)) && Model.FenlalioReceipt.Value.Scope.IsEnabled) {
                    // The identifier wraps the model's Scope and gets the name "spnScopeTBGen",
                    // the same string as the span's Id. This ties the model node to this element.
                    MVCViewElementNodeIdentifier spnScopeTBGenNodeId = new MVCViewElementNodeIdentifier((Model.FenlalioReceipt.Value.Scope));
                    spnScopeTBGenNodeId.Name = "spnScopeTBGen";
                    // The identifier is stored back on the model's Scope, cast to INodeIdentifier,
                    // so from then on the model object carries the span's name.
                    Model.FenlalioReceipt.Value.Scope.NodeId = (INodeIdentifier)spnScopeTBGenNodeId;
                }
            }
        }
        /// <summary>
        /// Initializes the
        ///_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2 table
        ///row.
        /// </summary>
        public virtual void InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow2Element() {
            // Row 2 has the same shape as Row 1: a row with two cells, each built by its own
            // initializer and added in order.
            if ((object)_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2 == null) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReceiptDisplayControllerGenerated __me = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                instance.Controller = this;
                instance.Id = "fdsFieldSetLitScopeInformationP2Gen_tblTableLitScopeInformation_trTableLitScopeInformationRow2";
                instance.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation;
                __me._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2 = instance;
                // The empty Cells collection must exist before the adds below, because both cells
                // are appended to it straight after they are built.
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Row 2's cell initializers are expected to fill the named cell fields, and this
                // row adds whatever those fields hold after each call.
                InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow2TableLitScopeInformationRow2Cell1Element();
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2.Cells.Add(_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1);
                // Cell2 is added after Cell1, so the right-hand cell comes second in the row just
                // as it does in Row 1.
                InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow2TableLitScopeInformationRow2Cell2Element();
                _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2.Cells.Add(_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2);
            }
        }
    }
}
