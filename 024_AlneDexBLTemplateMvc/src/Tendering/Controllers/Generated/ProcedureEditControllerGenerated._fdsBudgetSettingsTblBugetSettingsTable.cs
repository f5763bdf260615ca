/*
 * Builds part of the procedure-edit screen's budget settings area as a tree of view elements.
 * There is a final-term label, cell and span for each BPIN row, one actions div holding Delete and
 * Add buttons, and one title row for the SPGR table. The row-level methods return a new element on
 * every call, with the row index in its Id. The shared elements are kept in fields, built once
 * behind a null check, and registered by name through AddViewElementInstance. Parent links read
 * these fields when an element is created, so the order of calls decides which parents are set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ControllerGenerated base class for ProcedureEditController. Should be extended on derived classes.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.FrameworkMVCTool", "1")]
    public abstract partial class ProcedureEditControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
    
        /// <summary>
        /// MVCViewElement for instanceName: fdsBudgetSettings_tblBugetSettingsTable
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsBudgetSettingsTblBugetSettingsTable;

        /// <summary>
        /// MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.FinalTermLabel for instanceName: lblFinalTermLabel
        /// </summary>
        /// <param name="parent">Parent element for the instance</param>
        /// <param name="item">Parent node based on Vortal.Framework.Controller.Compose.LoopDescription.NodePath: "FinalTerms"</param>
        /// <param name="rowIdxBPINGrid">Indice based on Vortal.Framework.Controller.Compose.LoopDescription.CollectionPath: "FundingSources.BudgetSettings.BPINs" and Vortal.Framework.Controller.Compose.LoopDescription.PropEqualsPath: "FinalTerms"</param>
        /// <returns>Returns an initialized instance for the MVCViewElement defined in lblFinalTermLabel</returns>
        [global::System.Diagnostics.DebuggerStepThrough()]    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeFinalTermLabelElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // One wrapper supplies the fixed text "Final Term" to HelpText, Title and Text, so all
            // three always show the same string.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewElementTitleExpression = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Final Term");
            // The label is not cached. Each call creates a new one whose Id carries the row index,
            // so row 3 gets "lblFinalTermLabel_3" and ids stay unique across the BPIN rows.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblFinalTermLabel@")
            {
                // Setting Controller to this gives the element a reference back to the controller
                // that built it.
                Controller = this,
                Id = string.Format("lblFinalTermLabel_{0}", rowIdxBPINGrid),
                ParentElement = parent,
                HelpText = viewElementTitleExpression,
                Title = viewElementTitleExpression,
                Text = viewElementTitleExpression,
            };
            // This branch runs only if Text is a StringFormatValueWrapper. It turns the wrapper's
            // format values into a JSON list and stores it in the data-sentencevalues HTML
            // attribute.
            if (result.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var attribValues = new global::System.Collections.Generic.List<object>();
                var formatValues = result.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var formatValue in formatValues.Values)
                {
                    // A format value with no value is written as an empty string rather than
                    // skipped. The list therefore keeps one entry for each value, in the same
                    // order, and every entry has an empty key.
                    attribValues.Add(new { key = string.Empty, value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                }
                // The list is serialized with the helper that shapes JSON for an HTML attribute
                // value, then stored under the data-sentencevalues key.
                result.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attribValues);
            }
            return result;
        }
    
        /// <summary>
        /// MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.FinalTermRowCell2 for instanceName: trFinalTermRow_tdCell2
        /// </summary>
        /// <param name="parent">Parent element for the instance</param>
        /// <param name="item">Parent node based on Vortal.Framework.Controller.Compose.LoopDescription.NodePath: "FinalTerms"</param>
        /// <param name="rowIdxBPINGrid">Indice based on Vortal.Framework.Controller.Compose.LoopDescription.CollectionPath: "FundingSources.BudgetSettings.BPINs" and Vortal.Framework.Controller.Compose.LoopDescription.PropEqualsPath: "FinalTerms"</param>
        /// <returns>Returns an initialized instance for the MVCViewElement defined in trFinalTermRow_tdCell2</returns>
        [global::System.Diagnostics.DebuggerStepThrough()]    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeFinalTermRowCell2Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // The cell is new on each call and has the CSS class Field. Its Id puts the row index
            // in the middle, so row 0 gives "trFinalTermRow_0_tdCell2".
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trFinalTermRow_{0}_tdCell2", rowIdxBPINGrid),
                CssClass = "Field",
                ParentElement = parent,
            };
            // The child collection must exist before the Add below. The span is created with this
            // cell as its parent, so the parent and child links match.
            result.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The same item and row index are passed on, so the span's Id uses the same row number
            // as this cell.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdCell2_FinalTermSpanElement = this.InitializeFinalTermSpanElement(result, item, rowIdxBPINGrid);
            result.ChildElements.Add(tdCell2_FinalTermSpanElement);
            return result;
        }
    
        /// <summary>
        /// MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.FinalTermRowCell2.FinalTermSpan for instanceName: spnFinalTermSpan
        /// </summary>
        /// <param name="parent">Parent element for the instance</param>
        /// <param name="item">Parent node based on Vortal.Framework.Controller.Compose.LoopDescription.NodePath: "FinalTerms"</param>
        /// <param name="rowIdxBPINGrid">Indice based on Vortal.Framework.Controller.Compose.LoopDescription.CollectionPath: "FundingSources.BudgetSettings.BPINs" and Vortal.Framework.Controller.Compose.LoopDescription.PropEqualsPath: "FinalTerms"</param>
        /// <returns>Returns an initialized instance for the MVCViewElement defined in spnFinalTermSpan</returns>
        [global::System.Diagnostics.DebuggerStepThrough()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeFinalTermSpanElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // The span shows the row's FinalTerm value. Like the label and cell, it is built fresh
            // for each row and never stored in a field.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnFinalTermSpan_{0}", rowIdxBPINGrid),
                ValueNode = () => item.Value.FinalTerm,
                ParentElement = parent,
                Text = (item.HasValue && item.Value.FinalTerm.HasValue ? item.Value.FinalTerm : null),
            };
            // The data-sentencevalues attribute is filled the same way as for the label, and only
            // when the span's Text is a StringFormatValueWrapper.
            if (result.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var attribValues = new global::System.Collections.Generic.List<object>();
                var formatValues = result.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var formatValue in formatValues.Values)
                {
                    attribValues.Add(new { key = string.Empty, value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                }
                result.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attribValues);
            }
            // The conditions short-circuit left to right, so FinalTerm is read only after HasValue
            // is confirmed and IsEnabled only after FinalTerm is known to be non-null. A disabled
            // or missing final term gets no node identifier.
            if ((((item.HasValue) && (item.Value.FinalTerm != null)) && item.Value.FinalTerm.IsEnabled))
            {
                // The identifier's Name is the same string as the span's Id,
                // "spnFinalTermSpan_{row}", so the model node and the view element share one name.
                var spnFinalTermSpanFinalTermElementIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.FinalTerm)
                {
                    Name = string.Format("spnFinalTermSpan_{0}", rowIdxBPINGrid),
                };
                // This writes into the model node, not only the view. Each call replaces the
                // node's NodeId with a new identifier for that row.
                item.Value.FinalTerm.NodeId = spnFinalTermSpanFinalTermElementIdentifier;
            }
            return result;
        }
    
        /// <summary>
        /// MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.BPINActionsDiv for instanceName: divBPINActionsDiv
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBPINActionsDiv;
        
        /// <summary>
        /// MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.TrBPINTableRowTdCell1 for instanceName: trBPINTableRow_tdCell1
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBPINTableRowTdCell1;
        
        /// <summary>
        /// Initialize the MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.BPINActionsDiv for instanceName: divBPINActionsDiv
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        public virtual void InitializeBPINActionsDivElement()
        {
            // The null check makes this run once per controller instance. Later calls do nothing,
            // even if the model has changed since the first call.
            if ((this._divBPINActionsDiv == null))
            {
                // The parent is read from _trBPINTableRowTdCell1 at this moment. If that field has
                // not been set yet, the div's ParentElement stays null.
                this._divBPINActionsDiv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divBPINActionsDiv",
                    ParentElement = this._trBPINTableRowTdCell1,
                };
                // The div field is assigned before the button initializers run, because each
                // button copies _divBPINActionsDiv into its ParentElement when it is created.
                this._divBPINActionsDiv.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Delete is added before Add, and that sets the order of the two children in the
                // div. Each Add reads the button field after its initializer has filled it.
                this.InitializeDeleteBPINButtonElement();
                this._divBPINActionsDiv.ChildElements.Add(this._btnDeleteBPINButton);
                this.InitializeAddBPINButtonElement();
                this._divBPINActionsDiv.ChildElements.Add(this._btnAddBPINButton);
                // The div is registered under the name "BPINActionsDiv" only after its children
                // are attached, so it is complete when registered.
                this.AddViewElementInstance("BPINActionsDiv", this._divBPINActionsDiv);
            }
        }
    
        /// <summary>
        /// MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.DeleteBPINButton for instanceName: btnDeleteBPINButton
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDeleteBPINButton;
        
        /// <summary>
        /// Initialize the MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.DeleteBPINButton for instanceName: btnDeleteBPINButton
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        public virtual void InitializeDeleteBPINButtonElement()
        {
            // Built once per controller instance. Called before InitializeBPINActionsDivElement,
            // the button would take a null parent, and the null check would keep that button on
            // later calls.
            if ((this._btnDeleteBPINButton == null))
            {
                // The fixed text "Delete" is shared by the help text, title and label text of the
                // button.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewElementTitleExpression = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
                this._btnDeleteBPINButton = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnDeleteBPINButton")
                {
                    // IsEnabled below is fixed when the button is created. It is true only when
                    // CurrentPerspective is not AmendmentRequest and BudgetSettingsEditable is
                    // non-null with a value of true. The && checks stop early, so the nested
                    // .Value reads are guarded. An AmendmentRequest always gives false, and an
                    // editable flag with no value also gives false.
                    Controller = this,
                    Id = "btnDeleteBPINButton",
                    CssClass = "pull-right btn btn-secondary btn-sm",
                    IsEnabled = (!this.Model.CurrentPerspective.Equals(global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.AmendmentRequest) && (this.Model.BudgetSettingsEditable != null) && this.Model.BudgetSettingsEditable.Value.HasValue && this.Model.BudgetSettingsEditable.Value.Value),
                    ParentElement = this._divBPINActionsDiv,
                    HelpText = viewElementTitleExpression,
                    Title = viewElementTitleExpression,
                    Text = viewElementTitleExpression,
                };
                // As with the other elements, the attribute is set only when Text is a
                // StringFormatValueWrapper.
                if (this._btnDeleteBPINButton.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var attribValues = new global::System.Collections.Generic.List<object>();
                    var formatValues = this._btnDeleteBPINButton.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var formatValue in formatValues.Values)
                    {
                        attribValues.Add(new { key = string.Empty, value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                    }
                    this._btnDeleteBPINButton.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attribValues);
                }
                // A click posts by AJAX to the RemoveBPIN action of ProcedureEdit in this
                // controller's AREA_NAME. BlockForm is set to true on the trigger.
                this._btnDeleteBPINButton.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "RemoveBPIN",
                    UseAjax = true,
                    BlockForm = true,
                    Method = global::System.Web.Mvc.HttpVerbs.Post,
                });
                // The action key is the trigger's controller and action names joined by a dot.
                // Renaming the action means changing both this key and the trigger above.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureEdit.RemoveBPIN",
                        }, this._btnDeleteBPINButton);
                // The button is registered under "DeleteBPINButton" after its trigger and action
                // configuration are attached.
                this.AddViewElementInstance("DeleteBPINButton", this._btnDeleteBPINButton);
            }
        }
    
        /// <summary>
        /// MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.AddBPINButton for instanceName: btnAddBPINButton
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddBPINButton;
        
        /// <summary>
        /// Initialize the MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.AddBPINButton for instanceName: btnAddBPINButton
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        public virtual void InitializeAddBPINButtonElement()
        {
            // This mirrors the Delete button and also runs only once. It takes _divBPINActionsDiv
            // as its parent at creation, so the actions div must be assigned first.
            if ((this._btnAddBPINButton == null))
            {
                // The fixed text "Add" is shared by the help text, title and label text of the
                // button.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewElementTitleExpression = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add");
                this._btnAddBPINButton = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnAddBPINButton")
                {
                    // The enable rule below is the same as the Delete button's, so both buttons
                    // are enabled or disabled together for the same perspective and editable flag.
                    Controller = this,
                    Id = "btnAddBPINButton",
                    CssClass = "pull-right btn btn-secondary btn-sm",
                    IsEnabled = (!this.Model.CurrentPerspective.Equals(global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.AmendmentRequest) && (this.Model.BudgetSettingsEditable != null) && this.Model.BudgetSettingsEditable.Value.HasValue && this.Model.BudgetSettingsEditable.Value.Value),
                    ParentElement = this._divBPINActionsDiv,
                    HelpText = viewElementTitleExpression,
                    Title = viewElementTitleExpression,
                    Text = viewElementTitleExpression,
                };
                // The data-sentencevalues attribute is filled only when the button's Text is a
                // StringFormatValueWrapper.
                if (this._btnAddBPINButton.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var attribValues = new global::System.Collections.Generic.List<object>();
                    var formatValues = this._btnAddBPINButton.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var formatValue in formatValues.Values)
                    {
                        attribValues.Add(new { key = string.Empty, value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                    }
                    this._btnAddBPINButton.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attribValues);
                }
                // A click posts by AJAX to the AddBPIN action of ProcedureEdit in the same area,
                // with BlockForm set to true, like the Delete button's trigger.
                this._btnAddBPINButton.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "AddBPIN",
                    UseAjax = true,
                    BlockForm = true,
                    Method = global::System.Web.Mvc.HttpVerbs.Post,
                });
                // The key "ProcedureEdit.AddBPIN" matches the trigger's controller and action
                // names and must change together with them.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureEdit.AddBPIN",
                        }, this._btnAddBPINButton);
                // The button is registered under "AddBPINButton", the name paired with this
                // instance.
                this.AddViewElementInstance("AddBPINButton", this._btnAddBPINButton);
            }
        }

        /// <summary>
        /// MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.trSPGRTableTitleRow for instanceName: trSPGRTableTitleRow
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSPGRTableTitleRow;

        /// <summary>
        /// MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.trSPGRTableTitleRowTdCell1 for instanceName: trSPGRTableTitleRow_tdCell1
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSPGRTableTitleRowTdCell1;
        
        /// <summary>
        /// Initialize the MVCViewElement defined in reference view path: BusinessLine.Tendering.ProcedureEdit.trSPGRTableTitleRow for instanceName: trSPGRTableTitleRow
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Vortal.ViewTool", "1")]
        public virtual void InitializeSPGRTableTitleRowElement()
        {
            // The SPGR title row is built once. Its parent is taken from
            // _fdsBudgetSettingsTblBugetSettingsTable, so that field must be set beforehand or
            // ParentElement stays null.
            if ((this._trSPGRTableTitleRow == null))
            {
                this._trSPGRTableTitleRow = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    // Unlike the buttons' IsEnabled, IsVisible is a delegate wrapper. Whether the
                    // row shows follows
                    // Model.CurrentRequest.Value.SPGRIntegration.Value.Items.IsVisible each time
                    // it is read, and the path is dereferenced only then.
                    Controller = this,
                    Id = "trSPGRTableTitleRow",
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (bool?)(this.Model.CurrentRequest.Value.SPGRIntegration.Value.Items.IsVisible)),
                    ParentElement = this._fdsBudgetSettingsTblBugetSettingsTable,
                };
                // The Cells collection must exist before the cell is added below.
                this._trSPGRTableTitleRow.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The Add below reads _trSPGRTableTitleRowTdCell1, so its initializer has to run
                // first. The row field is already assigned at this point and can serve as the
                // cell's parent.
                this.InitializeSPGRTableTitleRowCell1Element();
                this._trSPGRTableTitleRow.Cells.Add(this._trSPGRTableTitleRowTdCell1);
                // The row is registered as "SPGRTableTitleRow" once its cell is attached.
                this.AddViewElementInstance("SPGRTableTitleRow", this._trSPGRTableTitleRow);
            }
        }
    }
}
