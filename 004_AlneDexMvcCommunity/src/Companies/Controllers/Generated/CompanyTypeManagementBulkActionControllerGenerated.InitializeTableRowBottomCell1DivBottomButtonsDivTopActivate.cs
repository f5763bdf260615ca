/*
 * Lazily builds the four buttons of the bottom button bar in a company-type bulk-action view and
 * wires each one's click behaviour. Activate, Deactivate and Delete are each visible only while
 * the model's current perspective matches them. On click, each of those three sends an Ajax POST
 * to the matching controller action, carrying the multi-row grid selection, the perspective and
 * the init action. Close runs a client-side JavaScript method and is shown for popup or support
 * views. Every method reads the parent div field, so that div must be built before any of these
 * run.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Constraints.ActiveModels;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Bindings;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Constants.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FieldTemplates;
using Fenlalio.CommonLibrary.MvcLib.MenuItems;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Patterns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
	{
		/// <summary>
        /// Main element declaration.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement() {
			// Lazy guard: a second call finds the field set and returns at once, so the button is
			// built and its click trigger added only once.
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null){
																													   															// One wrapper instance serves as both HelpText and
																													   															// Text, so the tooltip and the label always show the
																													   															// same string.
																													   															StringValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateText = new StringValueWrapper("Activate");
																																											
				// ParentElement is read from the parent div field at this moment, so if that div
				// has not been built yet the button gets a null parent.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate") {
					Controller = this,					
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// The delegate is evaluated whenever visibility is read, so it follows
						// Model.CurrentPerspective at render time rather than at construction. For
						// example, in the Deactivate perspective this returns false and only the
						// Deactivate button of the three action buttons shows.
						return object.Equals(Model.CurrentPerspective,CompanyTypeManagementBulkActionPerspectiveEnum.Activate);
					}),					
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,					
					HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateText,					
					Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateText					
				};
				
				
				// This branch runs only when the label is a format wrapper; it exposes the
				// format's values to client script through a data-sentencevalues attribute.
				if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper) {
	                List<object> customStringValues = new List<object>();
	                StringFormatValueWrapper stringValueExpression = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
	                
					// Each format value becomes an object with an empty customString and its
					// valueString. A value without HasValue becomes an empty string, so the array
					// keeps one entry per value: for two values "A" and unset, it yields
					// valueString "A" then "".
					foreach (var customValString in stringValueExpression.Values) {
						customStringValues.Add(new {
							customString=string.Empty,
							valueString=customValString.HasValue ? customValString.Value : string.Empty
						});
					}
													
	                // Assigning through the indexer replaces any data-sentencevalues attribute
	                // already on the button.
	                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(customStringValues);									
				}			
				// Model.CurrentPerspective and Model.InitAction are turned into strings here,
				// once, when the button is built. Unlike the IsVisible delegate, the posted
				// perspective keeps that value even if the perspective changes later. GetId
				// resolves the grid's element id for the selection argument, and MultiSelection
				// lets several rows be sent in one request.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = "CompanyTypeManagementBulkAction",
					ActionName = "ActivateCompanyTypes",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments=new MVCViewArgumentCollection(new MVCViewArgument {
						Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
						Value = new MVCViewSelectionArgumentValue {
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true	
						}
					}, new MVCViewArgument {
						Name = "perspective",
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
					 }, new MVCViewArgument {
						Name = "initAction",
						Value =  new StringValueWrapper(Model.InitAction.ToString())
					})
				});				
																							// The key pairs the controller name and the
																							// ActionName used in the trigger above. The two
																							// strings are written separately, so renaming the
																							// action means editing both.
																							GetServiceActionConfiguration(new List<string>{"CompanyTypeManagementBulkAction.ActivateCompanyTypes"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
			}
		}

		/// <summary>
        /// Main element declaration.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement() {
			// Same lazy guard as the Activate button: the click trigger is added only on the first
			// call.
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null){
																													   															StringValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateText = new StringValueWrapper("Deactivate");
																																											
				// Like the Activate button, it reads the parent div field at construction, so the
				// bar's div must already exist.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate") {
					Controller = this,					
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// True only in the Deactivate perspective, so at most one of the Activate,
						// Deactivate and Delete buttons is visible at a time.
						return object.Equals(Model.CurrentPerspective,CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate);
					}),					
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,					
					HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateText,					
					Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateText					
				};
				
				
				// Same format-value export as the Activate button, producing one JSON entry per
				// format value.
				if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper) {
	                List<object> customStringValues = new List<object>();
	                StringFormatValueWrapper stringValueExpression = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
	                
					// An unset value becomes an empty valueString, not a dropped entry, keeping
					// the array aligned with the format's values.
					foreach (var customValString in stringValueExpression.Values) {
						customStringValues.Add(new {
							customString=string.Empty,
							valueString=customValString.HasValue ? customValString.Value : string.Empty
						});
					}
													
	                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(customStringValues);									
				}			
				// This posts the same three named arguments as Activate, changing only the action,
				// so server actions can bind the selection, perspective and initAction parameters
				// the same way.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = "CompanyTypeManagementBulkAction",
					ActionName = "DeactivateCompanyTypes",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments=new MVCViewArgumentCollection(new MVCViewArgument {
						Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
						Value = new MVCViewSelectionArgumentValue {
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true	
						}
					}, new MVCViewArgument {
						Name = "perspective",
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
					 }, new MVCViewArgument {
						Name = "initAction",
						Value =  new StringValueWrapper(Model.InitAction.ToString())
					})
				});				
																							// The key names DeactivateCompanyTypes, matching the
																							// trigger's ActionName above.
																							GetServiceActionConfiguration(new List<string>{"CompanyTypeManagementBulkAction.DeactivateCompanyTypes"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
			}
		}

		/// <summary>
        /// Main element declaration.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement() {
			// Lazy guard; repeated calls reuse the existing Delete button and its single click
			// trigger.
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null){
																													   															StringValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteText = new StringValueWrapper("Delete");
																																											
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") {
					Controller = this,					
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// Visible only in the Delete perspective, evaluated each time visibility
						// is read.
						return object.Equals(Model.CurrentPerspective,CompanyTypeManagementBulkActionPerspectiveEnum.Delete);
					}),					
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,					
					HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteText,					
					Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteText					
				};
				
				
				// Same data-sentencevalues export as the other buttons, run only for
				// format-wrapper labels.
				if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper) {
	                List<object> customStringValues = new List<object>();
	                StringFormatValueWrapper stringValueExpression = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
	                
					// Missing values map to empty strings, so the count of entries equals the
					// count of format values.
					foreach (var customValString in stringValueExpression.Values) {
						customStringValues.Add(new {
							customString=string.Empty,
							valueString=customValString.HasValue ? customValString.Value : string.Empty
						});
					}
													
	                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(customStringValues);									
				}			
				// Like the other action buttons, BlockForm and UseAjax make the Delete click an
				// Ajax POST. The perspective and initAction values are fixed when the button is
				// first built.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = "CompanyTypeManagementBulkAction",
					ActionName = "DeleteCompanyTypes",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments=new MVCViewArgumentCollection(new MVCViewArgument {
						Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
						Value = new MVCViewSelectionArgumentValue {
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true	
						}
					}, new MVCViewArgument {
						Name = "perspective",
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
					 }, new MVCViewArgument {
						Name = "initAction",
						Value =  new StringValueWrapper(Model.InitAction.ToString())
					})
				});				
																							// The key names DeleteCompanyTypes, matching the
																							// ActionName above.
																							GetServiceActionConfiguration(new List<string>{"CompanyTypeManagementBulkAction.DeleteCompanyTypes"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
		}

		/// <summary>
        /// Main element declaration.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement() {
			// Lazy guard for the Close button, which gets a JavaScript trigger instead of a server
			// call.
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null){
																													   															StringValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpText = new StringValueWrapper("Close");
																																											
				// No CssClass is set here, unlike the three action buttons.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
					Controller = this,					
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// Visibility does not depend on the perspective: the button shows whenever
						// the popup display flag is true or this controller is a support
						// controller. The flag is unwrapped through two Value levels.
						return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
					}),					
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,					
					HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpText,					
					Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpText					
				};
				
				
				// The format-value export is the same as on the action buttons, even though this
				// button posts nothing.
				if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper) {
	                List<object> customStringValues = new List<object>();
	                StringFormatValueWrapper stringValueExpression = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
	                
					foreach (var customValString in stringValueExpression.Values) {
						// Each entry pairs an empty customString with the value, or with an empty
						// string when the value is unset.
						customStringValues.Add(new {
							customString=string.Empty,
							valueString=customValString.HasValue ? customValString.Value : string.Empty
						});
					}
													
	                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(customStringValues);									
				}			
				// Clicking only calls the client-side CloseModalSupportView function; no request
				// is sent, and no GetServiceActionConfiguration call follows for this button.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
					MethodName = "CloseModalSupportView"
				});				
			}
		}

	}
}
