/*
 * Builds and wires the bottom button bar of a bulk page that activates or deactivates
 * administrative dossier templates, and picks perspective-specific titles. Each initializer
 * creates its element once and stores it in a field that other code reads, so repeat calls do
 * nothing. The Activate and Deactivate buttons post the grid's current multi-selection, plus the
 * current perspective and init action, to a server action through Ajax. The Close button runs a
 * client-side function, and the Cancel link redirects back. InitializeElements runs the base and
 * form setup first, then sets the final visibility of both button pairs from the current
 * perspective.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Common.Extensions;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
    {
        #region Elements Initializers

        /// <summary>
        /// Creates the bottom Activate button if its field is still null. ParentElement takes
        /// whatever the bottom buttons div field holds at this moment, so that div must already be
        /// initialized for the button to get a parent. The IsVisible delegate set here compares the
        /// perspective each time it is read, but InitializeElements later replaces it with a fixed
        /// boolean.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
            {
                IValueWrapper<string> helpTextValue = new StringValueWrapper("Activate");

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",    
                        CssClass = "btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate)),
                        ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = helpTextValue,
                    Text = helpTextValue,
                };

                // Runs only when the button text is a format wrapper. Each format value becomes an
                // object with an empty key and its value, or an empty string when it has none. For
                // example, values "3" and an unset one serialize to
                // [{key:"",value:"3"},{key:"",value:""}] in the data-sentencevalues attribute.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatValues = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formatValues.Values)
                    {
                        values.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Clicking posts to ActivateAdministrativeDossierTemplates through Ajax and blocks
                // the form while the request runs. The perspective and initAction strings are
                // built now, when the trigger is created, not when the user clicks. String
                // concatenation turns the perspective enum into its member name, for example
                // "Activate". The selection argument points at the result grid by the id that
                // GetId returns and allows several rows.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDossierTemplateManagementBulkAction",
                    ActionName = "ActivateAdministrativeDossierTemplates",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective + "") },
                            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction + "") }
                            ),
                });

                // Passes the button to GetServiceActionConfiguration along with the name of the
                // service action its click calls, so the button and that action are configured
                // together.
                this.GetServiceActionConfiguration(new List<string>
				{
					"AdministrativeDossierTemplateManagementBulkAction.ActivateAdministrativeDossierTemplates"
				}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }

        }

        /// <summary>
        /// Mirrors the Activate initializer for the Deactivate button. It is shown only in the
        /// Deactivate perspective, and its click posts the same grid selection, perspective and
        /// initAction to DeactivateAdministrativeDossierTemplates. As with Activate,
        /// InitializeElements later overwrites the visibility delegate set here with a fixed value.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
            {
                IValueWrapper<string> helpTextValue = new StringValueWrapper("Deactivate");

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",    
                        CssClass = "btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate)),
                        ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = helpTextValue,
                    Text = helpTextValue,
                };

                // Builds the same empty-key JSON list of format values as the Activate button,
                // applied here to the Deactivate text.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatValues = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formatValues.Values)
                    {
                        values.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The argument strings are fixed when this trigger is built, so a perspective
                // change after initialization does not reach this request.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDossierTemplateManagementBulkAction",
                    ActionName = "DeactivateAdministrativeDossierTemplates",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective + "") },
                            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction + "") }
                            ),
                });

                // Configures the button against the Deactivate service action, in the same way as
                // the Activate button.
                this.GetServiceActionConfiguration(new List<string>
				{
					"AdministrativeDossierTemplateManagementBulkAction.DeactivateAdministrativeDossierTemplates"
				}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }

        }

        /// <summary>
        /// Creates the Close button. Its visibility is read on demand and is true when the view is
        /// shown as a popup or the controller is a support controller. It has no CSS class, unlike
        /// the two action buttons.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                IValueWrapper<string> helpTextValue = new StringValueWrapper("Close");

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController),    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = helpTextValue,
                    Text = helpTextValue,
                };

                // Same format-value serialization as the other buttons, applied to the Close text.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatValues = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formatValues.Values)
                    {
                        values.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The click calls the client-side function CloseModalSupportView instead of a
                // server action, so closing makes no request.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });

            }

        }

        /// <summary>
        /// Creates the Cancel link. OpenInNewWindow is a delegate that always returns false, so the
        /// redirect stays in the current window.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Same format-value serialization as the buttons, applied to the link text.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatValues = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formatValues.Values)
                    {
                        values.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
     
				// Redirects to the model's PreviousContextUrl, which is read through a delegate
				// rather than captured now. FallBackAction names the Index action of
				// AdministrativeDossierTemplateManagement in the AdministrativeDocuments area,
				// used when the trigger does not use the referer.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () => this.Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = "AdministrativeDocuments",
						ControllerName = "AdministrativeDossierTemplateManagement",
						ActionName = "Index",
					}
				});

               	// Configures the link against the Index service action it falls back to.
               	this.GetServiceActionConfiguration(new List<string> {
						"AdministrativeDossierTemplateManagement.Index",		
							}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }

        }

        #endregion

        #region MVCController

        /// <summary>
        /// Order matters here. The base setup and InitializeMainFormElement run before any field
        /// below is read, because the search widget and the four buttons are dereferenced
        /// afterwards.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();

            // The advanced-search flag is copied only when the model holds a value, so an unset
            // flag leaves the widget's own default in place.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }

            // After the grid state is set, the following line replaces the visibility of the top
            // and bottom Activate buttons and the top and bottom Deactivate buttons with fixed
            // booleans. These are computed once from the current perspective, so in the Activate
            // perspective only the two Activate buttons are visible, and in Default neither pair
            // is.
            SetGridState();
                                    ((MVCViewElement)_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate).IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate);            ((MVCViewElement)_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate).IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate);            ((MVCViewElement)_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate).IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate);            ((MVCViewElement)_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate).IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate);
            // The after-initialize hook runs last, so any override there sees the final visibility
            // values.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the text for a perspective-dependent placeholder and, when an element is given,
        /// sets that element's sentence code to match. It returns null for the Default perspective,
        /// for any perspective not listed, and for any key other than "Title" or "GridTitle". For
        /// example, Deactivate with "GridTitle" returns "ADMINISTRATIVEDOSSIERTEMPLATES AVAILABLE
        /// FOR DEACTIVATION" and sets the code ending in Deactivate_GridTitle.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Activate AdministrativeDossierTemplates");
                        // A null element still gets the text back; only the sentence code is
                        // skipped.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.Activate_Title");
                        }
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("ADMINISTRATIVEDOSSIERTEMPLATES AVAILABLE FOR ACTIVATION");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.Activate_GridTitle");
                        }
                    }
                    break;
                // Same key handling as Activate, with the Deactivate texts and sentence codes.
                case AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Deactivate AdministrativeDossierTemplates");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.Deactivate_Title");
                        }
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("ADMINISTRATIVEDOSSIERTEMPLATES AVAILABLE FOR DEACTIVATION");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.Deactivate_GridTitle");
                        }
                    }
                    break;
                // Default shares the default branch, so it produces no placeholder and leaves the
                // element's sentence code unchanged.
                case AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Default:
                default:
                break;
            }

            return result;
        }

        #endregion
    }
}
