/*
 * Builds this page's toolbar: a back link on the left and four buttons on the right (details,
 * items list, edit, close pop-up). Each initializer returns early once its field is set, so
 * repeated calls are harmless and each element is built once per controller instance. The toolbar
 * initializer must run first, because every button takes the toolbar field as its parent. It calls
 * the button initializers itself in that order and then passes the finished toolbar to
 * OnPageToolBarInitialize. The navigating buttons read Model.CurrentCatalog while being built, so
 * the model must already hold a catalog.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelFactories;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogSummaryControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogSummaryModel>
	{
		public virtual void InitializeContainerRow1Cell1ToolBarElement()
		{
			// The null check makes later calls a no-op, so the toolbar is never rebuilt or filled
			// twice.
			if (_tblContainerTrRow1TdCell1TbToolBar == null)
			{
				// Selected is a lambda, so GetToolBarSelectedItem runs whenever the widget reads
				// it rather than now; DefaultSelected names the edit button.
				// TranslatedTextFunction ignores folderName and wraps folderLabel unchanged.
				_tblContainerTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "tblContainer_trRow1_tdCell1_tbToolBar",
					ParentElement = _tblContainerTrRow1TdCell1,
					DefaultSelected = ToolBarEnum.CatalogEditButton,
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};

				// The collection is created before the back link's initializer runs; the Add that
				// follows reads the field that initializer sets.
				_tblContainerTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeContainerRow1Cell1ToolBarBackElement();
				_tblContainerTrRow1TdCell1TbToolBar.LeftElements.Add(_tblContainerTrRow1TdCell1TbToolBarLnkBack);
				// The inline script hides the back link when browser history has only one entry,
				// meaning there is no page to return to. Its jQuery selector hard-codes the back
				// link's Id, so renaming either side silently stops the hiding.
				_tblContainerTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
				{
					Content = @"<script> if(history.length == 1) $('#tblContainer_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
				});
				// Buttons are added in the order they are initialized, so the right side holds
				// details, items list, edit, close.
				_tblContainerTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				// Each initializer must run before its Add; otherwise the Add would read a null
				// field.
				InitializeCatalogDetailsButtonElement();
				_tblContainerTrRow1TdCell1TbToolBar.RightElements.Add(_btnCatalogDetailsButton);
				InitializeCatalogItemListButtonElement();
				_tblContainerTrRow1TdCell1TbToolBar.RightElements.Add(_btnCatalogItemListButton);
				InitializeCatalogEditButtonElement();
				_tblContainerTrRow1TdCell1TbToolBar.RightElements.Add(_btnCatalogEditButton);
				InitializeContainerRow1Cell1ToolBarClosePopUpElement();
				_tblContainerTrRow1TdCell1TbToolBar.RightElements.Add(_tblContainerTrRow1TdCell1TbToolBarBtnClosePopUp);
				
				// The hook runs only after every child is attached, so overrides see the complete
				// toolbar.
				OnPageToolBarInitialize(_tblContainerTrRow1TdCell1TbToolBar);
			}
		}
		
		public virtual void InitializeCatalogDetailsButtonElement()
		{
			if (_btnCatalogDetailsButton == null)
			{
				// One wrapper instance serves as help text, title and visible text.
				StringValueWrapper viewDetailsHelpText = new StringValueWrapper("View Details");
				_btnCatalogDetailsButton = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogSummary.btnCatalogDetailsButton")
				{
					Controller = this,
					Id = "btnCatalogDetailsButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblContainerTrRow1TdCell1TbToolBar,
					HelpText = viewDetailsHelpText,
					Title = viewDetailsHelpText,
					Text = viewDetailsHelpText
				};
				// When the text is a format wrapper, each format value becomes an entry { Link =
				// "", Text = value }. A value without HasValue becomes an empty string. The list
				// is serialized into the data-sentencevalues HTML attribute.
				if(_btnCatalogDetailsButton.Text is StringFormatValueWrapper)
				{
					var textValues = new List<object>();
					var stringFormatValueWrapper = _btnCatalogDetailsButton.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
					{
						textValues.Add(new { Link = string.Empty, Text = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
					}
						
					_btnCatalogDetailsButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
				}
				
				// The catalog Id is read from Model while the trigger is built, not at click time.
				// Model.CurrentCatalog.Value must therefore be populated before this initializer
				// runs.
				_btnCatalogDetailsButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogDetails",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection { new MVCViewArgument() { Name = "bCatId", Value = Model.CurrentCatalog.Value.Id } }
				});
				// The service-action key uses the same Controller.Action pair that the click
				// redirects to.
				GetServiceActionConfiguration(new [] {"BuyerCatalogDetails.Index"}, _btnCatalogDetailsButton);
			}
		}
		
		public virtual void InitializeCatalogItemListButtonElement()
		{
			if (_btnCatalogItemListButton == null)
			{
				StringValueWrapper viewItemsListHelpText = new StringValueWrapper("View Items List");
				_btnCatalogItemListButton = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogSummary.btnCatalogItemListButton")
				{
					Controller = this,
					Id = "btnCatalogItemListButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblContainerTrRow1TdCell1TbToolBar,
					HelpText = viewItemsListHelpText,
					Title = viewItemsListHelpText,
					Text = viewItemsListHelpText
				};
				if(_btnCatalogItemListButton.Text is StringFormatValueWrapper)
				{
					var textValues = new List<object>();
					var stringFormatValueWrapper = _btnCatalogItemListButton.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
					{
						textValues.Add(new { Link = string.Empty, Text = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
					}
						
					_btnCatalogItemListButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
				}
				
				// Besides the catalog Id, the items list also receives the catalog's
				// CompanyCreationCode. Both values are captured from Model at build time.
				_btnCatalogItemListButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogItemsListView",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection { new MVCViewArgument() { Name = "bCatId", Value = Model.CurrentCatalog.Value.Id }, new MVCViewArgument() { Name = "bCatCompanyCreationCode", Value = Model.CurrentCatalog.Value.CompanyCreationCode } }
				});
				GetServiceActionConfiguration(new [] {"BuyerCatalogItemsListView.Index"}, _btnCatalogItemListButton);
			}
		}
		
		public virtual void InitializeCatalogEditButtonElement()
		{
			if (_btnCatalogEditButton == null)
			{
				StringValueWrapper editHelpText = new StringValueWrapper("Edit");
				// Unlike the other buttons, IsVisible is a delegate evaluated later. The button
				// shows only when the user's current company code equals the catalog's creation
				// company code. For example, a user in company "A" viewing a catalog created by
				// "A" sees it, while a user in company "B" does not. Because object.Equals is
				// used, two null codes also count as equal.
				_btnCatalogEditButton = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogSummary.btnCatalogEditButton")
				{
					Controller = this,
					Id = "btnCatalogEditButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(UserContext.CurrentUserContext.CurrentCompanyCode, Model.CurrentCatalog.Value.CompanyCreationCode.Value)),
					ParentElement = _tblContainerTrRow1TdCell1TbToolBar,
					HelpText = editHelpText,
					Title = editHelpText,
					Text = editHelpText
				};
				if(_btnCatalogEditButton.Text is StringFormatValueWrapper)
				{
					var textValues = new List<object>();
					var stringFormatValueWrapper = _btnCatalogEditButton.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
					{
						textValues.Add(new { Link = string.Empty, Text = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
					}
						
					_btnCatalogEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
				}
				
				// Editing redirects to the Update action, not Index, and is keyed the same way for
				// service configuration.
				_btnCatalogEditButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogEdit",
					ActionName = "Update",
					Arguments = new MVCViewArgumentCollection { new MVCViewArgument() { Name = "bCatId", Value = Model.CurrentCatalog.Value.Id } }
				});
				GetServiceActionConfiguration(new [] {"BuyerCatalogEdit.Update"}, _btnCatalogEditButton);
			}
		}
		
		public virtual void InitializeContainerRow1Cell1ToolBarClosePopUpElement()
		{
			if (_tblContainerTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
				StringValueWrapper closeHelpText = new StringValueWrapper("Close");
				// The close button is visible when the model marks the view as a pop-up or the
				// controller is a support controller. It has no CssClass, unlike the other three
				// buttons.
				_tblContainerTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogSummary.tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tblContainerTrRow1TdCell1TbToolBar,
					HelpText = closeHelpText,
					Title = closeHelpText,
					Text = closeHelpText
				};
				if(_tblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var textValues = new List<object>();
					var stringFormatValueWrapper = _tblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
					{
						textValues.Add(new { Link = string.Empty, Text = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
					}
						
					_tblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
				}
				
				// The close button has no redirect or service-action configuration. Its click only
				// calls the client-side function CloseModalSupportView, so that function must
				// exist on the rendered page.
				_tblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}

	}
}
