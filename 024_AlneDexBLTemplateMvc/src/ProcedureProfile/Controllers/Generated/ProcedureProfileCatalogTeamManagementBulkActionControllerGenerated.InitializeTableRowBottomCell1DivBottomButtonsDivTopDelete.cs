/*
 * Builds the bottom button bar of a bulk-action page for procedure teams and switches page content
 * by the model's current perspective (Activate, Deactivate or Delete). Each Initialize…Element
 * method creates its element only once, attaches it to the shared bottom-buttons container field
 * and wires its click behaviour: an AJAX post, a client-side script call or a redirect.
 * InitializeElements runs the base setup and the main form setup, then fixes which perspective
 * buttons show, and finally calls the after-initialization hook. The three placeholder methods map
 * a key and the current perspective to a title, help text or tooltip.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using Models;
    using Models.Generated;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Controllers;    
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
    {
        #region Auto Generated Element Initializers
        /// <summary>
        /// Creates the bottom Delete button on first call and stores it in its field, so later
        /// calls reuse the same instance and keep any settings changed after creation.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
                // The same wrapper instance serves as both help text and visible text, so both
                // always show the same value.
                var helpText = new StringValueWrapper("Delete");
                var text = helpText;

                // The constructor key differs from the Id below; the Id is the one the grid and
                // other elements refer to.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// The delegate is evaluated each time visibility is read, but
						// InitializeElements later replaces it with a fixed boolean taken at that
						// moment.
						return Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete;
					}),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = helpText,
					Text = text
                };
                // This runs only when the text is a format wrapper. Each of its values goes into a
                // JSON list on a data attribute, so script code has the pieces of the sentence.
                if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper) 
                { 
                    var sentence = new List<object>(); 
                    var stringWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper; 
                    foreach (var value in stringWrapper.Values) 
                    { 
                        // Each entry carries an empty code; a value with no content becomes an
                        // empty string, so the list has one entry per value, in order. For
                        // example, three values where the second has none give value fields of
                        // first, empty, third.
                        sentence.Add(new { code = string.Empty, value = value.HasValue ? value.Value : string.Empty }); 
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                } 
                // A click posts to DeleteProcedureTeams by AJAX and blocks the form while the
                // request runs. It sends the rows selected in the result grid, with
                // multi-selection enabled, plus the perspective, init action and catalog name and
                // version, so the server action receives the same search context as the page.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    UseAjax = true,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
					ActionName = "DeleteProcedureTeams",
					BlockForm = true,
					Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() 
                            { 
								GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
								MultiSelection = true
                            }
                        },
                        
						 new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },						 
						 new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },						 
						 new MVCViewArgument() { Name = "catalogName", Value = Model.SearchCriteria.Value.CatalogName },						 
						 new MVCViewArgument() { Name = "catalogVersion", Value = Model.SearchCriteria.Value.CatalogVersion }

                    )
                });
                
                // The key passed here must match the controller and ActionName of the click
                // trigger above; change both together.
                GetServiceActionConfiguration(new List<string> { "ProcedureProfileCatalogTeamManagementBulkAction.DeleteProcedureTeams" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
        /// <summary>
        /// Creates the Close button once. Unlike the Delete button, it has no CSS class and no
        /// server call.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                var helpText = new StringValueWrapper("Close");
                var text = helpText;

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// Shows the button when the model marks the view as a popup or the
						// controller is a support controller.
						return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
					}),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = helpText,
					Text = text
                };
                if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper) 
                { 
                    var sentence = new List<object>(); 
                    var stringWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper; 
                    foreach (var value in stringWrapper.Values) 
                    { 
                        sentence.Add(new { code = string.Empty, value = value.HasValue ? value.Value : string.Empty }); 
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                } 
                // The click runs only the client-side script function CloseModalSupportView, so
                // there is no post and no service action configuration.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        /// <summary>
        /// Creates the Cancel link once; it navigates back instead of posting data.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.nullCancel")
                {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=> { return false; }) 
                };
                if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper) 
                { 
                    var sentence = new List<object>(); 
                    var stringWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper; 
                    foreach (var value in stringWrapper.Values) 
                    { 
                        sentence.Add(new { code = string.Empty, value = value.HasValue ? value.Value : string.Empty }); 
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                } 
                // On click, the link goes to the URL the Referer delegate returns.
                // Model.PreviousContextUrl is read when the delegate runs, not when the link is
                // built. The Index action of ProcedureProfileCatalogTeamManagement is set as the
                // fall-back redirect.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
					Controller = this,
					Referer = ()=> { return Model.PreviousContextUrl; },
					FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "ProcedureProfileCatalogTeamManagement",
						ActionName = "Index"
                    }
                });
                // The key names the fall-back action, not a post on this page, so it must be
                // changed whenever the FallBackAction target changes.
                GetServiceActionConfiguration(new List<string> { "ProcedureProfileCatalogTeamManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
        #endregion

        /// <summary>
        /// Builds the page elements in a fixed order. Base setup runs first, then the main form,
        /// then perspective-driven visibility, and last the after-initialization hook. The
        /// visibility lines read element fields, so they must stay after InitializeMainFormElement.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();

            InitializeMainFormElement();


            // The search widget's advanced-search flag is set only when the model holds a value;
            // with null, the widget keeps whatever it already had.
            if(Model.DisplayAdvancedParams.Value != null)
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            // SetGridState runs after the form is built and before the button visibility is set.
            SetGridState();            
            // Each pair of lines (top and bottom) shows a button only in its matching perspective.
            // For example, with the Delete perspective, both Delete buttons are visible and all
            // four Activate and Deactivate buttons are hidden. These fixed values replace any
            // visibility delegate set when the buttons were created.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate);            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate);            
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate);            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate);            
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete);            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete);
            // Called last, so the hook sees every element with its final visibility.
            this.OnAfterInitializeElements();
        }

        #region Perpesctive Element Initializers

        /// <summary>
        /// Returns the title text for the current perspective and, when an element is given, sets
        /// that element's sentence code to the matching key. Only the keys "Title" and "GridTitle"
        /// are recognized, compared exactly. Any other key or perspective returns null and leaves
        /// the element unchanged.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate:
                    // Example: in Activate with key "Title", the result is "Activate
                    // ProcedureTeams" and the element gets the sentence code ending
                    // Activate_Title.
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"Activate ProcedureTeams");
                        // The null check lets callers ask for text alone without an element to
                        // tag.
                        if (element != null) { element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.Activate_Title"); }
                    }
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"PROCEDURETEAMS AVAILABLE FOR ACTIVATION");
                        if (element != null) { element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.Activate_GridTitle"); }
                    }
                    // The two key tests cannot both match, so at most one text is set per call.
                    break;
                case ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"Deactivate ProcedureTeams");
                        if (element != null) { element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.Deactivate_Title"); }
                    }
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"PROCEDURETEAMS AVAILABLE FOR DEACTIVATION");
                        if (element != null) { element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.Deactivate_GridTitle"); }
                    }
                    break;
                // In Delete, "GridTitle" yields "PROCEDURETEAMS THAT CAN BE DELETED", with a
                // sentence code ending Delete_GridTitle.
                case ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"Delete ProcedureTeams");
                        if (element != null) { element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.Delete_Title"); }
                    }
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"PROCEDURETEAMS THAT CAN BE DELETED");
                        if (element != null) { element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.Delete_GridTitle"); }
                    }
                    break;
            }
            // Null signals that this key has no text in the current perspective.
            return result;
        }

        /// <summary>
        /// Same key and perspective matching as the value method, but without sentence codes. Every
        /// known key in every listed perspective yields a wrapper with empty text, while other keys
        /// or perspectives yield null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            // The switch has no default branch, so a perspective outside the three listed cases
            // leaves the result null.
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
            }
            // Callers can tell a known key with empty text (a wrapper) from an unknown one (null).
            return result;
        }

        /// <summary>
        /// Tooltip counterpart of the help-text method, with the same shape: empty-text wrappers
        /// for "Title" and "GridTitle" in each listed perspective, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
            }
            // Each case breaks out after its two key tests, so no perspective's result is
            // overwritten by another's.
            return result;
        }
        #endregion
    }
}
