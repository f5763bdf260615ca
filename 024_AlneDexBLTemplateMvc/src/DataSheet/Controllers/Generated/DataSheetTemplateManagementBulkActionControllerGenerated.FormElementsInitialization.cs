/*
 * Builds two link elements, each created only once, for the button row of the friendly-search
 * table on this bulk-action management form: one resets the search and one saves it. Both
 * initializers follow the same order. They check their backing field, create the link with a fixed
 * id, attach it to the buttons-cell field as its parent, reuse one tooltip wrapper for help text,
 * title and text, and store the link in its field. Then they attach a click trigger and pass the
 * link, with an action key, to GetServiceActionConfiguration. The buttons-cell field is read at
 * that point, so if it is still null the link gets a null parent.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionModel>
    {
        #region FORM ELEMENTS INITIALIZATION

        /// <summary>
        /// Creates the reset link on the first call only; later calls find the field set and do
        /// nothing, and callers read the field rather than a return value.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset search");
                // Create
                MVCViewLink retVal = new MVCViewLink("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
                retVal.Controller = this;
                // The Id equals the part of the constructor's name string after the
                // "BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction." prefix.
                retVal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch";
                retVal.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                // Set HelpText (Tooltip)
                retVal.HelpText = toolTip;
                // Set Title
                retVal.Title = toolTip;
                // Set Text
                retVal.Text = toolTip;
                // Set OpenInNewWindow
                retVal.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                {
                    return false;
                });

                // The field is stored before the attribute and trigger steps because both of them
                // read the link back through the field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = retVal;

                // This branch runs only when Text holds a StringFormatValueWrapper. Each format
                // value becomes an object whose hasValue is always an empty string, and whose
                // value is the wrapped string or an empty string when HasValue is false. For
                // example, values "x" and one without a value serialize to
                // [{hasValue:"",value:"x"},{hasValue:"",value:""}] in data-sentencevalues.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper sentenceTextFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in sentenceTextFormat.Values)
                    {
                        sentenceValues.Add(new
                        {
                            hasValue = string.Empty,
                            value = ((IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Set Triggers
                MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
                // The trigger targets the ResetSearchAjax action of this same controller in this
                // controller's area, as a GET request made through AJAX.
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "DataSheetTemplateManagementBulkAction";
                trigger.ActionName = "ResetSearchAjax";
                trigger.UseAjax = true;
                trigger.BlockForm = true;
                trigger.Method = HttpVerbs.Get;
                // Both argument values are turned into strings now, from the Model as it stands at
                // initialization, not when the link is clicked.
                trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                });
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(trigger);
                // The key names the same controller and action as the trigger, so the
                // configuration lookup matches the call the click makes.
                GetServiceActionConfiguration(new string[] { "DataSheetTemplateManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        /// <summary>
        /// Creates the save link on the first call only, following the same steps as the reset
        /// link; only the tooltip text and the trigger differ.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                // Create
                MVCViewLink retVal = new MVCViewLink("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
                retVal.Controller = this;
                retVal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
                retVal.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                // Set HelpText (Tooltip)
                retVal.HelpText = toolTip;
                // Set Title
                retVal.Title = toolTip;
                // Set Text
                retVal.Text = toolTip;
                // Set OpenInNewWindow
                retVal.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                {
                    return false;
                });

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = retVal;

                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper sentenceTextFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in sentenceTextFormat.Values)
                    {
                        sentenceValues.Add(new
                        {
                            hasValue = string.Empty,
                            value = ((IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Set Triggers
                MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                trigger.ModalDialogId = "CreateModal";
                trigger.DialogHeight = 175;
                trigger.DialogWidth = 500;
                trigger.ScrollBar = true;
                trigger.EscClose = true;
                trigger.ModalClose = true;
                trigger.ShowTitle = false;
                trigger.IframeScrollBar = true;
                trigger.AreaName = "Common";
                trigger.ControllerName = "FolderEdit";
                trigger.ActionName = "Create";
                // The callback URL is built from Model.ModelKey.Value and points at SaveSearchAjax
                // on this controller, so ModelKey must hold a value when this runs.
                trigger.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "DataSheetTemplateManagementBulkAction", "SaveSearchAjax", false);
                // The arguments come in three kinds. StringValueWrapper values are snapshots of
                // the Model taken now, and Model.SearchCriteria must have a value for OrderParam
                // to be read. MVCViewFormElementArgumentValue entries hold lambdas that read the
                // element fields only when evaluated, so those fields can be set after this
                // method. The displayAdvancedParams entry is a jQuery expression passed as a
                // literal with encoding turned off, so its visibility check is written out as
                // script text.
                trigger.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
                    new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                    new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                    new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                    new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                    new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                    new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                    new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                    new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } },
                    new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription } },
                    new MVCViewArgument { Name = "type", Value = new MVCViewFormElementArgumentValue { Element = () => _selType } },
                    new MVCViewArgument { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateFrom } },
                    new MVCViewArgument { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateTo } },
                    new MVCViewArgument { Name = "divisionName", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDivisionName } },
                    new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () => _selState } }
                });
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(trigger);
                // The configuration key names FolderEdit.Create, the action the modal opens, and
                // not the SaveSearchAjax callback.
                GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        #endregion
    }
}
