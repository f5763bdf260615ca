/*
 * Builds parts of the award edit screen's view-element tree: the expense type dropdown, the
 * validation cell of the expense type row, and the budget origin row with its label and field
 * cells. Each Initialize method checks its backing field for null, creates the element, sets
 * Controller, Id and ParentElement, stores it in the field and registers it with
 * AddViewElementInstance, so a repeated call returns at once and the same instance is reused.
 * Container methods call their child initializers before adding the child fields to their Cells or
 * ChildElements collections. Children read their parent from the parent's field, so a parent must
 * be stored in its field before its children are built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Authorization;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Parameters;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Executions;
using Fenlalio.CommonLibrary.MvcLib.Identifiers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Builds the expense type dropdown once, binds it to the ExpenseType node of the current
        /// award's SIIF integration, and takes its option list from Model.SIIFExpenseTypes.
        /// </summary>
        public virtual void InitializeExpenseTypeSelectElement()
        {
            // The null check makes the method idempotent, so it can be called from several places
            // without creating a second dropdown or registering it twice.
            if ((_selExpenseTypeSelect == null))
            {
                // One empty wrapper instance is shared by HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AwardEditControllerGenerated executingController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect mvcviewSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.AwardEdit.selExpenseTypeSelect");
                mvcviewSelect.Controller = this;
                mvcviewSelect.Id = "selExpenseTypeSelect";
                mvcviewSelect.Name = "selExpenseTypeSelect";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect mvcviewSelect0 = mvcviewSelect;
                // The node is supplied as a lambda, so it is read each time the element invokes
                // the delegate rather than fixed at this point.
                mvcviewSelect0.ValueNode =  (() => Model.CurrentAward.Value.SIIFIntegration.Value.ExpenseType);
                // This value is computed once, when the element is built. The dropdown is editable
                // only when the screen is not in the ViewAward perspective, the award is not
                // Cancelled, Annulled, ApprovedByCounterparty or Published, the award type is
                // Direct, and there are no awarded suppliers. For example, a Direct award being
                // edited with zero awarded suppliers gets an enabled dropdown, and the same award
                // with one awarded supplier gets a disabled one. The && chain stops at the first
                // false condition, so Count() runs only when every earlier check passes.
                mvcviewSelect.IsEnabled = !Equals(Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward)
                        && !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Cancelled)
                        && !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Annulled)
                        && !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.ApprovedByCounterparty)
                        && !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Published)
                        && Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.Direct)
                        && Model.CurrentAwardedSuppliers.Value.Count() == 0;
                // The parent is whatever the cell-2 field of the expense type row holds at this
                // moment, so that cell must be stored before this method runs for the link to be
                // set.
                mvcviewSelect0.ParentElement = _trExpenseTypeRowTdCell2;
                mvcviewSelect.HelpText = helpTextStringValueWrapper;
                mvcviewSelect.Title = helpTextStringValueWrapper;
                mvcviewSelect.LoadMSDropdownScript = false;
                mvcviewSelect.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect mvcviewSelect1 = mvcviewSelect;
                ExpenseTypeEnumValueNodeCollection expenseTypeEnumValueNodeCollection0 = Model.SIIFExpenseTypes;
                // The creator turns each node in the collection into one option. The option key is
                // the enum-code prefix followed by the enum name, Text is the enum name, and Value
                // is the enum's integer, so an item whose underlying value is 2 posts "2".
                mvcviewSelect1.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ExpenseTypeEnumValueNode, ExpenseTypeEnumDataContract?>(expenseTypeEnumValueNodeCollection0, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<ExpenseTypeEnumValueNode>((ExpenseTypeEnumValueNode itemExpenseTypeSelect) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(("Marketplace.ExternalIntegration.ExpenseTypeEnum." + itemExpenseTypeSelect.Value.ToString())) {
                                // Selected is evaluated when the creator builds each option. If
                                // the award's ExpenseType has no value, no option is marked
                                // selected. Otherwise only the option equal to the stored enum
                                // value is selected.
                                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemExpenseTypeSelect.Value.ToString()),
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemExpenseTypeSelect.Value).ToString()),
                                Selected = (((Model.CurrentAward.Value.SIIFIntegration.Value.ExpenseType.HasValue == true) 
                                            && object.Equals((Model.CurrentAward.Value.SIIFIntegration.Value.ExpenseType.Value as ExpenseTypeEnumDataContract?), (itemExpenseTypeSelect.Value as ExpenseTypeEnumDataContract?)))),
                            }));
                // The field is set before the NodeId step and the registration below, and both of
                // those depend on the stored instance.
                executingController._selExpenseTypeSelect = mvcviewSelect;
                // AddIfNew keeps the enum code prefix that the option keys use from being listed
                // more than once in IncludedScreenCodes.
                IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ExpenseTypeEnum");
                // The node identifier is attached only when the award and its SIIF integration are
                // present, the ExpenseType node exists and that node is enabled. In any other case
                // the node keeps its previous NodeId.
                if ((Model.CurrentAward.HasValue 
                            && (Model.CurrentAward.Value.SIIFIntegration.HasValue 
                            && (!(Model.CurrentAward.Value.SIIFIntegration.Value.ExpenseType == null) && Model.CurrentAward.Value.SIIFIntegration.Value.ExpenseType.IsEnabled))))
                {
                    // The identifier wraps the ExpenseType node and gets the same name as the
                    // select's Id, which ties the model node to this element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selExpenseTypeSelectNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAward.Value.SIIFIntegration.Value.ExpenseType);
                    selExpenseTypeSelectNodeId.Name = "selExpenseTypeSelect";
                    Model.CurrentAward.Value.SIIFIntegration.Value.ExpenseType.NodeId = selExpenseTypeSelectNodeId;
                }
                // The element is registered under "ExpenseTypeSelect", a name that differs from
                // its Id "selExpenseTypeSelect".
                AddViewElementInstance("ExpenseTypeSelect", _selExpenseTypeSelect);
            }
        }
        
        /// <summary>
        /// Builds the third, "Validation"-styled cell of the expense type row. It has no child
        /// elements, and its parent is read from the row field.
        /// </summary>
        public virtual void InitializeExpenseTypeRowCell3Element()
        {
            if ((_trExpenseTypeRowTdCell3 == null))
            {
                AwardEditControllerGenerated executingController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcviewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mvcviewTableCell.Controller = this;
                mvcviewTableCell.Id = "trExpenseTypeRow_tdCell3";
                mvcviewTableCell.CssClass = "Validation";
                mvcviewTableCell.ParentElement = _trExpenseTypeRow;
                executingController._trExpenseTypeRowTdCell3 = mvcviewTableCell;
                AddViewElementInstance("ExpenseTypeRowCell3", _trExpenseTypeRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the budget origin row inside the budget settings table, together with its three
        /// cells.
        /// </summary>
        public virtual void InitializeBudgetOriginRowElement()
        {
            if ((_trBudgetOriginRow == null))
            {
                AwardEditControllerGenerated executingController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mvcviewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                mvcviewTableRow.Controller = this;
                mvcviewTableRow.Id = "trBudgetOriginRow";
                mvcviewTableRow.ParentElement = _fdsBudgetSettingsTblBugetSettingsTable;
                // The row is stored before the cells are built because each cell initializer reads
                // _trBudgetOriginRow as its ParentElement.
                executingController._trBudgetOriginRow = mvcviewTableRow;
                // Each new row gets a new cell collection. The order of the Add calls below sets
                // the column order: label, field, validation.
                _trBudgetOriginRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeBudgetOriginRowCell1Element();
                // The child initializer returns early if the cell already exists, so the cell
                // field is added to the collection whether or not it was built just now.
                _trBudgetOriginRow.Cells.Add(_trBudgetOriginRowTdCell1);
                InitializeBudgetOriginRowCell2Element();
                _trBudgetOriginRow.Cells.Add(_trBudgetOriginRowTdCell2);
                InitializeBudgetOriginRowCell3Element();
                _trBudgetOriginRow.Cells.Add(_trBudgetOriginRowTdCell3);
                AddViewElementInstance("BudgetOriginRow", _trBudgetOriginRow);
            }
        }
        
        /// <summary>
        /// Builds the "Label"-styled first cell and places the budget origin label in it.
        /// </summary>
        public virtual void InitializeBudgetOriginRowCell1Element()
        {
            if ((_trBudgetOriginRowTdCell1 == null))
            {
                AwardEditControllerGenerated executingController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcviewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mvcviewTableCell.Controller = this;
                mvcviewTableCell.Id = "trBudgetOriginRow_tdCell1";
                mvcviewTableCell.CssClass = "Label";
                mvcviewTableCell.ParentElement = _trBudgetOriginRow;
                executingController._trBudgetOriginRowTdCell1 = mvcviewTableCell;
                // The child collection is created before the label is built and added, because Add
                // is called on it immediately afterwards.
                _trBudgetOriginRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeBudgetOriginLabelElement();
                _trBudgetOriginRowTdCell1.ChildElements.Add(_lblBudgetOriginLabel);
                AddViewElementInstance("BudgetOriginRowCell1", _trBudgetOriginRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the budget origin label, using one literal wrapper for its help text, title and
        /// visible text.
        /// </summary>
        public virtual void InitializeBudgetOriginLabelElement()
        {
            if ((_lblBudgetOriginLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Budget Origin");
                AwardEditControllerGenerated executingController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcviewLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblBudgetOriginLabel");
                mvcviewLabel.Controller = this;
                mvcviewLabel.Id = "lblBudgetOriginLabel";
                mvcviewLabel.ParentElement = _trBudgetOriginRowTdCell1;
                mvcviewLabel.HelpText = helpTextStringValueWrapper;
                mvcviewLabel.Title = helpTextStringValueWrapper;
                mvcviewLabel.Text = helpTextStringValueWrapper;
                executingController._lblBudgetOriginLabel = mvcviewLabel;
                // The sentence-values attribute is written only when the label text is a format
                // wrapper. The label's Text is set from a plain StringValueWrapper just above.
                if ((_lblBudgetOriginLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<Object> sentenceValues = new List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _lblBudgetOriginLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format argument becomes one entry with an empty name and the argument's
                    // value, or an empty string when it has no value. For example, arguments "A"
                    // and one with no value give [{name:"",value:"A"},{name:"",value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> arguments in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new {name = string.Empty, value = (arguments.HasValue ? arguments.Value : string.Empty)});
                    }
                    // The list is serialized for an HTML attribute and stored under the
                    // data-sentencevalues key.
                    _lblBudgetOriginLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("BudgetOriginLabel", _lblBudgetOriginLabel);
            }
        }
        
        /// <summary>
        /// Builds the "Field"-styled second cell of the budget origin row and places the budget
        /// origin select in it. The cell is stored first so that the select can read this cell as
        /// its parent.
        /// </summary>
        public virtual void InitializeBudgetOriginRowCell2Element()
        {
            if ((_trBudgetOriginRowTdCell2 == null))
            {
                AwardEditControllerGenerated executingController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcviewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mvcviewTableCell.Controller = this;
                mvcviewTableCell.Id = "trBudgetOriginRow_tdCell2";
                mvcviewTableCell.CssClass = "Field";
                mvcviewTableCell.ParentElement = _trBudgetOriginRow;
                executingController._trBudgetOriginRowTdCell2 = mvcviewTableCell;
                _trBudgetOriginRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeBudgetOriginSelectElement();
                _trBudgetOriginRowTdCell2.ChildElements.Add(_selBudgetOriginSelect);
                AddViewElementInstance("BudgetOriginRowCell2", _trBudgetOriginRowTdCell2);
            }
        }
    }
}
