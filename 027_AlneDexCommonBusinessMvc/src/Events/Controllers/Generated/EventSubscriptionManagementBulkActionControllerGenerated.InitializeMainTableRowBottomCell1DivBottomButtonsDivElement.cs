/*
 * Builds the bottom toolbar of the bulk action page for event subscriptions, with a back link on
 * the left and the Activate, Deactivate, Delete and close buttons on the right. Each initializer
 * checks its own field for null and builds the element only once, so repeated calls reuse the same
 * instance. The toolbar initializer creates the toolbar first and then calls the child
 * initializers, because each button takes the toolbar field as its ParentElement. Each of the
 * three action buttons is shown only for its matching perspective of the model. A click posts the
 * selected grid rows, the perspective and the init action by Ajax to an action of the same name on
 * the EventSubscriptionManagementBulkAction controller.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MVCLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.GeneralInformation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.User;
using AlneDex.Services.Community.Contracts.Invitation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Views;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Cache;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.CommonBusiness.Services.Contracts.Module;
using AlneDex.CommonBusiness.Services.Contracts.Tag;
using AlneDex.CommonBusiness.Services.Contracts.Tag.Category;
using AlneDex.CommonBusiness.Services.Contracts.Picture;
using AlneDex.CommonBusiness.Services.Contracts.User;
using AlneDex.CommonBusiness.Services.Contracts.Rating;
using AlneDex.CommonBusiness.Services.Contracts.Address;
using AlneDex.CommonBusiness.Services.Contracts.Action;
using AlneDex.CommonBusiness.Services.Contracts.Action.Event;
using AlneDex.CommonBusiness.Services.Contracts.Media;
using Fenlalio.Services.Marketplace.Contracts;
using Fenlalio.Services.Marketplace.Contracts.WorkPackage;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.Services.Contracts.ExchangeRate;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {
        /// <summary>
        /// Inicializates BottomButtonsDiv of Main Table elements of Bottom row  
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
			// The null guard keeps this idempotent: a second call keeps the toolbar and its
			// children from the first call.
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{
			// The top perspective folder toolbar must already be initialized, because its
			// DefaultSelected and Selected are read here and a null field throws a
			// NullReferenceException; the bottom cell should also exist first so that
			// ParentElement is not null.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
			{
				Controller = this,
				Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
				CssClass = "ToolBarPlaceHolder",
				ParentElement = _tblMainTableTrRowBottomTdCell1,
				DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
				Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
				ReleaseName = "CommonBusiness",
				TranslatedTextFunction = delegate(string folderName, string folderLabel)
				{
					// Folder labels are used as they are, with no translation lookup; the folder
					// name argument is ignored.
					return new StringValueWrapper(folderLabel);
				}
			};
			// The left collection has to exist before the back link is added to it.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
			// The child initializer runs only after the toolbar field is set, so the child can use
			// the toolbar as its parent.
			this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
			// Adds the field that the initializer just filled.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			// The right elements go in this order: Activate, Deactivate, Delete, then close popup.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
			this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
			this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
			this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			// The close popup button is added last, so it comes after the three action buttons in
			// the right collection.
			this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
			// Runs the toolbar hook only once, after every child has been added, so the hook sees
			// the complete toolbar.
			this.OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}		}

        /// <summary>
        /// Inicializates TopActivate of Main Table elements of Bottom row  
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
			// Builds the Activate button once; on later calls the existing button and its single
			// click trigger stay as they are.
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
			{
			// A single wrapper serves as both the help text and the caption, so the tooltip and
			// the label both read Activate.
			StringValueWrapper tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new StringValueWrapper("Activate");
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
			{
				Controller = this,
				Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
				CssClass = "btn btn-secondary btn-sm",
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
					// Visibility is a delegate, so it reads Model.CurrentPerspective each time it
					// is evaluated; the button shows only while the perspective is Activate.
					return object.Equals(this.Model.CurrentPerspective, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum.Activate);
				}),
				ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
				HelpText = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate,
				Text = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate,
				};
			// Runs only when the caption is a format wrapper; with the plain StringValueWrapper
			// assigned above, this branch adds no attribute.
			if( this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper )
			{
				List<object> listOfValues = new List<object>();
				StringFormatValueWrapper sfvw = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> svw in sfvw.Values)
				{
					// Each format value becomes a pair with an empty key, and a value without
					// HasValue becomes an empty string; two values "x" and unset give
					// [{key:"",value:"x"},{key:"",value:""}].
					listOfValues.Add(new { key = String.Empty, value = svw.HasValue ? svw.Value : String.Empty });
				}
				// The list is stored in the data-sentencevalues HTML attribute through the
				// helper's attribute serialization.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfValues);
			}
			// Unlike the visibility delegate, the perspective and initAction arguments below are
			// turned into strings now, so a click sends the values the model had when the button
			// was built.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(
				new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "EventSubscriptionManagementBulkAction",
					ActionName = "ActivateEventSubscriptions",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument()
							{
								// Sends the selection of the result grid, with multi selection on,
								// so the action gets every checked row; GetId resolves the grid's
								// id at the time the button is built.
								Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
								Value = new MVCViewSelectionArgumentValue()
								{
									GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
									MultiSelection = true
								}
							},
							new MVCViewArgument()
							{
								Name = "perspective",
								Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper(this.Model.InitAction.ToString())
							}
						})
				}
			); 
			// Passes the button together with one action key, which matches the trigger's
			// controller and action, to GetServiceActionConfiguration.
			GetServiceActionConfiguration(new List<string>() { "EventSubscriptionManagementBulkAction.ActivateEventSubscriptions" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
			}
		}

        /// <summary>
        /// Inicializates TopDeactivate of Main Table elements of Bottom row  
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
			// Builds the Deactivate button once, in the same way as Activate but with its own
			// action and perspective.
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
			{
			// One wrapper is shared by the help text and the caption.
			StringValueWrapper tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new StringValueWrapper("Deactivate");
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
			{
				Controller = this,
				Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
				CssClass = "btn btn-secondary btn-sm",
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
					// Visible only while the current perspective is Deactivate, and evaluated
					// again each time visibility is read.
					return object.Equals(this.Model.CurrentPerspective, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate);
				}),
				ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
				HelpText = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate,
				Text = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate,
				};
			// Adds data-sentencevalues only for a format wrapper caption, with unset values
			// written as empty strings.
			if( this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper )
			{
				List<object> listOfValues = new List<object>();
				StringFormatValueWrapper sfvw = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> svw in sfvw.Values)
				{
					listOfValues.Add(new { key = String.Empty, value = svw.HasValue ? svw.Value : String.Empty });
				}
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfValues);
			}
			// Posts by Ajax to DeactivateEventSubscriptions and blocks the form while the request
			// runs.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(
				new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "EventSubscriptionManagementBulkAction",
					ActionName = "DeactivateEventSubscriptions",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument()
							{
								// The argument name and the grid selection are the same as for
								// Activate, so the server reads the checked rows under the same
								// key.
								Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
								Value = new MVCViewSelectionArgumentValue()
								{
									GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
									MultiSelection = true
								}
							},
							new MVCViewArgument()
							{
								Name = "perspective",
								Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper(this.Model.InitAction.ToString())
							}
						})
				}
			); 
			// Uses the configuration key for the Deactivate action, which matches the trigger's
			// action name.
			GetServiceActionConfiguration(new List<string>() { "EventSubscriptionManagementBulkAction.DeactivateEventSubscriptions" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
			}
		}

        /// <summary>
        /// Inicializates TopDelete of Main Table elements of Bottom row  
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
			// Builds the Delete button once, in the same way as the other two action buttons.
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
			// One wrapper is shared by the help text and the caption.
			StringValueWrapper tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new StringValueWrapper("Delete");
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
			{
				Controller = this,
				Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
				CssClass = "btn btn-secondary btn-sm",
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
					// Visible only while the current perspective is Delete, so at most one of the
					// three action buttons is visible for any perspective.
					return object.Equals(this.Model.CurrentPerspective, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum.Delete);
				}),
				ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
				HelpText = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete,
				Text = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete,
				};
			// Adds data-sentencevalues only for a format wrapper caption.
			if( this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper )
			{
				List<object> listOfValues = new List<object>();
				StringFormatValueWrapper sfvw = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> svw in sfvw.Values)
				{
					listOfValues.Add(new { key = String.Empty, value = svw.HasValue ? svw.Value : String.Empty });
				}
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfValues);
			}
			// Posts by Ajax to DeleteEventSubscriptions with the form blocked during the request.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(
				new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "EventSubscriptionManagementBulkAction",
					ActionName = "DeleteEventSubscriptions",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument()
							{
								// Sends the multi selection of the same result grid as the other
								// bulk buttons.
								Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
								Value = new MVCViewSelectionArgumentValue()
								{
									GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
									MultiSelection = true
								}
							},
							new MVCViewArgument()
							{
								Name = "perspective",
								Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper(this.Model.InitAction.ToString())
							}
						})
				}
			); 
			// Uses the configuration key for the Delete action, which matches the trigger's action
			// name.
			GetServiceActionConfiguration(new List<string>() { "EventSubscriptionManagementBulkAction.DeleteEventSubscriptions" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
		}    }
}
