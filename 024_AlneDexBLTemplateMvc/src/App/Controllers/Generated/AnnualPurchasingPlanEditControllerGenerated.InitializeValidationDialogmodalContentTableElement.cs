/*
 * Builds, on first request, the view-element tree for a validation dialog's content table: one
 * table, one row, one cell, and a scrollable div. The div holds a label, a literal "<ul>", a
 * repeater over Model.ValidationListErrors, and one more literal. Each method for a single element
 * runs only while its backing field is null. It creates the element, binds it to this controller
 * and to its parent's field, stores it, builds its children through the next Initialize method,
 * and registers it by name with AddViewElementInstance. The per-row methods the repeater calls
 * have no cache and build new elements, with ids carrying the row index, on every call.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    
    
    /// <summary>
    /// Defines the base class for the AnnualPurchasingPlanEditController class.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel> {
        
        /// <summary>
        /// Initializes the ValidationDialogmodalContentTableElement element.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTableElement() {
            // The null guard makes repeat calls do nothing, so a field that is already set is
            // neither rebuilt nor registered again under its name.
            if ((_mdboxValidationDialogTblmodalContentTable == null)) {
                MVCViewTable element = new MVCViewTable(null);
                element.Controller = this;
                element.Id = "mdboxValidationDialog_tblmodalContentTable";
                // Unit parses "100%" as a percentage width, so the table fills its container
                // rather than taking a fixed pixel size.
                element.Width = new System.Web.UI.WebControls.Unit("100%");
                element.ParentElement = _mdboxValidationDialog;
                // The field is stored before the row is built because the row initializer reads
                // this field for its ParentElement; if the order were reversed, the row would get
                // a null parent.
                this._mdboxValidationDialogTblmodalContentTable = element;
                // A new collection replaces whatever ChildElements held, so the table's children
                // are exactly the ones added below.
                _mdboxValidationDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidationDialogmodalContentTablerow1Element();
                // Whatever the row field holds is added here; if it was already set, its
                // initializer skipped, and the existing row is attached with whatever parent it
                // already had.
                _mdboxValidationDialogTblmodalContentTable.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1);
                // Registering under this name is what makes the table known to the controller's
                // element registry; it happens last, once the subtree is complete.
                this.AddViewElementInstance("ValidationDialogmodalContentTable", _mdboxValidationDialogTblmodalContentTable);
            }
        }
        
        /// <summary>
        /// Initializes the ValidationDialogmodalContentTablerow1Element element.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1Element() {
            if ((_mdboxValidationDialogTblmodalContentTableTrrow1 == null)) {
                MVCViewTableRow element = new MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "mdboxValidationDialog_tblmodalContentTable_trrow1";
                element.ParentElement = _mdboxValidationDialogTblmodalContentTable;
                // As with the table, the row is stored before its cell is built so that the cell's
                // ParentElement picks up this row.
                this._mdboxValidationDialogTblmodalContentTableTrrow1 = element;
                // Rows keep their cells in a dedicated cell collection rather than the general
                // ChildElements collection used by the table, cell and div.
                _mdboxValidationDialogTblmodalContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeValidationDialogmodalContentTablerow1cell1Element();
                _mdboxValidationDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1);
                this.AddViewElementInstance("ValidationDialogmodalContentTablerow1", _mdboxValidationDialogTblmodalContentTableTrrow1);
            }
        }
        
        /// <summary>
        /// Initializes the ValidationDialogmodalContentTablerow1cell1Element element.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1cell1Element() {
            if ((_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1 == null)) {
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1";
                element.CssClass = "bSuccess";
                element.ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1;
                // Stored before the div is initialized, because that initializer reads this field
                // as the div's parent.
                this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1 = element;
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidationDialogmodalContentTablerow1cell1BlackListElement();
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList);
                this.AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1", _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1);
            }
        }
        
        /// <summary>
        /// Initializes the ValidationDialogmodalContentTablerow1cell1BlackListElement element.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListElement() {
            if ((_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList == null)) {
                MVCViewDiv element = new MVCViewDiv(null);
                element.Controller = this;
                element.Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList";
                element.ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1;
                // Stored before any of the four children are built, since each child initializer
                // assigns this field as its parent.
                this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList = element;
                // The style entry gives the div a fixed 200px height with overflow auto, so a long
                // error list scrolls inside the dialog instead of stretching it; both key and
                // value are wrapped in StringValueWrapper.
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 200px; width:100%; position: relative");
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these calls and adds sets the render order of the children: label,
                // then the "<ul>" literal, then the repeater whose rows emit "<li>" literals, then
                // the final literal.
                InitializeValidationDialoglblElement();
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_lblValidationDialoglbl);
                InitializeValidationDialogmodalContentTablerow1cell1BlackListUL1Element();
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1);
                InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPElement();
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP);
                InitializeValidationDialogmodalContentTablerow1cell1BlackListUL2Element();
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2);
                this.AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1BlackList", _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList);
            }
        }
        
        /// <summary>
        /// Initializes the ValidationDialoglblElement element.
        /// </summary>
        public virtual void InitializeValidationDialoglblElement() {
            if ((_lblValidationDialoglbl == null)) {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same sentence.
                StringValueWrapper sentence1 = new StringValueWrapper("The system presents the following validations. Do you want to proceed anyway?");
                // Unlike every other element here, the label is constructed with a non-null string
                // argument.
                MVCViewLabel element = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblValidationDialoglbl");
                element.Controller = this;
                element.Id = "lblValidationDialoglbl";
                element.ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList;
                element.HelpText = sentence1;
                element.Title = sentence1;
                (element as MVCViewSpan).Text = sentence1;
                // The field is stored before the Text check so the check below reads the element
                // through the field.
                this._lblValidationDialoglbl = element;
                // When the text is a StringFormatValueWrapper, each of its values becomes an
                // object with an empty key, and a missing value becomes an empty string. The list
                // is serialized into the data-sentencevalues attribute. For example, values "5"
                // and one with no value produce [{key:"",value:"5"},{key:"",value:""}].
                if (((_lblValidationDialoglbl as MVCViewSpan).Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> vals = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper sentenceVal = ((_lblValidationDialoglbl as MVCViewSpan).Text as StringFormatValueWrapper);
                    foreach (var v in sentenceVal.Values) {
                        vals.Add(new { key = string.Empty, value = (v.HasValue ? v.Value : string.Empty) });
                    }
                    ((MVCViewElement)(_lblValidationDialoglbl)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
                }
                // Registered only after the optional attribute is set, so the registered label
                // already carries it.
                this.AddViewElementInstance("ValidationDialoglbl", _lblValidationDialoglbl);
            }
        }
        
        /// <summary>
        /// Initializes the ValidationDialogmodalContentTablerow1cell1BlackListUL1Element element.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListUL1Element() {
            if ((_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 == null)) {
                MVCViewLiteral element = new MVCViewLiteral(null);
                element.Controller = this;
                element.Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_litUL1";
                element.ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList;
                // The literal's text is raw markup that opens an HTML list; the repeater rows that
                // follow write "<li>" literals into it.
                element.Text = new StringValueWrapper("<ul>");
                this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 = element;
                // This is the same format-value-to-attribute step as for the label, applied to
                // this literal's Text.
                if ((this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> vals = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper sentenceVal = (_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Text as StringFormatValueWrapper);
                    foreach (var v in sentenceVal.Values) {
                        vals.Add(new { key = string.Empty, value = (v.HasValue ? v.Value : string.Empty) });
                    }
                    ((MVCViewElement)(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
                }
                // Registered under its own name, as every singleton element in this tree is.
                this.AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1BlackListUL1", _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1);
            }
        }
        
        /// <summary>
        /// Initializes the ValidationDialogmodalContentTablerow1cell1BlackListVDRPElement element.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPElement() {
            // Only the repeater shell is cached; its row elements are produced through the creator
            // delegate below and are not stored in fields.
            if ((_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP == null)) {
                MVCViewRepeater element = new MVCViewRepeater(null);
                element.Controller = this;
                element.Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP";
                // ValueNode is a lambda, so it reads Model.ValidationListErrors each time it is
                // invoked and sees the model's current list, not the one present at
                // initialization.
                element.ValueNode = () => {
                    return Model.ValidationListErrors; };
                element.ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList;
                this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP = element;
                // The delegate builds one repeater entry per list item from its row index and
                // StringValueNode. It wraps a single item that holds the row's div, and the
                // repeater field is tied back to this repeater and that index.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode> elementsCreator = (rowIdxVDRP, item) => {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement repeaterField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP, rowIdxVDRP, null);
                    repeaterField.Controller = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem rowItemVDRP = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterField, null);
                    // The item's parent is set to the repeater field and the item is added to that
                    // field's Items, so the two are linked in both directions.
                    rowItemVDRP.ParentElement = repeaterField;
                    repeaterField.Items.Add(rowItemVDRP);
                    // The row div is built fresh for this index and item; the item is passed on so
                    // the child elements can take their content from it.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv vDE = InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2Element(rowItemVDRP, item, rowIdxVDRP);
                    rowItemVDRP.Elements.Add(vDE);
                    return repeaterField;
                };
                // Unlike ValueNode, the element creator receives the list reference as it is at
                // this moment. If Model.ValidationListErrors is later replaced, the creator still
                // refers to the earlier list.
                this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, string>(Model.ValidationListErrors, elementsCreator);
                // The node id is assigned only when the list exists and is enabled, so a null or
                // disabled list is left without a NodeId.
                if ((!(object.ReferenceEquals(Model.ValidationListErrors, null)) 
                            && Model.ValidationListErrors.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ValidationListErrors);
                    // The node is named with the repeater's element id, which pairs the model list
                    // with this repeater under the same identifier.
                    nodeId.Name = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP";
                    Model.ValidationListErrors.NodeId = nodeId;
                }
                // Registered after the creator and node id are in place, so the registry holds a
                // fully configured repeater.
                this.AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1BlackListVDRP", _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP);
            }
        }
        
        /// <summary>
        /// Initializes the ValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2Element element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2Element(MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxVDRP) {
            // There is no null guard or field here: every call creates a new div, as the repeater
            // needs one per row.
            MVCViewDiv element = new MVCViewDiv(null);
            element.Controller = this;
            // The row index makes each id unique; for row 3 the id ends in "_divVDC2_3", and the
            // child literals append their own suffixes to it.
            element.Id = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}", rowIdxVDRP);
            // The parent is the repeater item passed in by the creator delegate, not a controller
            // field.
            element.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv thisElement = element;
            thisElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Children are added in order: the opening "<li>" literal, the label built from the
            // item, then the second literal. Each gets this div as parent and the same item and
            // row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral litLI1 = InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI1Element(thisElement, item, rowIdxVDRP);
            thisElement.ChildElements.Add(litLI1);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel vDC1 = InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2VDCLElement(thisElement, item, rowIdxVDRP);
            thisElement.ChildElements.Add(vDC1);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral litLI2 = InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI2Element(thisElement, item, rowIdxVDRP);
            thisElement.ChildElements.Add(litLI2);
            return thisElement;
        }
        
        /// <summary>
        /// Initializes the ValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI1Element element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI1Element(MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxVDRP) {
            // Built anew for every row with no caching, so each row owns its own literal instance.
            MVCViewLiteral element = new MVCViewLiteral(null);
            element.Controller = this;
            // For row 0 the id is "..._rptVDRP_rpteVDE_divVDC2_0_litLI1", which extends the parent
            // div's id.
            element.Id = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_litLI1", rowIdxVDRP);
            element.ParentElement = parent;
            // The text is raw "<li>" markup that opens the list entry for this row.
            element.Text = new StringValueWrapper("<li>");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral thisElement = element;
            // This is the same step that copies format values into data-sentencevalues, here
            // applied to the per-row literal.
            if ((thisElement.Text is StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> vals = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper sentenceVal = (thisElement.Text as StringFormatValueWrapper);
                foreach (var v in sentenceVal.Values) {
                    vals.Add(new { key = string.Empty, value = (v.HasValue ? v.Value : string.Empty) });
                }
                ((MVCViewElement)(thisElement)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
            }
            // The literal is returned unregistered; the caller adds it to the row div's
            // ChildElements.
            return thisElement;
        }
    }
}
