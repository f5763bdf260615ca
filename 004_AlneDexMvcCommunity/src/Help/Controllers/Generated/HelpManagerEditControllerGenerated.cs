/*
 * Builds and serves the edit screen for one help record, which has a page id, a title and three
 * wiki URLs, in Create, Update or View perspective. The GET actions build a model for their init
 * action, pass a credit check and a before-action hook, then call an overridable Internal method.
 * That method loads the record through the help service in InitModelInternal and builds the
 * view-element tree. The Save and SaveAndReturn posts copy the form into the model's value nodes,
 * validate the model and each field node, and pass the same gate before their Internal method.
 * Each element is created top-down by an Initialize method that builds it only while its field is
 * null; CleanElements clears those fields so the tree can be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormFields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InitialDataCollections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElementMaps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.StarterSTS.Lib;
using Fenlalio.StarterSTS.Lib.Attributes;
using Fenlalio.StarterSTS.Lib.BusinessLayer;
using Fenlalio.StarterSTS.Lib.Delegates;
using Fenlalio.StarterSTS.Lib.Helpers;
using AlneDex.Mvc.Community.Help.Models;
using AlneDex.Services.Community.Contracts.Help;
using AlneDex.Services.Community.Contracts.Help;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormFields;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InitialDataCollections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sorting.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElementMaps;
using Fenlalio.CommonLibrary.MvcLib.Scopes;
using Fenlalio.CommonLibrary.MvcLib.PageEditor;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Advanced;
using Fenlalio.CommonLibrary.DocumentsManager.Advanced.ServiceContracts;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
	public abstract class HelpManagerEditControllerGenerated : CommunityControllerBase<HelpManagerEditModel>
	{
		#region Members
		
		private const string AREA_NAME = @"Help";
		
		private const string CONTROLLER_NAME = @"HelpManagerEdit";
		
		private const string VIEW_NAME = @"HelpManagerEdit";
		
		/// <summary>
		/// Optional perspective override. When it is null, Create, Update and View each fall back
		/// to the perspective named after the action. CreateModel passes it as it is.
		/// </summary>
		private HelpManagerEditPerspectiveEnum? _currentPerspective = null;
		
		/// <summary>
		/// Init action handed to the model built by CreateModel. The GET actions do not read it;
		/// they pass their own init action explicitly.
		/// </summary>
		private HelpManagerEditInitActionEnum? _currentInitAction = null;
		
		/// <summary>
		/// Root of the element tree and the only element stored in ViewData (key "frmMainForm").
		/// Every other element field below hangs beneath it.
		/// </summary>
		protected MVCViewForm _frmMainForm = null;
		
		protected MVCViewTable _frmMainFormTblMain = null;
		
		protected MVCViewTableRow _trTopButtonRow = null;
		
		protected MVCViewTableCell _trTopButtonRowTdCell1 = null;
		
		/// <summary>
		/// Top toolbar. Its DefaultSelected and Selected values are copied by the bottom toolbar,
		/// so it must exist before the bottom toolbar is built.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar = null;
		
		/// <summary>
		/// Top Save button. It posts the Save action and is hidden in the View perspective.
		/// </summary>
		protected MVCViewButton _btnCreateButton = null;
		
		protected MVCViewButton _btnCreateAndBackButton = null;
		
		/// <summary>
		/// Top close button, shown when the screen is a popup or a support controller.
		/// </summary>
		protected MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
		
		/// <summary>
		/// Top Cancel link. Its id is hard-coded in the toolbar script that hides it when the
		/// browser history has a single entry.
		/// </summary>
		protected MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack = null;
		
		protected MVCViewTableRow _frmMainFormTblMainTrHelpManagerInformationRow = null;
		
		protected MVCViewTableCell _frmMainFormTblMainTrHelpManagerInformationRowTdHelpManagerInformationCell = null;
		
		protected MVCViewFieldSet _fdsHelpManagerInformationAreaP2Gen = null;
		
		protected MVCViewTable _fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation = null;
		
		protected MVCViewTableRow _trPageIdRow = null;
		
		protected MVCViewTableCell _trPageIdRowTdPageIdLabelCell = null;
		
		protected MVCViewSpan _spnPageIdGen = null;
		
		protected MVCViewTableCell _trPageIdRowTdPageIdCell = null;
		
		protected MVCViewTextBox _txtPageId1Gen = null;
		
		protected MVCViewTableCell _trPageIdRowTdValidation = null;
		
		protected MVCViewTableRow _trPageTitleRowData = null;
		
		protected MVCViewTableCell _trPageTitleRowDataTdPageTitleLabelCell = null;
		
		protected MVCViewSpan _spnPageTitleGen = null;
		
		protected MVCViewTableCell _trPageTitleRowDataTdPageTitleCell = null;
		
		protected MVCViewTextBox _txtPageTitle1Gen = null;
		
		protected MVCViewTableCell _trPageTitleRowDataTdValidation = null;
		
		protected MVCViewTableRow _trCustomerWikiUrlRow = null;
		
		protected MVCViewTableCell _trCustomerWikiUrlRowTdCustomerWikiUrlLabelCell = null;
		
		protected MVCViewSpan _spnURLForBuyerWikiGen = null;
		
		protected MVCViewTableCell _trCustomerWikiUrlRowTdCustomerWikiUrlCell = null;
		
		protected MVCViewTextBox _txtCustomerWikiUrlGen = null;
		
		protected MVCViewTableCell _trCustomerWikiUrlRowTdValidation = null;
		
		protected MVCViewTableRow _trSupplierWikiUrlRow = null;
		
		protected MVCViewTableCell _trSupplierWikiUrlRowTdSupplierWikiUrlLabelCell = null;
		
		protected MVCViewSpan _spnURLForSuppplierWikiGen = null;
		
		protected MVCViewTableCell _trSupplierWikiUrlRowTdSupplierWikiUrlCell = null;
		
		protected MVCViewTextBox _txtSupplierWikiUrlGen = null;
		
		protected MVCViewTableCell _trSupplierWikiUrlRowTdValidation = null;
		
		protected MVCViewTableRow _trPublicWikiUrlRow = null;
		
		protected MVCViewTableCell _trPublicWikiUrlRowTdPublicWikiUrlLabelCell = null;
		
		protected MVCViewSpan _spnURLForPublicWikiGen = null;
		
		protected MVCViewTableCell _trPublicWikiUrlRowTdPublicWikiUrlCell = null;
		
		protected MVCViewTextBox _txtCustomerWikiUrl1Gen = null;
		
		protected MVCViewTableCell _trPublicWikiUrlRowTdValidation = null;
		
		protected MVCViewTableRow _trButtonRow = null;
		
		protected MVCViewTableCell _trButtonRowTdButtonCell = null;
		
		/// <summary>
		/// Bottom toolbar. It repeats the top toolbar's buttons and link with its own element ids
		/// and shares the top toolbar's selection values.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _trButtonRowTdButtonCellTbToolBarPlaceHolder = null;
		
		protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateButton = null;
		
		protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateAndBackButton = null;
		
		protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = null;
		
		protected MVCViewLink _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = null;
		
		/// <summary>
		/// Id received by the Update action. FillInitModelRequestMessage sends it as HelpManagerId
		/// when the init action is Update.
		/// </summary>
		private long? _updateId = null;
		
		/// <summary>
		/// Id received by the View action. FillInitModelRequestMessage sends it as HelpManagerId
		/// when the init action is View.
		/// </summary>
		private long? _viewId = null;
		
		/// <summary>
		/// Lazily filled cache for BreadCrumbAvailabledScreenCodes. It stays null until that method
		/// is first called.
		/// </summary>
		private List<string> availableScreenCodes = null;
		
		#endregion
		
		#region Methods
		#region Overridable methods to be implemented on inherited classes
		
		/// <summary>
		/// Overridable method used to retrieve the selected ToolBar items
		/// </summary>
		/// <returns>The ToolBar Enum value of the selected item</returns>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			// Null means this class picks no toolbar item. Both toolbars read the result through
			// the Selected delegate set on the top toolbar, so an override changes the selection
			// of both.
			return null;
		}
		
		#endregion
		#region General virtual methods
		#region UI elements initializers
		#region Properties
		#region ReleaseName
		public override string ReleaseName
		{
			get{ return "Community"; }
		}
		#endregion
		#region AreaName
		public override string AreaName
		{
			get{ return AREA_NAME; }
		}
		#endregion
		#region ControllerName
		public override string ControllerName
		{
			get{ return CONTROLLER_NAME; }
		}
		#endregion
		#region ViewName
		public override string ViewName
		{
			get{ return VIEW_NAME; }
		}
		#endregion
		#region ScreenCode
		/// <summary>
		/// Also the prefix of the credit codes recorded after successful actions, and the key
		/// passed to GetScreenLabelSentenceValue in InitModelInternal.
		/// </summary>
		public override string ScreenCode
		{
			get{ return "Community.Help.HelpManagerEdit"; }
		}
		#endregion
		#endregion
		#region Methods
		#region BreadCrumb
		/// <summary>
		/// Builds the breadcrumb once, while _breadcrumb is null. The current page label comes
		/// first, then a link to the help manager management screen, then a link to the admin
		/// dashboard. The nested blocks only scope the local variables; the add order is the
		/// display order.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb",Controller = this, _list = new List<MVCViewElement>() };
				{
					// The label's sentence code embeds the current perspective. In the Update
					// perspective, for example, it becomes
					// "Community.Help.HelpManagerEdit.Update_PageTitle".
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Help.HelpManagerEdit." + Model.CurrentPerspective + "_PageTitle") { Controller = this,CssClass="BreadCrumbLabel"};
					// The label text is a delegate, so the perspective's PageTitle text is looked
					// up when the value is read, not now. Each lookup also sets the label's
					// sentence code through InitializePerspectivePlaceholderValue. Only the
					// Create, Update and View perspectives define a PageTitle value.
					element.Text = new DelegateValueWrapper<string>(() => { return InitializePerspectivePlaceholderValue("PageTitle", element).Value; });
					_breadcrumb._list.Add((MVCViewElement)element);
				}
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Help.HelpManagerManagement.BreadCrumb") { Controller = this,Text = new StringValueWrapper("Help Manager Management"),CssClass="BreadCrumbLink"};
					_breadcrumb._list.Add((MVCViewElement)element);
					{
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this,ActionName="Index",AreaName="Help",ControllerName="HelpManagerManagement",ReleaseName="Community"};
						((MVCViewElement)element).OnClick.Add(trigger);
					// Registers the linked screen's code on the breadcrumb. It is the same code
					// that BreadCrumbAvailabledScreenCodes reports.
					_breadcrumb.ScreenCodes.Add("Community.Help.HelpManagerManagement");
						{
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this,Text = new StringValueWrapper("Admin Dashboard"),CssClass="BreadCrumbLink"};
							_breadcrumb._list.Add((MVCViewElement)element1);
							{
								Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigger1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this,ActionName="Index",AreaName="Common",ControllerName="AdminDashboard",ReleaseName="Community"};
								((MVCViewElement)element1).OnClick.Add(trigger1);
								_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
								// ViewData gets the breadcrumb only at the end of the innermost
								// block, after all three entries have been added.
								ViewData["breadcrumbKey"] = _breadcrumb;
							}
						}
					}
				}
			}
		}
		#endregion
		#region BreadCrumb Screens
		/// <summary>
		/// Returns the same list instance on every call, with its two screen codes in breadcrumb
		/// order. A caller that modifies the returned list changes what later calls return.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null){
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Help.HelpManagerManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		#endregion
		#region Views Declaration
		#region MainFormElement
		/// <summary>
		/// Entry point of the form tree. It assigns _frmMainForm before building its children,
		/// because every child reads its parent field for ParentElement. A second call does nothing
		/// unless CleanElements has cleared the fields first.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				// The table initializer must run before the Add call, because it is the
				// initializer that fills _frmMainFormTblMain.
				InitializeMainFormMainElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMain);
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		#region MainFormMainElement
		public virtual void InitializeMainFormMainElement()
		{
			if (_frmMainFormTblMain == null)
			{
				// The add order below is the render order: the top toolbar row, then the
				// information row, then the bottom button row. The button row must follow the top
				// row, because the bottom toolbar copies the top toolbar's selection values.
				_frmMainFormTblMain = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMain", CssClass = "FormContainer",ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializeTopButtonRowElement();
				_frmMainFormTblMain.ChildElements.Add(_trTopButtonRow);
				InitializeMainFormMainHelpManagerInformationRowElement();
				_frmMainFormTblMain.ChildElements.Add(_frmMainFormTblMainTrHelpManagerInformationRow);
				InitializeButtonRowElement();
				_frmMainFormTblMain.ChildElements.Add(_trButtonRow);
			}
		}
		#region TopButtonRowElement
		public virtual void InitializeTopButtonRowElement()
		{
			if (_trTopButtonRow == null)
			{
				// Each Initialize method reads its parent's field for ParentElement. Called on its
				// own, before the parent exists, it leaves ParentElement null.
				_trTopButtonRow = new MVCViewTableRow(null) { Controller = this, Id = "trTopButtonRow",ParentElement = _frmMainFormTblMain};
				_trTopButtonRow.Cells = new MVCViewTableCellCollection();
				InitializeTopButtonRowCell1Element();
				_trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);
			}
		}
		#region TopButtonRowCell1Element
		public virtual void InitializeTopButtonRowCell1Element()
		{
			if (_trTopButtonRowTdCell1 == null)
			{
				_trTopButtonRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trTopButtonRow_tdCell1",ParentElement = _trTopButtonRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializeTopButtonRowCell1ToolBarElement();
				_trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TbToolBar);
			}
		}
		#region TopButtonRowCell1ToolBarElement
		public virtual void InitializeTopButtonRowCell1ToolBarElement()
		{
			if (_trTopButtonRowTdCell1TbToolBar == null)
			{
				// The top toolbar selects CreateButton by default and reads its current item from
				// GetToolBarSelectedItem on each evaluation. TranslatedTextFunction returns the
				// folder label unchanged.
				_trTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") { Controller = this, Id = "trTopButtonRow_tdCell1_tbToolBar",ParentElement = _trTopButtonRowTdCell1,DefaultSelected=ToolBarEnum.CreateButton,Selected=()=>GetToolBarSelectedItem(),ReleaseName="Community",TranslatedTextFunction=(folderName, folderLabel)=> new StringValueWrapper(folderLabel)};
				_trTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeTopButtonRowCell1ToolBarBackElement();
				_trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack);
				// The script hides the Cancel link when the browser history has a single entry. It
				// finds the link by the literal id set on it, so renaming that id breaks the
				// hiding.
				_trTopButtonRowTdCell1TbToolBar.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
				_trTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				InitializeCreateButtonElement();
				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnCreateButton);
				InitializeCreateAndBackButtonElement();
				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnCreateAndBackButton);
				InitializeTopButtonRowCell1ToolBarClosePopUpElement();
				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);
				// The hook runs only after the left and right collections are complete, so it sees
				// every toolbar item.
				OnPageToolBarInitialize(_trTopButtonRowTdCell1TbToolBar);
			}
		}
		#region CreateButtonElement
		public virtual void InitializeCreateButtonElement()
		{
			if (_btnCreateButton == null)
			{
				// Visible in every perspective except View. Its help text and tooltip come from
				// the perspective tables, which give an empty string for SaveButton in Create and
				// Update.
				_btnCreateButton = new MVCViewButton(null) { Controller = this, Id = "btnCreateButton", CssClass = "btn btn-secondary btn-sm",IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, HelpManagerEditPerspectiveEnum.View)),ParentElement = _trTopButtonRowTdCell1TbToolBar,HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),Title = InitializePerspectivePlaceholderToolTip("SaveButton")};
				// In Create the label becomes "Create" and the sentence code Create_SaveButton. In
				// Update they become "Update" and Update_SaveButton. View has no SaveButton entry,
				// so the text is null there, where the button is also hidden.
				_btnCreateButton.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnCreateButton);
				InitializePerspectivePlaceholderValue("SaveButton", _btnCreateButton);
				// Posts the form through Ajax to this controller's Save action and blocks the form
				// while the request runs.
				_btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm=true});
				// Passes the same action code that the Save action later checks with
				// HasCreditsToPerformAction.
				GetServiceActionConfiguration(new string[]{"HelpManagerEdit.Save"}, _btnCreateButton);
			}
		}
		#endregion
		#region CreateAndBackButtonElement
		public virtual void InitializeCreateAndBackButtonElement()
		{
			if (_btnCreateAndBackButton == null)
			{
				// Same visibility rule as the Save button. The text comes from the SaveAndBack
				// key: "Save and Back" in Create and "Update & Back" in Update.
				_btnCreateAndBackButton = new MVCViewButton(null) { Controller = this, Id = "btnCreateAndBackButton", CssClass = "btn btn-secondary btn-sm",IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, HelpManagerEditPerspectiveEnum.View)),ParentElement = _trTopButtonRowTdCell1TbToolBar,HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBack"),Title = InitializePerspectivePlaceholderToolTip("SaveAndBack")};
				_btnCreateAndBackButton.Text = InitializePerspectivePlaceholderValue("SaveAndBack", _btnCreateAndBackButton);
				InitializePerspectivePlaceholderValue("SaveAndBack", _btnCreateAndBackButton);
				// Posts through Ajax to SaveAndReturn rather than Save, with the form blocked.
				_btnCreateAndBackButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm=true});
				GetServiceActionConfiguration(new string[]{"HelpManagerEdit.SaveAndReturn"}, _btnCreateAndBackButton);
			}
		}
		#endregion
		#region TopButtonRowCell1ToolBarClosePopUpElement
		public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
		{
			if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
			{
				StringValueWrapper text = new StringValueWrapper("Close");
				// The visibility delegate reads DisplayViewAsPopup.Value.Value, so that wrapper
				// must hold a bool whenever visibility is evaluated. The label, help text and
				// tooltip share one "Close" wrapper.
				_trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Help.HelpManagerEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp") { Controller = this, Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _trTopButtonRowTdCell1TbToolBar, HelpText = text,Title = text, Text = text };
				// Only when the text is a StringFormatValueWrapper are its format arguments
				// written to data-sentencevalues. Each argument is written as an empty
				// untranslated value plus its translated value, or an empty string when the
				// argument has no value. The same block recurs on every span, button and link
				// below.
				if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper value = (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in value.Values)
					{
						_sentenceValues.Add(new {  NotTranslatedValue=string.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
				// Clicking calls the client-side function CloseModalSupportView; no request is
				// posted.
				_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName="CloseModalSupportView"});
			}
		}
		#endregion
		#region TopButtonRowCell1ToolBarBackElement
		public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
		{
			if (_trTopButtonRowTdCell1TbToolBarLnkBack == null)
			{
				StringValueWrapper text = new StringValueWrapper("Cancel");
				// OpenInNewWindow is a delegate that always yields false, so the link opens in the
				// same window.
				_trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Community.Help.HelpManagerEdit.nullCancel") { Controller = this, Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack", CssClass = "LinkBack",ParentElement = _trTopButtonRowTdCell1TbToolBar, HelpText = text,Title = text, Text = text,OpenInNewWindow=new DelegateValueWrapper<bool>(()=> false)};
				if (_trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper value = (_trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in value.Values)
					{
						_sentenceValues.Add(new {  NotTranslatedValue=string.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
				// The referer is a lambda, so Model.PreviousContextUrl is read when the trigger is
				// processed, not when the link is built.
				_trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger (){ Controller = this, Referer = () => Model.PreviousContextUrl});
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
		#region MainFormMainHelpManagerInformationRowElement
		public virtual void InitializeMainFormMainHelpManagerInformationRowElement()
		{
			if (_frmMainFormTblMainTrHelpManagerInformationRow == null)
			{
				// The row has a single cell, which holds the fieldset with all five fields.
				_frmMainFormTblMainTrHelpManagerInformationRow = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMain_trHelpManagerInformationRow",ParentElement = _frmMainFormTblMain};
				_frmMainFormTblMainTrHelpManagerInformationRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainHelpManagerInformationRowHelpManagerInformationCellElement();
				_frmMainFormTblMainTrHelpManagerInformationRow.Cells.Add(_frmMainFormTblMainTrHelpManagerInformationRowTdHelpManagerInformationCell);
			}
		}
		#region MainFormMainHelpManagerInformationRowHelpManagerInformationCellElement
		public virtual void InitializeMainFormMainHelpManagerInformationRowHelpManagerInformationCellElement()
		{
			if (_frmMainFormTblMainTrHelpManagerInformationRowTdHelpManagerInformationCell == null)
			{
				_frmMainFormTblMainTrHelpManagerInformationRowTdHelpManagerInformationCell = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMain_trHelpManagerInformationRow_tdHelpManagerInformationCell",ParentElement = _frmMainFormTblMainTrHelpManagerInformationRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializeHelpManagerInformationAreaP2GenElement();
				_frmMainFormTblMainTrHelpManagerInformationRowTdHelpManagerInformationCell.ChildElements.Add(_fdsHelpManagerInformationAreaP2Gen);
			}
		}
		#region HelpManagerInformationAreaP2GenElement
		public virtual void InitializeHelpManagerInformationAreaP2GenElement()
		{
			if (_fdsHelpManagerInformationAreaP2Gen == null)
			{
				StringValueWrapper text = new StringValueWrapper("Define a URL link for wiki");
				// One "Define a URL link for wiki" wrapper serves as the legend, the title and the
				// help text. SentenceCode names the separate help-text sentence.
				_fdsHelpManagerInformationAreaP2Gen = new MVCViewFieldSet("Community.Help.HelpManagerEdit.fdsHelpManagerInformationAreaP2Gen") { Controller = this, Id = "fdsHelpManagerInformationAreaP2Gen",ParentElement = _frmMainFormTblMainTrHelpManagerInformationRowTdHelpManagerInformationCell, HelpText = text,Title = text, Legend = text,SentenceCode="Community.Help.HelpManagerEdit.fdsHelpManagerInformationAreaP2Gen.ScreenElementHelpText", ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializeHelpManagerInformationAreaP2GenHelpManagerInformationElement();
				_fdsHelpManagerInformationAreaP2Gen.ChildElements.Add(_fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation);
			}
		}
		#region HelpManagerInformationAreaP2GenHelpManagerInformationElement
		public virtual void InitializeHelpManagerInformationAreaP2GenHelpManagerInformationElement()
		{
			if (_fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation == null)
			{
				// The rows appear in add order: page id, page title, customer wiki URL, supplier
				// wiki URL, public wiki URL.
				_fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation = new MVCViewTable(null) { Controller = this, Id = "fdsHelpManagerInformationAreaP2Gen_tblHelpManagerInformation", CssClass = "Form",ParentElement = _fdsHelpManagerInformationAreaP2Gen, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializePageIdRowElement();
				_fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation.ChildElements.Add(_trPageIdRow);
				InitializePageTitleRowDataElement();
				_fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation.ChildElements.Add(_trPageTitleRowData);
				InitializeCustomerWikiUrlRowElement();
				_fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation.ChildElements.Add(_trCustomerWikiUrlRow);
				InitializeSupplierWikiUrlRowElement();
				_fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation.ChildElements.Add(_trSupplierWikiUrlRow);
				InitializePublicWikiUrlRowElement();
				_fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation.ChildElements.Add(_trPublicWikiUrlRow);
			}
		}
		#region PageIdRowElement
		public virtual void InitializePageIdRowElement()
		{
			if (_trPageIdRow == null)
			{
				// Every field row has the same three cells: a Label cell holding a span, a Field
				// cell holding the textbox, and an empty Validation cell.
				_trPageIdRow = new MVCViewTableRow(null) { Controller = this, Id = "trPageIdRow",ParentElement = _fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation};
				_trPageIdRow.Cells = new MVCViewTableCellCollection();
				InitializePageIdRowPageIdLabelCellElement();
				_trPageIdRow.Cells.Add(_trPageIdRowTdPageIdLabelCell);
				InitializePageIdRowPageIdCellElement();
				_trPageIdRow.Cells.Add(_trPageIdRowTdPageIdCell);
				InitializePageIdRowValidationElement();
				_trPageIdRow.Cells.Add(_trPageIdRowTdValidation);
			}
		}
		#region PageIdRowPageIdLabelCellElement
		public virtual void InitializePageIdRowPageIdLabelCellElement()
		{
			if (_trPageIdRowTdPageIdLabelCell == null)
			{
				_trPageIdRowTdPageIdLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "trPageIdRow_tdPageIdLabelCell", CssClass = "Label",ParentElement = _trPageIdRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializePageIdGenElement();
				_trPageIdRowTdPageIdLabelCell.ChildElements.Add(_spnPageIdGen);
			}
		}
		#region PageIdGenElement
		public virtual void InitializePageIdGenElement()
		{
			if (_spnPageIdGen == null)
			{
				StringValueWrapper text = new StringValueWrapper("Page Id");
				// The label text is the literal "Page Id", keyed by the span's sentence code.
				_spnPageIdGen = new MVCViewSpan("Community.Help.HelpManagerEdit.spnPageIdGen") { Controller = this, Id = "spnPageIdGen",ParentElement = _trPageIdRowTdPageIdLabelCell, HelpText = text,Title = text, Text = text};
				if (_spnPageIdGen.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper value = (_spnPageIdGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in value.Values)
					{
						_sentenceValues.Add(new {  NotTranslatedValue=string.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_spnPageIdGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
			}
		}
		#endregion
		#endregion
		#region PageIdRowPageIdCellElement
		public virtual void InitializePageIdRowPageIdCellElement()
		{
			if (_trPageIdRowTdPageIdCell == null)
			{
				_trPageIdRowTdPageIdCell = new MVCViewTableCell(null) { Controller = this, Id = "trPageIdRow_tdPageIdCell",CssClass="Field",ParentElement = _trPageIdRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializePageId1GenElement();
				_trPageIdRowTdPageIdCell.ChildElements.Add(_txtPageId1Gen);
			}
		}
		#region PageId1GenElement
		public virtual void InitializePageId1GenElement()
		{
			if (_txtPageId1Gen == null)
			{
				StringValueWrapper text = new StringValueWrapper("");
				// ValueNode binds the textbox to the PageId node, while Value copies the node once
				// at build time. The initializer reads Model.CurrentHelpManager.Value before the
				// HasValue test below, so InitializeModelAttributes or FillModel must have set it.
				// Input is capped at 16 characters.
				_txtPageId1Gen = new MVCViewTextBox("Community.Help.HelpManagerEdit.txtPageId1Gen") { Controller = this, Id = "txtPageId1Gen",Name="txtPageId1Gen",ValueNode = () => Model.CurrentHelpManager.Value.PageId,ParentElement = _trPageIdRowTdPageIdCell, HelpText = text,Title = text,Value = Model.CurrentHelpManager.Value.PageId,MaxLength=16};

				// The node gets a NodeId carrying the textbox name "txtPageId1Gen" only when the
				// record exists and the node is present and enabled. A disabled node keeps
				// whatever NodeId it already had.
				if (Model.CurrentHelpManager.HasValue && Model.CurrentHelpManager.Value.PageId != null && Model.CurrentHelpManager.Value.PageId.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentHelpManager.Value.PageId);
					nodeId.Name = _txtPageId1Gen.Name;
					Model.CurrentHelpManager.Value.PageId.NodeId = nodeId;
				}
			}
		}
		#endregion
		#endregion
		#region PageIdRowValidationElement
		public virtual void InitializePageIdRowValidationElement()
		{
			if (_trPageIdRowTdValidation == null)
			{
				// The Validation cell has no child collection. It stays an empty cell styled
				// "Validation".
				_trPageIdRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "trPageIdRow_tdValidation", CssClass = "Validation",ParentElement = _trPageIdRow};
			}
		}
		#endregion
		#endregion
		#region PageTitleRowDataElement
		public virtual void InitializePageTitleRowDataElement()
		{
			if (_trPageTitleRowData == null)
			{
				_trPageTitleRowData = new MVCViewTableRow(null) { Controller = this, Id = "trPageTitleRowData",ParentElement = _fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation};
				_trPageTitleRowData.Cells = new MVCViewTableCellCollection();
				InitializePageTitleRowDataPageTitleLabelCellElement();
				_trPageTitleRowData.Cells.Add(_trPageTitleRowDataTdPageTitleLabelCell);
				InitializePageTitleRowDataPageTitleCellElement();
				_trPageTitleRowData.Cells.Add(_trPageTitleRowDataTdPageTitleCell);
				InitializePageTitleRowDataValidationElement();
				_trPageTitleRowData.Cells.Add(_trPageTitleRowDataTdValidation);
			}
		}
		#region PageTitleRowDataPageTitleLabelCellElement
		public virtual void InitializePageTitleRowDataPageTitleLabelCellElement()
		{
			if (_trPageTitleRowDataTdPageTitleLabelCell == null)
			{
				_trPageTitleRowDataTdPageTitleLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "trPageTitleRowData_tdPageTitleLabelCell", CssClass = "Label",ParentElement = _trPageTitleRowData, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializePageTitleGenElement();
				_trPageTitleRowDataTdPageTitleLabelCell.ChildElements.Add(_spnPageTitleGen);
			}
		}
		#region PageTitleGenElement
		public virtual void InitializePageTitleGenElement()
		{
			if (_spnPageTitleGen == null)
			{
				// The label text is the literal "PageTitle", without a space.
				StringValueWrapper text = new StringValueWrapper("PageTitle");
				_spnPageTitleGen = new MVCViewSpan("Community.Help.HelpManagerEdit.spnPageTitleGen") { Controller = this, Id = "spnPageTitleGen",ParentElement = _trPageTitleRowDataTdPageTitleLabelCell, HelpText = text,Title = text, Text = text};
				if (_spnPageTitleGen.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper value = (_spnPageTitleGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in value.Values)
					{
						_sentenceValues.Add(new {  NotTranslatedValue=string.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_spnPageTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
			}
		}
		#endregion
		#endregion
		#region PageTitleRowDataPageTitleCellElement
		public virtual void InitializePageTitleRowDataPageTitleCellElement()
		{
			if (_trPageTitleRowDataTdPageTitleCell == null)
			{
				_trPageTitleRowDataTdPageTitleCell = new MVCViewTableCell(null) { Controller = this, Id = "trPageTitleRowData_tdPageTitleCell",CssClass="Field",ParentElement = _trPageTitleRowData, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializePageTitle1GenElement();
				_trPageTitleRowDataTdPageTitleCell.ChildElements.Add(_txtPageTitle1Gen);
			}
		}
		#region PageTitle1GenElement
		public virtual void InitializePageTitle1GenElement()
		{
			if (_txtPageTitle1Gen == null)
			{
				StringValueWrapper text = new StringValueWrapper("");
				// Bound to the PageTitle node and capped at 128 characters. The record value is
				// read before the HasValue guard, the same precondition as the page id box.
				_txtPageTitle1Gen = new MVCViewTextBox("Community.Help.HelpManagerEdit.txtPageTitle1Gen") { Controller = this, Id = "txtPageTitle1Gen",Name="txtPageTitle1Gen",ValueNode = () => Model.CurrentHelpManager.Value.PageTitle,ParentElement = _trPageTitleRowDataTdPageTitleCell, HelpText = text,Title = text,Value = Model.CurrentHelpManager.Value.PageTitle,MaxLength=128};

				// Ties the PageTitle node to the input name "txtPageTitle1Gen", under the same
				// enabled-node condition as the page id.
				if (Model.CurrentHelpManager.HasValue && Model.CurrentHelpManager.Value.PageTitle != null && Model.CurrentHelpManager.Value.PageTitle.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentHelpManager.Value.PageTitle);
					nodeId.Name = _txtPageTitle1Gen.Name;
					Model.CurrentHelpManager.Value.PageTitle.NodeId = nodeId;
				}
			}
		}
		#endregion
		#endregion
		#region PageTitleRowDataValidationElement
		public virtual void InitializePageTitleRowDataValidationElement()
		{
			if (_trPageTitleRowDataTdValidation == null)
			{
				_trPageTitleRowDataTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "trPageTitleRowData_tdValidation", CssClass = "Validation",ParentElement = _trPageTitleRowData};
			}
		}
		#endregion
		#endregion
		#region CustomerWikiUrlRowElement
		public virtual void InitializeCustomerWikiUrlRowElement()
		{
			if (_trCustomerWikiUrlRow == null)
			{
				_trCustomerWikiUrlRow = new MVCViewTableRow(null) { Controller = this, Id = "trCustomerWikiUrlRow",ParentElement = _fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation};
				_trCustomerWikiUrlRow.Cells = new MVCViewTableCellCollection();
				InitializeCustomerWikiUrlRowCustomerWikiUrlLabelCellElement();
				_trCustomerWikiUrlRow.Cells.Add(_trCustomerWikiUrlRowTdCustomerWikiUrlLabelCell);
				InitializeCustomerWikiUrlRowCustomerWikiUrlCellElement();
				_trCustomerWikiUrlRow.Cells.Add(_trCustomerWikiUrlRowTdCustomerWikiUrlCell);
				InitializeCustomerWikiUrlRowValidationElement();
				_trCustomerWikiUrlRow.Cells.Add(_trCustomerWikiUrlRowTdValidation);
			}
		}
		#region CustomerWikiUrlRowCustomerWikiUrlLabelCellElement
		public virtual void InitializeCustomerWikiUrlRowCustomerWikiUrlLabelCellElement()
		{
			if (_trCustomerWikiUrlRowTdCustomerWikiUrlLabelCell == null)
			{
				_trCustomerWikiUrlRowTdCustomerWikiUrlLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "trCustomerWikiUrlRow_tdCustomerWikiUrlLabelCell", CssClass = "Label",ParentElement = _trCustomerWikiUrlRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializeURLForBuyerWikiGenElement();
				_trCustomerWikiUrlRowTdCustomerWikiUrlLabelCell.ChildElements.Add(_spnURLForBuyerWikiGen);
			}
		}
		#region URLForBuyerWikiGenElement
		public virtual void InitializeURLForBuyerWikiGenElement()
		{
			if (_spnURLForBuyerWikiGen == null)
			{
				// The label reads "URL for Buyer Wiki", while the bound node below is
				// CustomerWikiUrl.
				StringValueWrapper text = new StringValueWrapper("URL for Buyer Wiki");
				_spnURLForBuyerWikiGen = new MVCViewSpan("Community.Help.HelpManagerEdit.spnURLForBuyerWikiGen") { Controller = this, Id = "spnURLForBuyerWikiGen",ParentElement = _trCustomerWikiUrlRowTdCustomerWikiUrlLabelCell, HelpText = text,Title = text, Text = text};
				if (_spnURLForBuyerWikiGen.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper value = (_spnURLForBuyerWikiGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in value.Values)
					{
						_sentenceValues.Add(new {  NotTranslatedValue=string.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_spnURLForBuyerWikiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
			}
		}
		#endregion
		#endregion
		#region CustomerWikiUrlRowCustomerWikiUrlCellElement
		public virtual void InitializeCustomerWikiUrlRowCustomerWikiUrlCellElement()
		{
			if (_trCustomerWikiUrlRowTdCustomerWikiUrlCell == null)
			{
				_trCustomerWikiUrlRowTdCustomerWikiUrlCell = new MVCViewTableCell(null) { Controller = this, Id = "trCustomerWikiUrlRow_tdCustomerWikiUrlCell",CssClass="Field",ParentElement = _trCustomerWikiUrlRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializeCustomerWikiUrlGenElement();
				_trCustomerWikiUrlRowTdCustomerWikiUrlCell.ChildElements.Add(_txtCustomerWikiUrlGen);
			}
		}
		#region CustomerWikiUrlGenElement
		public virtual void InitializeCustomerWikiUrlGenElement()
		{
			if (_txtCustomerWikiUrlGen == null)
			{
				StringValueWrapper text = new StringValueWrapper("");
				// Bound to CustomerWikiUrl and capped at 1024 characters, the same limit as the
				// other two URL boxes.
				_txtCustomerWikiUrlGen = new MVCViewTextBox("Community.Help.HelpManagerEdit.txtCustomerWikiUrlGen") { Controller = this, Id = "txtCustomerWikiUrlGen",Name="txtCustomerWikiUrlGen",ValueNode = () => Model.CurrentHelpManager.Value.CustomerWikiUrl,ParentElement = _trCustomerWikiUrlRowTdCustomerWikiUrlCell, HelpText = text,Title = text,Value = Model.CurrentHelpManager.Value.CustomerWikiUrl,MaxLength=1024};

				if (Model.CurrentHelpManager.HasValue && Model.CurrentHelpManager.Value.CustomerWikiUrl != null && Model.CurrentHelpManager.Value.CustomerWikiUrl.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentHelpManager.Value.CustomerWikiUrl);
					nodeId.Name = _txtCustomerWikiUrlGen.Name;
					Model.CurrentHelpManager.Value.CustomerWikiUrl.NodeId = nodeId;
				}
			}
		}
		#endregion
		#endregion
		#region CustomerWikiUrlRowValidationElement
		public virtual void InitializeCustomerWikiUrlRowValidationElement()
		{
			if (_trCustomerWikiUrlRowTdValidation == null)
			{
				_trCustomerWikiUrlRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "trCustomerWikiUrlRow_tdValidation", CssClass = "Validation",ParentElement = _trCustomerWikiUrlRow};
			}
		}
		#endregion
		#endregion
		#region SupplierWikiUrlRowElement
		public virtual void InitializeSupplierWikiUrlRowElement()
		{
			if (_trSupplierWikiUrlRow == null)
			{
				_trSupplierWikiUrlRow = new MVCViewTableRow(null) { Controller = this, Id = "trSupplierWikiUrlRow",ParentElement = _fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation};
				_trSupplierWikiUrlRow.Cells = new MVCViewTableCellCollection();
				InitializeSupplierWikiUrlRowSupplierWikiUrlLabelCellElement();
				_trSupplierWikiUrlRow.Cells.Add(_trSupplierWikiUrlRowTdSupplierWikiUrlLabelCell);
				InitializeSupplierWikiUrlRowSupplierWikiUrlCellElement();
				_trSupplierWikiUrlRow.Cells.Add(_trSupplierWikiUrlRowTdSupplierWikiUrlCell);
				InitializeSupplierWikiUrlRowValidationElement();
				_trSupplierWikiUrlRow.Cells.Add(_trSupplierWikiUrlRowTdValidation);
			}
		}
		#region SupplierWikiUrlRowSupplierWikiUrlLabelCellElement
		public virtual void InitializeSupplierWikiUrlRowSupplierWikiUrlLabelCellElement()
		{
			if (_trSupplierWikiUrlRowTdSupplierWikiUrlLabelCell == null)
			{
				_trSupplierWikiUrlRowTdSupplierWikiUrlLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "trSupplierWikiUrlRow_tdSupplierWikiUrlLabelCell", CssClass = "Label",ParentElement = _trSupplierWikiUrlRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializeURLForSuppplierWikiGenElement();
				_trSupplierWikiUrlRowTdSupplierWikiUrlLabelCell.ChildElements.Add(_spnURLForSuppplierWikiGen);
			}
		}
		#region URLForSuppplierWikiGenElement
		public virtual void InitializeURLForSuppplierWikiGenElement()
		{
			if (_spnURLForSuppplierWikiGen == null)
			{
				// The label string is kept exactly as written here and in the span's sentence
				// code.
				StringValueWrapper text = new StringValueWrapper("URL for Suppplier Wiki");
				_spnURLForSuppplierWikiGen = new MVCViewSpan("Community.Help.HelpManagerEdit.spnURLForSuppplierWikiGen") { Controller = this, Id = "spnURLForSuppplierWikiGen",ParentElement = _trSupplierWikiUrlRowTdSupplierWikiUrlLabelCell, HelpText = text,Title = text, Text = text};
				if (_spnURLForSuppplierWikiGen.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper value = (_spnURLForSuppplierWikiGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in value.Values)
					{
						_sentenceValues.Add(new {  NotTranslatedValue=string.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_spnURLForSuppplierWikiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
			}
		}
		#endregion
		#endregion
		#region SupplierWikiUrlRowSupplierWikiUrlCellElement
		public virtual void InitializeSupplierWikiUrlRowSupplierWikiUrlCellElement()
		{
			if (_trSupplierWikiUrlRowTdSupplierWikiUrlCell == null)
			{
				_trSupplierWikiUrlRowTdSupplierWikiUrlCell = new MVCViewTableCell(null) { Controller = this, Id = "trSupplierWikiUrlRow_tdSupplierWikiUrlCell",CssClass="Field",ParentElement = _trSupplierWikiUrlRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializeSupplierWikiUrlGenElement();
				_trSupplierWikiUrlRowTdSupplierWikiUrlCell.ChildElements.Add(_txtSupplierWikiUrlGen);
			}
		}
		#region SupplierWikiUrlGenElement
		public virtual void InitializeSupplierWikiUrlGenElement()
		{
			if (_txtSupplierWikiUrlGen == null)
			{
				StringValueWrapper text = new StringValueWrapper("");
				// Bound to SupplierWikiUrl, 1024 characters at most. The NodeId below records the
				// input name "txtSupplierWikiUrlGen".
				_txtSupplierWikiUrlGen = new MVCViewTextBox("Community.Help.HelpManagerEdit.txtSupplierWikiUrlGen") { Controller = this, Id = "txtSupplierWikiUrlGen",Name="txtSupplierWikiUrlGen",ValueNode = () => Model.CurrentHelpManager.Value.SupplierWikiUrl,ParentElement = _trSupplierWikiUrlRowTdSupplierWikiUrlCell, HelpText = text,Title = text,Value = Model.CurrentHelpManager.Value.SupplierWikiUrl,MaxLength=1024};

				if (Model.CurrentHelpManager.HasValue && Model.CurrentHelpManager.Value.SupplierWikiUrl != null && Model.CurrentHelpManager.Value.SupplierWikiUrl.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentHelpManager.Value.SupplierWikiUrl);
					nodeId.Name = _txtSupplierWikiUrlGen.Name;
					Model.CurrentHelpManager.Value.SupplierWikiUrl.NodeId = nodeId;
				}
			}
		}
		#endregion
		#endregion
		#region SupplierWikiUrlRowValidationElement
		public virtual void InitializeSupplierWikiUrlRowValidationElement()
		{
			if (_trSupplierWikiUrlRowTdValidation == null)
			{
				_trSupplierWikiUrlRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "trSupplierWikiUrlRow_tdValidation", CssClass = "Validation",ParentElement = _trSupplierWikiUrlRow};
			}
		}
		#endregion
		#endregion
		#region PublicWikiUrlRowElement
		public virtual void InitializePublicWikiUrlRowElement()
		{
			if (_trPublicWikiUrlRow == null)
			{
				_trPublicWikiUrlRow = new MVCViewTableRow(null) { Controller = this, Id = "trPublicWikiUrlRow",ParentElement = _fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation};
				_trPublicWikiUrlRow.Cells = new MVCViewTableCellCollection();
				InitializePublicWikiUrlRowPublicWikiUrlLabelCellElement();
				_trPublicWikiUrlRow.Cells.Add(_trPublicWikiUrlRowTdPublicWikiUrlLabelCell);
				InitializePublicWikiUrlRowPublicWikiUrlCellElement();
				_trPublicWikiUrlRow.Cells.Add(_trPublicWikiUrlRowTdPublicWikiUrlCell);
				InitializePublicWikiUrlRowValidationElement();
				_trPublicWikiUrlRow.Cells.Add(_trPublicWikiUrlRowTdValidation);
			}
		}
		#region PublicWikiUrlRowPublicWikiUrlLabelCellElement
		public virtual void InitializePublicWikiUrlRowPublicWikiUrlLabelCellElement()
		{
			if (_trPublicWikiUrlRowTdPublicWikiUrlLabelCell == null)
			{
				_trPublicWikiUrlRowTdPublicWikiUrlLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "trPublicWikiUrlRow_tdPublicWikiUrlLabelCell", CssClass = "Label",ParentElement = _trPublicWikiUrlRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializeURLForPublicWikiGenElement();
				_trPublicWikiUrlRowTdPublicWikiUrlLabelCell.ChildElements.Add(_spnURLForPublicWikiGen);
			}
		}
		#region URLForPublicWikiGenElement
		public virtual void InitializeURLForPublicWikiGenElement()
		{
			if (_spnURLForPublicWikiGen == null)
			{
				StringValueWrapper text = new StringValueWrapper("URL for Public Wiki");
				_spnURLForPublicWikiGen = new MVCViewSpan("Community.Help.HelpManagerEdit.spnURLForPublicWikiGen") { Controller = this, Id = "spnURLForPublicWikiGen",ParentElement = _trPublicWikiUrlRowTdPublicWikiUrlLabelCell, HelpText = text,Title = text, Text = text};
				if (_spnURLForPublicWikiGen.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper value = (_spnURLForPublicWikiGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in value.Values)
					{
						_sentenceValues.Add(new {  NotTranslatedValue=string.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_spnURLForPublicWikiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
			}
		}
		#endregion
		#endregion
		#region PublicWikiUrlRowPublicWikiUrlCellElement
		public virtual void InitializePublicWikiUrlRowPublicWikiUrlCellElement()
		{
			if (_trPublicWikiUrlRowTdPublicWikiUrlCell == null)
			{
				_trPublicWikiUrlRowTdPublicWikiUrlCell = new MVCViewTableCell(null) { Controller = this, Id = "trPublicWikiUrlRow_tdPublicWikiUrlCell",CssClass="Field",ParentElement = _trPublicWikiUrlRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				InitializeCustomerWikiUrl1GenElement();
				_trPublicWikiUrlRowTdPublicWikiUrlCell.ChildElements.Add(_txtCustomerWikiUrl1Gen);
			}
		}
		#region CustomerWikiUrl1GenElement
		public virtual void InitializeCustomerWikiUrl1GenElement()
		{
			if (_txtCustomerWikiUrl1Gen == null)
			{
				StringValueWrapper text = new StringValueWrapper("");
				// This box is bound to the PublicWikiUrl node, but its field, id and posted input
				// name are txtCustomerWikiUrl1Gen. Anything that reads this value from the form by
				// name must use that key.
				_txtCustomerWikiUrl1Gen = new MVCViewTextBox("Community.Help.HelpManagerEdit.txtCustomerWikiUrl1Gen") { Controller = this, Id = "txtCustomerWikiUrl1Gen",Name="txtCustomerWikiUrl1Gen",ValueNode = () => Model.CurrentHelpManager.Value.PublicWikiUrl,ParentElement = _trPublicWikiUrlRowTdPublicWikiUrlCell, HelpText = text,Title = text,Value = Model.CurrentHelpManager.Value.PublicWikiUrl,MaxLength=1024};

				// Links the PublicWikiUrl node to the input name "txtCustomerWikiUrl1Gen" when the
				// node is present and enabled.
				if (Model.CurrentHelpManager.HasValue && Model.CurrentHelpManager.Value.PublicWikiUrl != null && Model.CurrentHelpManager.Value.PublicWikiUrl.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentHelpManager.Value.PublicWikiUrl);
					nodeId.Name = _txtCustomerWikiUrl1Gen.Name;
					Model.CurrentHelpManager.Value.PublicWikiUrl.NodeId = nodeId;
				}
			}
		}
		#endregion
		#endregion
		#region PublicWikiUrlRowValidationElement
		public virtual void InitializePublicWikiUrlRowValidationElement()
		{
			if (_trPublicWikiUrlRowTdValidation == null)
			{
				_trPublicWikiUrlRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "trPublicWikiUrlRow_tdValidation", CssClass = "Validation",ParentElement = _trPublicWikiUrlRow};
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#region ButtonRowElement
		public virtual void InitializeButtonRowElement()
		{
			if (_trButtonRow == null)
			{
				_trButtonRow = new MVCViewTableRow(null) { Controller = this, Id = "trButtonRow",ParentElement = _frmMainFormTblMain};
				_trButtonRow.Cells = new MVCViewTableCellCollection();
				InitializeButtonRowButtonCellElement();
				_trButtonRow.Cells.Add(_trButtonRowTdButtonCell);
			}
		}
		#region ButtonRowButtonCellElement
		public virtual void InitializeButtonRowButtonCellElement()
		{
			if (_trButtonRowTdButtonCell == null)
			{
				_trButtonRowTdButtonCell = new MVCViewTableCell(null) { Controller = this, Id = "trButtonRow_tdButtonCell",ParentElement = _trButtonRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				// The bottom toolbar cell gets 10px of inline top padding.
				_trButtonRowTdButtonCell.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-top:10px");
				InitializeButtonRowButtonCellToolBarPlaceHolderElement();
				_trButtonRowTdButtonCell.ChildElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}
		#region ButtonRowButtonCellToolBarPlaceHolderElement
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolder == null)
			{
				// Copies DefaultSelected and the Selected delegate from the top toolbar, so both
				// toolbars always report the same item. This reads
				// _trTopButtonRowTdCell1TbToolBar, which must already be built;
				// InitializeMainFormMainElement guarantees that by building the top row first.
				_trButtonRowTdButtonCellTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("") { Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder",CssClass = "ToolBarPlaceHolder",ParentElement = _trButtonRowTdButtonCell,DefaultSelected=_trTopButtonRowTdCell1TbToolBar.DefaultSelected,Selected=_trTopButtonRowTdCell1TbToolBar.Selected,ReleaseName="Community",TranslatedTextFunction=(folderName, folderLabel)=> new StringValueWrapper(folderLabel)};
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				InitializeButtonRowButtonCellToolBarPlaceHolderBackElement();
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack);
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeButtonRowButtonCellToolBarPlaceHolderCreateButtonElement();
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateButton);
				InitializeButtonRowButtonCellToolBarPlaceHolderCreateAndBackButtonElement();
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateAndBackButton);
				InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement();
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp);
				// The hook runs once for each toolbar, so an override is called with the top
				// toolbar first and then with this one.
				OnPageToolBarInitialize(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}
		#region ButtonRowButtonCellToolBarPlaceHolderCreateButtonElement
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderCreateButtonElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateButton == null)
			{
				// Duplicates the top Save button with its own id. The visibility, text, Ajax
				// postback and action code are the same.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateButton = new MVCViewButton(null) { Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnCreateButton", CssClass = "btn btn-secondary btn-sm",IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, HelpManagerEditPerspectiveEnum.View)),ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),Title = InitializePerspectivePlaceholderToolTip("SaveButton")};
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateButton.Text = InitializePerspectivePlaceholderValue("SaveButton", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateButton);
				InitializePerspectivePlaceholderValue("SaveButton", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateButton);
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm=true});
				GetServiceActionConfiguration(new string[]{"HelpManagerEdit.Save"}, _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateButton);
			}
		}
		#endregion
		#region ButtonRowButtonCellToolBarPlaceHolderCreateAndBackButtonElement
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderCreateAndBackButtonElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateAndBackButton == null)
			{
				// Duplicates the top SaveAndBack button and also posts the SaveAndReturn action.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateAndBackButton = new MVCViewButton(null) { Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnCreateAndBackButton", CssClass = "btn btn-secondary btn-sm",IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, HelpManagerEditPerspectiveEnum.View)),ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBack"),Title = InitializePerspectivePlaceholderToolTip("SaveAndBack")};
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateAndBackButton.Text = InitializePerspectivePlaceholderValue("SaveAndBack", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateAndBackButton);
				InitializePerspectivePlaceholderValue("SaveAndBack", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateAndBackButton);
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateAndBackButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm=true});
				GetServiceActionConfiguration(new string[]{"HelpManagerEdit.SaveAndReturn"}, _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateAndBackButton);
			}
		}
		#endregion
		#region ButtonRowButtonCellToolBarPlaceHolderClosePopUpElement
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp == null)
			{
				StringValueWrapper text = new StringValueWrapper("Close");
				// Uses the same sentence code as the top close button and sets HelpText and Text,
				// but no Title.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Help.HelpManagerEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp") { Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder, HelpText = text, Text = text };
				if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper value = (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in value.Values)
					{
						_sentenceValues.Add(new {  NotTranslatedValue=string.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName="CloseModalSupportView"});
			}
		}
		#endregion
		#region ButtonRowButtonCellToolBarPlaceHolderBackElement
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderBackElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack == null)
			{
				// Uses the same "Cancel" text and sentence code as the top link, sets no help text
				// or title, and returns to PreviousContextUrl in the same window.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = new MVCViewLink("Community.Help.HelpManagerEdit.nullCancel") { Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack", CssClass = "LinkBack",ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder, Text = new StringValueWrapper("Cancel"),OpenInNewWindow=new DelegateValueWrapper<bool>(()=> false)};
				if (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper value = (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in value.Values)
					{
						_sentenceValues.Add(new {  NotTranslatedValue=string.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
				_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger (){ Controller = this, Referer = () => Model.PreviousContextUrl});
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#region Controls Declaration
		/// <summary>
		/// The base initialization runs first, then the form tree, then the
		/// OnAfterInitializeElements hook, which by then sees the complete tree. Because of the
		/// null guards, a repeat call in the same request rebuilds nothing.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			// Content initialization
			InitializeMainFormElement();
			
			// Frame initialization
			OnAfterInitializeElements();
		}
		
		#endregion
		#endregion
		#region Placeholder methods
		/// <summary>
		/// Looks up the display text for a key in the current perspective and, when an element is
		/// given, sets that element's sentence code to
		/// "Community.Help.HelpManagerEdit.&lt;Perspective&gt;_&lt;key&gt;". Each break inside an
		/// if leaves the whole switch. An unknown key, the View perspective's button keys and every
		/// key in the Default perspective all return null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case HelpManagerEditPerspectiveEnum.Create:
					{
						if (key == "SaveButton")
						{
							result = new StringValueWrapper("Create");
							if (element != null)
							{
								element.SetSentenceCode("Community.Help.HelpManagerEdit.Create_SaveButton");
							}
							break;
						}
						if (key == "PageTitle")
						{
							// Example: in the Create perspective with key "PageTitle", the result
							// is "Create new Help Manager" and the sentence code is
							// Create_PageTitle.
							result = new StringValueWrapper("Create new Help Manager");
							if (element != null)
							{
								element.SetSentenceCode("Community.Help.HelpManagerEdit.Create_PageTitle");
							}
							break;
						}
						if (key == "SaveAndBack")
						{
							result = new StringValueWrapper("Save and Back");
							if (element != null)
							{
								element.SetSentenceCode("Community.Help.HelpManagerEdit.Create_SaveAndBack");
							}
							break;
						}
						
						break;
					}
				case HelpManagerEditPerspectiveEnum.Update:
					{
						if (key == "SaveButton")
						{
							result = new StringValueWrapper("Update");
							if (element != null)
							{
								element.SetSentenceCode("Community.Help.HelpManagerEdit.Update_SaveButton");
							}
							break;
						}
						if (key == "PageTitle")
						{
							result = new StringValueWrapper("Edit Help Manager");
							if (element != null)
							{
								element.SetSentenceCode("Community.Help.HelpManagerEdit.Update_PageTitle");
							}
							break;
						}
						if (key == "SaveAndBack")
						{
							result = new StringValueWrapper("Update & Back");
							if (element != null)
							{
								element.SetSentenceCode("Community.Help.HelpManagerEdit.Update_SaveAndBack");
							}
							break;
						}
						
						break;
					}
				// View defines only PageTitle. The Save buttons resolve to null text here, and
				// their visibility rule hides them in this perspective.
				case HelpManagerEditPerspectiveEnum.View:
					{
						if (key == "PageTitle")
						{
							result = new StringValueWrapper("View Help Manager");
							if (element != null)
							{
								element.SetSentenceCode("Community.Help.HelpManagerEdit.View_PageTitle");
							}
							break;
						}
						
						break;
					}
				
			}
			return result;
		}
		
		/// <summary>
		/// Every defined key returns an empty wrapper. Undefined combinations, such as View with
		/// SaveButton, return null, which the buttons then receive as HelpText.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case HelpManagerEditPerspectiveEnum.Create:
					{
						if (key == "SaveButton")
						{
							result = new StringValueWrapper("");
							break;
						}
						if (key == "PageTitle")
						{
							result = new StringValueWrapper("");
							break;
						}
						if (key == "SaveAndBack")
						{
							result = new StringValueWrapper("");
							break;
						}
						
						break;
					}
				case HelpManagerEditPerspectiveEnum.Update:
					{
						if (key == "SaveButton")
						{
							result = new StringValueWrapper("");
							break;
						}
						if (key == "PageTitle")
						{
							result = new StringValueWrapper("");
							break;
						}
						if (key == "SaveAndBack")
						{
							result = new StringValueWrapper("");
							break;
						}
						
						break;
					}
				case HelpManagerEditPerspectiveEnum.View:
					{
						if (key == "PageTitle")
						{
							result = new StringValueWrapper("");
							break;
						}
						
						break;
					}
				
			}
			return result;
		}
		
		/// <summary>
		/// Mirrors the help-text table for tooltips, with empty strings for defined keys and null
		/// for the rest.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case HelpManagerEditPerspectiveEnum.Create:
					{
						if (key == "SaveButton")
						{
							result = new StringValueWrapper("");
							break;
						}
						if (key == "PageTitle")
						{
							result = new StringValueWrapper("");
							break;
						}
						if (key == "SaveAndBack")
						{
							result = new StringValueWrapper("");
							break;
						}
						
						break;
					}
				case HelpManagerEditPerspectiveEnum.Update:
					{
						if (key == "SaveButton")
						{
							result = new StringValueWrapper("");
							break;
						}
						if (key == "PageTitle")
						{
							result = new StringValueWrapper("");
							break;
						}
						if (key == "SaveAndBack")
						{
							result = new StringValueWrapper("");
							break;
						}
						
						break;
					}
				case HelpManagerEditPerspectiveEnum.View:
					{
						if (key == "PageTitle")
						{
							result = new StringValueWrapper("");
							break;
						}
						
						break;
					}
				
			}
			return result;
		}
		
		#endregion
		#region Others
		
		/// <summary>
		/// Nulls every form element field, so the next InitializeMainFormElement call rebuilds the
		/// whole tree from scratch. The breadcrumb, the ViewData entries, the cached screen codes
		/// and the stored ids are left untouched.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMain = null;
			_trTopButtonRow = null;
			_trTopButtonRowTdCell1 = null;
			_trTopButtonRowTdCell1TbToolBar = null;
			_btnCreateButton = null;
			_btnCreateAndBackButton = null;
			_trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
			_trTopButtonRowTdCell1TbToolBarLnkBack = null;
			_frmMainFormTblMainTrHelpManagerInformationRow = null;
			_frmMainFormTblMainTrHelpManagerInformationRowTdHelpManagerInformationCell = null;
			_fdsHelpManagerInformationAreaP2Gen = null;
			_fdsHelpManagerInformationAreaP2GenTblHelpManagerInformation = null;
			_trPageIdRow = null;
			_trPageIdRowTdPageIdLabelCell = null;
			_spnPageIdGen = null;
			_trPageIdRowTdPageIdCell = null;
			_txtPageId1Gen = null;
			_trPageIdRowTdValidation = null;
			_trPageTitleRowData = null;
			_trPageTitleRowDataTdPageTitleLabelCell = null;
			_spnPageTitleGen = null;
			_trPageTitleRowDataTdPageTitleCell = null;
			_txtPageTitle1Gen = null;
			_trPageTitleRowDataTdValidation = null;
			_trCustomerWikiUrlRow = null;
			_trCustomerWikiUrlRowTdCustomerWikiUrlLabelCell = null;
			_spnURLForBuyerWikiGen = null;
			_trCustomerWikiUrlRowTdCustomerWikiUrlCell = null;
			_txtCustomerWikiUrlGen = null;
			_trCustomerWikiUrlRowTdValidation = null;
			_trSupplierWikiUrlRow = null;
			_trSupplierWikiUrlRowTdSupplierWikiUrlLabelCell = null;
			_spnURLForSuppplierWikiGen = null;
			_trSupplierWikiUrlRowTdSupplierWikiUrlCell = null;
			_txtSupplierWikiUrlGen = null;
			_trSupplierWikiUrlRowTdValidation = null;
			_trPublicWikiUrlRow = null;
			_trPublicWikiUrlRowTdPublicWikiUrlLabelCell = null;
			_spnURLForPublicWikiGen = null;
			_trPublicWikiUrlRowTdPublicWikiUrlCell = null;
			_txtCustomerWikiUrl1Gen = null;
			_trPublicWikiUrlRowTdValidation = null;
			_trButtonRow = null;
			_trButtonRowTdButtonCell = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolder = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateButton = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnCreateAndBackButton = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = null;
		}
		
		/// <summary>
		/// Model default values should be set only on the very first page load after Create/Update/View action (IsPostBack == false), afterwards all REQUEST values
		/// will be overriden by the model values.
		/// </summary> 
		protected override void SetModelDefaultValues()
		{
		}
		/// <summary>
		/// This method would insert default values to the model like drop down default selected values.
		/// </summary> 
		protected override void InitializeModelAttributes()
		{
			// Gives the model an empty record. The field textboxes read
			// Model.CurrentHelpManager.Value during construction, so this must run before
			// InitializeElements; the GET actions call it right after creating the model.
			Model.CurrentHelpManager.Value = new HelpManagerModel();
		}
		#endregion
		
		#endregion
		#endregion
		#endregion
		
		#region ActionMethods
		#region Save
		#region Default perspective
		/// <summary>
		/// The form values are copied into the model before any check. The node checks run only
		/// when the model is already valid, and a Model.Validate failure skips the per-node loop.
		/// The request then reaches SaveInternal only after the credit check and the before-action
		/// hook pass.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			// Model Instanciation
			if (ModelStorageEnabled == false && Model == null)
			{
				// When model storage is off and no model exists, a model is created with no init
				// action, perspective or extra arguments.
				InitializeModel(false, null, null, null);
			}
			// Submitted values assignment to the model value nodes
			UpdateValueNodes(frmData);
			
			// Runs after the node update and before validation; its body is empty.
			MainFormUpdateReferenceDataVersionNorm();
			
			if (Model.IsValid)
			{
				using (NodeValidationContext context = new NodeValidationContext())
				{
					// The five field nodes are registered in form order; AddValidationNodesForSave
					// runs after them and before any validation.
					context.AddNode(Model.CurrentHelpManager.Value.PageId);
					context.AddNode(Model.CurrentHelpManager.Value.PageTitle);
					context.AddNode(Model.CurrentHelpManager.Value.CustomerWikiUrl);
					context.AddNode(Model.CurrentHelpManager.Value.SupplierWikiUrl);
					context.AddNode(Model.CurrentHelpManager.Value.PublicWikiUrl);
					AddValidationNodesForSave();
					bool invalid = !Model.Validate(null);
					if (!invalid)
					{
						foreach (INode node in context.Nodes)
						{
							// A node that fails without messages does not mark the save invalid.
							// Only failures that carry messages set invalid and copy the messages
							// to the model.
							bool valid = node.Validate(null);
							if (!valid && node.ValidationMessages != null)
							{
								invalid = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						// Example: if only PageTitle fails and returns messages, invalid becomes
						// true and IsValid false. An Ajax post then gets an EmptyResult with the
						// messages on the model, and a normal post re-renders the view.
						Model.IsValid = invalid ? false : true;
					}
				}
			}
			if (Model.IsValid)
			{
				ActionResult result=new EmptyResult();
				// The credit code matches the one given to the Save buttons through
				// GetServiceActionConfiguration.
				if (HasCreditsToPerformAction("HelpManagerEdit.Save"))
				{
					if (ExecuteBeforeActionMetaAction("Save"))
					{
						result = SaveInternal(frmData);
						ExecuteAfterActionMetaAction("Save");
						// A successful save records the code ScreenCode plus
						// ".HelpManagerEdit.Save", which is
						// "Community.Help.HelpManagerEdit.HelpManagerEdit.Save".
						if (IsActionSuccesful())
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HelpManagerEdit.Save", "HelpManagerEdit", "Community");
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Save");
						// For Ajax posts, a failed gate returns the initial EmptyResult and only
						// adds the failure message. Normal posts rebuild the elements and
						// re-render.
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return result;
			}
			else
			{
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
		}
		/// <summary>
		/// The default calls no service; it only rebuilds the elements and re-renders the view.
		/// Persisting the record is left to an override.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		#region AddValidationNodes
		/// <summary>
		/// Hook for extra validation during Save, called inside the validation context after the
		/// five field nodes are added.
		/// </summary>
		protected virtual void AddValidationNodesForSave()
		{
		}
		
		#endregion
		#endregion
		#region SaveAndReturn
		/// <summary>
		/// Same flow as Save, with SaveAndReturn as the action code, the hook name and the credit
		/// suffix, and with AddValidationNodesForSaveAndReturn as the validation hook.
		/// </summary>
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
			// Model Instanciation
			if (ModelStorageEnabled == false && Model == null)
			{
				InitializeModel(false, null, null, null);
			}
			// Submitted values assignment to the model value nodes
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			
			if (Model.IsValid)
			{
				using (NodeValidationContext context = new NodeValidationContext())
				{
					context.AddNode(Model.CurrentHelpManager.Value.PageId);
					context.AddNode(Model.CurrentHelpManager.Value.PageTitle);
					context.AddNode(Model.CurrentHelpManager.Value.CustomerWikiUrl);
					context.AddNode(Model.CurrentHelpManager.Value.SupplierWikiUrl);
					context.AddNode(Model.CurrentHelpManager.Value.PublicWikiUrl);
					AddValidationNodesForSaveAndReturn();
					bool invalid = !Model.Validate(null);
					if (!invalid)
					{
						foreach (INode node in context.Nodes)
						{
							bool valid = node.Validate(null);
							if (!valid && node.ValidationMessages != null)
							{
								invalid = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						Model.IsValid = invalid ? false : true;
					}
				}
			}
			if (Model.IsValid)
			{
				ActionResult result=new EmptyResult();
				if (HasCreditsToPerformAction("HelpManagerEdit.SaveAndReturn"))
				{
					if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
					{
						result = SaveAndReturnInternal(frmData);
						ExecuteAfterActionMetaAction("SaveAndReturn");
						// On success this records ScreenCode plus
						// ".HelpManagerEdit.SaveAndReturn".
						if (IsActionSuccesful())
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HelpManagerEdit.SaveAndReturn", "HelpManagerEdit", "Community");
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("SaveAndReturn");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return result;
			}
			else
			{
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
		}
		/// <summary>
		/// The default matches SaveInternal and re-renders the same view; it performs no redirect.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		#region AddValidationNodes
		protected virtual void AddValidationNodesForSaveAndReturn()
		{
		}
		
		#endregion
		#endregion
		#region Model Filling from Post Data
		#region MainFormFormData
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			
		}
		#endregion
		#endregion
		
		#region Common Helpers
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		#endregion
		#endregion
		#region Create
		/// <summary>
		/// Builds a model from the optional init-action and perspective fields.
		/// </summary>
		protected override HelpManagerEditModel CreateModel()
		{
			return new HelpManagerEditModel(_currentInitAction, _currentPerspective);
		}
		/// <summary>
		/// When model storage is on, it creates a Create-mode model and runs
		/// BeforeModelInstanciation, AfterModelInstanciation, InitializeModelAttributes and
		/// SetModelDefaultValues in that order. Unlike Update and View, it neither processes bound
		/// arguments nor calls UpdateCurrentContextUrl.
		/// </summary>
		[HttpGet]
		public ActionResult Create()
		{
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The perspective is Create unless _currentPerspective holds a value, which then
				// wins.
				Model = new HelpManagerEditModel(HelpManagerEditInitActionEnum.Create, _currentPerspective == null ? HelpManagerEditPerspectiveEnum.Create : _currentPerspective.Value);
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			
			ActionResult result=new EmptyResult();
			if (HasCreditsToPerformAction("HelpManagerEdit.Create"))
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					result = CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					// The credit is recorded only when IsActionSuccesful reports success after the
					// after-action hook.
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HelpManagerEdit.Create", "HelpManagerEdit", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// The model is loaded before any element is built, so the textboxes copy the loaded
		/// values. A pending redirect returns an EmptyResult. AvoidInitializingElements skips
		/// building the elements and view actions but still returns the view.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			else
			{
				if (!AvoidInitializingElements)
				{
					InitializeElements();
					InitializeViewActions();
				}
				return View(ViewName, Model);
			}
		}
		
		/// <summary>
		/// Example: in the Create perspective this returns
		/// "Help/HelpManagerEdit/Create?Perspective=Create", because the enum is formatted by name.
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder hyperlink = new StringBuilder();
			hyperlink.Append("Help/HelpManagerEdit/Create");
			hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return hyperlink.ToString();
		}
		#endregion
		#region Update
		[HttpGet]
		public ActionResult Update(long? id)
		{
			// The id is stored before the model is built, so ProcessUpdateBoundArguments and the
			// later service request can read it. A null id is passed on as null.
			_updateId = id;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new HelpManagerEditModel(HelpManagerEditInitActionEnum.Update, _currentPerspective == null ? HelpManagerEditPerspectiveEnum.Update : _currentPerspective.Value);
				AfterModelInstanciation();
				InitializeModelAttributes();
				// Runs after the empty record is set and before the default values, so an override
				// can apply route arguments to the new model.
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result=new EmptyResult();
			if (HasCreditsToPerformAction("HelpManagerEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HelpManagerEdit.Update", "HelpManagerEdit", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// Same sequence as CreateInternal. In Update mode, InitModelInternal sends _updateId to
		/// the service.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			else
			{
				if (!AvoidInitializingElements)
				{
					InitializeElements();
					InitializeViewActions();
				}
				return View(ViewName, Model);
			}
		}
		
		/// <summary>
		/// Empty hook for Update arguments, called only when model storage is on.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
		}
		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder hyperlink = new StringBuilder();
			hyperlink.Append("Help/HelpManagerEdit/Update");
			hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return hyperlink.ToString();
		}
		#endregion
		#region View
		/// <summary>
		/// The calls View(ViewName, Model) in this class pass two arguments, so they resolve to the
		/// MVC base View(string, object) and not to this action.
		/// </summary>
		[HttpGet]
		public ActionResult View(long? id)
		{
			_viewId = id;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// View mode defaults to the View perspective, which hides both Save buttons and
				// sets the page title text to "View Help Manager".
				Model = new HelpManagerEditModel(HelpManagerEditInitActionEnum.View, _currentPerspective == null ? HelpManagerEditPerspectiveEnum.View : _currentPerspective.Value);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessViewBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result=new EmptyResult();
			if (HasCreditsToPerformAction("HelpManagerEdit.View"))
			{
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HelpManagerEdit.View", "HelpManagerEdit", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		protected virtual ActionResult ViewInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			else
			{
				if (!AvoidInitializingElements)
				{
					InitializeElements();
					InitializeViewActions();
				}
				return View(ViewName, Model);
			}
		}
		
		protected virtual void ProcessViewBoundArguments()
		{
		}
		/// <summary>
		/// Example: "Help/HelpManagerEdit/View?Perspective=View". The record id is not part of the
		/// link.
		/// </summary>
		protected virtual string GetViewHyperLink()
		{
			StringBuilder hyperlink = new StringBuilder();
			hyperlink.Append("Help/HelpManagerEdit/View");
			hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return hyperlink.ToString();
		}
		#endregion
		#endregion
		#region Method Extension
		/// <summary>
		/// Chooses the link builder by the model's init action. It returns null when there is no
		/// model or when the init action matches none of the three.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			if (Model != null)
			{
				if (Model.InitAction == HelpManagerEditInitActionEnum.Create)
					result = GetCreateHyperLink();
				else if (Model.InitAction == HelpManagerEditInitActionEnum.Update)
					result = GetUpdateHyperLink();
				else if (Model.InitAction == HelpManagerEditInitActionEnum.View)
					result = GetViewHyperLink();
			}
			return result;
		}
		#endregion
		#region Screen Identifiers
		/// <summary>
		/// Maps each perspective to a fixed page id. With no model it uses the Default id; a model
		/// whose perspective matches none of the four yields null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == HelpManagerEditPerspectiveEnum.Default)
				{
					result = "12003222";
				}
				else if (Model.CurrentPerspective == HelpManagerEditPerspectiveEnum.Create)
				{
					result = "12003231";
				}
				else if (Model.CurrentPerspective == HelpManagerEditPerspectiveEnum.Update)
				{
					result = "12003240";
				}
				else if (Model.CurrentPerspective == HelpManagerEditPerspectiveEnum.View)
				{
					result = "12003259";
				}
			}
			else
			{
				result = "12003222";
			}
			return result;
		}
		/// <summary>
		/// Uses the same ids as GetPageId with a "help." prefix, but returns null when there is no
		/// model.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == HelpManagerEditPerspectiveEnum.Default)
				{
					result = "help.12003222";
				}
				else if (Model.CurrentPerspective == HelpManagerEditPerspectiveEnum.Create)
				{
					result = "help.12003231";
				}
				else if (Model.CurrentPerspective == HelpManagerEditPerspectiveEnum.Update)
				{
					result = "help.12003240";
				}
				else if (Model.CurrentPerspective == HelpManagerEditPerspectiveEnum.View)
				{
					result = "help.12003259";
				}
			}
			return result;
		}
		#endregion
		#region Init Model
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model keeps
			// its current values.
			if (!AvoidCallingInitTransaction)
			{
				InitHelpManagerEditModelResponseMessage response = null;
				// The client is disposed at the end of the using block; FillModel then works only
				// on the response it already returned.
				using (HelpServiceClient helpManagerClient = new HelpServiceClient())
				{
					InitHelpManagerEditModelRequestMessage req = new InitHelpManagerEditModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					response = helpManagerClient.InitHelpManagerEditModel(req);
				}
				FillModel(response);
				// The page name is set after FillModel, from the screen label sentence for
				// ScreenCode.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "HelpManagerEdit"));
			}
		}
		/// <summary>
		/// The record is copied only when the response carries one. Transform merges it into the
		/// existing record, and OriginalValue is then set from the result. OnAfterFillModel runs
		/// whether or not a record arrived.
		/// </summary>
		protected virtual void FillModel(InitHelpManagerEditModelResponseMessage resp)
		{
			if (resp.CurrentHelpManager != null)
			{
				Model.CurrentHelpManager.Value = HelpModelsAdapter.Transform(Model.CurrentHelpManager.Value, resp.CurrentHelpManager);
				Model.CurrentHelpManager.OriginalValue = Model.CurrentHelpManager.Value;
			}
			OnAfterFillModel();
		}
		/// <summary>
		/// Update and View send their stored id and the init action's name. In Create mode neither
		/// is set, so HelpManagerId and ControllerInitActionName keep the request's defaults.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitHelpManagerEditModelRequestMessage req)
		{
			if (Model.InitAction == HelpManagerEditInitActionEnum.Update)
			{
				req.HelpManagerId = _updateId;
				req.ControllerInitActionName = HelpManagerEditInitActionEnum.Update.ToString();
			}
			if (Model.InitAction == HelpManagerEditInitActionEnum.View)
			{
				req.HelpManagerId = _viewId;
				req.ControllerInitActionName = HelpManagerEditInitActionEnum.View.ToString();
			}
		}
		#endregion
		#region ToolBarEnum
		/// <summary>
		/// Toolbar item keys. CreateButton is the default selection of both toolbars, and
		/// GetToolBarSelectedItem overrides return one of these values.
		/// </summary>
		protected enum ToolBarEnum
		{
			Back, 
			CreateButton, 
			CreateAndBackButton, 
			ClosePopUp, 
		}
		#endregion
		
		#endregion
	}
}
