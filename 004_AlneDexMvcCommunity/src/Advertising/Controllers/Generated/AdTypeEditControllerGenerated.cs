/*
 * Builds and drives an edit screen for one advertising type record, with a name text box, a format
 * drop-down and a display-text-only check box. Action methods (Create, Update, Save,
 * SaveAndReturn) prepare the model, check credits and run meta actions around an overridable
 * Internal step, then render the view. For Create and Update, InitModelInternal asks the
 * advertising service for initial data and copies it into the model. InitializeElements then
 * builds the view tree top-down: each Initialize*Element method creates its element once, stores
 * it in a protected field and attaches it to a parent that must already exist. The same save,
 * save-and-return, close and cancel controls appear in a top toolbar and again in a bottom
 * toolbar, and the button captions depend on the model's current perspective.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Web;
	using System.Web.Mvc;
	using AlneDex.CommonBusiness.Mvc.Context;
	using AlneDex.CommonBusiness.Mvc.Controllers;
	using AlneDex.Mvc.Community.Advertising.Models;
	using AlneDex.Mvc.Community.Advertising.Validators;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Advertising;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.Context;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Application;
	using Fenlalio.CommonLibrary.MvcLib.Application.Context;
	using Fenlalio.CommonLibrary.MvcLib.Context;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Routing;
	using Fenlalio.CommonLibrary.MvcLib.Routing.RouteBuilders;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.Translator.Mvc.Controllers;
	using Fenlalio.Translator.Services.Contracts.Sentence;
	
	/// <summary>
	/// Abstract base for the edit-screen controller, bound to AdTypeEditModel. Nearly every member
	/// is virtual, so a subclass supplies the real save behaviour and can replace any part of the
	/// view tree. The protected parameterless constructor at the end means only subclasses can
	/// create instances.
	/// </summary>
	public abstract class AdTypeEditControllerGenerated		: CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeEditModel>
	{
		/// <summary>
		/// Identifies the toolbar items. Both toolbar widgets are typed on this enum, and TopSave
		/// is the top toolbar's DefaultSelected value, which the bottom toolbar copies.
		/// </summary>
		protected enum ToolBarEnum
		{
			Back,
			TopSave,
			TopSaveAndReturn,
			ClosePopUp,
		}
		
		/// <summary>
		/// Returns null here, so no toolbar item is reported as selected. The top toolbar's
		/// Selected delegate calls this method each time it is evaluated, and the bottom toolbar
		/// shares that same delegate, so one override changes both toolbars.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return (ToolBarEnum?)null;
		}
		
		#region Constants
		/// <summary>
		/// Returned by the AreaName, ControllerName and ViewName overrides. Every postback trigger
		/// below copies AreaName and ControllerName, so changing these values reroutes all save
		/// buttons.
		/// </summary>
		private const string AREA_NAME = "Advertising";
		private const string CONTROLLER_NAME = "AdTypeEdit";
		private const string VIEW_NAME = "AdTypeEdit";
		#endregion //Constants
		
		/// <summary>
		/// Both nullable fields are passed to the model by CreateModel. Create and Update use
		/// _currentPerspective only through "??", so a null value falls back to the Create or
		/// Update perspective.
		/// </summary>
		private AdTypeEditPerspectiveEnum? _currentPerspective;
		private AdTypeEditInitActionEnum? _currentInitAction;
		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes. It is filled on first use and then returned
		/// as the same list instance on every later call.
		/// </summary>
		private List<string> availableScreenCodes;
		#region Elements
		/// <summary>
		/// View-tree fields. Each one stays null until its Initialize method runs, and that null
		/// check is what makes repeated initialization calls harmless. CleanElements sets them all
		/// back to null so the tree can be rebuilt.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMain;
		protected MVCViewTableRow _trTopButtonRow;
		protected MVCViewTableCell _trTopButtonRowTdCell1;
		protected MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
		protected MVCViewButton _btnTopSave;
		protected MVCViewButton _btnTopSaveAndReturn;
		protected MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
		protected MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
		protected MVCViewTableRow _trTypeInformationRow;
		protected MVCViewTableCell _trTypeInformationRowTdTypeInformationCell;
		protected MVCViewFieldSet _fdsTypeInformationAreaP2Gen;
		protected MVCViewTable _fdsTypeInformationAreaP2GenTblTypeInformation;
		protected MVCViewTableRow _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow;
		protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell;
		protected MVCViewLabel _lblNameLabel;
		protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell;
		protected MVCViewTextBox _txtNameGen;
		protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation;
		protected MVCViewHelpText _helpNameHelpText;
		protected MVCViewTableRow _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow;
		protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell;
		protected MVCViewLabel _lblFormatGen;
		protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell;
		protected MVCViewSelect _selFormatP2Gen;
		protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdValidation;
		protected MVCViewTableRow _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow;
		protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell;
		protected MVCViewLabel _lblDisplayTextOnlyLabel;
		protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell;
		protected MVCViewCheckBox _chkDisplayTextOnly;
		protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation;
		protected MVCViewHelpText _helpDisplayTextOnlyHelpText;
		protected MVCViewTableRow _trButtonRow;
		protected MVCViewTableCell _trButtonRowTdButtonCell;
		/// <summary>
		/// The bottom-toolbar fields mirror the top toolbar's buttons and back link. They are
		/// separate element instances with their own ids, but they post to the same actions.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _trButtonRowTdButtonCellTbToolBarPlaceHolder;
		protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave;
		protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn;
		protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack;
		#endregion //Elements
		
		#region Controller Properties
		/// <summary>
		/// The release name "Community" used here is also hard-coded into the breadcrumb triggers,
		/// the toolbar widgets and the credit calls below, so changing the release means changing
		/// each of those places.
		/// </summary>
		public override string ReleaseName
		{
			get { return "Community"; }
		}
		
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}
		
		/// <summary>
		/// The screen code is the prefix of every sentence code on this screen. It is also
		/// concatenated into the credit keys, giving for example
		/// "Community.Advertising.AdTypeEdit.AdTypeEdit.Save".
		/// </summary>
		public override string ScreenCode
		{
			get { return "Community.Advertising.AdTypeEdit"; }
		}
		#endregion //Controller Properties
		
		#region Elements Instanciation
		/// <summary>
		/// Builds the breadcrumb once. The guard is on the inherited _breadcrumb field, so a second
		/// call does nothing and ViewData keeps the first instance.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				// A new list is assigned to _list here because the label and the links below are
				// appended to it directly.
				_breadcrumb = new MVCViewBreadCrumb
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>(),
				};
				
				MVCViewLabel breadCrumbLabel = new MVCViewLabel("Community.Advertising.AdTypeEdit.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel",
					Text = new StringValueWrapper("Type Edit"),
				};
				
				// The current page's label is added first, then the Type Management link, then the
				// Admin Dashboard link. _list therefore runs from the current page back towards
				// the dashboard, and _list[0] is the current page.
				_breadcrumb._list.Add(breadCrumbLabel);
				
				{
					MVCViewLink typeManagementBreadCrumbLink = new MVCViewLink("Community.Advertising.AdTypeManagement.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Type Management"),
						CssClass = "BreadCrumbLink",
					};
					
					_breadcrumb._list.Add(typeManagementBreadCrumbLink);
					
					{
						// Clicking this link redirects to the Index action of the AdTypeManagement
						// controller in the Advertising area. The matching screen code is added to
						// ScreenCodes just after it.
						MVCViewElementRedirectToActionTrigger typeManagementTrigger = new MVCViewElementRedirectToActionTrigger
						{
							Controller = this,
							ActionName = "Index",
							AreaName = "Advertising",
							ControllerName = "AdTypeManagement",
							ReleaseName = "Community",
						};
						
						typeManagementBreadCrumbLink.OnClick.Add(typeManagementTrigger);
						_breadcrumb.ScreenCodes.Add("Community.Advertising.AdTypeManagement");
						{
							MVCViewLink adminDashboardBreadCrumbLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
							{
								Controller = this,
								Text = new StringValueWrapper("Admin Dashboard"),
								CssClass = "BreadCrumbLink",
							};
							
							_breadcrumb._list.Add(adminDashboardBreadCrumbLink);
							
							{
								MVCViewElementRedirectToActionTrigger adminDashboardTrigger = new MVCViewElementRedirectToActionTrigger
								{
									Controller = this,
									ActionName = "Index",
									AreaName = "Common",
									ControllerName = "AdminDashboard",
									ReleaseName = "Community",
								};
								
								adminDashboardBreadCrumbLink.OnClick.Add(adminDashboardTrigger);
								// Each linked screen's code is added to ScreenCodes in the same
								// order as its link, and BreadCrumbAvailabledScreenCodes returns
								// the same two codes in that order.
								_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
								// The breadcrumb is stored in ViewData only from this innermost
								// block. Every path that creates _breadcrumb reaches this line, so
								// the view can always read it under "breadcrumbKey" once this
								// method has run.
								ViewData["breadcrumbKey"] = _breadcrumb;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// The name keeps its spelling because it overrides a base member. The list is built on
		/// first call and cached in availableScreenCodes, so callers share and could modify one
		/// instance.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Advertising.AdTypeManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Root of the view tree. The form is created and stored before
		/// InitializeMainFormMainElement runs, because the main table uses _frmMainForm as its
		/// ParentElement. The form is published in ViewData["frmMainForm"] only after its whole
		/// subtree exists.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeMainFormMainElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMain);
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		/// <summary>
		/// The three rows are added in the order top buttons, type information, bottom buttons, and
		/// that is the order they render in. Each row initializer reads _frmMainFormTblMain as its
		/// parent, so the table has to be assigned before they are called.
		/// </summary>
		public virtual void InitializeMainFormMainElement()
		{
			if (_frmMainFormTblMain == null)
			{
				_frmMainFormTblMain = new MVCViewTable
				{
					Controller = this,
					Id = "frmMainForm_tblMain",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				// Each child initializer returns nothing and leaves its element in a field, and
				// the next line adds that field. If a child is already non-null from an earlier
				// call, the same instance is added again.
				InitializeTopButtonRowElement();
				_frmMainFormTblMain.ChildElements.Add(_trTopButtonRow);
				InitializeTypeInformationRowElement();
				_frmMainFormTblMain.ChildElements.Add(_trTypeInformationRow);
				InitializeButtonRowElement();
				_frmMainFormTblMain.ChildElements.Add(_trButtonRow);
			}
		}
		/// <summary>
		/// Like every row builder here, it creates the row with an empty cell collection and then
		/// fills it. Calling it before the main table exists would leave ParentElement null.
		/// </summary>
		public virtual void InitializeTopButtonRowElement()
		{
			if (_trTopButtonRow == null)
			{
				_trTopButtonRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "trTopButtonRow",
					ParentElement = _frmMainFormTblMain,
					Cells = new MVCViewTableCellCollection(),
				};
				
				InitializeTopButtonRowCell1Element();
				_trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);
			}
		}
		public virtual void InitializeTopButtonRowCell1Element()
		{
			if (_trTopButtonRowTdCell1 == null)
			{
				_trTopButtonRowTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "trTopButtonRow_tdCell1",
					ParentElement = _trTopButtonRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeTopButtonRowCell1ToolBarElement();
				_trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TbToolBar);
			}
		}
		/// <summary>
		/// Builds the top toolbar: a cancel link on the left and save, save-and-return and close
		/// buttons on the right. After that, OnPageToolBarInitialize gets the finished widget so it
		/// can be adjusted. The bottom placeholder toolbar later copies DefaultSelected and
		/// Selected from this widget, so this method must run first.
		/// </summary>
		public virtual void InitializeTopButtonRowCell1ToolBarElement()
		{
			if (_trTopButtonRowTdCell1TbToolBar == null)
			{
				// TranslatedTextFunction ignores its first argument and wraps the label text
				// unchanged, so folder labels are shown without any lookup.
				_trTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "trTopButtonRow_tdCell1_tbToolBar",
					ParentElement = _trTopButtonRowTdCell1,
					DefaultSelected = ToolBarEnum.TopSave,
					Selected = ()=>GetToolBarSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) =>
					{
						return new StringValueWrapper(folderLabel);
					},
				};
				
				// LeftElements and RightElements are given new collections here before anything is
				// added to them.
				_trTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeTopButtonRowCell1ToolBarBackElement();
				_trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack);
				// Adds an inline script that hides the back link when the browser history has only
				// one entry. The selector has to match the link's Id exactly, so renaming that Id
				// means changing this script too.
				_trTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(){Content = ("<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>")});
				_trTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				InitializeTopSaveElement();
				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnTopSave);
				InitializeTopSaveAndReturnElement();
				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnTopSaveAndReturn);
				InitializeTopButtonRowCell1ToolBarClosePopUpElement();
				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);
				// Runs only after all left and right elements have been added, so an override sees
				// the complete toolbar.
				OnPageToolBarInitialize(_trTopButtonRowTdCell1TbToolBar);
			}
		}
		/// <summary>
		/// Builds the top Save button. Its caption, help text and tooltip come from the perspective
		/// methods, so they differ between Create and Update. Under any other perspective all three
		/// are null.
		/// </summary>
		public virtual void InitializeTopSaveElement()
		{
			if (_btnTopSave == null)
			{
				_btnTopSave = new MVCViewButton
				{
					Controller = this,
					Id = "btnTopSave",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _trTopButtonRowTdCell1TbToolBar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
				};
				
				// The element is passed in so InitializePerspectivePlaceholderValue can also set
				// its sentence code. For example, under Update this returns "Update" and sets the
				// code to "Community.Advertising.AdTypeEdit.Update_SaveButton". The call on the
				// next line repeats the same work and discards the result.
				_btnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnTopSave);
				InitializePerspectivePlaceholderValue("SaveButton", _btnTopSave);
				// Posts the form to Save through ajax and blocks the form while the request runs.
				// BypassFormSubmit is false, so the form data arrives in Save's FormCollection.
				_btnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName, ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "Save",
						UseAjax = true,
						BlockForm = true,
					});
				// Uses the same "AdTypeEdit.Save" key that the Save action passes to
				// HasCreditsToPerformAction.
				GetServiceActionConfiguration(new string[] { "AdTypeEdit"  + ".Save" }, _btnTopSave);
			}
		}
		/// <summary>
		/// Same pattern as the Save button, but it uses the "SaveAndBack" placeholder key ("Create
		/// &amp; Back" or "Update &amp; Back") and posts to SaveAndReturn.
		/// </summary>
		public virtual void InitializeTopSaveAndReturnElement()
		{
			if (_btnTopSaveAndReturn == null)
			{
				_btnTopSaveAndReturn = new MVCViewButton
				{
					Controller = this,
					Id = "btnTopSaveAndReturn",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _trTopButtonRowTdCell1TbToolBar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBack"),
					Title = InitializePerspectivePlaceholderToolTip("SaveAndBack"),
				};
				
				_btnTopSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndBack", _btnTopSaveAndReturn);
				InitializePerspectivePlaceholderValue("SaveAndBack", _btnTopSaveAndReturn);
				_btnTopSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName, ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "SaveAndReturn",
						UseAjax = true,
						BlockForm = true,
					});
				GetServiceActionConfiguration(new string[] { "AdTypeEdit"  + ".SaveAndReturn" }, _btnTopSaveAndReturn);
			}
		}
		/// <summary>
		/// Builds the top close button. Its help text, title and text share one "Close" wrapper
		/// instance.
		/// </summary>
		public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
		{
			if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
			{
				StringValueWrapper _trTopButtonRowTdCell1TbToolBarBtnClosePopUpHelpText = new StringValueWrapper("Close");
				// The IsVisible delegate is evaluated when it is read, not here. The button shows
				// when the model's popup flag is true or IsSupportController is true. It
				// dereferences DisplayViewAsPopup.Value.Value, so that value must be set by the
				// time visibility is read.
				_trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Advertising.AdTypeEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(()=>Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _trTopButtonRowTdCell1TbToolBar,
					HelpText = _trTopButtonRowTdCell1TbToolBarBtnClosePopUpHelpText,
					Title = _trTopButtonRowTdCell1TbToolBarBtnClosePopUpHelpText,
					Text = _trTopButtonRowTdCell1TbToolBarBtnClosePopUpHelpText,
				};
				
				// When the text is a StringFormatValueWrapper, each format argument becomes an
				// object with an empty sentence code and its value, or an empty string when it has
				// no value. The list is serialized into the element's data-sentencevalues
				// attribute. For any other wrapper type this block is skipped.
				if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> stringValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						stringValues.Add(new { sentencecode = String.Empty, sentencevalue = (item.HasValue ? item.Value : String.Empty) });
					}
					
					_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
				}
				
				// Clicking calls the client-side JavaScript function CloseModalSupportView; no
				// server action runs.
				_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "CloseModalSupportView",
					});
			}
		}
		/// <summary>
		/// Builds the top Cancel link. Its visible text is a StringBuilderValueWrapper holding one
		/// "Cancel" piece, and it opens in the same window because the delegate always returns
		/// false.
		/// </summary>
		public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
		{
			if (_trTopButtonRowTdCell1TbToolBarLnkBack == null)
			{
				StringValueWrapper _trTopButtonRowTdCell1TbToolBarLnkBackHelpText = new StringValueWrapper("Cancel");
				_trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Community.Advertising.AdTypeEdit.nullBrowser")
				{
					Controller = this,
					Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _trTopButtonRowTdCell1TbToolBar,
					HelpText = _trTopButtonRowTdCell1TbToolBarLnkBackHelpText,
					Title = _trTopButtonRowTdCell1TbToolBarLnkBackHelpText,
					Text = new StringBuilderValueWrapper()
					{
						Values = new CustomList<IValueWrapper<string>>
						{
							new StringValueWrapper("Cancel"),
						}
					},
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
				};
				
				if (_trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> stringValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = (_trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						stringValues.Add(new { sentencecode = String.Empty, sentencevalue = (item.HasValue ? item.Value : String.Empty) });
					}
					
					_trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
				}
				
				// Clicking redirects to Model.PreviousContextUrl. The delegate reads the URL at
				// click-handling time, not while the link is being built.
				_trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
					{
						Controller = this,
						Referer = ()=>Model.PreviousContextUrl,
					});
			}
		}
		public virtual void InitializeTypeInformationRowElement()
		{
			if (_trTypeInformationRow == null)
			{
				_trTypeInformationRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "trTypeInformationRow",
					ParentElement = _frmMainFormTblMain,
					Cells = new MVCViewTableCellCollection(),
				};
				
				InitializeTypeInformationRowTypeInformationCellElement();
				_trTypeInformationRow.Cells.Add(_trTypeInformationRowTdTypeInformationCell);
			}
		}
		public virtual void InitializeTypeInformationRowTypeInformationCellElement()
		{
			if (_trTypeInformationRowTdTypeInformationCell == null)
			{
				_trTypeInformationRowTdTypeInformationCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "trTypeInformationRow_tdTypeInformationCell",
					ParentElement = _trTypeInformationRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeTypeInformationAreaP2GenElement();
				_trTypeInformationRowTdTypeInformationCell.ChildElements.Add(_fdsTypeInformationAreaP2Gen);
			}
		}
		/// <summary>
		/// Builds the "Type Details" fieldset. One wrapper serves as its help text, title and
		/// legend, and its SentenceCode is set explicitly. It contains a single table that holds
		/// the name, format and display-text-only rows, in that order.
		/// </summary>
		public virtual void InitializeTypeInformationAreaP2GenElement()
		{
			if (_fdsTypeInformationAreaP2Gen == null)
			{
				StringValueWrapper _fdsTypeInformationAreaP2GenHelpText = new StringValueWrapper("Type Details");
				_fdsTypeInformationAreaP2Gen = new MVCViewFieldSet("Community.Advertising.AdTypeEdit.fdsTypeInformationAreaP2Gen")
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen",
					ParentElement = _trTypeInformationRowTdTypeInformationCell,
					HelpText = _fdsTypeInformationAreaP2GenHelpText,
					Title = _fdsTypeInformationAreaP2GenHelpText,
					Legend = _fdsTypeInformationAreaP2GenHelpText,
					SentenceCode = "Community.Advertising.AdTypeEdit.fdsTypeInformationAreaP2Gen.ScreenElementHelpText",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeTypeInformationAreaP2GenTypeInformationElement();
				_fdsTypeInformationAreaP2Gen.ChildElements.Add(_fdsTypeInformationAreaP2GenTblTypeInformation);
			}
		}
		/// <summary>
		/// The row order set here (name, format, display text only) is the order the fields render
		/// in the fieldset.
		/// </summary>
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformation == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformation = new MVCViewTable
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation",
					CssClass = "Form",
					ParentElement = _fdsTypeInformationAreaP2Gen,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeTypeInformationAreaP2GenTypeInformationNameRowElement();
				_fdsTypeInformationAreaP2GenTblTypeInformation.ChildElements.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow);
				InitializeTypeInformationAreaP2GenTypeInformationFormatRowElement();
				_fdsTypeInformationAreaP2GenTblTypeInformation.ChildElements.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow);
				InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowElement();
				_fdsTypeInformationAreaP2GenTblTypeInformation.ChildElements.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow);
			}
		}
		/// <summary>
		/// Each field row has three cells: label, input and validation. The label cell is built
		/// first, so the label field exists when the input initializer assigns AssociatedLabel.
		/// </summary>
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationNameRowElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trNameRow",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformation,
					Cells = new MVCViewTableCellCollection(),
				};
				
				InitializeTypeInformationAreaP2GenTypeInformationNameRowNameLabelCellElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell);
				InitializeTypeInformationAreaP2GenTypeInformationNameRowNameCellElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell);
				InitializeTypeInformationAreaP2GenTypeInformationNameRowValidationElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation);
			}
		}
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationNameRowNameLabelCellElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trNameRow_tdNameLabelCell",
					CssClass = "Label",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeNameLabelElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell.ChildElements.Add(_lblNameLabel);
			}
		}
		/// <summary>
		/// AssociatedElementId "txtNameGen" must equal the text box's Id so that the label points
		/// at that input.
		/// </summary>
		public virtual void InitializeNameLabelElement()
		{
			if (_lblNameLabel == null)
			{
				StringValueWrapper _lblNameLabelHelpText = new StringValueWrapper("Name");
				_lblNameLabel = new MVCViewLabel("Community.Advertising.AdTypeEdit.lblNameLabel")
				{
					Controller = this,
					Id = "lblNameLabel",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell,
					HelpText = _lblNameLabelHelpText,
					Title = _lblNameLabelHelpText,
					Text = _lblNameLabelHelpText,
					AssociatedElementId = "txtNameGen",
				};
				
				if (_lblNameLabel.Text is StringFormatValueWrapper)
				{
					List<object> stringValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = (_lblNameLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						stringValues.Add(new { sentencecode = String.Empty, sentencevalue = (item.HasValue ? item.Value : String.Empty) });
					}
					
					_lblNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
				}
			}
		}
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationNameRowNameCellElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trNameRow_tdNameCell",
					CssClass = "Field",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeNameGenElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell.ChildElements.Add(_txtNameGen);
			}
		}
		/// <summary>
		/// Builds the Name text box. Value is read once from Model.CurrentType.Value.Name at build
		/// time, while the ValueNode delegate reads the node again on each call.
		/// Model.CurrentType.Value must therefore already be set, which InitializeModelAttributes
		/// ensures for Create and Update.
		/// </summary>
		public virtual void InitializeNameGenElement()
		{
			if (_txtNameGen == null)
			{
				StringValueWrapper _txtNameGenHelpText = new StringValueWrapper("");
				// MaxLength limits input to 30 characters. Unit.Parse("200") without a unit suffix
				// gives a width of 200 pixels.
				_txtNameGen = new MVCViewTextBox("Community.Advertising.AdTypeEdit.txtNameGen")
				{
					Controller = this,
					Id = "txtNameGen",
					Name = "txtNameGen",
					ValueNode = ()=>Model.CurrentType.Value.Name,
					Width = System.Web.UI.WebControls.Unit.Parse("200"),
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell,
					HelpText = _txtNameGenHelpText,
					Title = _txtNameGenHelpText,
					Value = Model.CurrentType.Value.Name,
					MaxLength = 30,
				};
				
				// Relies on _lblNameLabel already existing. It does when the name row builds its
				// label cell before its input cell; if this method is called first, the label is
				// null.
				_txtNameGen.AssociatedLabel = _lblNameLabel;
				// A node identifier is attached only when the type exists and its Name node is
				// non-null and enabled. The identifier links the node to the input name
				// "txtNameGen", the label "Name" and the label's sentence code, so a disabled
				// field keeps whatever NodeId it had before.
				if (Model.CurrentType.HasValue && Model.CurrentType.Value.Name != null && Model.CurrentType.Value.Name.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentType.Value.Name);
					nodeIdentifier.Name = "txtNameGen";
					nodeIdentifier.Label = new StringValueWrapper("Name");
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Advertising.AdTypeEdit.lblNameLabel");
					Model.CurrentType.Value.Name.NodeId = nodeIdentifier;
				}
			}
		}
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationNameRowValidationElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trNameRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeNameHelpTextElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation.ChildElements.Add(_helpNameHelpText);
			}
		}
		/// <summary>
		/// The help text starts as an empty string inside the validation cell. This file never
		/// writes to it again.
		/// </summary>
		public virtual void InitializeNameHelpTextElement()
		{
			if (_helpNameHelpText == null)
			{
				_helpNameHelpText = new MVCViewHelpText
				{
					Controller = this,
					Id = "helpNameHelpText",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation,
					Text = new StringValueWrapper(String.Empty),
				};
			}
		}
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationFormatRowElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trFormatRow",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformation,
					Cells = new MVCViewTableCellCollection(),
				};
				
				InitializeTypeInformationAreaP2GenTypeInformationFormatRowFormatLabelCellElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell);
				InitializeTypeInformationAreaP2GenTypeInformationFormatRowFormatCellElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell);
				InitializeTypeInformationAreaP2GenTypeInformationFormatRowValidationElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdValidation);
			}
		}
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationFormatRowFormatLabelCellElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trFormatRow_tdFormatLabelCell",
					CssClass = "Label",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeFormatGenElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell.ChildElements.Add(_lblFormatGen);
			}
		}
		public virtual void InitializeFormatGenElement()
		{
			if (_lblFormatGen == null)
			{
				StringValueWrapper _lblFormatGenHelpText = new StringValueWrapper("Format");
				_lblFormatGen = new MVCViewLabel("Community.Advertising.AdTypeEdit.lblFormatGen")
				{
					Controller = this,
					Id = "lblFormatGen",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell,
					HelpText = _lblFormatGenHelpText,
					Title = _lblFormatGenHelpText,
					Text = _lblFormatGenHelpText,
					AssociatedElementId = "selFormatP2Gen",
				};
				
				if (_lblFormatGen.Text is StringFormatValueWrapper)
				{
					List<object> stringValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = (_lblFormatGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						stringValues.Add(new { sentencecode = String.Empty, sentencevalue = (item.HasValue ? item.Value : String.Empty) });
					}
					
					_lblFormatGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
				}
			}
		}
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationFormatRowFormatCellElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trFormatRow_tdFormatCell",
					CssClass = "Field",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeFormatP2GenElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell.ChildElements.Add(_selFormatP2Gen);
			}
		}
		/// <summary>
		/// Builds the Format drop-down. One option is created for each entry in
		/// Model.TypeFormatTypes, and the option matching the current type's format is marked
		/// selected.
		/// </summary>
		public virtual void InitializeFormatP2GenElement()
		{
			if (_selFormatP2Gen == null)
			{
				StringValueWrapper _selFormatP2GenHelpText = new StringValueWrapper("");
				// For each format value, the option text is the enum name and the option value is
				// its integer. For example, a member whose integer is 2 posts "2". An option
				// counts as selected only when the current format has a value equal to that item.
				_selFormatP2Gen = new MVCViewSelect("Community.Advertising.AdTypeEdit.selFormatP2Gen")
				{
					Controller = this,
					Id = "selFormatP2Gen",
					Name = "selFormatP2Gen",
					ValueNode = ()=>Model.CurrentType.Value.Format,
					Width = System.Web.UI.WebControls.Unit.Parse("120"),
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell,
					HelpText = _selFormatP2GenHelpText,
					Title = _selFormatP2GenHelpText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AdTypeFormatTypeValueNode, AdTypeFormatTypeDataContract?>(Model.TypeFormatTypes,
						itemFormat => new MVCViewOption("Community.Advertising.AdTypeFormatType." + itemFormat.Value.ToString())
						{
							Text = new StringValueWrapper(itemFormat.Value.ToString()),
							Value = new StringValueWrapper(((int)itemFormat.Value).ToString()),
							Selected = Model.CurrentType.Value.Format.HasValue && Model.CurrentType.Value.Format.Value.Equals(itemFormat.Value),
						}),
				};
				
				// AddIfNew keeps the format-type screen code from being listed twice when the
				// element is rebuilt after CleanElements.
				IncludedScreenCodes.AddIfNew("Community.Advertising.AdTypeFormatType");
				_selFormatP2Gen.AssociatedLabel = _lblFormatGen;
				// Uses the same guard as the name field: the type must exist and the Format node
				// must be non-null and enabled. Only then is the node tied to "selFormatP2Gen",
				// the label "Format" and the label's sentence code.
				if (Model.CurrentType.HasValue && Model.CurrentType.Value.Format != null && Model.CurrentType.Value.Format.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentType.Value.Format);
					nodeIdentifier.Name = "selFormatP2Gen";
					nodeIdentifier.Label = new StringValueWrapper("Format");
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Advertising.AdTypeEdit.lblFormatGen");
					Model.CurrentType.Value.Format.NodeId = nodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Unlike the other validation cells, this one is created without a ChildElements
		/// collection and gets no help-text child.
		/// </summary>
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationFormatRowValidationElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdValidation == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdValidation = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trFormatRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow,
				};
			}
		}
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trDisplayTextOnlyRow",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformation,
					Cells = new MVCViewTableCellCollection(),
				};
				
				InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowDisplayTextOnlyLabelCellElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell);
				InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowDisplayTextOnlyCellElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell);
				InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowValidationElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation);
			}
		}
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowDisplayTextOnlyLabelCellElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trDisplayTextOnlyRow_tdDisplayTextOnlyLabelCell",
					CssClass = "Label",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeDisplayTextOnlyLabelElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell.ChildElements.Add(_lblDisplayTextOnlyLabel);
			}
		}
		public virtual void InitializeDisplayTextOnlyLabelElement()
		{
			if (_lblDisplayTextOnlyLabel == null)
			{
				StringValueWrapper _lblDisplayTextOnlyLabelHelpText = new StringValueWrapper("DisplayTextOnly");
				_lblDisplayTextOnlyLabel = new MVCViewLabel("Community.Advertising.AdTypeEdit.lblDisplayTextOnlyLabel")
				{
					Controller = this,
					Id = "lblDisplayTextOnlyLabel",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell,
					HelpText = _lblDisplayTextOnlyLabelHelpText,
					Title = _lblDisplayTextOnlyLabelHelpText,
					Text = _lblDisplayTextOnlyLabelHelpText,
					AssociatedElementId = "chkDisplayTextOnly",
				};
				
				if (_lblDisplayTextOnlyLabel.Text is StringFormatValueWrapper)
				{
					List<object> stringValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = (_lblDisplayTextOnlyLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						stringValues.Add(new { sentencecode = String.Empty, sentencevalue = (item.HasValue ? item.Value : String.Empty) });
					}
					
					_lblDisplayTextOnlyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
				}
			}
		}
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowDisplayTextOnlyCellElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trDisplayTextOnlyRow_tdDisplayTextOnlyCell",
					CssClass = "Field",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeDisplayTextOnlyElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell.ChildElements.Add(_chkDisplayTextOnly);
			}
		}
		/// <summary>
		/// Builds the display-text-only check box. Its value comes only from the ValueNode
		/// delegate; it is given no Value or Width. The NodeId assignment below follows the same
		/// enabled-node guard as the name and format fields.
		/// </summary>
		public virtual void InitializeDisplayTextOnlyElement()
		{
			if (_chkDisplayTextOnly == null)
			{
				StringValueWrapper _chkDisplayTextOnlyHelpText = new StringValueWrapper("");
				_chkDisplayTextOnly = new MVCViewCheckBox("Community.Advertising.AdTypeEdit.chkDisplayTextOnly")
				{
					Controller = this,
					Id = "chkDisplayTextOnly",
					Name = "chkDisplayTextOnly",
					ValueNode = ()=>Model.CurrentType.Value.DisplayTextOnly,
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell,
					HelpText = _chkDisplayTextOnlyHelpText,
					Title = _chkDisplayTextOnlyHelpText,
				};
				
				_chkDisplayTextOnly.AssociatedLabel = _lblDisplayTextOnlyLabel;
				if (Model.CurrentType.HasValue && Model.CurrentType.Value.DisplayTextOnly != null && Model.CurrentType.Value.DisplayTextOnly.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentType.Value.DisplayTextOnly);
					nodeIdentifier.Name = "chkDisplayTextOnly";
					nodeIdentifier.Label = new StringValueWrapper("DisplayTextOnly");
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Advertising.AdTypeEdit.lblDisplayTextOnlyLabel");
					Model.CurrentType.Value.DisplayTextOnly.NodeId = nodeIdentifier;
				}
			}
		}
		public virtual void InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowValidationElement()
		{
			if (_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation == null)
			{
				_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trDisplayTextOnlyRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeDisplayTextOnlyHelpTextElement();
				_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation.ChildElements.Add(_helpDisplayTextOnlyHelpText);
			}
		}
		public virtual void InitializeDisplayTextOnlyHelpTextElement()
		{
			if (_helpDisplayTextOnlyHelpText == null)
			{
				_helpDisplayTextOnlyHelpText = new MVCViewHelpText
				{
					Controller = this,
					Id = "helpDisplayTextOnlyHelpText",
					ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation,
					Text = new StringValueWrapper(String.Empty),
				};
			}
		}
		/// <summary>
		/// Third row of the main table. It holds the bottom toolbar, which duplicates the top
		/// toolbar's controls.
		/// </summary>
		public virtual void InitializeButtonRowElement()
		{
			if (_trButtonRow == null)
			{
				_trButtonRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "trButtonRow",
					ParentElement = _frmMainFormTblMain,
					Cells = new MVCViewTableCellCollection(),
				};
				
				InitializeButtonRowButtonCellElement();
				_trButtonRow.Cells.Add(_trButtonRowTdButtonCell);
			}
		}
		public virtual void InitializeButtonRowButtonCellElement()
		{
			if (_trButtonRowTdButtonCell == null)
			{
				_trButtonRowTdButtonCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "trButtonRow_tdButtonCell",
					ParentElement = _trButtonRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				InitializeButtonRowButtonCellToolBarPlaceHolderElement();
				_trButtonRowTdButtonCell.ChildElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}
		/// <summary>
		/// Copies DefaultSelected and the Selected delegate from the top toolbar, so both widgets
		/// report the same selection. This throws if the top toolbar has not been built yet; the
		/// main table builds the top row before this row, which satisfies that.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolder == null)
			{
				_trButtonRowTdButtonCellTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _trButtonRowTdButtonCell,
					DefaultSelected = _trTopButtonRowTdCell1TbToolBar.DefaultSelected,
					Selected = _trTopButtonRowTdCell1TbToolBar.Selected,
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) =>
					{
						return new StringValueWrapper(folderLabel);
					},
				};
				
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				InitializeButtonRowButtonCellToolBarPlaceHolderBackElement();
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack);
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveElement();
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
				InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveAndReturnElement();
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
				InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement();
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp);
				// Called a second time here, once for each toolbar, so an override of
				// OnPageToolBarInitialize runs for both widgets and can tell them apart by Id.
				OnPageToolBarInitialize(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}
		/// <summary>
		/// Bottom copy of the Save button. It has its own Id, but it uses the same placeholder
		/// keys, the same postback to Save and the same service-action key as the top button.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave == null)
			{
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave = new MVCViewButton
				{
					Controller = this,
					Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnTopSave",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
				};
				
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
				InitializePerspectivePlaceholderValue("SaveButton", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName, ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "Save",
						UseAjax = true,
						BlockForm = true,
					});
				GetServiceActionConfiguration(new string[] { "AdTypeEdit"  + ".Save" }, _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
			}
		}
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveAndReturnElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn == null)
			{
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn = new MVCViewButton
				{
					Controller = this,
					Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnTopSaveAndReturn",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBack"),
					Title = InitializePerspectivePlaceholderToolTip("SaveAndBack"),
				};
				
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndBack", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
				InitializePerspectivePlaceholderValue("SaveAndBack", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName, ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "SaveAndReturn",
						UseAjax = true,
						BlockForm = true,
					});
				GetServiceActionConfiguration(new string[] { "AdTypeEdit"  + ".SaveAndReturn" }, _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
			}
		}
		/// <summary>
		/// Bottom close button. It reuses the top close button's sentence code string, so both
		/// translate from the same sentence. Its visibility rule and client call are identical to
		/// the top button's.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp == null)
			{
				StringValueWrapper _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUpHelpText = new StringValueWrapper("Close");
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Advertising.AdTypeEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(()=>Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
					HelpText = _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUpHelpText,
					Text = _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUpHelpText,
				};
				
				if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> stringValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						stringValues.Add(new { sentencecode = String.Empty, sentencevalue = (item.HasValue ? item.Value : String.Empty) });
					}
					
					_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
				}
				
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "CloseModalSupportView",
					});
			}
		}
		/// <summary>
		/// Bottom Cancel link. It is built with the parameterless constructor and has no help text
		/// or title. The top link's history-length script is not added for it, so it stays visible
		/// when the history has one entry.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderBackElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack == null)
			{
				_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = new MVCViewLink
				{
					Controller = this,
					Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
					Text = new StringBuilderValueWrapper()
					{
						Values = new CustomList<IValueWrapper<string>>
						{
							new StringValueWrapper("Cancel"),
						}
					},
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
				};
				
				if (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> stringValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						stringValues.Add(new { sentencecode = String.Empty, sentencevalue = (item.HasValue ? item.Value : String.Empty) });
					}
					
					_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
				}
				
				_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
					{
						Controller = this,
						Referer = ()=>Model.PreviousContextUrl,
					});
			}
		}
		/// <summary>
		/// The base initialization runs first, then this screen's form tree, then the
		/// OnAfterInitializeElements hook. An override of that hook can therefore rely on every
		/// element field being non-null.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		#endregion //Elements Instanciation
		
		#region Methods
		/// <summary>
		/// Returns the caption for a placeholder key under the model's current perspective. For
		/// example, Create with "PageTitle" gives "Create new Type". When element is non-null, it
		/// also sets that element's sentence code to the screen code plus "Create_" or "Update_"
		/// and the key. An unknown key, or any perspective other than Create or Update, returns
		/// null and changes nothing.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element
		)
		{
			IValueWrapper<string> value = null;
			// Only Create and Update have cases, so the Default perspective falls through to
			// default and returns null.
			switch (Model.CurrentPerspective) {
				case AdTypeEditPerspectiveEnum.Create:
					if (key == "SaveButton") {
						value = new StringValueWrapper("Create");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdTypeEdit.Create_SaveButton");
						}
					}
					else if (key == "PageTitle") {
						value = new StringValueWrapper("Create new Type");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdTypeEdit.Create_PageTitle");
						}
					}
					else if (key == "SaveAndBack") {
						value = new StringValueWrapper("Create & Back");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdTypeEdit.Create_SaveAndBack");
						}
					}
				break;
				case AdTypeEditPerspectiveEnum.Update:
					if (key == "SaveButton") {
						value = new StringValueWrapper("Update");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdTypeEdit.Update_SaveButton");
						}
					}
					else if (key == "PageTitle") {
						value = new StringValueWrapper("Edit Type");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdTypeEdit.Update_PageTitle");
						}
					}
					else if (key == "SaveAndBack") {
						value = new StringValueWrapper("Update & Back");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdTypeEdit.Update_SaveAndBack");
						}
					}
				break;
				default:
				break;
			}
			return value;
		}
		/// <summary>
		/// Returns an empty-string wrapper for the three known keys under Create or Update, and
		/// null otherwise. Buttons built under another perspective therefore get null help text.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key
		)
		{
			IValueWrapper<string> value = null;
			switch (Model.CurrentPerspective) {
				case AdTypeEditPerspectiveEnum.Create:
					if (key == "SaveButton") {
						value = new StringValueWrapper("");
					}
					else if (key == "PageTitle") {
						value = new StringValueWrapper("");
					}
					else if (key == "SaveAndBack") {
						value = new StringValueWrapper("");
					}
				break;
				case AdTypeEditPerspectiveEnum.Update:
					if (key == "SaveButton") {
						value = new StringValueWrapper("");
					}
					else if (key == "PageTitle") {
						value = new StringValueWrapper("");
					}
					else if (key == "SaveAndBack") {
						value = new StringValueWrapper("");
					}
				break;
				default:
				break;
			}
			return value;
		}
		/// <summary>
		/// Same shape as the help-text method: an empty-string tooltip for the known keys under
		/// Create or Update, and null for anything else.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key
		)
		{
			IValueWrapper<string> value = null;
			switch (Model.CurrentPerspective) {
				case AdTypeEditPerspectiveEnum.Create:
					if (key == "SaveButton") {
						value = new StringValueWrapper("");
					}
					else if (key == "PageTitle") {
						value = new StringValueWrapper("");
					}
					else if (key == "SaveAndBack") {
						value = new StringValueWrapper("");
					}
				break;
				case AdTypeEditPerspectiveEnum.Update:
					if (key == "SaveButton") {
						value = new StringValueWrapper("");
					}
					else if (key == "PageTitle") {
						value = new StringValueWrapper("");
					}
					else if (key == "SaveAndBack") {
						value = new StringValueWrapper("");
					}
				break;
				default:
				break;
			}
			return value;
		}
		/// <summary>
		/// Sets every element field back to null so the next InitializeElements builds a fresh
		/// tree. It does not touch _breadcrumb, availableScreenCodes or the ViewData entries
		/// already written.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMain = null;
			_trTopButtonRow = null;
			_trTopButtonRowTdCell1 = null;
			_trTopButtonRowTdCell1TbToolBar = null;
			_btnTopSave = null;
			_btnTopSaveAndReturn = null;
			_trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
			_trTopButtonRowTdCell1TbToolBarLnkBack = null;
			_trTypeInformationRow = null;
			_trTypeInformationRowTdTypeInformationCell = null;
			_fdsTypeInformationAreaP2Gen = null;
			_fdsTypeInformationAreaP2GenTblTypeInformation = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell = null;
			_lblNameLabel = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell = null;
			_txtNameGen = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation = null;
			_helpNameHelpText = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell = null;
			_lblFormatGen = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell = null;
			_selFormatP2Gen = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdValidation = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell = null;
			_lblDisplayTextOnlyLabel = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell = null;
			_chkDisplayTextOnly = null;
			_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation = null;
			_helpDisplayTextOnlyHelpText = null;
			_trButtonRow = null;
			_trButtonRowTdButtonCell = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolder = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = null;
		}
		#endregion //Methods
		
		#region Actions
		protected override void SetModelDefaultValues()
		{
		}
		
		/// <summary>
		/// Gives CurrentType a new, empty AdTypeModel. The element builders dereference
		/// Model.CurrentType.Value, and FillModel passes this instance to the adapter, so it has to
		/// run before either.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.CurrentType.Value = new AdTypeModel();
		}
		
		/// <summary>
		/// Handles the Save postback. It reloads the model if needed, applies the posted form
		/// values, validates, then checks credits and the before meta action before calling
		/// SaveInternal. If any check fails, a non-ajax request re-renders the view with the model,
		/// while an ajax request gets an EmptyResult.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			// With model storage disabled, the model does not survive between requests, so a
			// missing model is rebuilt before the posted values are applied.
			if (this.ModelStorageEnabled == false && this.Model == null)
			{
				InitializeModel();
			}
			// Form values must be applied before validation runs; otherwise Validate would check
			// the values as they were before the post.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// Both checks must pass: the model's IsValid flag and Validate(null). The second is
			// not evaluated when IsValid is false.
			if ((Model.IsValid) && Model.Validate(null))
			{
				ActionResult result = new EmptyResult();
				// The result starts as EmptyResult. An ajax request that fails the credit or
				// meta-action check therefore returns an empty response, with only the added
				// message for the client.
				if (HasCreditsToPerformAction("AdTypeEdit.Save"))
				{
					if (ExecuteBeforeActionMetaAction("Save"))
					{
						result = SaveInternal(frmData);
						ExecuteAfterActionMetaAction("Save");
						if (IsActionSuccesful())
						{
							// Credits are recorded only when IsActionSuccesful reports success
							// after both SaveInternal and the after meta action have run. A failed
							// save consumes no credit.
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdTypeEdit.Save", "AdTypeEdit", "Community");
						}
					}
					else
					{
						// The failure message is added in both ajax and non-ajax cases; only the
						// non-ajax path rebuilds elements and renders the view.
						AddExecuteBeforeActionFailedMessage("Save");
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
				// An invalid ajax post returns an empty response without building elements.
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				InitializeElements();
				return View(ViewName, Model);
			}
		}
		
		/// <summary>
		/// Default Save body. It only rebuilds elements and renders the same view with the current
		/// model; nothing here calls a service.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		protected virtual void AddValidationNodesForSave()
		{
		}
		
		/// <summary>
		/// Same sequence as Save, but it uses the "AdTypeEdit.SaveAndReturn" credit key and
		/// meta-action name and calls SaveAndReturnInternal.
		/// </summary>
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
			if (this.ModelStorageEnabled == false && this.Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			if ((Model.IsValid) && Model.Validate(null))
			{
				ActionResult result = new EmptyResult();
				if (HasCreditsToPerformAction("AdTypeEdit.SaveAndReturn"))
				{
					if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
					{
						result = SaveAndReturnInternal(frmData);
						ExecuteAfterActionMetaAction("SaveAndReturn");
						if (IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdTypeEdit.SaveAndReturn", "AdTypeEdit", "Community");
						}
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
				InitializeElements();
				return View(ViewName, Model);
			}
		}
		
		/// <summary>
		/// Default body, identical to SaveInternal: it rebuilds elements and renders the view.
		/// Nothing here navigates back.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		protected virtual void AddValidationNodesForSaveAndReturn()
		{
		}
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		#endregion //Actions
		
		/// <summary>
		/// Passes the two stored nullable fields to the model constructor. Create and Update build
		/// their models directly instead when model storage is enabled.
		/// </summary>
		protected override AdTypeEditModel CreateModel()
		{
			return new AdTypeEditModel(_currentInitAction, _currentPerspective);
		}
		
		/// <summary>
		/// GET entry point for a new type. With model storage enabled, it builds a Create model
		/// with the stored perspective, or Create when none is stored, between the before- and
		/// after-instantiation hooks. It then sets attributes before defaults. The credit and
		/// meta-action handling matches Save, around CreateInternal.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Create()
		{
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new AdTypeEditModel(AdTypeEditInitActionEnum.Create, _currentPerspective ?? AdTypeEditPerspectiveEnum.Create);
				AfterModelInstanciation();
				
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			// When model storage is disabled, this method does not create the model itself;
			// CreateInternal's InitModel is the first step that touches it.
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("AdTypeEdit.Create"))
			{
				if (this.ExecuteBeforeActionMetaAction("Create"))
				{
					result = this.CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdTypeEdit.Create", "AdTypeEdit", "Community");
					}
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
		/// Loads initial data through InitModel. If that started a redirect, it returns an empty
		/// result so nothing is rendered over it. Elements and view actions are built only when
		/// AvoidInitializingElements is false; in every case except the redirect it returns the
		/// view.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Builds a relative link carrying the perspective. For example, under the Create
		/// perspective it yields "Advertising/AdTypeEdit/Create?Perspective=Create". The value is
		/// the enum's ToString, not its integer.
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Advertising/AdTypeEdit/Create");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sb.ToString();
		}
		
		/// <summary>
		/// Holds the id from the Update request until FillInitModelRequestMessage copies it into
		/// the service request. It stays null after a Create request.
		/// </summary>
		private long? _updateId;
		/// <summary>
		/// GET entry point for editing a type. The id is stored before anything else, so the later
		/// init request can read it. The order is attributes, bound arguments, defaults, then the
		/// current context URL; the credit and meta-action handling matches Create.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Update(Nullable<long> id)
		{
			_updateId = id;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new AdTypeEditModel(AdTypeEditInitActionEnum.Update, _currentPerspective ?? AdTypeEditPerspectiveEnum.Update);
				AfterModelInstanciation();
				
				InitializeModelAttributes();
				// Runs after InitializeModelAttributes and before defaults, so an override sees a
				// model whose CurrentType already exists.
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("AdTypeEdit.Update"))
			{
				if (this.ExecuteBeforeActionMetaAction("Update"))
				{
					result = this.UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdTypeEdit.Update", "AdTypeEdit", "Community");
					}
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
		/// Same steps as CreateInternal. InitModel is where the stored _updateId reaches the
		/// service, through FillInitModelRequestMessage.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessUpdateBoundArguments()
		{
		}
		
		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Advertising/AdTypeEdit/Update");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sb.ToString();
		}
		
		/// <summary>
		/// Chooses the link builder from the model's InitAction. It returns null when there is no
		/// model or the init action is neither Create nor Update.
		/// </summary>
		protected override string GetHyperLink()
		{
			string url = null;
			if (Model != null)
			{
				if (Model.InitAction == AdTypeEditInitActionEnum.Create)
				{
					url = GetCreateHyperLink();
				}
				else if (Model.InitAction == AdTypeEditInitActionEnum.Update)
				{
					url = GetUpdateHyperLink();
				}
			}
			return url;
		}
		
		/// <summary>
		/// Maps each perspective to a fixed page id string. With no model it returns the Default
		/// perspective's id, but a model whose perspective matches none of the three cases yields
		/// null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == AdTypeEditPerspectiveEnum.Default)
				{
					pageId = "12000836";
				}
				else if (Model.CurrentPerspective == AdTypeEditPerspectiveEnum.Create)
				{
					pageId = "12000845";
				}
				else if (Model.CurrentPerspective == AdTypeEditPerspectiveEnum.Update)
				{
					pageId = "12000854";
				}
			}
			else
			{
				pageId = "12000836";
			}
			
			return pageId;
		}
		
		/// <summary>
		/// Same perspective mapping as GetPageId, with an "advertising." prefix. Unlike GetPageId,
		/// it returns null when there is no model.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == AdTypeEditPerspectiveEnum.Default)
				{
					packageId = "advertising.12000836";
				}
				else if (Model.CurrentPerspective == AdTypeEditPerspectiveEnum.Create)
				{
					packageId = "advertising.12000845";
				}
				else if (Model.CurrentPerspective == AdTypeEditPerspectiveEnum.Update)
				{
					packageId = "advertising.12000854";
				}
			}
			
			return packageId;
		}
		
		/// <summary>
		/// Skips the whole service round trip when AvoidCallingInitTransaction is true, which
		/// leaves the model as the action methods built it.
		/// </summary>
		protected override void InitModelInternal()
		{
			if(!AvoidCallingInitTransaction)
			{
				InitAdTypeEditModelResponseMessage respMessage = null;
				// The service client is disposed by the using block right after the call. The
				// response is filled into the model only after the channel has closed.
				using (AdvertisingServiceClient channel = new AdvertisingServiceClient())
				{
					InitAdTypeEditModelRequestMessage reqMessage = new InitAdTypeEditModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(reqMessage);
					respMessage = channel.InitAdTypeEditModel(reqMessage);
				}
				FillModel(respMessage);
				// Sets the page name from the screen label sentence for ScreenCode, passing
				// "AdType Edit" as the default text to GetScreenLabelSentenceValue.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdType Edit"));
			}
		}
		
		/// <summary>
		/// Copies the service response into the model through the adapter and marks the result as
		/// the original value. Each part is copied only if present: the type when non-null, and the
		/// format list only when non-null and non-empty. The response itself must not be null.
		/// OnAfterFillModel runs after both parts are handled.
		/// </summary>
		protected virtual void FillModel(InitAdTypeEditModelResponseMessage resp)
		{
			if (resp.CurrentType != null)
			{
				Model.CurrentType.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(Model.CurrentType.Value, resp.CurrentType);
				Model.CurrentType.OriginalValue = Model.CurrentType.Value;
			}
			// An empty format list leaves Model.TypeFormatTypes as it was, so the drop-down keeps
			// whatever options the model already held.
			if (resp.TypeFormatTypes != null && resp.TypeFormatTypes.Count > 0)
			{
				Model.TypeFormatTypes.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(Model.TypeFormatTypes.Value, resp.TypeFormatTypes);
				Model.TypeFormatTypes.OriginalValue = Model.TypeFormatTypes.Value;
			}
			
			OnAfterFillModel();
		}
		
		/// <summary>
		/// Only an Update request carries the stored type id and the init action name "Update". For
		/// Create, the request goes out with only the user context.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitAdTypeEditModelRequestMessage req)
		{
			if (Model.InitAction == AdTypeEditInitActionEnum.Update)
			{
				req.TypeId = _updateId;
				req.ControllerInitActionName = AdTypeEditInitActionEnum.Update.ToString();
			}
		}
		
		/// <summary>
		/// Protected so that only derived controllers can be created; all setup is left to the base
		/// constructor.
		/// </summary>
		protected AdTypeEditControllerGenerated() : base() {}
	}
}
