/*
 * Builds part of a bulk activate, inactivate and reactivate screen for procedure profile catalogs:
 * it creates the bottom Reactivate button, the Close button and the Cancel link, and it supplies
 * title, help text and tooltip placeholders that depend on the current perspective. The state they
 * share is the controller's element fields and Model.CurrentPerspective. Each Initialize...Element
 * method builds its element once, stores it in a field and attaches its click behaviour.
 * InitializeElements runs the base setup and the main form setup, applies search and grid state,
 * and then fixes which perspective buttons show. The button fields it dereferences must be filled
 * before it reaches those lines.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    #region usings

    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Design;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Interfaces;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    using System;
    
    


    #endregion usings
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
    {
        #region Methods
        #region InitializeElements

        /// <summary>
        /// Builds the bottom Reactivate button and its click trigger. The trigger posts the
        /// selected grid rows to ReactivateProcedureProfileCatalogs over AJAX.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopReactivateElement()
        {
            // The null check makes repeated calls do nothing, so the element and its trigger are
            // created only once per controller instance.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopReactivate == null)
            {
                /*Initialize Element*/

                MVCViewButton element = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkReactivateBoxLink");
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopReactivate";
                element.CssClass = "btn btn-secondary btn-sm";
                // This delegate reads the perspective each time visibility is evaluated.
                // InitializeElements later replaces it with a fixed BooleanValueWrapper, so the
                // lazy check only matters if visibility is read before that happens.
                element.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate;
                });
                // Uses whatever the bottom-buttons container field holds at this moment as the
                // parent, so the container should already be initialized when this runs.
                element.ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopReactivate = element;

                /*Initialize Element*/

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopReactivate.Text = new StringValueWrapper("Reactivate Catalog");
                // Emits the data-sentencevalues attribute only when the text is a format wrapper.
                // Each format value becomes an entry with an empty AttributeName and a
                // ReferenceCode equal to the value, or empty if it has none. For example, values
                // "A" and none serialize as two entries with ReferenceCode "A" and "".
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopReactivate.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopReactivate.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormat.Values)
                    {
                        sentenceValues.Add(new { AttributeName = string.Empty, ReferenceCode = item.HasValue ? item.Value : string.Empty });
                    }
                    ((MVCViewElement)_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopReactivate).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                /*Initialize Triggers and Actions*/

                var trigger_33 = new MVCViewElementCallActionTrigger();
                // Each trigger setting here is fixed when the button is built. Only the grid
                // selection argument is resolved against the page later.
                trigger_33.AreaName = AREA_NAME;
                trigger_33.ControllerName = @"ProcedureProfileCatalogManagementBulkAction";
                trigger_33.ActionName = @"ReactivateProcedureProfileCatalogs";
                trigger_33.UseAjax = true;
                // BlockForm together with UseAjax keeps the form blocked while the POST is in
                // flight, which helps prevent a second submission of the same selection.
                trigger_33.BlockForm = true;
                trigger_33.Method = HttpVerbs.Post;
                // Three arguments are sent: the multi-row selection from the result grid, the
                // perspective and the init action. The perspective and init action strings are
                // computed now with ToString(), so they reflect the model at initialization and
                // not at click time.
                trigger_33.Arguments = new MVCViewArgumentCollection(new[]
{
new MVCViewArgument
{
    // This name is the key under which the server action receives the selected rows, so it must
    // stay in step with that action's parameter name.
    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
    Value = new MVCViewSelectionArgumentValue
    {
        GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
        MultiSelection = true
    }
},new MVCViewArgument
{
    Name = "perspective",
    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
},new MVCViewArgument
{
    Name = "initAction",
    Value = new StringValueWrapper(Model.InitAction.ToString())
}
});
                // Adds the trigger through the local variable, which is the same object already
                // stored in the field.
                element.OnClick.Add(@trigger_33);

                /*Assign Preset Configurations*/

                GetServiceActionConfiguration(new List<string> { @"ProcedureProfileCatalogManagementBulkAction.ReactivateProcedureProfileCatalogs" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopReactivate);
            }
        }

        /// <summary>
        /// Builds the Close button, which calls the client-side CloseModalSupportView function when
        /// clicked. It is shown only in popup or support-controller contexts.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // The same single-creation guard as the other builders applies here, so the JavaScript
            // click trigger is never added twice.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                /*Initialize Element*/

                var sentenceValue_70 = new StringValueWrapper("Close");
                MVCViewButton element = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp";
                element.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The button shows when the view is displayed as a popup or when this
                    // controller runs as a support controller. This expression is evaluated
                    // lazily, whenever visibility is read.
                    return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                });
                element.ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                // One wrapper instance serves as both the help text and the visible text, so both
                // always show "Close".
                element.HelpText = sentenceValue_70;
                element.Text = sentenceValue_70;
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = element;

                /*Initialize Element*/

                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormat.Values)
                    {
                        sentenceValues.Add(new { AttributeName = string.Empty, ReferenceCode = item.HasValue ? item.Value : string.Empty });
                    }
                    ((MVCViewElement)_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Initialize Triggers ans Actions

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = @"CloseModalSupportView",
                });
            }
        }

        /// <summary>
        /// Builds the Cancel link. It redirects back to the page recorded in
        /// Model.PreviousContextUrl and otherwise to the catalog management Index action.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                /*Initialize Element*/

                MVCViewLink element = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.nullCancel");
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack";
                element.CssClass = "LinkBack";
                element.ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                element.Text = new StringValueWrapper("Cancel");
                // Always returns false, so the redirect stays in the current window.
                element.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = element;

                /*Initialize Element*/

                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormat.Values)
                    {
                        sentenceValues.Add(new { AttributeName = string.Empty, ReferenceCode = item.HasValue ? item.Value : string.Empty });
                    }
                    ((MVCViewElement)_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                /*Initialize Triggers and Actions*/

                var trigger_84 = new MVCViewElementRedirectToRefererTrigger();
                trigger_84.Controller = this;
                // The referer is read from the model when the trigger runs, not when the link is
                // built, so a PreviousContextUrl set later is still used.
                trigger_84.Referer = () =>
                {
                    return Model.PreviousContextUrl;
                };
                // The fallback is a plain redirect to ProcedureProfileCatalogManagement/Index in
                // the same area. It is the target the service action configuration below is keyed
                // on.
                trigger_84.FallBackAction = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = @"ProcedureProfileCatalogManagement",
                    ActionName = @"Index"
                };
                element.OnClick.Add(@trigger_84);


                // Applies preset configuration for the Index action to this link, matching the
                // fallback redirect target above.
                GetServiceActionConfiguration(new List<string> { @"ProcedureProfileCatalogManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }


        /// <summary>
        /// Order matters here. Base initialization and InitializeMainFormElement must run first,
        /// because the lines below dereference the search widget and the perspective button fields
        /// that those steps are expected to create. OnAfterInitializeElements runs last, so
        /// overrides see the final visibility settings.
        /// </summary>
        public override void InitializeElements()
        {
            /*Initialize Pages*/
            base.InitializeElements();

            /*Initialize Forms*/
            InitializeMainFormElement();

            /*Initialize Layout specDynamicContent widgets*/
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                // Changes the advanced-search state only when the model carries an explicit true
                // or false. A null value leaves the widget's own default in place.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is applied after the form exists and before button visibility is set.
            SetGridState();

            /*Initialize elements*/
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate);
            // Each perspective controls a pair of buttons, one in the top folder bar and one in
            // the bottom bar. For example, with the Inactivate perspective only the two Inactivate
            // buttons are visible, and with Default all six are hidden. These wrappers are fixed
            // snapshots of the perspective taken now.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate);
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopInactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate);
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopReactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate);
            // This replaces the lazy visibility delegate set in
            // InitializeMainTableRowBottomCell1DivBottomButtonsDivTopReactivateElement for the
            // bottom Reactivate button with a value computed once.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate);

            // A hook for derived classes, called after every generated element setting has been
            // applied.
            OnAfterInitializeElements();
        }

        #endregion InitializeElements

        #region PlaceholderDefaultValues

        /// <summary>
        /// Maps the current perspective and a placeholder key to display text. When an element is
        /// passed, it also points that element at the matching sentence code. For example,
        /// Inactivate with "GridTitle" returns "Inactivate Catalog" and sets the code ending in
        /// Inactivate_GridTitle. The Default perspective and any other key return null and leave
        /// the element untouched.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate:
                    // Key comparison is exact and case-sensitive, so "title" does not match and
                    // yields null.
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Activate Catalog");
                        // A null element is allowed. Only the text wrapper is returned then, and
                        // no sentence code is set.
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.Activate_Title");
                        }
                    }
                    else if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("Activate Catalog");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.Activate_GridTitle");
                        }
                    }
                    // Title and GridTitle currently resolve to the same text within each
                    // perspective, but they carry separate sentence codes, so they can be
                    // localized independently.
                    break;
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Inactivate Catalog");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.Inactivate_Title");
                        }
                    }
                    else if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("Inactivate Catalog");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.Inactivate_GridTitle");
                        }
                    }
                    break;
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Reactivate Catalog");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.Reactivate_Title");
                        }
                    }
                    else if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("Reactivate Catalog");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.Reactivate_GridTitle");
                        }
                    }
                    break;
                // Default is listed explicitly but shares the empty default branch, so the caller
                // receives null and keeps its own placeholder value.
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Default:
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Gives an empty-string help text for Title and GridTitle in the three action perspectives
        /// and null otherwise. Callers can therefore tell "explicitly empty" apart from "no
        /// perspective value".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            // Perspective is read from the model on every call, so the result follows any
            // perspective change made before the call.
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                // Default and unknown perspectives fall through to null, as in the placeholder
                // value method.
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Default:
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Follows the same pattern for tooltips: an empty wrapper for Title or GridTitle in
        /// Activate, Inactivate or Reactivate, and null for other keys or perspectives.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                // Default and unrecognised perspectives return null, so no tooltip override is
                // applied.
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Default:
                default:
                    break;
            }
            return value;
        }


        #endregion
        #endregion Methods
    }

}
