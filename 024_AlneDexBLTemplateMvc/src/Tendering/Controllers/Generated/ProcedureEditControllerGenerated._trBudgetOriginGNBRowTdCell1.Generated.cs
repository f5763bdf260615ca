/*
 * Builds, on demand, the view elements of one table row of the procedure edit form: a row whose
 * first cell holds a label and whose second cell holds a yes/no radio button group bound to the
 * request's general national budget check. Each Initialize method creates its element only while
 * the backing field is null, then registers it through AddViewElementInstance, so repeated calls
 * reuse the same instance. The row initializer calls the cell initializers, and each cell calls
 * its child's initializer, so control runs from row to cell to leaf. Each method stores its
 * element in its field before building children, because the children read that field as their
 * ParentElement.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Resources;
using System.Runtime.CompilerServices;
using System.Web.Mvc;
using Marketplace = AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TreeModel;
using System.ServiceModel;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        
        /// <summary>
        /// Each of these fields stays null until its matching Initialize method runs, and that null
        /// check is what keeps the element from being built twice.
        /// </summary>
        protected MVCViewTableCell _trBudgetOriginGNBRowTdCell1;
        
        protected MVCViewLabel _lblBudgetOriginGNBLabel;
        
        protected MVCViewTableCell _trBudgetOriginGNBRowTdCell2;
        
        protected MVCViewRadioButtonGroup _rdbgBudgetOriginGNBCheckValueP2Gen;

        public virtual void InitializeBudgetOriginGNBRowElement() {
            if ((this._trBudgetOriginGNBRow == null)) {
                ProcedureEditControllerGenerated currentElement = this;
                MVCViewTableRow element = new MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "trBudgetOriginGNBRow";
                // The lambda is only evaluated when visibility is queried, so the row follows the
                // current model state rather than the state at build time; it reads CurrentRequest
                // and SIIFIntegration values without checking HasValue first.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible);
                element.ParentElement = this._tblBudgetOriginTable;
                // The row must be stored here, before the cell initializers run, because each cell
                // copies this field into its ParentElement; assigning it later would leave the
                // cells with a null parent.
                currentElement._trBudgetOriginGNBRow = element;
                // Cells are added in the order their initializers are called, which fixes their
                // column order within the row.
                this._trBudgetOriginGNBRow.Cells = new MVCViewTableCellCollection();
                this.InitializeBudgetOriginGNBRowCell1Element();
                this._trBudgetOriginGNBRow.Cells.Add(this._trBudgetOriginGNBRowTdCell1);
                this.InitializeBudgetOriginGNBRowCell2Element();
                this._trBudgetOriginGNBRow.Cells.Add(this._trBudgetOriginGNBRowTdCell2);
                this.InitializeBudgetOriginGNBRowCell3Element();
                this._trBudgetOriginGNBRow.Cells.Add(this._trBudgetOriginGNBRowTdCell3);
                this.AddViewElementInstance("BudgetOriginGNBRow", this._trBudgetOriginGNBRow);
            }
        }

        /// <summary>
        /// Creates the label cell of the row, stretched to the full width, and nests the label
        /// element inside it.
        /// </summary>
        public virtual void InitializeBudgetOriginGNBRowCell1Element() {
            if ((this._trBudgetOriginGNBRowTdCell1 == null)) {
                ProcedureEditControllerGenerated currentElement = this;
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "trBudgetOriginGNBRow_tdCell1";
                element.CssClass = "Label";
                element.Width = new System.Web.UI.WebControls.Unit("100%");
                element.ParentElement = this._trBudgetOriginGNBRow;
                currentElement._trBudgetOriginGNBRowTdCell1 = element;
                this._trBudgetOriginGNBRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is initialized before being added, so the collection receives the
                // built instance rather than a null field.
                this.InitializeBudgetOriginGNBLabelElement();
                this._trBudgetOriginGNBRowTdCell1.ChildElements.Add(this._lblBudgetOriginGNBLabel);
                this.AddViewElementInstance("BudgetOriginGNBRowCell1", this._trBudgetOriginGNBRowTdCell1);
            }
        }

        public virtual void InitializeBudgetOriginGNBLabelElement() {
            if ((this._lblBudgetOriginGNBLabel == null)) {
                // One wrapper instance is shared by the help text, title and display text, so all
                // three show the same string.
                StringValueWrapper HelpText_lblBudgetOriginGNBLabel = new StringValueWrapper("General National Budget - GNB");
                ProcedureEditControllerGenerated currentElement = this;
                MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginGNBLabel");
                element.Controller = this;
                element.Id = "lblBudgetOriginGNBLabel";
                element.ParentElement = this._trBudgetOriginGNBRowTdCell1;
                element.HelpText = HelpText_lblBudgetOriginGNBLabel;
                element.Title = HelpText_lblBudgetOriginGNBLabel;
                element.Text = HelpText_lblBudgetOriginGNBLabel;
                currentElement._lblBudgetOriginGNBLabel = element;
                // When the label text is a format wrapper, its argument values are serialized into
                // a data attribute, so formatting can happen on the rendered page. A value without
                // HasValue becomes an empty string, and every argument name is left empty, so only
                // position identifies each value.
                if ((this._lblBudgetOriginGNBLabel.Text is StringFormatValueWrapper)) {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper HelpText_sentenceValues = (this._lblBudgetOriginGNBLabel.Text as StringFormatValueWrapper);
                    foreach (var item in HelpText_sentenceValues.Values) {
                        sentenceValues.Add(new {
                                    ArgumentName = string.Empty,
                                    ArgumentValue = (item.HasValue ? item.Value : string.Empty)});
                    }
                    this._lblBudgetOriginGNBLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Adds an inline style to the rendered label: left-aligned text that fills the
                // cell.
                this._lblBudgetOriginGNBLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%;");
                this.AddViewElementInstance("BudgetOriginGNBLabel", this._lblBudgetOriginGNBLabel);
            }
        }

        /// <summary>
        /// Creates the field cell of the row, with a minimum width so the radio buttons are not
        /// squeezed, and nests the radio button group inside it.
        /// </summary>
        public virtual void InitializeBudgetOriginGNBRowCell2Element() {
            if ((this._trBudgetOriginGNBRowTdCell2 == null)) {
                ProcedureEditControllerGenerated currentElement = this;
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "trBudgetOriginGNBRow_tdCell2";
                element.CssClass = "Field";
                element.ParentElement = this._trBudgetOriginGNBRow;
                currentElement._trBudgetOriginGNBRowTdCell2 = element;
                this._trBudgetOriginGNBRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
                this._trBudgetOriginGNBRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBudgetOriginGNBCheckValueP2GenElement();
                this._trBudgetOriginGNBRowTdCell2.ChildElements.Add(this._rdbgBudgetOriginGNBCheckValueP2Gen);
                this.AddViewElementInstance("BudgetOriginGNBRowCell2", this._trBudgetOriginGNBRowTdCell2);
            }
        }

        /// <summary>
        /// Builds the yes/no radio group for the general national budget check, wires its click to
        /// a server action, and links the model node back to this element.
        /// </summary>
        public virtual void InitializeBudgetOriginGNBCheckValueP2GenElement() {
            if ((this._rdbgBudgetOriginGNBCheckValueP2Gen == null)) {
                StringValueWrapper tempVar3 = new StringValueWrapper("");
                ProcedureEditControllerGenerated currentElement = this;
                MVCViewRadioButtonGroup element = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGNBCheckValueP2GenFalseText");
                element.Controller = this;
                element.Id = "rdbgBudgetOriginGNBCheckValueP2Gen";
                element.Name = "rdbgBudgetOriginGNBCheckValueP2Gen";
                // ValueNode is a lambda, so the bound node is looked up each time it is read
                // rather than captured once here.
                element.ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck;

                // The group shows only when the node itself is visible and
                // HasBudgetSettingsDetails both has a value and holds true; a missing value hides
                // the group.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true));

                element.ParentElement = this._trBudgetOriginGNBRowTdCell2;
                element.HelpText = tempVar3;
                element.Title = tempVar3;
                currentElement._rdbgBudgetOriginGNBCheckValueP2Gen = element;
                // The click trigger posts by Ajax to the BudgetOriginGNBCheckChanged action of the
                // ProcedureEdit controller in this area, blocking the form while the request is
                // pending.
                MVCViewElementCallActionTrigger tempVar4 = new MVCViewElementCallActionTrigger();
                tempVar4.AreaName = AREA_NAME;
                tempVar4.ControllerName = "ProcedureEdit";
                tempVar4.ActionName = "BudgetOriginGNBCheckChanged";
                tempVar4.UseAjax = true;
                tempVar4.BlockForm = true;
                tempVar4.Method = HttpVerbs.Post;
                MVCViewArgument[] FenlalioBLTemplateDynamicTempVar10 = new MVCViewArgument[1];
                MVCViewArgument tempVar9 = new MVCViewArgument();
                tempVar9.Name = "budgetOriginGNBCheckValue";
                MVCViewFormElementArgumentValue tempVar8 = new MVCViewFormElementArgumentValue();
                // The element is supplied through a lambda that reads the field, which is already
                // assigned above, and its current value is sent URI-encoded as the
                // budgetOriginGNBCheckValue argument.
                tempVar8.Element = () => this._rdbgBudgetOriginGNBCheckValueP2Gen;
                tempVar8.AddEncodeUri = true;
                tempVar9.Value = tempVar8;
                FenlalioBLTemplateDynamicTempVar10[0] = tempVar9;
                tempVar4.Arguments = new MVCViewArgumentCollection(FenlalioBLTemplateDynamicTempVar10);
                element.OnClick.Add(tempVar4);
                // Unlike ValueNode, the node passed here is read immediately, so the item creator
                // holds the node as it stood at initialization; it produces the items from the Yes
                // and No wrappers and their two resource keys.
                element.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgBudgetOriginGNBCheckValueP2Gen, Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGNBCheckValueP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGNBCheckValueP2GenFalseText");
                // The node identifier is attached only when the request and its SIIF integration
                // both have values, the check node is not null, and that node is enabled;
                // otherwise the node keeps whatever NodeId it already had.
                if (((Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue) && !object.ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck, null) && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.IsEnabled)) {
                    MVCViewElementNodeIdentifier tempVar12 = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck);
                    tempVar12.Name = "rdbgBudgetOriginGNBCheckValueP2Gen";
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.NodeId = tempVar12;
                }
                // Passes the group together with the qualified action name of its click handler,
                // before the group is registered.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureEdit.BudgetOriginGNBCheckChanged"}, this._rdbgBudgetOriginGNBCheckValueP2Gen);
                this.AddViewElementInstance("BudgetOriginGNBCheckValueP2Gen", this._rdbgBudgetOriginGNBCheckValueP2Gen);
            }
        }
    }
}
