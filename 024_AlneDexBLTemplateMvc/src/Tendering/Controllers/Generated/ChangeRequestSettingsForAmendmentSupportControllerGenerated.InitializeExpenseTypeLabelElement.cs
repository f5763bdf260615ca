/*
 * Builds the view elements for the expense-type row of a form: a label, a cell holding a
 * drop-down, the drop-down itself, and a validation cell. Each Initialize method creates its
 * element only when its backing field is null, links it to a parent element and registers it under
 * a key with AddViewElementInstance. The second cell calls the select's initializer before adding
 * the select as its only child. These methods do not create the row or the first cell, so they
 * take whatever _trExpenseTypeRow and _trExpenseTypeRowTdCell1 hold when they run. The select
 * reads its state from the current amendment's SIIFIntegration ExpenseType node and sends changes
 * to the ExpenseTypeChanged action.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// Generated base controller for ProcedureDocument "ChangeRequestSettingsForAmendmentSupport"
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Method for initializing instance of MVCViewLabel for ExpenseTypeLabel
        /// </summary>
        public virtual void InitializeExpenseTypeLabelElement()
        {
            // The null check makes later calls do nothing, so the label is built and registered at
            // most once per controller instance.
            if (_lblExpenseTypeLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // resource text.
                var resourceVar = new StringValueWrapper("Expense Type");
                _lblExpenseTypeLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblExpenseTypeLabel")
                {
                    Controller = this,
                    Id = "lblExpenseTypeLabel",
                    ParentElement = _trExpenseTypeRowTdCell1,
                    HelpText = resourceVar,
                    Title = resourceVar,
                    Text = resourceVar,
                };
                {
                    // For a format wrapper, each format value becomes an object with an empty Sub
                    // and a Full that holds the value, or an empty string when it has none. For
                    // example, values "A" and an empty one give
                    // [{Sub:"",Full:"A"},{Sub:"",Full:""}], which is serialized into the
                    // data-sentencevalues attribute.
                    if (_lblExpenseTypeLabel.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        var formatWrapper = _lblExpenseTypeLabel.Text as StringFormatValueWrapper;
                        foreach (var item in formatWrapper.Values)
                        {
                            sentenceValues.Add(
                                new
                                {
                                    Sub = string.Empty,
                                    Full = item.HasValue
                                        ? item.Value
                                        : string.Empty
                                });
                        }

                        _lblExpenseTypeLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                    }

                    // Registration happens whether or not the format branch ran.
                    AddViewElementInstance("ExpenseTypeLabel", _lblExpenseTypeLabel);
                }
            }
        }

        /// <summary>
        /// Method for initializing instance of MVCViewTableCell for ExpenseTypeRowCell2
        /// </summary>
        public virtual void InitializeExpenseTypeRowCell2Element()
        {
            if (_trExpenseTypeRowTdCell2 == null)
            {
                _trExpenseTypeRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trExpenseTypeRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trExpenseTypeRow,
                };
                // The child collection is created before the select is initialized and added.
                // Because the select's initializer does nothing once the field is set, an existing
                // select is reused instead of rebuilt.
                _trExpenseTypeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExpenseTypeSelectElement();
                _trExpenseTypeRowTdCell2.ChildElements.Add(_selExpenseTypeSelect);
                AddViewElementInstance("ExpenseTypeRowCell2", _trExpenseTypeRowTdCell2);
            }
        }

        /// <summary>
        /// Method for initializing instance of MVCViewSelect for ExpenseTypeSelect
        /// </summary>
        public virtual void InitializeExpenseTypeSelectElement()
        {
            if (_selExpenseTypeSelect == null)
            {
                // The empty resource is used for both the help text and the title of the select.
                var resourceVar = new StringValueWrapper("");
                // ValueNode is a lambda, so the node is read each time it is evaluated, while
                // IsEnabled is computed once here. It is true only when the node is enabled and
                // BudgetSettingsEditable holds true. If that setting holds false or null, the
                // select is disabled.
                _selExpenseTypeSelect = new MVCViewSelect("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.selExpenseTypeSelect")
                {
                    Controller = this,
                    Id = "selExpenseTypeSelect",
                    Name = "selExpenseTypeSelect",
                    ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType,
                    IsEnabled = Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.IsEnabled && Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue
                        ? Model.BudgetSettingsEditable.Value.Value
                        : false,
                    ParentElement = _trExpenseTypeRowTdCell2,
                    HelpText = resourceVar,
                    Title = resourceVar,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ExpenseTypeEnumValueNode, ExpenseTypeEnumDataContract?>(
                        Model.SIIFExpenseTypes,
                        itemExpenseTypeSelect =>
                        {
                            // Each option's resource key and Text use the enum name, while its
                            // Value is the integer cast of the enum, so a member cast to 3 posts
                            // "3". An option is Selected only when the amendment's expense type
                            // has a value equal to that item.
                            return new MVCViewOption("Marketplace.ExternalIntegration.ExpenseTypeEnum." + itemExpenseTypeSelect.Value.ToString())
                            {
                                Text = new StringValueWrapper(itemExpenseTypeSelect.Value.ToString()),
                                Value = new StringValueWrapper(((int)itemExpenseTypeSelect.Value.Value).ToString()),
                                Selected = Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value.Equals(itemExpenseTypeSelect.Value),
                            };
                        }),
                };
                // AddIfNew keeps the enum's screen code from being listed twice when it is already
                // included.
                IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ExpenseTypeEnum");
                // On change, the select's current value is URI-encoded and sent as the "value"
                // argument to ExpenseTypeChanged. The request is an AJAX GET that blocks the form
                // while it runs.
                _selExpenseTypeSelect.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "ExpenseTypeChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "value",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selExpenseTypeSelect,
                                AddEncodeUri = true,
                            },
                        },
                    }),
                });
                // The NodeId is set only when the amendment, its SIIFIntegration and the
                // ExpenseType node all exist and the node is enabled. The identifier takes the
                // select's name, which ties the model node to this form field.
                if (Model.CurrentAmendment.HasValue
                    && Model.CurrentAmendment.Value.SIIFIntegration.HasValue
                    && !ReferenceEquals(Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType, null)
                    && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.IsEnabled)
                {
                    var expenseTypeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType);
                    expenseTypeNodeId.Name = "selExpenseTypeSelect";
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.NodeId = expenseTypeNodeId;
                }

                // Passes the ExpenseTypeChanged service action name together with the select, so
                // configuration for that action is applied to this element.
                GetServiceActionConfiguration(
                    new[]
                    {
                        "ChangeRequestSettingsForAmendmentSupport.ExpenseTypeChanged",
                    },
                    _selExpenseTypeSelect);
                // The select is registered last, after its trigger and node identifier are in
                // place.
                AddViewElementInstance("ExpenseTypeSelect", _selExpenseTypeSelect);
            }
        }

        /// <summary>
        /// Method for initializing instance of MVCViewTableCell for ExpenseTypeRowCell3
        /// </summary>
        public virtual void InitializeExpenseTypeRowCell3Element()
        {
            if (_trExpenseTypeRowTdCell3 == null)
            {
                // The validation cell gets no child elements here; only its CSS class and parent
                // are set.
                _trExpenseTypeRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trExpenseTypeRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trExpenseTypeRow,
                };
                // Registered under "ExpenseTypeRowCell3", again only on the first call while the
                // field is still null.
                AddViewElementInstance("ExpenseTypeRowCell3", _trExpenseTypeRowTdCell3);
            }
        }
    }
}
