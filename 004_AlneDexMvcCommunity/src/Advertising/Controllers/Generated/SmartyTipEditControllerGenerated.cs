using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.QueryElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// The base 'Smarty Tip Edit' controller class that defines the screen control initializations and behavior. Inherited from 'Community Controller Base'.<see cref="AlneDex.Mvc.Community.Controllers.CommunityControllerBase"/>
    /// </summary>
    public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<SmartyTipEditModel>
	{
		///<summary>
        /// Performs the steps to initialize the MVC View Toolbar Widget element and all the necessary child elements or complex properties
        /// </summary>
		public virtual void InitializeToolBarElement()
		{
			// The element is built once and then reused. Each Initialize method checks its own
			// field for null first, so calling it again adds no second set of children.
			if (_tbToolBar == null)
			{
				var controller = this;
				_tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = controller,
					Id = @"tbToolBar",
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
					DefaultSelected = ToolBarEnum.Save,
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};

				_tbToolBar.LeftElements = new MVCViewElementCollection();
				// Each child is initialized before it is added. Adding first would put the
				// still-null field into the collection.
				InitializeToolBarBackElement();
				_tbToolBar.LeftElements.Add(_tbToolBarLnkBack);
				// Hides the back link when browser history holds a single entry, because there is
				// no earlier page to return to. The selector must match the back link's Id,
				// "tbToolBar_lnkBack".
				_tbToolBar.Instructions.Add(new MVCViewLiteralElement()
				{
					Content = @"<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>"
				});

				// Buttons appear on the right in the order they are added: save, edit, then close
				// popup.
				_tbToolBar.RightElements = new MVCViewElementCollection();
				InitializeSaveElement();
				_tbToolBar.RightElements.Add(_btnSave);
				InitializeEditElement();
				_tbToolBar.RightElements.Add(_btnEdit);
				InitializeToolBarClosePopUpElement();
				_tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);

				
				// Hook for derived controllers, called only after all toolbar children exist so
				// they can be adjusted.
				OnPageToolBarInitialize(_tbToolBar);
			}
		}
		///<summary>
        /// Performs the steps to initialize the MVC View Button element and all the necessary child elements or complex properties
        /// </summary>
		public virtual void InitializeSaveElement()
		{
			if (_btnSave == null)
			{
				var controller = this;
				// Visible in every perspective except Display, the opposite of the edit button, so
				// only one of the two ever shows.
				_btnSave = new MVCViewButton()
				{
					Controller = controller,
					Id = @"btnSave",
					CssClass = @"btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, SmartyTipEditPerspectiveEnum.Display)),
					ParentElement = _tbToolBar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton")
				};

				_btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
				InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
				
				// Posts the form to the Save action over Ajax and blocks the form until the
				// response arrives. BypassFormSubmit is false, so field values are sent.
				_btnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = @"Save",
					UseAjax = true,
					BlockForm = true
					
				});
				// Ties the button to the "SmartyTipEdit.Save" service action configuration.
				GetServiceActionConfiguration(new List<string>() { "SmartyTipEdit.Save" }, _btnSave);
			}
		}
		///<summary>
        /// Performs the steps to initialize the MVC View Button element and all the necessary child elements or complex properties
        /// </summary>
		public virtual void InitializeEditElement()
		{
			if (_btnEdit == null)
			{
				var controller = this;
				// Visible only in the Display perspective.
				_btnEdit = new MVCViewButton()
				{
					Controller = controller,
					Id = @"btnEdit",
					CssClass = @"btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, SmartyTipEditPerspectiveEnum.Display)),
					ParentElement = _tbToolBar,
					HelpText = InitializePerspectivePlaceholderHelpText("EditButton"),
					Title = InitializePerspectivePlaceholderToolTip("EditButton")
				};

				_btnEdit.Text = InitializePerspectivePlaceholderValue("EditButton", _btnEdit);
				InitializePerspectivePlaceholderValue("EditButton", _btnEdit);
				
				// Redirects to the Update action of the same controller. The id argument is read
				// from Model.CurrentSmartyTip when the button is built, not when it is clicked.
				_btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = @"SmartyTipEdit",
					ActionName = @"Update",
					Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument(){Name = "id", Value=Model.CurrentSmartyTip.Value.Id}})
				
				});
				// Ties the button to the "SmartyTipEdit.Update" service action configuration.
				GetServiceActionConfiguration(new List<string>() { "SmartyTipEdit.Update" }, _btnEdit);
			}
		}
		///<summary>
        /// Performs the steps to initialize the MVC View Button element and all the necessary child elements or complex properties
        /// </summary>
		public virtual void InitializeToolBarClosePopUpElement()
		{
			if (_tbToolBarBtnClosePopUp == null)
			{
				// One wrapper with the text "Close" serves as help text, title and text.
				var closeIconWrapper = new StringValueWrapper("Close");
				var controller = this;
				// Shown when the view is displayed as a popup or when this is a support
				// controller. A click calls the client method CloseModalSupportView.
				_tbToolBarBtnClosePopUp = new MVCViewButton(@"Community.Advertising.SmartyTipEdit.tbToolBar_btnClosePopUp")
				{
					Controller = controller,
					Id = @"tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tbToolBar,
					HelpText = closeIconWrapper,
					Title = closeIconWrapper,
					Text = closeIconWrapper
				};

				// Runs only if Text is a format wrapper. With the plain wrapper set above, the
				// block is skipped.
				if(_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					var multiValueText = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					// Writes one entry per format value with an empty Name. A value that is
					// missing becomes an empty string, so the list length always matches the
					// number of format values.
					foreach (var textWrapper in multiValueText.Values)
					{
						sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = textWrapper.HasValue ? textWrapper.Value : string.Empty
						});
					}
					// The list is serialized for an HTML attribute so the client can read the
					// sentence values.
					_tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = @"CloseModalSupportView"
				});
				
			}
		}
		///<summary>
        /// Performs the steps to initialize the MVC View Link element and all the necessary child elements or complex properties
        /// </summary>
		public virtual void InitializeToolBarBackElement()
		{
			if (_tbToolBarLnkBack == null)
			{
				var controller = this;
				_tbToolBarLnkBack = new MVCViewLink()
				{
					Controller = controller,
					Id = @"tbToolBar_lnkBack",
					CssClass = @"LinkBack",
					ParentElement = _tbToolBar,

					Text = InitializePerspectivePlaceholderValue("BackButton", _tbToolBarLnkBack),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
					HelpText = InitializePerspectivePlaceholderHelpText("BackButton"),
					Title = InitializePerspectivePlaceholderToolTip("BackButton")
				};
				// Called again now that the field is assigned. Inside the object initializer
				// above, _tbToolBarLnkBack is still null.
				InitializePerspectivePlaceholderValue("BackButton", _tbToolBarLnkBack);

				// Returns to Model.PreviousContextUrl. When no referer is available, the fallback
				// sends the user to the SmartyTipManagement Index action.
				_tbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = @"SmartyTipManagement",
						ActionName = @"Index"
					}
					
				});
				// Ties the link to the "SmartyTipManagement.Index" service action configuration,
				// the same action the fallback uses.
				GetServiceActionConfiguration(new List<string>() { "SmartyTipManagement.Index" }, _tbToolBarLnkBack);
			}
		}
		///<summary>
        /// Performs the steps to initialize the MVC View Table Row element and all the necessary child elements or complex properties
        /// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if (_frmMainFormTblMainTableTrRow2 == null)
			{
				var controller = this;
				_frmMainFormTblMainTableTrRow2 = new MVCViewTableRow()
				{
					Controller = controller,
					Id = @"frmMainForm_tblMainTable_trRow2",
					ParentElement = _frmMainFormTblMainTable
				};

				// The row has a single cell, which holds the whole edit area.
				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1Element();
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
       
			}
		}
		///<summary>
        /// Performs the steps to initialize the MVC View Table Cell element and all the necessary child elements or complex properties
        /// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
				var controller = this;
				_frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = controller,
					Id = @"frmMainForm_tblMainTable_trRow2_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2
				};

				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children render in the order they are added: page title, tip information, then
				// tip filters.
				InitializePageTitleElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_spnPageTitle);
				InitializeTipInformationElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_fdsTipInformation);
				InitializeTipFiltersElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_fdsTipFilters);
       
			}
		}
		///<summary>
        /// Performs the steps to initialize the MVC View Page Title element and all the necessary child elements or complex properties
        /// </summary>
		public virtual void InitializePageTitleElement()
		{
			if (_spnPageTitle == null)
			{
				var controller = this;
				// The title text comes from the "Title" perspective placeholder, so it can differ
				// per perspective.
				_spnPageTitle = new MVCViewPageTitle()
				{
					Controller = controller,
					Id = @"spnPageTitle",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title")
				};

				_spnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
				InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
				
			}
		}
		///<summary>
        /// Performs the steps to initialize the MVC View Field Set element and all the necessary child elements or complex properties
        /// </summary>
		public virtual void InitializeTipInformationElement()
		{
			if (_fdsTipInformation == null)
			{
				// "Tip Information" is the default text for the help text, title and legend alike.
				var scopeVar = new StringValueWrapper(@"Tip Information");
				var controller = this;
				// The sentence code argument and SentenceCode share the prefix
				// "Community.Advertising.SmartyTipEdit.fdsTipInformation". The help text key adds
				// ".ScreenElementHelpText".
				_fdsTipInformation = new MVCViewFieldSet(@"Community.Advertising.SmartyTipEdit.fdsTipInformation")
				{
					Controller = controller,
					Id = @"fdsTipInformation",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1,
					HelpText = scopeVar,
					Title = scopeVar,
					Legend = scopeVar,
					SentenceCode = @"Community.Advertising.SmartyTipEdit.fdsTipInformation.ScreenElementHelpText"
				};

				_fdsTipInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTipInformationTipInformationTableElement();
				_fdsTipInformation.ChildElements.Add(_fdsTipInformationTblTipInformationTable);
       
			}
		}
		///<summary>
        /// Performs the steps to initialize the MVC View Table element and all the necessary child elements or complex properties
        /// </summary>
		public virtual void InitializeTipInformationTipInformationTableElement()
		{
			if (_fdsTipInformationTblTipInformationTable == null)
			{
				var controller = this;
				// The "Form" CSS class lays the rows out as label and value pairs.
				_fdsTipInformationTblTipInformationTable = new MVCViewTable()
				{
					Controller = controller,
					Id = @"fdsTipInformation_tblTipInformationTable",
					CssClass = @"Form",
					ParentElement = _fdsTipInformation
				};

				_fdsTipInformationTblTipInformationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows render top to bottom: language selector, title, then description. The
				// selector comes first so the rows below it follow the chosen language.
				InitializeTipInformationTipInformationTableRow1MultilanguageSelectorElement();
				_fdsTipInformationTblTipInformationTable.ChildElements.Add(_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelector);
				InitializeTipInformationTipInformationTableRow2TitleValueElement();
				_fdsTipInformationTblTipInformationTable.ChildElements.Add(_fdsTipInformationTblTipInformationTableTrRow2TitleValue);
				InitializeTipInformationTipInformationTableRow3DescriptionValueElement();
				_fdsTipInformationTblTipInformationTable.ChildElements.Add(_fdsTipInformationTblTipInformationTableTrRow3DescriptionValue);
       
			}
		}
		///<summary>
        /// Performs the steps to initialize the MVC View Table Row element and all the necessary child elements or complex properties
        /// </summary>
		public virtual void InitializeTipInformationTipInformationTableRow1MultilanguageSelectorElement()
		{
			// Each row's Id joins the parent Ids with underscores, matching the field names, so
			// client scripts can locate the row.
			if (_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelector == null)
			{
				var controller = this;
				_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelector = new MVCViewTableRow()
				{
					Controller = controller,
					Id = @"fdsTipInformation_tblTipInformationTable_trRow1MultilanguageSelector",
					ParentElement = _fdsTipInformationTblTipInformationTable
				};

				// Two cells are added in order, cell 1 before cell 2, which fixes their
				// left-to-right position.
				_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelector.Cells = new MVCViewTableCellCollection();
				InitializeTipInformationTipInformationTableRow1MultilanguageSelectorCell1Element();
				_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelector.Cells.Add(_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell1);
				InitializeTipInformationTipInformationTableRow1MultilanguageSelectorCell2Element();
				_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelector.Cells.Add(_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell2);
       
			}
		}
	}
}
