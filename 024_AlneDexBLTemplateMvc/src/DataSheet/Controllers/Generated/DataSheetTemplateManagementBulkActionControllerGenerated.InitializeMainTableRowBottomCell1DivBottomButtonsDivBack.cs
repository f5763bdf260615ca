/*
 * Builds the view elements of a screen that activates or deactivates data sheet templates in bulk,
 * fills in its model, and handles a credit-gated print post. InitializeElements runs base and
 * main-form initialization, then applies model state: the advanced-search flag, grid state, and
 * visibility of the Activate and Deactivate button pairs according to CurrentPerspective. Element
 * fields are created lazily behind null checks, and CleanElements nulls them so the next
 * initialization rebuilds them. InitializeModelAttributes creates the search criteria and node
 * trees, and it must run before SetModelDefaultValues, which dereferences SearchCriteria.Value.
 * The placeholder methods map a key and the current perspective to title, help text or tool tip
 * values, returning null for unsupported combinations.
 */
namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    #region Usings

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MVCWebsite.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.ExplicitValues;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.EntityState;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;

    using AlneDex.BLTemplate.Mvc.DataSheet.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Web.Configuration;
    using AlneDex.Mvc.Marketplace.DataSheet.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Translator.Helpers;
    #endregion

    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
    {
        /* Elements of InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement subview */
        #region Elements of InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement subview

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            // The link is built only while its field is null, so repeated calls reuse the same
            // instance; after CleanElements clears the field, the next call builds a fresh link
            // with a fresh OnClick list. The parent is read from the bottom-buttons div field at
            // this moment, so that div should already be initialized for the link to sit under it.
            // Clicking redirects to Model.PreviousContextUrl, which the delegate reads when the
            // trigger runs rather than now. A redirect to DataSheetTemplateManagement/Index in
            // this area is supplied as the fallback trigger.
            if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };


                // When the link text is a format wrapper, each of its values becomes an object
                // with an empty CssClass and that value's text, or string.Empty when the value is
                // unset. The list is serialized into the data-sentencevalues attribute. For
                // example, a wrapper holding two values, the second unset, produces two entries:
                // the first carries the first value's text and the second an empty Text.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    var listStringFormat = new List<object>();
                    var textInfo = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in textInfo.Values)
                    {
                        listStringFormat.Add(new { CssClass = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = listStringFormat.SerializeToHtmlAttribute<List<object>>();
                }
                // OnClick
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "DataSheetTemplateManagement",
                        ActionName = "Index"
                    },
                    Referer = () => this.Model.PreviousContextUrl
                });
                // Passes the same "DataSheetTemplateManagement.Index" key that the fallback
                // redirect targets, together with the link, to GetServiceActionConfiguration. This
                // runs only on the creation path inside the null check, so it happens once per
                // built link.
                GetServiceActionConfiguration(new[] { "DataSheetTemplateManagement.Index" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
        #endregion Elements of InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement subview


        /// <summary>
        /// Initializes all elements from the view (if they have not been initialized yet)
        /// Responsible for initiatlizing a controller so the current view can be loaded
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, then the main form. The element fields dereferenced
            // below (the search widget and the four Activate/Deactivate buttons) must be assigned
            // by the time those lines run, or a NullReferenceException is thrown.
            base.InitializeElements();
            this.InitializeMainFormElement();




            // ShowAdvancedSearch is overwritten only when the model holds a value.
            // SetModelDefaultValues sets a missing flag to false, so after defaults run, advanced
            // search is off unless the bound model said otherwise.
            if(this.Model.DisplayAdvancedParams.Value.HasValue)
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

            SetGridState();
            // Each perspective owns a pair of buttons, one in the top perspective folders and one
            // in the bottom buttons div, and each pair is visible only when CurrentPerspective
            // equals its value. With Activate, both Activate buttons show and both Deactivate
            // buttons hide; any other perspective value hides all four. The wrappers are replaced
            // on every call, so visibility follows the perspective current at that call.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate);
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate);
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate);
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate);
            // The hook runs last, after visibility has been assigned, so an override sees the
            // final element state and can still change it.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Gets a value to be used as title or grid title placeholder, based on the current perspective
        /// Returns null if the placeholder is not supported
        /// </summary>
        /// <param name="key">Title or GridTitle</param>
        /// <param name="element">The element to which the value will be assigned, when its text does not have multiple values</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The result stays null for any key other than "Title" or "GridTitle", and for any
            // perspective other than Activate or Deactivate; these are the unsupported cases the
            // summary mentions.
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate:
                    // Keys are compared with case-sensitive string equality, so "title" returns
                    // null. Example: Activate with "Title" returns "Activate DataSheetTemplates"
                    // and, when an element is given, sets its sentence code to the Activate_Title
                    // code. A null element skips only the sentence code and still gets the text
                    // back.
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"Activate DataSheetTemplates");
                        if (element != null)
                            element.SetSentenceCode(@"BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.Activate_Title");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"DATASHEETTEMPLATES AVAILABLE FOR ACTIVATION");
                        if (element != null)
                            element.SetSentenceCode(@"BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.Activate_GridTitle");
                    }
                    break;
                // Example: Deactivate with "GridTitle" returns "DATASHEETTEMPLATES AVAILABLE FOR
                // DEACTIVATION" and tags a non-null element with the Deactivate_GridTitle sentence
                // code.
                case DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"Deactivate DataSheetTemplates");
                        if (element != null)
                            element.SetSentenceCode(@"BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.Deactivate_Title");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"DATASHEETTEMPLATES AVAILABLE FOR DEACTIVATION");
                        if (element != null)
                            element.SetSentenceCode(@"BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.Deactivate_GridTitle");
                    }
                    break;
                default: break; // Do Nothing
            }
            return result;
        }

        /// <summary>
        /// Gets a value to be used as help text placeholder, based on the current perspective
        /// Returns null if the placeholder is not supported
        /// </summary>
        /// <param name="key">The help text placeholder key</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Uses the same dispatch as InitializePerspectivePlaceholderValue but takes no element
            // and sets no sentence code. The two supported keys return a non-null wrapper in both
            // perspectives and every other case returns null, so a caller can tell supported from
            // unsupported placeholders with a null check.
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                default: break; // Do Nothing
            }
            return result;
        }

        /// <summary>
        /// Gets a value to be used as graphical tool tip placeholder, based on the current perspective
        /// Returns null if the placeholder is not supported
        /// </summary>
        /// <param name="key">The tool tip placeholder key</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Mirrors InitializePerspectivePlaceholderHelpText key for key and perspective for
            // perspective, so the same null versus non-null rule applies.
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                default: break; // Do Nothing
            }
            return result;
        }

        /// <summary>
        /// Cleans the resources used by the controller
        /// </summary>
        protected virtual void CleanElements()
        {
            // Sets every element field to null so each lazy initializer rebuilds its element on
            // the next call. It only drops references and leaves the model untouched, so model
            // values persist across a clean and re-initialize cycle.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtName = null;
            this._txtDescription = null;
            this._selType = null;
            this._dtmbCreateDateFrom = null;
            this._dtmbCreateDateTo = null;
            this._txtDivisionName = null;
            this._selState = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            // Clearing the back link here reopens the creation branch guarded at the top of
            // InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;

        }

        /// <summary>
        /// Set default values to the empty properties of the model
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the property has no value, so values already bound
            // from a post or restored from a stored model are kept.
            if(!this.Model.CustomSearchMode.HasValue)
            {
                this.Model.CustomSearchMode.Value = false;
            }

            if(!this.Model.CurrentPagingStyle.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            if(!this.Model.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = false;
            }

            if(!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }




            // With DefaultGridPageSize set to "20", a fresh model gets StartIndex 1, EndIndex 20
            // and PageNumber 0; existing paging values are left alone.
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }

            if (!this.Model.EndIndex.HasValue)
            {
                // The DefaultGridPageSize app setting must exist and parse as an int. int.Parse
                // throws ArgumentNullException when the key is missing and FormatException when
                // the text is not numeric. The setting is read only when EndIndex has no value.
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if (!this.Model.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }

            // SearchCriteria.Value is dereferenced without a null check, so
            // InitializeModelAttributes must already have assigned it. A missing sort order falls
            // back to UpdatedDate_DESC.
            if(!this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                this.Model.SearchCriteria.Value.OrderParam.Value = DataSheetTemplateIndexedSearchOrderParamDataContract.UpdatedDate_DESC;
            }
        }

        /// <summary>
        /// Perform the model attributes initialisation
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Unlike SetModelDefaultValues, these assignments are unconditional and replace
            // whatever the model held with a new search criteria object and empty node trees.
            this.Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTemplateIndexedSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            // InitializeChildNodes is called on each new root right after construction, before any
            // rows, columns or Int64 nodes are added to that tree.
            this.Model.CustomQueryResult.Value.InitializeChildNodes();

            this.Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();

            this.Model.DataSheetTemplatesSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            this.Model.DataSheetTemplatesSelected.Value.InitializeChildNodes();
        }

        #region Print PDF

        /// <summary>
        /// Only POST requests reach this action, and the posted form collection is the source for
        /// the value-node update below.
        /// </summary>
        [HttpPost]
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is built here only when model storage is off and no model exists yet; when
            // storage is on, the existing state is used as is.
            if(!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false);
            }

            //Update Value Nodes and Criteria
            this.UpdateValueNodes(frmData);

            // Version Norm Updated, remake the model and the version document table
            MainFormUpdateReferenceDataVersionNorm();

            // EmptyResult is the default. An AJAX request that fails the credit check or the
            // before-action check therefore gets an empty response carrying only the added
            // message, while a full request re-renders the view.
            ActionResult result = new EmptyResult();
            // The gates run in order: credits, then the before-action meta action, then the
            // internal work. The after-action meta action runs once the internal work returns.
            // Credits are charged through CreditViewAction only when IsActionSuccesful reports
            // success, using a code built from ScreenCode; for example, a ScreenCode of "X" gives
            // "X.DataSheetTemplateManagementBulkAction.PrintPDF".
            if(this.HasCreditsToPerformAction("DataSheetTemplateManagementBulkAction.PrintPDF"))
            {
                if(ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = this.PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DataSheetTemplateManagementBulkAction.PrintPDF", "DataSheetTemplateManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if(!Request.IsAjaxRequest())
                    {
                        // InitializeElements runs before View so the re-rendered page has its
                        // elements and perspective-driven button visibility in place.
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// By default this renders the screen's normal view with elements initialized. Because the
        /// method is virtual, a derived controller can replace what PrintPDF returns on its success
        /// path.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        #endregion

        #region MainForm Form Data updates
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }



        /// <summary>
        /// This method will trigger the regeneration of the model, both model and view will have an updated version of the reference data version.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }

        /// <summary>
        /// This method will trigger the regeneration of the view and view model, both model and view will have an updated reference to extensible attributes values.
        /// This method shouldn't be called before Refreshing the main view model because the it has the information about saved documentss.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate(){
        }
        #endregion MainForm Form Data updates

        /// <summary>
        /// Creates the model using the current init action and perspective
        /// </summary>
        protected override DataSheetTemplateManagementBulkActionModel CreateModel()
        {
            // The model is constructed from the controller's current init action and perspective
            // fields, so those fields must hold the intended values when CreateModel runs. The
            // perspective-dependent code above reads Model.CurrentPerspective.
            return new AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionModel(this._currentInitAction, this._currentPerspective);
        }
    }
}
