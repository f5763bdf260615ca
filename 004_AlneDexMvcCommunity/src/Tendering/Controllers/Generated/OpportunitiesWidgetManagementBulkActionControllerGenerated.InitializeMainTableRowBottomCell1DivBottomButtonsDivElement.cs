/*
 * Builds the bottom toolbar of the main table on a bulk-delete screen for opportunities widget
 * configs, fills it with a back link, a delete button and a close button, and resolves
 * perspective-specific title texts. The toolbar initializer creates the toolbar on first call,
 * copies folder selection from the top perspective-folders toolbar, then calls the three element
 * initializers and places their results on the left or right. Each initializer builds its element
 * only while its field is null, so repeated calls reuse one instance per controller.
 * InitializeElements runs base and main-form setup, applies advanced-search and grid state, then
 * fixes the delete buttons' visibility for the current perspective. The three placeholder methods
 * map the current perspective and a key to a title, help text or tooltip.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel>
    {
        /// <summary>
        /// Reads DefaultSelected and Selected from the top perspective-folders toolbar, so that
        /// toolbar must already be built or this throws a NullReferenceException; the bottom cell
        /// is used as parent as it stands, even if still null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if (null == this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv)
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                    DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) =>
                    {
                        // The callback ignores folderName and wraps folderLabel unchanged, so
                        // folder labels appear exactly as supplied, with no lookup.
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // Each child initializer is called before its Add so the field being added is
                // already populated; adding first would put a null into the collection.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                // Delete is added before Close, so the right-hand collection holds them in that
                // order.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // The hook runs once, only when the toolbar is first created and after all three
                // children are attached, so an override sees the finished toolbar.
                this.OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {

            if (null == this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete)
            {
                // One wrapper instance backs both HelpText and Text, so the tooltip and the
                // caption are always the same "Delete" string.
                var buttonText = new StringValueWrapper("Delete");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete)),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = buttonText,
                    Text = buttonText
                };

                // Runs only when Text is a StringFormatValueWrapper; it then writes one entry per
                // format value into data-sentencevalues, for example two values "A" and one
                // without a value give
                // [{ReleaseName:"",SentenceCode:"A"},{ReleaseName:"",SentenceCode:""}].
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceValuesWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceValuesWrapper.Values)
                        sentenceValues.Add(new
                        {
                            ReleaseName = String.Empty,
                            SentenceCode = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click posts by AJAX to DeleteOpportunitiesWidgetConfigs with the form
                // blocked while the request runs; perspective and initAction are turned into
                // strings here, when the button is built, not at click time.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    ActionName = "DeleteOpportunitiesWidgetConfigs",
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunitiesWidgetManagementBulkAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                            // The selection argument points at the result-list grid by the id
                            // GetId returns and allows several rows to be selected.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection"
                            , Value = new MVCViewSelectionArgumentValue
                            {
                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true
                            }
                        }
                        , new MVCViewArgument {
                            Name = "perspective"
                            , Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        }
                        , new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                    })
                });

                // The list holds a single key naming the delete action; the trailing comma is
                // legal in a collection initializer and adds no entry.
                this.GetServiceActionConfiguration(new List<string>
                {
                    "OpportunitiesWidgetManagementBulkAction.DeleteOpportunitiesWidgetConfigs"
                    ,
                }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
        /// <summary>
        /// Builds the close button, which only runs client-side script and so, unlike the other two
        /// controls, gets no service action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {

            if (null == this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp)
            {
                var buttonText = new StringValueWrapper("Close");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = buttonText,
                    Text = buttonText
                };

                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceValuesWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceValuesWrapper.Values)
                        sentenceValues.Add(new
                        {
                            ReleaseName = String.Empty,
                            SentenceCode = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking calls the JavaScript function CloseModalSupportView in the page; no
                // server request is made.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        /// <summary>
        /// Builds the back link captioned "Cancel", which returns to the previous page instead of
        /// running an action.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {

            if (null == this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack)
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceValuesWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceValuesWrapper.Values)
                        sentenceValues.Add(new
                        {
                            ReleaseName = String.Empty,
                            SentenceCode = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Referer is a lambda, so PreviousContextUrl is read from the model when the
                // trigger uses it, not when the link is built; the nested trigger to
                // OpportunitiesWidgetManagement Index is passed as FallBackAction.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => this.Model.PreviousContextUrl
                    ,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "OpportunitiesWidgetManagement",
                        ActionName = "Index"
                    }
                });

                // Configuration is looked up by the fallback target's action key, since the
                // referer URL itself has no fixed action name.
                this.GetServiceActionConfiguration(new List<string>
                {
                    "OpportunitiesWidgetManagement.Index"
                    ,
                }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
        /// <summary>
        /// The order matters: base setup and the main form must build the element tree before the
        /// search widget and delete buttons below are dereferenced.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();

            // Advanced search is only forced on or off when the model carries a value; otherwise
            // the widget keeps whatever state it was built with.
            if(Model.DisplayAdvancedParams.Value.HasValue)
	        {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }

    		SetGridState();

            // Both the bottom and top delete buttons get a constant computed now, replacing any
            // lazy delegate, so a later perspective change on the model no longer affects their
            // visibility.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete);
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete);

            // The hook runs last so overrides see final visibility and can still change it.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns non-null only in the Delete perspective for the keys "Title" and "GridTitle";
        /// any other key, the Default perspective or an unlisted enum value falls through and
        /// returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element = null)
        {
            IValueWrapper<string> retValue = null;
            switch (this.Model.CurrentPerspective) {
		        case OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete:
                {
                    if (key == "Title")
            		{
                        retValue = new StringValueWrapper("Delete OpportunitiesWidgetConfigs");
                        // The element is optional: when one is given its sentence code is set as
                        // well, for example Delete plus "GridTitle" sets Delete_GridTitle
                        // alongside the upper-case grid heading.
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Tendering.OpportunitiesWidgetManagementBulkAction.Delete_Title");
                        }
                    }
                    else if (key == "GridTitle")
            		{
                        retValue = new StringValueWrapper("OPPORTUNITIESWIDGETCONFIGS THAT CAN BE DELETED");
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Tendering.OpportunitiesWidgetManagementBulkAction.Delete_GridTitle");
                        }
                    }
                    break;
                }
                case OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Default:
                {
                    break;
                }
            }
            return retValue;
        }
        /// <summary>
        /// In the Delete perspective both known keys return an empty string rather than null, so
        /// callers can tell a known key with no help text from a key with no placeholder at all.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retValue = null;
            switch (this.Model.CurrentPerspective) {
		        case OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete:
                {
                    if (key == "Title")
            		{
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
            		{
                        retValue = new StringValueWrapper("");
                    }
                    break;
                }
                case OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Default:
                {
                    break;
                }
            }
            return retValue;
        }
        /// <summary>
        /// Follows the same rules as the help-text method: empty strings for "Title" and
        /// "GridTitle" in Delete, null for everything else.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retValue = null;
            switch (this.Model.CurrentPerspective) {
		        case OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete:
                {
                    if (key == "Title")
            		{
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
            		{
                        retValue = new StringValueWrapper("");
                    }
                    break;
                }
                case OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Default:
                {
                    break;
                }
            }
            return retValue;
        }
    }
}
