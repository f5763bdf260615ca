/*
 * Lazily builds parts of the reference data edit view: the Add, Deactivate, Activate, Close and
 * Back toolbar buttons, and the nested table chain below the toolbar row. Every initializer first
 * checks its backing field for null, so repeated calls return without creating a second element or
 * adding click triggers twice. Buttons point their ParentElement at the toolbar field as it stands
 * when they are built, so the toolbar should be set before they are initialized. Table
 * initializers assign their own field first, then call the child initializer, then add the child
 * to their collection, so each child sees a non-null parent. The Add button's click behaviour
 * depends on Model.CurrentReferenceDataListType.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Binaries;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Connector;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Experiencies;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.ClientActivities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Binaries;
using Fenlalio.CommonLibrary.MvcLib.Models.NumberedTabs;
using Fenlalio.CommonLibrary.MvcLib.ModelBinderAttributes;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Identity;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts; 
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.CommonBusiness.Services.Contracts.Binaries;
using AlneDex.Mvc.Community.Authentication.Controllers;
using AlneDex.Mvc.Community.Authentication.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers.GeneratedAuthentication;
using AlneDex.CommonBusiness.CertificateValidator.Services.Contracts;
using AlneDex.CommonBusiness.DTO;
using AlneDex.CommonBusiness.Mvc.Filters;
using AlneDex.CommonBusiness.Mvc.HtmlHelpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.Collections.MetaModels;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers.EnvelopeHelpers;
using Fenlalio.CommonLibrary.MvcBase.WorkflowIntegration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts; 
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class ReferenceDataEditControllerGenerated : CommunityControllerBase<ReferenceDataEditModel>
    {
        /// <summary>
        /// Builds the Add button once, giving it a popup trigger that matches the current reference
        /// data type.
        /// </summary>
        public virtual void InitializeCreateElement()
        {
            if (_btnCreate == null)
            {
                // One wrapper feeds HelpText, Title and Text, so the tooltip, help and caption all
                // show the same string.
                StringValueWrapper hmsls20110616102460 = new StringValueWrapper("Add");
                // The string passed to the constructor and Id are separate values: the first is a
                // dotted view path, the second is the element's own id.
                this._btnCreate = new MVCViewButton("Community.ReferenceData.ReferenceDataEdit.btnCreate")
                {
                    Controller = this,
                    Id = "btnCreate",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText = hmsls20110616102460,
                    Title = hmsls20110616102460,
                    Text = hmsls20110616102460
                };
                // When the caption is a format wrapper, its argument values are exported to the
                // client as a JSON attribute. A plain StringValueWrapper fails this test and adds
                // no attribute.
                if (_btnCreate.Text is StringFormatValueWrapper)
                {
                    // Each entry is an anonymous object with an empty Key. For example, values "a"
                    // and one with no value give [{Key:"",Value:"a"},{Key:"",Value:""}].
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _btnCreate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatWrapper.Values)
                    {
                        // A value wrapper without a value becomes an empty string, so the list
                        // keeps one entry per format argument in order.
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    _btnCreate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The four type checks are separate ifs, not else-if. A type that matches none of
                // the four leaves the button with no click trigger. object.Equals compares the
                // unwrapped type value against each contract constant.
                if (object.Equals(this.Model.CurrentReferenceDataListType.Value.Value, ReferenceDataTypeDataContract.TimeZone))
                {
                    // Opens the time zone Add support view as a resizable popup with scroll bars.
                    // The argument carries the whole CurrentReferenceDataListType wrapper, not
                    // only its inner value.
                    _btnCreate.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "EditTimeZoneRefDataSupport",
                        ActionName = "Add",
                        ShowScrollBars = true,
                        PopupResizable = true,
                        SupportViewWindowName = "EditTimeZoneRefData",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument() { Name = "refenceDataType", Value = this.Model.CurrentReferenceDataListType},
                        })
                    });
                }
                // Same popup setup as for time zones, but it targets the currency support
                // controller and window.
                if (object.Equals(this.Model.CurrentReferenceDataListType.Value.Value, ReferenceDataTypeDataContract.Currency))
                {
                    _btnCreate.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "EditCurrencyRefDataSupport",
                        ActionName = "Add",
                        ShowScrollBars = true,
                        PopupResizable = true,
                        SupportViewWindowName = "EditCurrencyRefData",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument() { Name = "refenceDataType", Value = this.Model.CurrentReferenceDataListType},
                        })
                    });
                }
                // Same popup setup, but it targets the culture support controller and window.
                if (object.Equals(this.Model.CurrentReferenceDataListType.Value.Value, ReferenceDataTypeDataContract.Culture))
                {
                    _btnCreate.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "EditCultureRefDataSupport",
                        ActionName = "Add",
                        ShowScrollBars = true,
                        PopupResizable = true,
                        SupportViewWindowName = "EditCultureRefData",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument() { Name = "refenceDataType", Value = this.Model.CurrentReferenceDataListType},
                        })
                    });
                }
                // Same popup setup, but it targets the commercial term support controller and
                // window.
                if (object.Equals(this.Model.CurrentReferenceDataListType.Value.Value, ReferenceDataTypeDataContract.CommercialTerm))
                {
                    _btnCreate.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "EditCommercialTermRefDataSupport",
                        ActionName = "Add",
                        ShowScrollBars = true,
                        PopupResizable = true,
                        SupportViewWindowName = "EditCommercialTermRefData",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument() { Name = "refenceDataType", Value = this.Model.CurrentReferenceDataListType},
                        })
                    });
                }
                // All four Controller.Action names are always passed with the button, whichever
                // single trigger was added above. Each name matches one of the triggers'
                // ControllerName and ActionName pairs.
                GetServiceActionConfiguration(new string[] { "EditTimeZoneRefDataSupport.Add", "EditCurrencyRefDataSupport.Add", "EditCultureRefDataSupport.Add", "EditCommercialTermRefDataSupport.Add" }, _btnCreate);
            }
        }

        /// <summary>
        /// Builds the Deactivate button once. It follows the Add button's pattern, but instead of a
        /// popup it calls a server action on the same controller.
        /// </summary>
        public virtual void InitializeDeactivateElement()
        {
            if (_btnDeactivate == null)
            {
                StringValueWrapper hmsls20110616102460 = new StringValueWrapper("Deactivate");
                this._btnDeactivate = new MVCViewButton("Community.ReferenceData.ReferenceDataEdit.btnDeactivate")
                {
                    Controller = this,
                    Id = "btnDeactivate",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText = hmsls20110616102460,
                    Title = hmsls20110616102460,
                    Text = hmsls20110616102460
                };
                // Same format-argument export as in the Add button, applied to this caption.
                if (_btnDeactivate.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _btnDeactivate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    _btnDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Triggers go onto the button's existing OnClick collection. Calling this method
                // again after the field is set adds nothing, because of the null guard.
                MVCViewElementTriggerCollection currentTriggers = this._btnDeactivate.OnClick;
                // Calls ReferenceDataEdit.Deactivate by Ajax with an HTTP GET and sets BlockForm
                // on the trigger.
                currentTriggers.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ReferenceDataEdit",
                    ActionName = "Deactivate",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                });
                // The single action name passed here is the same Controller.Action pair as the
                // trigger above.
                GetServiceActionConfiguration(new string[] { "ReferenceDataEdit.Deactivate" }, _btnDeactivate);
            }
        }

        /// <summary>
        /// Builds the Activate button once. It mirrors Deactivate exactly except for its caption,
        /// id and the Activate action it calls.
        /// </summary>
        public virtual void InitializeActivateElement()
        {
            if (_btnActivate == null)
            {
                StringValueWrapper hmsls20110616102460 = new StringValueWrapper("Activate");
                this._btnActivate = new MVCViewButton("Community.ReferenceData.ReferenceDataEdit.btnActivate")
                {
                    Controller = this,
                    Id = "btnActivate",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText = hmsls20110616102460,
                    Title = hmsls20110616102460,
                    Text = hmsls20110616102460
                };
                // Same format-argument export as the other buttons.
                if (_btnActivate.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _btnActivate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    _btnActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                MVCViewElementTriggerCollection currentTriggers = this._btnActivate.OnClick;
                // An Ajax GET to ReferenceDataEdit.Activate with BlockForm set, the same as the
                // Deactivate trigger apart from the action name.
                currentTriggers.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ReferenceDataEdit",
                    ActionName = "Activate",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                });
                // Passes the Activate action name, matching the trigger's controller and action.
                GetServiceActionConfiguration(new string[] { "ReferenceDataEdit.Activate" }, _btnActivate);
            }
        }

        /// <summary>
        /// Builds the Close button once. Its click runs client script and calls no server action,
        /// so no service action names are passed for it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1ToolBarClosePopUpElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                // The button has no CssClass, unlike the Add, Deactivate and Activate buttons.
                StringValueWrapper hmsls20110616102460 = new StringValueWrapper("Close");
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.ReferenceData.ReferenceDataEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }),
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText = hmsls20110616102460,
                    Title = hmsls20110616102460,
                    Text = hmsls20110616102460
                };
                // Same format-argument export as the other buttons.
                if (_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click calls the JavaScript function CloseModalSupportView by name, so that
                // function must exist on the page.
                _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Builds the Back button once, taking its texts from the BackButton perspective
        /// placeholder instead of a fixed string.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1ToolBarBackElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack == null)
            {
                // Uses the parameterless constructor, so unlike the other buttons no dotted view
                // path is supplied.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack = new MVCViewButton()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnBack",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("BackButton"),
                    Title = InitializePerspectivePlaceholderToolTip("BackButton")
                };
                // Text is set after construction because the placeholder call receives the button
                // itself.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack.Text = InitializePerspectivePlaceholderValue("BackButton", this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack);
                InitializePerspectivePlaceholderValue("BackButton", this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack);
                // The click redirects to ReferenceDataManagement.Index in the same area, leaving
                // the edit view.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ReferenceDataManagement",
                    ActionName = "Index"
                });
                // Passes the action name that matches the redirect target.
                GetServiceActionConfiguration(new string[] { "ReferenceDataManagement.Index" }, _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack);
            }
        }

        /// <summary>
        /// Builds the second container row, then its only cell, and adds that cell to the row.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element()
        {
            if (_frmMainFormTblContainerTrRow2 == null)
            {
                // The row's field is assigned before the cell initializer runs, because the cell
                // reads this field as its ParentElement.
                this._frmMainFormTblContainerTrRow2 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow2", ParentElement = this._frmMainFormTblContainer };
                this._frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                // This call must come before the Add below. Otherwise the cell field could still
                // be null when it is added to the row.
                this.InitializeMainFormContainerRow2Cell1Element();
                this._frmMainFormTblContainerTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of container row 2 and nests the form table in it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1 == null)
            {
                // The field is set before the form table initializer reads it as the table's
                // ParentElement.
                this._frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1", ParentElement = this._frmMainFormTblContainerTrRow2 };
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills the form table field that the next line adds to this cell's children.
                this.InitializeMainFormContainerRow2Cell1FormElement();
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the form table with CSS class FormContainer inside row 2's cell.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
            {
                // Its ParentElement is the row 2 cell field, which the caller assigned just before
                // calling this method.
                this._frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm", CssClass = "FormContainer", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1 };
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row 4 is the only row this method adds to the form table.
                this.InitializeMainFormContainerRow2Cell1FormRow4Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
            }
        }

        /// <summary>
        /// Builds row 4 of the form table and adds its first cell, completing the chain row 2, cell
        /// 1, form table, row 4, cell 1.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)
            {
                // The row's field is assigned before its cell is initialized, so the cell can take
                // this row as its parent.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
                // Fills the row 4 cell field that the next line adds. The cell's own contents are
                // built inside that initializer.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
            }
        }
    }
}
