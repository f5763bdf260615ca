/*
 * Lazily builds part of the TSARuleEdit view tree: a content table cell holding a "Rule
 * Parameters" field set, a two-row table inside it, an Add button, a spacer literal and a Remove
 * button in the first row, and a label and the rule-parameter grid in the second row. Each
 * Initialize method creates its element only while the backing field is null, stores it in that
 * field, then calls the initializers of its children and adds the resulting fields to its own
 * child collection. The children read their parent from the parent's field, so a parent must be
 * stored before its children are initialized, which this top-down chain of calls ensures.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    #region Usings
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.Core.ModelClasses.Session;
    using Fenlalio.CommonLibrary.Core.PropertyItems;
    using Fenlalio.CommonLibrary.Core.ViewElements;
    using Fenlalio.CommonLibrary.Core.ViewElements.Containers;
    using Fenlalio.CommonLibrary.Core.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Core.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Core.ViewElements.Validation;
    using Fenlalio.CommonLibrary.Core.ViewElements.ValueItem;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Enumerations.Attributes;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib._Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Containers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ControlOptions;
    using Fenlalio.CommonLibrary.MvcLib.Delegates;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.FilterAttributes;
    using Fenlalio.CommonLibrary.MvcLib.ITemplateEngineBridge;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.ModelConfigurationAttributes;
    using Fenlalio.CommonLibrary.MvcLib.Templates.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCMenu;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    
    #endregion
    
    /// <summary>
    /// Controller class for TSARuleEdit.
    /// </summary>
    public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel> {
        
        #region InitializeHierarchy Methods
        
        /// <summary>
        /// Initializes element with id "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2_tdCTC2"  and its element hierarchy.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element() {
            #region MVCViewTableCell
            // The null check makes the method idempotent: a second call leaves the existing cell
            // and its children untouched instead of building a duplicate subtree.
            if ((this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 == null)) {
                // ParentElement is read from the row field at this moment, so the enclosing row
                // should already be stored; called on its own first, the cell would get whatever
                // that field holds, possibly null.
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = new MVCViewTableCell() {
                        Controller = this,
                        
                        #region MVCViewTableCell-Specific Properties
                        Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2_tdCTC2",
                        ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2
                        #endregion
                    };
                // The collection is created before any child is initialized, because the child
                // initializers only fill their own fields and the Add calls below need a non-null
                // collection.
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, so the field set created
                // inside picks it up as its ParentElement.
                this.InitializeRPFSP2GenElement();
                // Adds the field rather than a returned value; if the field set was built by an
                // earlier call, the initializer skips creation and that same instance is added
                // here.
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements.Add(this._fdsRPFSP2Gen);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes element with id "fdsRPFSP2Gen"  and its element hierarchy.
        /// </summary>
        public virtual void InitializeRPFSP2GenElement() {
            #region MVCViewFieldSet
            if ((this._fdsRPFSP2Gen == null)) {
                // One wrapper instance is shared by HelpText, Title and Legend below, so all three
                // refer to the same "Rule Parameters" text object.
                StringValueWrapper fdsRPFSP2GenHelpText = new StringValueWrapper("Rule Parameters");
                // The constructor string follows the same "Community.Tsaproxy.TSARuleEdit.<id>"
                // pattern used by the buttons and the label, while SentenceCode extends it with
                // ".ScreenElementHelpText".
                this._fdsRPFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSARuleEdit.fdsRPFSP2Gen") {
                        Controller = this,
                        
                        #region MVCViewFieldSet-Specific Properties
                        Id = "fdsRPFSP2Gen",
                        ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2,
                        HelpText = fdsRPFSP2GenHelpText,
                        Title = fdsRPFSP2GenHelpText,
                        Legend = fdsRPFSP2GenHelpText,
                        SentenceCode = "Community.Tsaproxy.TSARuleEdit.fdsRPFSP2Gen.ScreenElementHelpText"
                        #endregion
                    };
                // The field set has exactly one child, the layout table; its rows hold the actual
                // buttons, label and grid.
                this._fdsRPFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRPFSP2GenRPTElement();
                this._fdsRPFSP2Gen.ChildElements.Add(this._fdsRPFSP2GenTblRPT);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes element with id "fdsRPFSP2Gen_tblRPT"  and its element hierarchy.
        /// </summary>
        public virtual void InitializeRPFSP2GenRPTElement() {
            #region MVCViewTable
            // Same lazy pattern as the parent: the table and both rows are built once, and later
            // calls return without changes.
            if ((this._fdsRPFSP2GenTblRPT == null)) {
                this._fdsRPFSP2GenTblRPT = new MVCViewTable() {
                        Controller = this,
                        
                        #region MVCViewTable-Specific Properties
                        Id = "fdsRPFSP2Gen_tblRPT",
                        CssClass = "Form",
                        ParentElement = _fdsRPFSP2Gen
                        #endregion
                    };
                // Rows are added in call order, so the buttons row comes before the row holding
                // the label and the grid in the collection.
                this._fdsRPFSP2GenTblRPT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRPFSP2GenRPTRPR1Element();
                this._fdsRPFSP2GenTblRPT.ChildElements.Add(this._fdsRPFSP2GenTblRPTTrRPR1);
                // The second row is initialized only after the first row is stored and added,
                // keeping the parent table field set for both rows.
                this.InitializeRPFSP2GenRPTRPR2Element();
                this._fdsRPFSP2GenTblRPT.ChildElements.Add(this._fdsRPFSP2GenTblRPTTrRPR2);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes element with id "fdsRPFSP2Gen_tblRPT_trRPR1"  and its element hierarchy.
        /// </summary>
        public virtual void InitializeRPFSP2GenRPTRPR1Element() {
            #region MVCViewTableRow
            // Rows keep their children in Cells, a dedicated cell collection, rather than in
            // ChildElements as cells, tables and field sets do here.
            if ((this._fdsRPFSP2GenTblRPTTrRPR1 == null)) {
                this._fdsRPFSP2GenTblRPTTrRPR1 = new MVCViewTableRow() {
                        Controller = this,
                        
                        #region MVCViewTableRow-Specific Properties
                        Id = "fdsRPFSP2Gen_tblRPT_trRPR1",
                        ParentElement = _fdsRPFSP2GenTblRPT
                        #endregion
                    };
                // Cells is created before the cell initializer runs so that the Add call below has
                // a collection to fill.
                this._fdsRPFSP2GenTblRPTTrRPR1.Cells = new MVCViewTableCellCollection();
                this.InitializeRPFSP2GenRPTRPR1RPC1Element();
                this._fdsRPFSP2GenTblRPTTrRPR1.Cells.Add(this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes element with id "fdsRPFSP2Gen_tblRPT_trRPR1_tdRPC1"  and its element hierarchy.
        /// </summary>
        public virtual void InitializeRPFSP2GenRPTRPR1RPC1Element() {
            #region MVCViewTableCell
            // This cell holds the three row-one controls; its field must be set before the buttons
            // and literal are initialized because each of them reads it as ParentElement.
            if ((this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1 == null)) {
                this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1 = new MVCViewTableCell() {
                        Controller = this,
                        
                        #region MVCViewTableCell-Specific Properties
                        Id = "fdsRPFSP2Gen_tblRPT_trRPR1_tdRPC1",
                        CssClass = "Field",
                        ParentElement = _fdsRPFSP2GenTblRPTTrRPR1
                        #endregion
                    };
                // Add order fixes the sequence within the cell: Add button first, the "&nbsp;"
                // literal second, Remove button third.
                this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAddGenElement();
                this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1.ChildElements.Add(this._btnAddGen);
                this.InitializeRPFSP2GenRPTRPR1RPC1SPRPElement();
                this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1.ChildElements.Add(this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1LitSPRP);
                this.InitializeRemoveGenElement();
                this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1.ChildElements.Add(this._btnRemoveGen);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes element with id "btnAddGen" .
        /// </summary>
        public virtual void InitializeAddGenElement() {
            #region MVCViewButton
            if ((this._btnAddGen == null)) {
                // The same "Add" wrapper backs HelpText, Title and Text, so changing the text
                // object affects all three.
                StringValueWrapper btnAddGenText = new StringValueWrapper("Add");
                this._btnAddGen = new MVCViewButton("Community.Tsaproxy.TSARuleEdit.btnAddGen") {
                        Controller = this,
                        
                        #region MVCViewButton-Specific Properties
                        Id = "btnAddGen",
                        ParentElement = _fdsRPFSP2GenTblRPTTrRPR1TdRPC1,
                        HelpText = btnAddGenText,
                        Title = btnAddGenText,
                        Text = btnAddGenText
                        #endregion
                    };
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper type the button gets no
                // data-sentencevalues attribute.
                if ((this._btnAddGen.Text is StringFormatValueWrapper)) {
                    List<dynamic> jsonData = new List<dynamic>();
                    // Each format value becomes one entry with an empty parameter name; a value
                    // without HasValue yields an empty string, so values "x" and one unset give
                    // [{"", "x"}, {"", ""}].
                    foreach (IValueWrapper<string> colValue in (this._btnAddGen.Text as StringFormatValueWrapper).Values) {
                        jsonData.Add(new {sentenceParameterName = string.Empty, sentenceParameterValue = (((IValueWrapper)colValue).HasValue ? colValue.Value : string.Empty)});
                    }
                    // The list is serialized with the helper meant for HTML attributes and stored
                    // under "data-sentencevalues" in the element's Attributes.
                    this._btnAddGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData);
                }
                #region MVCViewElementTrigger
                // Clicking Add opens a modal support view served by the AddRuleParameterSupport
                // controller's Index action in this area, inside the dialog id
                // "AddRuleParameterModal", with Escape closing disabled and title shown.
                this._btnAddGen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger() {
                        ModalDialogId = "AddRuleParameterModal",
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = AREA_NAME,
                        ControllerName = "AddRuleParameterSupport",
                        ActionName = "Index"
                    });
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes element with id "fdsRPFSP2Gen_tblRPT_trRPR1_tdRPC1_litSPRP".
        /// </summary>
        public virtual void InitializeRPFSP2GenRPTRPR1RPC1SPRPElement() {
            #region MVCViewLiteral
            // The literal sits between the Add and Remove buttons in the same cell; like the other
            // elements it is created only once.
            if ((this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1LitSPRP == null)) {
                // Text is the HTML non-breaking-space entity "&nbsp;", giving the literal a
                // non-empty body in the cell.
                this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1LitSPRP = new MVCViewLiteral() {
                        Controller = this,
                        
                        #region MVCViewLiteral-Specific Properties
                        Id = "fdsRPFSP2Gen_tblRPT_trRPR1_tdRPC1_litSPRP",
                        ParentElement = _fdsRPFSP2GenTblRPTTrRPR1TdRPC1,
                        Text = new StringValueWrapper("&nbsp;")
                        #endregion
                    };
                // Same conditional sentence-values step as on the buttons; it runs only if the
                // literal's Text is a StringFormatValueWrapper.
                if ((this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1LitSPRP.Text is StringFormatValueWrapper)) {
                    List<dynamic> jsonData = new List<dynamic>();
                    foreach (IValueWrapper<string> colValue in (this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1LitSPRP.Text as StringFormatValueWrapper).Values) {
                        jsonData.Add(new {sentenceParameterName = string.Empty, sentenceParameterValue = (((IValueWrapper)colValue).HasValue ? colValue.Value : string.Empty)});
                    }
                    this._fdsRPFSP2GenTblRPTTrRPR1TdRPC1LitSPRP.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes element with id "btnRemoveGen" .
        /// </summary>
        public virtual void InitializeRemoveGenElement() {
            #region MVCViewButton
            // Built once, with the same row-one cell as ParentElement as the Add button and the
            // literal.
            if ((this._btnRemoveGen == null)) {
                // One "Remove" wrapper backs HelpText, Title and Text.
                StringValueWrapper btnRemoveGenText = new StringValueWrapper("Remove");
                this._btnRemoveGen = new MVCViewButton("Community.Tsaproxy.TSARuleEdit.btnRemoveGen") {
                        Controller = this,
                        
                        #region MVCViewButton-Specific Properties
                        Id = "btnRemoveGen",
                        ParentElement = _fdsRPFSP2GenTblRPTTrRPR1TdRPC1,
                        HelpText = btnRemoveGenText,
                        Title = btnRemoveGenText,
                        Text = btnRemoveGenText
                        #endregion
                    };
                // Adds data-sentencevalues only for a StringFormatValueWrapper text, with an empty
                // name and an empty-string fallback for each value lacking HasValue.
                if ((this._btnRemoveGen.Text is StringFormatValueWrapper)) {
                    List<dynamic> jsonData = new List<dynamic>();
                    foreach (IValueWrapper<string> colValue in (this._btnRemoveGen.Text as StringFormatValueWrapper).Values) {
                        jsonData.Add(new {sentenceParameterName = string.Empty, sentenceParameterValue = (((IValueWrapper)colValue).HasValue ? colValue.Value : string.Empty)});
                    }
                    this._btnRemoveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData);
                }
                #region MVCActionTriggerElement
                // Unlike Add, Remove calls the RemoveRPGrid action of TSARuleEdit by AJAX POST,
                // with BlockForm set while the request runs.
                this._btnRemoveGen.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "TSARuleEdit",
                        ActionName = "RemoveRPGrid",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                    // The single argument, named "grdRuleParametersSelection",
                                    // carries the selection of the grid whose id GetId returns for
                                    // "grdRuleParameters"; MultiSelection allows several selected
                                    // rows to be sent at once.
                                    Name = "grdRuleParametersSelection",
                                    Value = new MVCViewSelectionArgumentValue() {
                                        GridId = this.GetId("grdRuleParameters"),
                                        MultiSelection = true}}})});
                #endregion
                // Runs after the click trigger is attached, passing the "TSARuleEdit.RemoveRPGrid"
                // action key together with the configured button.
                this.GetServiceActionConfiguration(new string[] {"TSARuleEdit.RemoveRPGrid"}, this._btnRemoveGen);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes element with id "fdsRPFSP2Gen_tblRPT_trRPR2"  and its element hierarchy.
        /// </summary>
        public virtual void InitializeRPFSP2GenRPTRPR2Element() {
            #region MVCViewTableRow
            // The second row holds the grid area; it reads the table field as parent, so the table
            // must already be stored.
            if ((this._fdsRPFSP2GenTblRPTTrRPR2 == null)) {
                this._fdsRPFSP2GenTblRPTTrRPR2 = new MVCViewTableRow() {
                        Controller = this,
                        
                        #region MVCViewTableRow-Specific Properties
                        Id = "fdsRPFSP2Gen_tblRPT_trRPR2",
                        ParentElement = _fdsRPFSP2GenTblRPT
                        #endregion
                    };
                // As in row one, the row's single cell goes into Cells rather than ChildElements.
                this._fdsRPFSP2GenTblRPTTrRPR2.Cells = new MVCViewTableCellCollection();
                this.InitializeRPFSP2GenRPTRPR2RPC2Element();
                this._fdsRPFSP2GenTblRPTTrRPR2.Cells.Add(this._fdsRPFSP2GenTblRPTTrRPR2TdRPC2);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes element with id "fdsRPFSP2Gen_tblRPT_trRPR2_tdRPC2"  and its element hierarchy.
        /// </summary>
        public virtual void InitializeRPFSP2GenRPTRPR2RPC2Element() {
            #region MVCViewTableCell
            // This cell groups the grid with its label; its field must exist before either child
            // is initialized.
            if ((this._fdsRPFSP2GenTblRPTTrRPR2TdRPC2 == null)) {
                this._fdsRPFSP2GenTblRPTTrRPR2TdRPC2 = new MVCViewTableCell() {
                        Controller = this,
                        
                        #region MVCViewTableCell-Specific Properties
                        Id = "fdsRPFSP2Gen_tblRPT_trRPR2_tdRPC2",
                        ParentElement = _fdsRPFSP2GenTblRPTTrRPR2
                        #endregion
                    };
                this._fdsRPFSP2GenTblRPTTrRPR2TdRPC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is added before the grid, so it precedes the grid within the cell's
                // child collection.
                this.InitializeRuleParameterGenElement();
                this._fdsRPFSP2GenTblRPTTrRPR2TdRPC2.ChildElements.Add(this._lblRuleParameterGen);
                // The grid element is stored in _grdRuleParameters, which is then added as the
                // cell's second child.
                this.InitializeRuleParametersElement();
                this._fdsRPFSP2GenTblRPTTrRPR2TdRPC2.ChildElements.Add(this._grdRuleParameters);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes element with id "lblRuleParameterGen" .
        /// </summary>
        public virtual void InitializeRuleParameterGenElement() {
            #region MVCViewLabel
            // Built once; shares one "Rule Parameter" wrapper for HelpText, Title and Text.
            if ((this._lblRuleParameterGen == null)) {
                StringValueWrapper lblRuleParameterGenText = new StringValueWrapper("Rule Parameter");
                // AssociatedElementId ties the label to "grdRuleParameters", the grid added next
                // to it in the same cell, and CssClass is set to "DisplayNone".
                this._lblRuleParameterGen = new MVCViewLabel("Community.Tsaproxy.TSARuleEdit.lblRuleParameterGen") {
                        Controller = this,
                        
                        #region MVCViewLabel-Specific Properties
                        Id = "lblRuleParameterGen",
                        CssClass = "DisplayNone",
                        ParentElement = _fdsRPFSP2GenTblRPTTrRPR2TdRPC2,
                        HelpText = lblRuleParameterGenText,
                        Title = lblRuleParameterGenText,
                        Text = lblRuleParameterGenText,
                        AssociatedElementId = "grdRuleParameters"
                        #endregion
                    };
                // As with the other text elements, data-sentencevalues is written only when Text
                // is a StringFormatValueWrapper, one empty-named entry per format value.
                if ((this._lblRuleParameterGen.Text is StringFormatValueWrapper)) {
                    List<dynamic> jsonData = new List<dynamic>();
                    foreach (IValueWrapper<string> colValue in (this._lblRuleParameterGen.Text as StringFormatValueWrapper).Values) {
                        jsonData.Add(new {sentenceParameterName = string.Empty, sentenceParameterValue = (((IValueWrapper)colValue).HasValue ? colValue.Value : string.Empty)});
                    }
                    this._lblRuleParameterGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData);
                }
            }
            #endregion
        }
        #endregion
    }
}
