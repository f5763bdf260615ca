/*
 * Builds, once per controller instance, the view elements for the amortization plan action buttons
 * and for the warranties row of the amendment financial settings table. Each Initialize method
 * checks its backing field first, so later calls keep the existing instance. Each element gets its
 * parent link, text wrappers and click triggers, and is then registered by name through
 * AddViewElementInstance. Parent elements must be created before their children, because each
 * child takes its ParentElement from a parent field when it is built. The row and cell methods
 * call the initializers of their children and add the results to their own collections.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MVCModels;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using AlneDex.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Services.Configuration;
using AlneDex.Services.Tendering.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        public virtual void InitializeAmortizationPlanRemoveElement()
        {
            // The null check makes the method idempotent, so settings such as IsEnabled are fixed
            // by the model state at the first call.
            if (_btnAmortizationPlanRemove == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so the tooltip, title and
                // caption all show the same string.
                StringValueWrapper strValueWrapper__btnAmortizationPlanRemove_Text = new StringValueWrapper("Remove");
                var _btnAmortizationPlanRemove_OnClick_new_ViewElementTriggerCollection = new MVCViewElementTriggerCollection();

                List<object> values___btnAmortizationPlanRemove_Text;
                StringFormatValueWrapper stringFormatValueWrapperC___btnAmortizationPlanRemove_Text;
                _btnAmortizationPlanRemove = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnAmortizationPlanRemove")
                {
                    Controller = this,
                    Id = "btnAmortizationPlanRemove",
                    CssClass = "btn btn-secondary btn-sm pull-right",
                    IsEnabled = Model.CurrentAmendment.Value.FinancialSettings != null && Model.CurrentAmendment.Value.FinancialSettings.Value != null && 
                        Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan != null && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value != null && 
                        Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0 && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue 
                        ?   Model.FinancialSettingsEditable.Value.Value 
                        :   false,
                    ParentElement = _divAmortizanPlanActions,
                    HelpText = strValueWrapper__btnAmortizationPlanRemove_Text,
                    Title = strValueWrapper__btnAmortizationPlanRemove_Text,
                    Text = strValueWrapper__btnAmortizationPlanRemove_Text
                };

                // This block runs only when the Text wrapper is a StringFormatValueWrapper. It
                // then exposes each format argument to the client side.
                if (_btnAmortizationPlanRemove.Text is StringFormatValueWrapper)
                {
                    values___btnAmortizationPlanRemove_Text = new List<object>();
                    stringFormatValueWrapperC___btnAmortizationPlanRemove_Text = _btnAmortizationPlanRemove.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapperC___btnAmortizationPlanRemove_Text.Values)
                    {
                        // Every format argument becomes a Key/Value pair with an empty key. A null
                        // argument, or one without a value, becomes an empty string, so the list
                        // has one entry per argument.
                        values___btnAmortizationPlanRemove_Text.Add(new
                        {
                            Key   = string.Empty,
                            Value = value != null && value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // The list is serialized as JSON encoded for an HTML attribute and stored in
                    // data-sentencevalues on the rendered button.
                    _btnAmortizationPlanRemove.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values___btnAmortizationPlanRemove_Text);
                }


                {
                    // A click posts by Ajax to OpenRemovalDialog on this controller's own area and
                    // controller, and the form is blocked while the request runs.
                    MVCViewElementCallActionTrigger _new_ViewElementTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "OpenRemovalDialog",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post
                    };
                    _btnAmortizationPlanRemove_OnClick_new_ViewElementTriggerCollection.Add(_new_ViewElementTrigger);
                }
                
                // The triggers are collected first and then appended to OnClick, so any triggers
                // already on OnClick stay ahead of them.
                _btnAmortizationPlanRemove.OnClick.AddRange(_btnAmortizationPlanRemove_OnClick_new_ViewElementTriggerCollection);
                // The key passed here names the same controller and action as the trigger, in the
                // form "Controller.Action".
                GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.OpenRemovalDialog" }, _btnAmortizationPlanRemove);
                // The element is registered under its name without the "btn" prefix.
                AddViewElementInstance("AmortizationPlanRemove", _btnAmortizationPlanRemove);
            }
        }

        public virtual void InitializeAmortizationPlanAddElement()
        {
            if (_btnAmortizationPlanAdd == null)
            {
                // As with the remove button, one wrapper serves as help text, title and caption.
                StringValueWrapper strValueWrapper__btnAmortizationPlanAdd_Text = new StringValueWrapper("Add");
                var _btnAmortizationPlanAdd_OnClick_new_ViewElementTriggerCollection = new MVCViewElementTriggerCollection();

                List<object> values___btnAmortizationPlanAdd_Text;
                StringFormatValueWrapper stringFormatValueWrapperC___btnAmortizationPlanAdd_Text;
                _btnAmortizationPlanAdd = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnAmortizationPlanAdd")
                {
                    Controller = this,
                    Id = "btnAmortizationPlanAdd",
                    CssClass = "btn btn-secondary btn-sm pull-right",
                    IsEnabled = MaximumAmortizationValueAmendmentReached(),
                    ParentElement = _divAmortizanPlanActions,
                    HelpText = strValueWrapper__btnAmortizationPlanAdd_Text,
                    Title = strValueWrapper__btnAmortizationPlanAdd_Text,
                    Text = strValueWrapper__btnAmortizationPlanAdd_Text
                };

                // This is the same format-argument export as on the remove button. Empty keys are
                // used, and missing values become empty strings.
                if (_btnAmortizationPlanAdd.Text is StringFormatValueWrapper)
                {
                    values___btnAmortizationPlanAdd_Text = new List<object>();
                    stringFormatValueWrapperC___btnAmortizationPlanAdd_Text = _btnAmortizationPlanAdd.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapperC___btnAmortizationPlanAdd_Text.Values)
                    {
                        values___btnAmortizationPlanAdd_Text.Add(new
                        {
                            Key   = string.Empty,
                            Value = value != null && value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _btnAmortizationPlanAdd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values___btnAmortizationPlanAdd_Text);
                }


                {
                    // A click opens the Create action of the AmortizationPlanEdit controller in a
                    // 700 by 400 modal dialog. Escape does not close the dialog, but ModalClose is
                    // enabled. Scrolling is allowed inside the iframe and not on the outer box.
                    MVCViewElementOpenPageInModalDialogBoxTrigger _new_ViewElementTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = "AmortizationPlanEdit",
                        DialogHeight = 400,
                        DialogWidth = 700,
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = AREA_NAME,
                        ControllerName = "AmortizationPlanEdit",
                        ActionName = "Create",
                        Arguments = new MVCViewArgumentCollection(new[]
	                    {
	                            new MVCViewArgument
	                            {
	                                // The amendment's unique identifier and the model key are
	                                // passed as the request arguments "requestUniqueIdentifier"
	                                // and "modelKey". The Create page receives both.
	                                Name = "requestUniqueIdentifier",
                                    Value = Model.CurrentAmendment.Value.UniqueIdentifier
	                            },
	                            new MVCViewArgument
	                            {
	                                Name = "modelKey",
                                    Value = Model.ModelKey
	                            }
                        }),
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "OnAmortizationPlanAdded")
                    };
                    _btnAmortizationPlanAdd_OnClick_new_ViewElementTriggerCollection.Add(_new_ViewElementTrigger);
                }
                
                _btnAmortizationPlanAdd.OnClick.AddRange(_btnAmortizationPlanAdd_OnClick_new_ViewElementTriggerCollection);
                // The configuration key names the dialog's target action, not an action of this
                // controller.
                GetServiceActionConfiguration(new[] { "AmortizationPlanEdit.Create" }, _btnAmortizationPlanAdd);
                AddViewElementInstance("AmortizationPlanAdd", _btnAmortizationPlanAdd);
            }
        }

        public virtual void InitializeWarrantiesAmendmentRowElement()
        {
            if (_trWarrantiesAmendmentRow == null)
            {
                // The row has no cells yet when it is created. The cell initializers run after the
                // field is assigned, because each cell uses _trWarrantiesAmendmentRow as its
                // ParentElement.
                _trWarrantiesAmendmentRow = new MVCViewTableRow(null)
				{
                    Controller = this,
                    Id = "trWarrantiesAmendmentRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.IsVisible),
                    ParentElement = _tblFinancialSettingsAmendmentTable
                };

                // The collection must exist before the cells are added. The add order (label,
                // field, third cell) sets the column order of the row.
                _trWarrantiesAmendmentRow.Cells = new MVCViewTableCellCollection();
                InitializeWarrantiesAmendmentLabelCellElement();
                // Each Add follows its initializer, because the initializer is what fills the
                // field being added.
                _trWarrantiesAmendmentRow.Cells.Add(_tdWarrantiesAmendmentLabelCell);
                InitializeWarrantiesAmendmentFieldCellElement();
                _trWarrantiesAmendmentRow.Cells.Add(_tdWarrantiesAmendmentFieldCell);
                InitializeWarrantiesAmendmentRowCell3Element();
                _trWarrantiesAmendmentRow.Cells.Add(_trWarrantiesAmendmentRowTdCell3);
				AddViewElementInstance("WarrantiesAmendmentRow", _trWarrantiesAmendmentRow);
			}
        }

        public virtual void InitializeWarrantiesAmendmentLabelCellElement()
        {
            if (_tdWarrantiesAmendmentLabelCell == null)
            {
                // If this method runs before InitializeWarrantiesAmendmentRowElement, the parent
                // link is captured as null. The null guard then keeps that instance.
                _tdWarrantiesAmendmentLabelCell = new MVCViewTableCell(null)
				{
                    Controller = this,
                    Id = "tdWarrantiesAmendmentLabelCell",
                    CssClass = "Label",
                    ParentElement = _trWarrantiesAmendmentRow
                };

                // The child collection is created before the label is built, and the label takes
                // this cell as its parent.
                _tdWarrantiesAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarrantiesAmendmentLabelElement();
                _tdWarrantiesAmendmentLabelCell.ChildElements.Add(_lblWarrantiesAmendmentLabel);
				AddViewElementInstance("WarrantiesAmendmentLabelCell", _tdWarrantiesAmendmentLabelCell);
			}
        }

        public virtual void InitializeWarrantiesAmendmentLabelElement()
        {
            if (_lblWarrantiesAmendmentLabel == null)
            {
                // The literal is the fallback text. The string passed to the MVCViewLabel
                // constructor is the element's resource key.
                StringValueWrapper strValueWrapper__lblWarrantiesAmendmentLabel_Text = new StringValueWrapper("Define Warranties?");
                List<object> values___lblWarrantiesAmendmentLabel_Text;
                StringFormatValueWrapper stringFormatValueWrapperC___lblWarrantiesAmendmentLabel_Text;
                _lblWarrantiesAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblWarrantiesAmendmentLabel")
				{
                    Controller = this,
                    Id = "lblWarrantiesAmendmentLabel",
                    ParentElement = _tdWarrantiesAmendmentLabelCell,
                    HelpText = strValueWrapper__lblWarrantiesAmendmentLabel_Text,
                    Title = strValueWrapper__lblWarrantiesAmendmentLabel_Text,
                    Text = strValueWrapper__lblWarrantiesAmendmentLabel_Text,
                    AssociatedElementId = "rdbgWarrantiesAmendmentField"
                };

                // This is the same export of format arguments into data-sentencevalues as on the
                // buttons.
                if (_lblWarrantiesAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    values___lblWarrantiesAmendmentLabel_Text = new List<object>();
                    stringFormatValueWrapperC___lblWarrantiesAmendmentLabel_Text = _lblWarrantiesAmendmentLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapperC___lblWarrantiesAmendmentLabel_Text.Values)
                    {
                        values___lblWarrantiesAmendmentLabel_Text.Add(new
                        {
                            Key   = string.Empty,
                            Value = value != null && value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _lblWarrantiesAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values___lblWarrantiesAmendmentLabel_Text);
                }

				AddViewElementInstance("WarrantiesAmendmentLabel", _lblWarrantiesAmendmentLabel);
			}
        }

        public virtual void InitializeWarrantiesAmendmentFieldCellElement()
        {
            if (_tdWarrantiesAmendmentFieldCell == null)
			{
				// The field cell is attached to the warranties row and uses the "Field" CSS class,
				// matching the "Label" class of the label cell.
				_tdWarrantiesAmendmentFieldCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdWarrantiesAmendmentFieldCell",
					CssClass = "Field",
					ParentElement = _trWarrantiesAmendmentRow
				};

				_tdWarrantiesAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// A span of four columns lets the field cell stretch across the columns that
				// follow the label.
				_tdWarrantiesAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
				// The radio group field is built here and then added as the only child of this
				// cell.
				InitializeWarrantiesAmendmentFieldElement();
				_tdWarrantiesAmendmentFieldCell.ChildElements.Add(_rdbgWarrantiesAmendmentField);
				_tdWarrantiesAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
				// The cell is registered only after its child and column span are set.
				AddViewElementInstance("WarrantiesAmendmentFieldCell", _tdWarrantiesAmendmentFieldCell);
			}
        }
    }
}
