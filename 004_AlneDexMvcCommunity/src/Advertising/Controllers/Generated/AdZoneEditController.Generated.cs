/*
 * Builds and serves the zone edit screen for advertising. It assembles a form with name, width and
 * height fields, an add/remove list of allowed ad types and two matching toolbars, and it handles
 * the Create, Update, Save and SaveAndReturn actions. Each element is held in a field and built by
 * its own Initialize method, which runs only while that field is null. Each Initialize method
 * calls the initializers of its children and then adds them to its collections, so
 * InitializeElements walks from the form down to every leaf in a fixed order. Every action follows
 * one sequence: prepare the model, check credits, run the before meta action, call an overridable
 * Internal method, run the after meta action, and record the credit if the action succeeded.
 * Create and Update load the model through the advertising service in InitModelInternal, and the
 * button captions depend on the model's current perspective.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Text;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Base;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UI.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using Fenlalio.CommonLibrary.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// Abstract base for the zone edit controller. A derived class supplies behaviour by overriding
	/// the virtual Initialize methods, the Internal action methods and the empty hooks. The generic
	/// argument names the model type that the base class works with.
	/// </summary>
	public abstract class AdZoneEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneEditModel>
	{
		/// <summary>
		/// AREA_NAME is also used by the breadcrumb trigger for the zone management link, so that
		/// link stays inside the same area as this controller.
		/// </summary>
		private const string AREA_NAME = "Advertising";
		private const string CONTROLLER_NAME = "AdZoneEdit";
		private const string VIEW_NAME = "AdZoneEdit";
		/// <summary>
		/// Optional perspective and init action handed to CreateModel. When _currentPerspective is
		/// null, Create falls back to the Create perspective and Update falls back to the Update
		/// perspective.
		/// </summary>
		private AdZoneEditPerspectiveEnum? _currentPerspective;
		private AdZoneEditInitActionEnum? _currentInitAction;
		/// <summary>
		/// Item type of both toolbars. TopSave is set as the top toolbar's default selection, and
		/// the bottom toolbar copies that default.
		/// </summary>
		protected enum ToolBarEnum
		{
			Back,
			TopSave,
			TopSaveAndReturn,
			ClosePopUp
		}
		/// <summary>
		/// Root of the element tree. The fields below cache every nested element, so each
		/// initializer can tell from a null check whether it has already run. Siblings also reach
		/// each other through these fields, as labels and inputs do through AssociatedLabel.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMain;
		protected MVCViewTableRow _trTopButtonRow;
		protected MVCViewTableCell _trTopButtonRowTdCell1;
		protected MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
		protected MVCViewButton _btnTopSave;
		protected MVCViewButton _btnTopSaveAndReturn;
		/// <summary>
		/// Returns null here. The top toolbar's Selected delegate calls this method each time it is
		/// read, and the bottom toolbar reuses the same delegate. An override therefore changes the
		/// selection shown by both toolbars.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}
		protected MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
		protected MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
		protected MVCViewTableRow _trZoneInformationRow;
		protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCell;
		protected MVCViewFieldSet _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet;
		protected MVCViewTable _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable;
		protected MVCViewTableRow _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0;
		protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1;
		protected MVCViewLabel _lblZoneNameLabel;
		protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2;
		protected MVCViewTextBox _txtZoneName;
		protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3;
		protected MVCViewTableRow _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1;
		protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1;
		protected MVCViewLabel _lblZoneWidthLabel;
		protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2;
		protected MvcViewNumericBox _nbxZoneWidth;
		protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3;
		protected MVCViewTableRow _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2;
		protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1;
		protected MVCViewLabel _lblZoneHeightLabel;
		protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2;
		protected MvcViewNumericBox _nbxZoneHeight;
		protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3;
		protected MVCViewBreakline _trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak;
		/// <summary>
		/// Field set for the allowed ad types. It holds _arlAllowedTypes and sits in the same cell
		/// as the zone details field set, after the break line.
		/// </summary>
		protected MVCViewFieldSet _fdsAllowedTypesAreaP2Gen;
		protected MVCViewAddRemoveList _arlAllowedTypes;
		protected MVCViewTableRow _trButtonRow;
		protected MVCViewTableCell _trButtonRowTdButtonCell;
		/// <summary>
		/// Bottom toolbar. It has its own button and link fields, but those post to the same
		/// actions and use the same service action codes as the top toolbar.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _trButtonRowTdButtonCellTbToolBarPlaceHolder;
		protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave;
		protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn;
		protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack;
		/// <summary>
		/// "Community" is also hard-coded in the breadcrumb triggers and on both toolbars, so
		/// changing the release here alone leaves those values unchanged.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		/// <summary>
		/// ScreenCode is the prefix of the credit keys built after a successful action. For
		/// example, Save records "Community.Advertising.AdZoneEdit.AdZoneEdit.Save".
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.Advertising.AdZoneEdit";
			}
		}
		/// <summary>
		/// Builds the breadcrumb trail from the current screen back to the admin dashboard. It also
		/// records each parent's screen code and publishes the trail to the view.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			// The trail is built once per controller instance. Later calls keep the existing trail
			// and do not write ViewData again.
			if ((this._breadcrumb == null))
			{
				this._breadcrumb = new MVCViewBreadCrumb(null, this);
				this._breadcrumb.Id = "breadcrumb";
				this._breadcrumb._list = new List<MVCViewElement>();
				// Label 'Zone Edit'
				MVCViewLabel menuSelectionElement = new MVCViewLabel("Community.Advertising.AdZoneEdit.BreadCrumb");
				menuSelectionElement.Controller = this;
				menuSelectionElement.CssClass = "BreadCrumbLabel";
				menuSelectionElement.Text = new StringValueWrapper("Zone Edit");
				// Entries are added with the current page first and each parent after it: Zone
				// Edit, then Zone Management, then Admin Dashboard.
				this._breadcrumb._list.Add(menuSelectionElement);
				{
					// The nested braces only scope the locals. Each level adds one parent link,
					// that link's click trigger and that parent's screen code.
					MVCViewLink trailElement26 = new MVCViewLink("Community.Advertising.AdZoneManagement.BreadCrumb");
					trailElement26.Controller = this;
					trailElement26.Text = new StringValueWrapper("Zone Management");
					trailElement26.CssClass = "BreadCrumbLink";
					this._breadcrumb._list.Add(trailElement26);
					{
						// Clicking Zone Management redirects to the Index action of the
						// AdZoneManagement controller in this area, under the Community release.
						MVCViewElementRedirectToActionTrigger mvcViewElementRedirectToActionTriggerElement46 = new MVCViewElementRedirectToActionTrigger();
						mvcViewElementRedirectToActionTriggerElement46.Controller = this;
						mvcViewElementRedirectToActionTriggerElement46.ActionName = "Index";
						mvcViewElementRedirectToActionTriggerElement46.AreaName = AdZoneEditControllerGenerated.AREA_NAME;
						mvcViewElementRedirectToActionTriggerElement46.ControllerName = "AdZoneManagement";
						mvcViewElementRedirectToActionTriggerElement46.ReleaseName = "Community";
						trailElement26.OnClick.Add(mvcViewElementRedirectToActionTriggerElement46);
					}
					// ScreenCodes mirrors the parent links in the same order as the trail, holding
					// one code per parent screen.
					this._breadcrumb.ScreenCodes.Add("Community.Advertising.AdZoneManagement");
					{
						MVCViewLink trailElement27 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb");
						trailElement27.Controller = this;
						trailElement27.Text = new StringValueWrapper("Admin Dashboard");
						trailElement27.CssClass = "BreadCrumbLink";
						this._breadcrumb._list.Add(trailElement27);
						{
							// The dashboard link points to the Index action of AdminDashboard in
							// the Common area rather than this controller's area.
							MVCViewElementRedirectToActionTrigger mvcViewElementRedirectToActionTriggerElement47 = new MVCViewElementRedirectToActionTrigger();
							mvcViewElementRedirectToActionTriggerElement47.Controller = this;
							mvcViewElementRedirectToActionTriggerElement47.ActionName = "Index";
							mvcViewElementRedirectToActionTriggerElement47.AreaName = "Common";
							mvcViewElementRedirectToActionTriggerElement47.ControllerName = "AdminDashboard";
							mvcViewElementRedirectToActionTriggerElement47.ReleaseName = "Community";
							trailElement27.OnClick.Add(mvcViewElementRedirectToActionTriggerElement47);
						}
						this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
						// The breadcrumb is stored under breadcrumbKey only after both parent
						// entries exist, so the view receives the complete trail.
						this.ViewData["breadcrumbKey"] = this._breadcrumb;
					}
				}
			}
		}
		/// <summary>
		/// Returns the two parent screen codes in the same order the breadcrumb adds them. The list
		/// is created on the first call, and later calls return that same list instance.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if ((this.availableScreenCodes == null))
			{
				this.availableScreenCodes = new List<string>();
				this.availableScreenCodes.Add("Community.Advertising.AdZoneManagement");
				this.availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return this.availableScreenCodes;
		}
		private List<string> availableScreenCodes;
		/// <summary>
		/// Entry point of the element tree. It builds the form, lets the table initializer build
		/// everything below, and then exposes the form to the view.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if ((this._frmMainForm == null))
			{
				this._frmMainForm = new MVCViewForm(null, this);
				this._frmMainForm.Id = "frmMainForm";
				this._frmMainForm.ChildElements = new MVCViewElementCollection();
				// The table must be built before it is added. Without this call, the form's
				// collection would receive a null field.
				InitializeMainFormMainElement();
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblMain);
				// The view reads the form from ViewData under "frmMainForm". A mismatch between
				// this key and the view leaves the form unrendered.
				this.ViewData["frmMainForm"] = this._frmMainForm;
			}
		}
		/// <summary>
		/// Builds the outer table. It adds three rows whose order sets the page layout: top
		/// toolbar, zone information, and bottom toolbar.
		/// </summary>
		public virtual void InitializeMainFormMainElement()
		{
			if ((this._frmMainFormTblMain == null))
			{
				this._frmMainFormTblMain = new MVCViewTable(null, this);
				this._frmMainFormTblMain.Id = "frmMainForm_tblMain";
				this._frmMainFormTblMain.CssClass = "FormContainer";
				this._frmMainFormTblMain.ParentElement = this._frmMainForm;
				this._frmMainFormTblMain.ChildElements = new MVCViewElementCollection();
				// The top row must be built before the bottom row. The bottom toolbar copies
				// DefaultSelected and Selected from _trTopButtonRowTdCell1TbToolBar, and that
				// field would still be null if the order were swapped.
				InitializeTopButtonRowElement();
				this._frmMainFormTblMain.ChildElements.Add(this._trTopButtonRow);
				InitializeZoneInformationRowElement();
				this._frmMainFormTblMain.ChildElements.Add(this._trZoneInformationRow);
				InitializeButtonRowElement();
				this._frmMainFormTblMain.ChildElements.Add(this._trButtonRow);
			}
		}
		/// <summary>
		/// Builds the single-cell row that holds the top toolbar. The row is parented to the main
		/// table so that lookups through ParentElement reach the form.
		/// </summary>
		public virtual void InitializeTopButtonRowElement()
		{
			if ((this._trTopButtonRow == null))
			{
				this._trTopButtonRow = new MVCViewTableRow(null, this);
				this._trTopButtonRow.Id = "trTopButtonRow";
				this._trTopButtonRow.ParentElement = this._frmMainFormTblMain;
				this._trTopButtonRow.Cells = new MVCViewTableCellCollection();
				InitializeTopButtonRowCell1Element();
				this._trTopButtonRow.Cells.Add(this._trTopButtonRowTdCell1);
			}
		}
		public virtual void InitializeTopButtonRowCell1Element()
		{
			if ((this._trTopButtonRowTdCell1 == null))
			{
				this._trTopButtonRowTdCell1 = new MVCViewTableCell(null, this);
				this._trTopButtonRowTdCell1.Id = "trTopButtonRow_tdCell1";
				this._trTopButtonRowTdCell1.ParentElement = this._trTopButtonRow;
				this._trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection();
				InitializeTopButtonRowCell1ToolBarElement();
				this._trTopButtonRowTdCell1.ChildElements.Add(this._trTopButtonRowTdCell1TbToolBar);
			}
		}
		/// <summary>
		/// Builds the top toolbar. The Cancel link goes on the left, and Save, Save and Return and
		/// Close go on the right. The page hook runs once all of these children exist.
		/// </summary>
		public virtual void InitializeTopButtonRowCell1ToolBarElement()
		{
			if ((this._trTopButtonRowTdCell1TbToolBar == null))
			{
				// The widget is configured through a local variable and stored in the field only
				// when its basic settings are done. The lines after that go through the field.
				AdZoneEditControllerGenerated controllerElement209 = this;
				MVCViewToolBarWidget<ToolBarEnum> localTrTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");
				localTrTopButtonRowTdCell1TbToolBar.Controller = this;
				localTrTopButtonRowTdCell1TbToolBar.Id = "trTopButtonRow_tdCell1_tbToolBar";
				localTrTopButtonRowTdCell1TbToolBar.ParentElement = this._trTopButtonRowTdCell1;
				localTrTopButtonRowTdCell1TbToolBar.DefaultSelected = ToolBarEnum.TopSave;
				// Selected is a delegate, so GetToolBarSelectedItem is evaluated each time the
				// widget reads it, not once at build time.
				localTrTopButtonRowTdCell1TbToolBar.Selected = () => GetToolBarSelectedItem();
				localTrTopButtonRowTdCell1TbToolBar.ReleaseName = "Community";
				// The text lookup returns the folder label unchanged and ignores the folder name.
				localTrTopButtonRowTdCell1TbToolBar.TranslatedTextFunction = ((string folderName, string folderLabel) => new StringValueWrapper(folderLabel));
				controllerElement209._trTopButtonRowTdCell1TbToolBar = localTrTopButtonRowTdCell1TbToolBar;
				this._trTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeTopButtonRowCell1ToolBarBackElement();
				this._trTopButtonRowTdCell1TbToolBar.LeftElements.Add(this._trTopButtonRowTdCell1TbToolBarLnkBack);
				// Injects a script that hides the top Cancel link when the browser tab has only
				// one history entry.
				this._trTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
				this._trTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				// The right side is filled in this order: Save, Save and Return, Close. The widget
				// receives them in that sequence.
				InitializeTopSaveElement();
				this._trTopButtonRowTdCell1TbToolBar.RightElements.Add(this._btnTopSave);
				InitializeTopSaveAndReturnElement();
				this._trTopButtonRowTdCell1TbToolBar.RightElements.Add(this._btnTopSaveAndReturn);
				InitializeTopButtonRowCell1ToolBarClosePopUpElement();
				this._trTopButtonRowTdCell1TbToolBar.RightElements.Add(this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp);
				// Hook for derived classes. It runs after the left and right collections are
				// filled, so an override can inspect or change the finished toolbar.
				this.OnPageToolBarInitialize(this._trTopButtonRowTdCell1TbToolBar);
			}
		}
		/// <summary>
		/// Builds the top Save button. Its caption, help text and tooltip come from the perspective
		/// helpers, and clicking it posts to the Save action.
		/// </summary>
		public virtual void InitializeTopSaveElement()
		{
			if ((this._btnTopSave == null))
			{
				this._btnTopSave = new MVCViewButton(null, this);
				this._btnTopSave.Id = "btnTopSave";
				this._btnTopSave.CssClass = "btn btn-secondary btn-sm";
				this._btnTopSave.ParentElement = this._trTopButtonRowTdCell1TbToolBar;
				// The caption depends on the perspective: "Create" in Create and "Update" in
				// Update. Passing the button also sets its sentence code. For any other
				// perspective the helper returns null.
				this._btnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", this._btnTopSave);
				this._btnTopSave.HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton");
				this._btnTopSave.Title = this.InitializePerspectivePlaceholderToolTip("SaveButton");
				InitializePerspectivePlaceholderValue("SaveButton", this._btnTopSave);
				// Posts to this controller's Save action by Ajax and blocks the form while the
				// request runs. Save receives the posted fields as frmData.
				this._btnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
				// Links the button to the AdZoneEdit.Save service action. Save checks its credits
				// against this same code.
				this.GetServiceActionConfiguration(new string[] {
					"AdZoneEdit.Save"}, this._btnTopSave);
			}
		}
		/// <summary>
		/// Builds the top Save and Return button. It works like the Save button, but uses the
		/// "SaveAndBack" caption key and posts to SaveAndReturn.
		/// </summary>
		public virtual void InitializeTopSaveAndReturnElement()
		{
			if ((this._btnTopSaveAndReturn == null))
			{
				this._btnTopSaveAndReturn = new MVCViewButton(null, this);
				this._btnTopSaveAndReturn.Id = "btnTopSaveAndReturn";
				this._btnTopSaveAndReturn.CssClass = "btn btn-secondary btn-sm";
				this._btnTopSaveAndReturn.ParentElement = this._trTopButtonRowTdCell1TbToolBar;
				// The caption is "Create & Back" in the Create perspective and "Update & Back" in
				// the Update perspective. In other perspectives it is null.
				this._btnTopSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndBack", this._btnTopSaveAndReturn);
				this._btnTopSaveAndReturn.HelpText = this.InitializePerspectivePlaceholderHelpText("SaveAndBack");
				this._btnTopSaveAndReturn.Title = this.InitializePerspectivePlaceholderToolTip("SaveAndBack");
				InitializePerspectivePlaceholderValue("SaveAndBack", this._btnTopSaveAndReturn);
				this._btnTopSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true });
				this.GetServiceActionConfiguration(new string[] {
					"AdZoneEdit.SaveAndReturn"}, this._btnTopSaveAndReturn);
			}
		}
		/// <summary>
		/// Builds the top Close button. It stays hidden unless the view is shown as a popup or the
		/// controller is a support controller. Clicking it calls a client-side function.
		/// </summary>
		public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
		{
			if ((this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null))
			{
				// One "Close" wrapper is used as the help text, the title and the caption.
				StringValueWrapper closePopUpHelpTextSentenceBuilderTemporalElement = new StringValueWrapper("Close");
				AdZoneEditControllerGenerated controllerElement216 = this;
				MVCViewButton localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Advertising.AdZoneEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp");
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Controller = this;
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp";
				// Visibility is a delegate, so it is re-evaluated whenever it is read. The button
				// shows when the model's DisplayViewAsPopup flag is true or when
				// IsSupportController is true.
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.ParentElement = this._trTopButtonRowTdCell1TbToolBar;
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.HelpText = closePopUpHelpTextSentenceBuilderTemporalElement;
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Title = closePopUpHelpTextSentenceBuilderTemporalElement;
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text = closePopUpHelpTextSentenceBuilderTemporalElement;
				controllerElement216._trTopButtonRowTdCell1TbToolBarBtnClosePopUp = localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp;
				// This block runs only when the caption is a format wrapper. It serializes one
				// entry per wrapped value, using an empty string for any wrapper without a value,
				// into the data-sentencevalues attribute.
				if (this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> parameters = new List<object>();
					StringFormatValueWrapper closePopUpHelpTextSB = this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> wrapper in closePopUpHelpTextSB.Values)
					{
						parameters.Add(new
						{
							ObjectToReplace = String.Empty,
							ReplaceValue = wrapper.HasValue ? wrapper.Value : String.Empty
						});
					}
					this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
				// Clicking calls the client-side CloseModalSupportView function and does not post
				// back to the server.
				this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}
		/// <summary>
		/// Builds the top Cancel link. It reads "Cancel" and, when clicked, redirects to the URL
		/// stored in the model as the previous context.
		/// </summary>
		public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
		{
			if ((this._trTopButtonRowTdCell1TbToolBarLnkBack == null))
			{
				StringValueWrapper toolTipSentenceWrapper = new StringValueWrapper("Cancel");
				this._trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Community.Advertising.AdZoneEdit.nullBrowser");
				this._trTopButtonRowTdCell1TbToolBarLnkBack.Controller = this;
				this._trTopButtonRowTdCell1TbToolBarLnkBack.Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack";
				this._trTopButtonRowTdCell1TbToolBarLnkBack.CssClass = "LinkBack";
				this._trTopButtonRowTdCell1TbToolBarLnkBack.ParentElement = this._trTopButtonRowTdCell1TbToolBar;
				this._trTopButtonRowTdCell1TbToolBarLnkBack.HelpText = toolTipSentenceWrapper;
				this._trTopButtonRowTdCell1TbToolBarLnkBack.Title = toolTipSentenceWrapper;
				// The caption is a builder wrapper holding one "Cancel" value, while the help text
				// and title use a separate plain "Cancel" wrapper.
				this._trTopButtonRowTdCell1TbToolBarLnkBack.Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
														new StringValueWrapper("Cancel")}) };
				// The delegate yields false, so the redirect opens in the same window.
				this._trTopButtonRowTdCell1TbToolBarLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				if (this._trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> parameters = new List<object>();
					StringFormatValueWrapper toolTipSB = this._trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> wrapper in toolTipSB.Values)
					{
						parameters.Add(new
						{
							ObjectToReplace = String.Empty,
							ReplaceValue = wrapper.HasValue ? wrapper.Value : String.Empty
						});
					}
					this._trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
				// Referer is a delegate, so PreviousContextUrl is read when the trigger runs, not
				// when the link is built. A model change made after initialization is therefore
				// still picked up.
				this._trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => this.Model.PreviousContextUrl
				});
			}
		}
		/// <summary>
		/// Builds the middle row. It holds one cell containing the zone details, a break line and
		/// the allowed types.
		/// </summary>
		public virtual void InitializeZoneInformationRowElement()
		{
			if ((this._trZoneInformationRow == null))
			{
				this._trZoneInformationRow = new MVCViewTableRow(null, this);
				this._trZoneInformationRow.Id = "trZoneInformationRow";
				this._trZoneInformationRow.ParentElement = this._frmMainFormTblMain;
				this._trZoneInformationRow.Cells = new MVCViewTableCellCollection();
				InitializeZoneInformationRowZoneInformationCellElement();
				this._trZoneInformationRow.Cells.Add(this._trZoneInformationRowTdZoneInformationCell);
			}
		}
		/// <summary>
		/// Children are added in this order: zone details field set, break line, allowed types
		/// field set. The allowed types field set therefore renders below the dimensions.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellElement()
		{
			if ((this._trZoneInformationRowTdZoneInformationCell == null))
			{
				this._trZoneInformationRowTdZoneInformationCell = new MVCViewTableCell(null, this);
				this._trZoneInformationRowTdZoneInformationCell.Id = "trZoneInformationRow_tdZoneInformationCell";
				this._trZoneInformationRowTdZoneInformationCell.ParentElement = this._trZoneInformationRow;
				this._trZoneInformationRowTdZoneInformationCell.ChildElements = new MVCViewElementCollection();
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetElement();
				this._trZoneInformationRowTdZoneInformationCell.ChildElements.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet);
				InitializeZoneInformationRowZoneInformationCellZoneInformationBreakElement();
				this._trZoneInformationRowTdZoneInformationCell.ChildElements.Add(this._trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak);
				InitializeAllowedTypesAreaP2GenElement();
				this._trZoneInformationRowTdZoneInformationCell.ChildElements.Add(this._fdsAllowedTypesAreaP2Gen);
			}
		}
		/// <summary>
		/// Builds the "Zone Details" field set. Its sentence code is set separately from the legend
		/// text, and the field set holds one form table.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetElement()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet = new MVCViewFieldSet(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet.ParentElement = this._trZoneInformationRowTdZoneInformationCell;
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet.Legend = new StringValueWrapper("Zone Details");
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet.SentenceCode = "Community.Advertising.AdZoneEdit.trZoneInformationRow_tdZoneInformationCell_swZoneInfoArea";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet.ChildElements = new MVCViewElementCollection();
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableElement();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet.ChildElements.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable);
			}
		}
		/// <summary>
		/// Builds the form table with three rows: row 0 for the name, row 1 for the width and row 2
		/// for the height.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableElement()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable = new MVCViewTable(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable.CssClass = "Form";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet;
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable.ChildElements = new MVCViewElementCollection();
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable.ChildElements.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0);
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable.ChildElements.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1);
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable.ChildElements.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2);
			}
		}
		/// <summary>
		/// Each row of the form table has three cells in this order: label, input and validation.
		/// Rows 1 and 2 follow the same pattern.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0 = new MVCViewTableRow(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow0";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable;
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0.Cells = new MVCViewTableCellCollection();
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell1Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0.Cells.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1);
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell2Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0.Cells.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2);
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell3Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0.Cells.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3);
			}
		}
		/// <summary>
		/// Builds the label cell of row 0. The "Label" CSS class separates it from the "Field" and
		/// "Validation" cells beside it.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell1Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1 = new MVCViewTableCell(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow0_tdCell1";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1.CssClass = "Label";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0;
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection();
				InitializeZoneNameLabelElement();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1.ChildElements.Add(this._lblZoneNameLabel);
			}
		}
		/// <summary>
		/// Builds the "Name:" label. The label is tied to the text box by Id here and by
		/// AssociatedLabel in InitializeZoneNameElement.
		/// </summary>
		public virtual void InitializeZoneNameLabelElement()
		{
			if ((this._lblZoneNameLabel == null))
			{
				// AddIfNew adds the screen code only once, even though each of the three labels
				// calls it.
				this.IncludedScreenCodes.AddIfNew("Community.Advertising.AdZoneEdit");
				this._lblZoneNameLabel = new MVCViewLabel("Community.Advertising.AdZoneEdit.txtZoneName");
				this._lblZoneNameLabel.Controller = this;
				this._lblZoneNameLabel.Id = "lblZoneNameLabel";
				this._lblZoneNameLabel.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1;
				// AssociatedElementId must equal the Id given to the text box, "txtZoneName". If
				// either one changes alone, the label loses its target.
				this._lblZoneNameLabel.AssociatedElementId = "txtZoneName";
				this._lblZoneNameLabel.Text = new StringValueWrapper("Name:");
				// The same data-sentencevalues block as on the Close button. It runs only if the
				// plain "Name:" wrapper is a format wrapper.
				if (this._lblZoneNameLabel.Text is StringFormatValueWrapper)
				{
					List<object> parameters = new List<object>();
					StringFormatValueWrapper labelText = this._lblZoneNameLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> wrapper in labelText.Values)
					{
						parameters.Add(new
						{
							ObjectToReplace = String.Empty,
							ReplaceValue = wrapper.HasValue ? wrapper.Value : String.Empty
						});
					}
					this._lblZoneNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
			}
		}
		/// <summary>
		/// Builds the input cell of row 0 and places the name text box inside it.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell2Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2 = new MVCViewTableCell(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow0_tdCell2";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2.CssClass = "Field";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0;
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection();
				InitializeZoneNameElement();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2.ChildElements.Add(this._txtZoneName);
			}
		}
		/// <summary>
		/// Builds the name text box and binds it to the model's CurrentZone Name node. When that
		/// node is enabled, the node is tagged with the element's name, label and sentence code.
		/// </summary>
		public virtual void InitializeZoneNameElement()
		{
			if ((this._txtZoneName == null))
			{
				// The help text and title start empty and share one wrapper.
				StringValueWrapper currentPropertyWrappersHelpTextSentenceBuilderElement = new StringValueWrapper("");
				AdZoneEditControllerGenerated controllerElement223 = this;
				MVCViewTextBox localTxtZoneName = new MVCViewTextBox("Community.Advertising.AdZoneEdit.txtZoneName");
				localTxtZoneName.Controller = this;
				localTxtZoneName.Id = "txtZoneName";
				localTxtZoneName.Name = "txtZoneName";
				// ValueNode is a delegate that reads the Name node on demand, while Value below
				// takes the node at build time. Both dereference CurrentZone.Value, which
				// InitializeModelAttributes and FillModel set.
				localTxtZoneName.ValueNode = () => this.Model.CurrentZone.Value.Name;
				localTxtZoneName.Width = new Unit("200");
				localTxtZoneName.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2;
				localTxtZoneName.HelpText = currentPropertyWrappersHelpTextSentenceBuilderElement;
				localTxtZoneName.Title = currentPropertyWrappersHelpTextSentenceBuilderElement;
				localTxtZoneName.Value = this.Model.CurrentZone.Value.Name;
				// The box accepts at most 100 characters.
				localTxtZoneName.MaxLength = 100;
				controllerElement223._txtZoneName = localTxtZoneName;
				// The label is linked only after the text box is stored in its field. The label
				// already exists because row 0 builds cell 1 before cell 2.
				this._txtZoneName.AssociatedLabel = this._lblZoneNameLabel;
				// The identifier is attached only when CurrentZone has a value and its Name node
				// exists and is enabled. A disabled node keeps whatever NodeId it already had.
				if (((this.Model.CurrentZone.HasValue && (this.Model.CurrentZone.Value.Name != null)) && this.Model.CurrentZone.Value.Name.IsEnabled))
				{
					// The identifier's name, label and sentence code match those of the text box
					// and its label, so the model node can be traced back to this element.
					MVCViewElementNodeIdentifier nodeIdentifier77 = new MVCViewElementNodeIdentifier(this.Model.CurrentZone.Value.Name);
					nodeIdentifier77.Name = "txtZoneName";
					nodeIdentifier77.Label = new StringValueWrapper("Name:");
					nodeIdentifier77.SentenceCode = new StringValueWrapper("Community.Advertising.AdZoneEdit.txtZoneName");
					this.Model.CurrentZone.Value.Name.NodeId = nodeIdentifier77;
				}
			}
		}
		/// <summary>
		/// Validation cell for the name row. It gets no child collection here.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell3Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3 = new MVCViewTableCell(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow0_tdCell3";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3.CssClass = "Validation";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0;
			}
		}
		/// <summary>
		/// Builds row 1 for the width, using the same label, input and validation cell layout as
		/// row 0.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1 = new MVCViewTableRow(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow1";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable;
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell1Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1.Cells.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1);
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell2Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1.Cells.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2);
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell3Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1.Cells.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3);
			}
		}
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell1Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1 = new MVCViewTableCell(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow1_tdCell1";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1.CssClass = "Label";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1;
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection();
				InitializeZoneWidthLabelElement();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1.ChildElements.Add(this._lblZoneWidthLabel);
			}
		}
		/// <summary>
		/// Builds the "Width (pix):" label and ties it to "nbxZoneWidth" in the same way as the
		/// name label.
		/// </summary>
		public virtual void InitializeZoneWidthLabelElement()
		{
			if ((this._lblZoneWidthLabel == null))
			{
				this.IncludedScreenCodes.AddIfNew("Community.Advertising.AdZoneEdit");
				this._lblZoneWidthLabel = new MVCViewLabel("Community.Advertising.AdZoneEdit.nbxZoneWidth");
				this._lblZoneWidthLabel.Controller = this;
				this._lblZoneWidthLabel.Id = "lblZoneWidthLabel";
				this._lblZoneWidthLabel.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1;
				this._lblZoneWidthLabel.AssociatedElementId = "nbxZoneWidth";
				this._lblZoneWidthLabel.Text = new StringValueWrapper("Width (pix):");
				if (this._lblZoneWidthLabel.Text is StringFormatValueWrapper)
				{
					List<object> parameters = new List<object>();
					StringFormatValueWrapper labelText = this._lblZoneWidthLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> wrapper in labelText.Values)
					{
						parameters.Add(new
						{
							ObjectToReplace = String.Empty,
							ReplaceValue = wrapper.HasValue ? wrapper.Value : String.Empty
						});
					}
					this._lblZoneWidthLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
			}
		}
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell2Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2 = new MVCViewTableCell(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow1_tdCell2";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2.CssClass = "Field";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1;
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection();
				InitializeZoneWidthElement();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2.ChildElements.Add(this._nbxZoneWidth);
			}
		}
		/// <summary>
		/// Builds the width numeric box and binds it to CurrentZone Width. It restricts input to
		/// integers and takes its bounds from the model node.
		/// </summary>
		public virtual void InitializeZoneWidthElement()
		{
			if ((this._nbxZoneWidth == null))
			{
				StringValueWrapper currentPropertyWrappersHelpTextSentenceBuilderElement = new StringValueWrapper("");
				AdZoneEditControllerGenerated controllerElement230 = this;
				MvcViewNumericBox localNbxZoneWidth = new MvcViewNumericBox("Community.Advertising.AdZoneEdit.nbxZoneWidth");
				localNbxZoneWidth.Controller = this;
				localNbxZoneWidth.Id = "nbxZoneWidth";
				localNbxZoneWidth.Name = "nbxZoneWidth";
				localNbxZoneWidth.ValueNode = () => this.Model.CurrentZone.Value.Width;
				// The box is 45 units wide, while the name text box is 200.
				localNbxZoneWidth.Width = new Unit("45");
				localNbxZoneWidth.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2;
				localNbxZoneWidth.HelpText = currentPropertyWrappersHelpTextSentenceBuilderElement;
				localNbxZoneWidth.Title = currentPropertyWrappersHelpTextSentenceBuilderElement;
				controllerElement230._nbxZoneWidth = localNbxZoneWidth;
				this._nbxZoneWidth.AssociatedLabel = this._lblZoneWidthLabel;
				// The integer mask limits the box to whole numbers, so a width like 300 is
				// accepted and 300.5 is not.
				this._nbxZoneWidth.MaskType = NumberDataMask.Integer;
				this._nbxZoneWidth.Value = this.Model.CurrentZone.Value.Width;
				// Bounds are copied only when the node defines them. For example, if
				// Width.MinValue holds 1 and MaxValue has no value, the box gets a minimum of 1
				// and keeps its default maximum.
				if (((this.Model.CurrentZone.Value.Width != null) && (this.Model.CurrentZone.Value.Width.MinValue != null)) && this.Model.CurrentZone.Value.Width.MinValue.HasValue)
				{
					this._nbxZoneWidth.MinValue = this.Model.CurrentZone.Value.Width.MinValue;
				}
				if (((this.Model.CurrentZone.Value.Width != null) && (this.Model.CurrentZone.Value.Width.MaxValue != null)) && this.Model.CurrentZone.Value.Width.MaxValue.HasValue)
				{
					this._nbxZoneWidth.MaxValue = this.Model.CurrentZone.Value.Width.MaxValue;
				}
				// Tags the Width node with this box's name, label and sentence code, but only when
				// CurrentZone has a value and the node is enabled.
				if ((this.Model.CurrentZone.HasValue && (this.Model.CurrentZone.Value.Width != null)) && this.Model.CurrentZone.Value.Width.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier84 = new MVCViewElementNodeIdentifier(this.Model.CurrentZone.Value.Width);
					nodeIdentifier84.Name = "nbxZoneWidth";
					nodeIdentifier84.Label = new StringValueWrapper("Width (pix):");
					nodeIdentifier84.SentenceCode = new StringValueWrapper("Community.Advertising.AdZoneEdit.nbxZoneWidth");
					this.Model.CurrentZone.Value.Width.NodeId = nodeIdentifier84;
				}
			}
		}
		/// <summary>
		/// Validation cell for the width row. It gets no child collection here.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell3Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3 = new MVCViewTableCell(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow1_tdCell3";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3.CssClass = "Validation";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1;
			}
		}
		/// <summary>
		/// Builds row 2 for the height, which mirrors the width row.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2 = new MVCViewTableRow(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow2";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable;
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell1Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2.Cells.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1);
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell2Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2.Cells.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2);
				InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell3Element();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2.Cells.Add(this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3);
			}
		}
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell1Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1 = new MVCViewTableCell(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow2_tdCell1";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1.CssClass = "Label";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2;
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection();
				InitializeZoneHeightLabelElement();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1.ChildElements.Add(this._lblZoneHeightLabel);
			}
		}
		/// <summary>
		/// Builds the "Height (pix):" label and ties it to "nbxZoneHeight".
		/// </summary>
		public virtual void InitializeZoneHeightLabelElement()
		{
			if ((this._lblZoneHeightLabel == null))
			{
				this.IncludedScreenCodes.AddIfNew("Community.Advertising.AdZoneEdit");
				this._lblZoneHeightLabel = new MVCViewLabel("Community.Advertising.AdZoneEdit.nbxZoneHeight");
				this._lblZoneHeightLabel.Controller = this;
				this._lblZoneHeightLabel.Id = "lblZoneHeightLabel";
				this._lblZoneHeightLabel.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1;
				this._lblZoneHeightLabel.AssociatedElementId = "nbxZoneHeight";
				this._lblZoneHeightLabel.Text = new StringValueWrapper("Height (pix):");
				if (this._lblZoneHeightLabel.Text is StringFormatValueWrapper)
				{
					List<object> parameters = new List<object>();
					StringFormatValueWrapper labelText = this._lblZoneHeightLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> wrapper in labelText.Values)
					{
						parameters.Add(new
						{
							ObjectToReplace = String.Empty,
							ReplaceValue = wrapper.HasValue ? wrapper.Value : String.Empty
						});
					}
					this._lblZoneHeightLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
			}
		}
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell2Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2 = new MVCViewTableCell(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow2_tdCell2";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2.CssClass = "Field";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2;
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection();
				InitializeZoneHeightElement();
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2.ChildElements.Add(this._nbxZoneHeight);
			}
		}
		/// <summary>
		/// Builds the height numeric box in the same way as the width box: integer mask, bounds
		/// copied from the Height node when present, and the node tagged when enabled.
		/// </summary>
		public virtual void InitializeZoneHeightElement()
		{
			if ((this._nbxZoneHeight == null))
			{
				StringValueWrapper currentPropertyWrappersHelpTextSentenceBuilderElement = new StringValueWrapper("");
				AdZoneEditControllerGenerated controllerElement234 = this;
				MvcViewNumericBox localNbxZoneHeight = new MvcViewNumericBox("Community.Advertising.AdZoneEdit.nbxZoneHeight");
				localNbxZoneHeight.Controller = this;
				localNbxZoneHeight.Id = "nbxZoneHeight";
				localNbxZoneHeight.Name = "nbxZoneHeight";
				localNbxZoneHeight.ValueNode = () => this.Model.CurrentZone.Value.Height;
				localNbxZoneHeight.Width = new Unit("45");
				localNbxZoneHeight.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2;
				localNbxZoneHeight.HelpText = currentPropertyWrappersHelpTextSentenceBuilderElement;
				localNbxZoneHeight.Title = currentPropertyWrappersHelpTextSentenceBuilderElement;
				controllerElement234._nbxZoneHeight = localNbxZoneHeight;
				this._nbxZoneHeight.AssociatedLabel = this._lblZoneHeightLabel;
				this._nbxZoneHeight.MaskType = NumberDataMask.Integer;
				this._nbxZoneHeight.Value = this.Model.CurrentZone.Value.Height;
				// Bounds are copied only when they have a value. A Height node with neither bound
				// leaves the box unrestricted apart from the integer mask.
				if (((this.Model.CurrentZone.Value.Height != null) && (this.Model.CurrentZone.Value.Height.MinValue != null)) && this.Model.CurrentZone.Value.Height.MinValue.HasValue)
				{
					this._nbxZoneHeight.MinValue = this.Model.CurrentZone.Value.Height.MinValue;
				}
				if (((this.Model.CurrentZone.Value.Height != null) && (this.Model.CurrentZone.Value.Height.MaxValue != null)) && this.Model.CurrentZone.Value.Height.MaxValue.HasValue)
				{
					this._nbxZoneHeight.MaxValue = this.Model.CurrentZone.Value.Height.MaxValue;
				}
				// Tags the Height node only when CurrentZone has a value and the node is enabled.
				if ((this.Model.CurrentZone.HasValue && (this.Model.CurrentZone.Value.Height != null)) && this.Model.CurrentZone.Value.Height.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier87 = new MVCViewElementNodeIdentifier(this.Model.CurrentZone.Value.Height);
					nodeIdentifier87.Name = "nbxZoneHeight";
					nodeIdentifier87.Label = new StringValueWrapper("Height (pix):");
					nodeIdentifier87.SentenceCode = new StringValueWrapper("Community.Advertising.AdZoneEdit.nbxZoneHeight");
					this.Model.CurrentZone.Value.Height.NodeId = nodeIdentifier87;
				}
			}
		}
		/// <summary>
		/// Validation cell for the height row. It gets no child collection here.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell3Element()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3 == null))
			{
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3 = new MVCViewTableCell(null, this);
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3.Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow2_tdCell3";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3.CssClass = "Validation";
				this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3.ParentElement = this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2;
			}
		}
		/// <summary>
		/// Builds the break line that separates the zone details field set from the allowed types
		/// field set in the same cell.
		/// </summary>
		public virtual void InitializeZoneInformationRowZoneInformationCellZoneInformationBreakElement()
		{
			if ((this._trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak == null))
			{
				this._trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak = new MVCViewBreakline(null, this);
				this._trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak.Id = "trZoneInformationRow_tdZoneInformationCell_brkZoneInformationBreak";
				this._trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak.ParentElement = this._trZoneInformationRowTdZoneInformationCell;
			}
		}
		/// <summary>
		/// Builds the "Allowed Types" field set. One wrapper serves as its help text, title and
		/// legend, and the field set holds the add/remove list.
		/// </summary>
		public virtual void InitializeAllowedTypesAreaP2GenElement()
		{
			if ((this._fdsAllowedTypesAreaP2Gen == null))
			{
				StringValueWrapper fieldSetHelpTextSentenceBuilderElement = new StringValueWrapper("Allowed Types");
				this._fdsAllowedTypesAreaP2Gen = new MVCViewFieldSet("Community.Advertising.AdZoneEdit.fdsAllowedTypesAreaP2Gen");
				this._fdsAllowedTypesAreaP2Gen.Controller = this;
				this._fdsAllowedTypesAreaP2Gen.Id = "fdsAllowedTypesAreaP2Gen";
				this._fdsAllowedTypesAreaP2Gen.ParentElement = this._trZoneInformationRowTdZoneInformationCell;
				this._fdsAllowedTypesAreaP2Gen.HelpText = fieldSetHelpTextSentenceBuilderElement;
				this._fdsAllowedTypesAreaP2Gen.Title = fieldSetHelpTextSentenceBuilderElement;
				this._fdsAllowedTypesAreaP2Gen.Legend = fieldSetHelpTextSentenceBuilderElement;
				this._fdsAllowedTypesAreaP2Gen.SentenceCode = "Community.Advertising.AdZoneEdit.fdsAllowedTypesAreaP2Gen.ScreenElementHelpText";
				this._fdsAllowedTypesAreaP2Gen.ChildElements = new MVCViewElementCollection();
				InitializeAllowedTypesElement();
				this._fdsAllowedTypesAreaP2Gen.ChildElements.Add(this._arlAllowedTypes);
			}
		}
		public virtual void InitializeAllowedTypesElement()
		{
			// "InitializeArl: MVCViewAddRemoveList _arlAllowedTypes"
			if ((this._arlAllowedTypes == null))
			{
				// The help text and title start empty and share one wrapper.
				StringValueWrapper arlToolTipWrapper = new StringValueWrapper("");
				AdZoneEditControllerGenerated controllerElement237 = this;
				MVCViewAddRemoveList localArlAllowedTypes = new MVCViewAddRemoveList("Community.Advertising.AdZoneEdit.arlAllowedTypes");
				localArlAllowedTypes.Controller = this;
				localArlAllowedTypes.Id = "arlAllowedTypes";
				localArlAllowedTypes.Name = "arlAllowedTypes";
				// The list is bound to CurrentZone AllowedTypesIds, so the chosen type ids are
				// read from and written back to that node.
				localArlAllowedTypes.ValueNode = () => this.Model.CurrentZone.Value.AllowedTypesIds;
				localArlAllowedTypes.ParentElement = this._fdsAllowedTypesAreaP2Gen;
				localArlAllowedTypes.HelpText = arlToolTipWrapper;
				localArlAllowedTypes.Title = arlToolTipWrapper;
				AdZoneEditModelGenerated modelVariable238 = this.Model;
				// Options come from ListOfActiveTypes, with one option per active type: its Name
				// as text and its Id as value. An option is selected when AllowedTypesIds contains
				// that Id. For example, with ids [3, 7], type 7 is selected and type 5 is not. If
				// AllowedTypesIds has no value, nothing is selected.
				localArlAllowedTypes.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AdTypeSearchQueryResultSetModelValueNode, AdTypeSearchQueryResultSetModel>(modelVariable238.ListOfActiveTypes, new MVCViewOptionValueNodeCreator<AdTypeSearchQueryResultSetModelValueNode, AdTypeSearchQueryResultSetModel>((item) =>
				{
					return new MVCViewOption() {
						Text = item.Value.Name,
						Value = item.Value.Id,
						Selected = (
						this.Model.CurrentZone.Value.AllowedTypesIds.HasValue && this.Model.CurrentZone.Value.AllowedTypesIds.Value.Exists(inNode => (inNode.Value.Value == item.Value.Id.Value)))};
				}));
				controllerElement237._arlAllowedTypes = localArlAllowedTypes;
				// Tags the AllowedTypesIds node with the list's name, but only when CurrentZone
				// has a value and the node is enabled. No label or sentence code is attached here.
				if (((this.Model.CurrentZone.HasValue && (this.Model.CurrentZone.Value.AllowedTypesIds != null)) && this.Model.CurrentZone.Value.AllowedTypesIds.IsEnabled))
				{
					MVCViewElementNodeIdentifier nodeIdentifier90 = new MVCViewElementNodeIdentifier(this.Model.CurrentZone.Value.AllowedTypesIds);
					nodeIdentifier90.Name = "arlAllowedTypes";
					this.Model.CurrentZone.Value.AllowedTypesIds.NodeId = nodeIdentifier90;
				}
			}
		}
		/// <summary>
		/// Builds the bottom row. It holds one cell containing the second toolbar.
		/// </summary>
		public virtual void InitializeButtonRowElement()
		{
			if ((this._trButtonRow == null))
			{
				this._trButtonRow = new MVCViewTableRow(null, this);
				this._trButtonRow.Id = "trButtonRow";
				this._trButtonRow.ParentElement = this._frmMainFormTblMain;
				this._trButtonRow.Cells = new MVCViewTableCellCollection();
				InitializeButtonRowButtonCellElement();
				this._trButtonRow.Cells.Add(this._trButtonRowTdButtonCell);
			}
		}
		public virtual void InitializeButtonRowButtonCellElement()
		{
			if ((this._trButtonRowTdButtonCell == null))
			{
				this._trButtonRowTdButtonCell = new MVCViewTableCell(null, this);
				this._trButtonRowTdButtonCell.Id = "trButtonRow_tdButtonCell";
				this._trButtonRowTdButtonCell.ParentElement = this._trButtonRow;
				this._trButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection();
				InitializeButtonRowButtonCellToolBarPlaceHolderElement();
				this._trButtonRowTdButtonCell.ChildElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}
		/// <summary>
		/// Builds the bottom toolbar. It has the same layout and hook call as the top one, and it
		/// shares the top toolbar's selection settings.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderElement()
		{
			if ((this._trButtonRowTdButtonCellTbToolBarPlaceHolder == null))
			{
				AdZoneEditControllerGenerated controllerElement246 = this;
				MVCViewToolBarWidget<ToolBarEnum> localTrButtonRowTdButtonCellTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("");
				localTrButtonRowTdButtonCellTbToolBarPlaceHolder.Controller = this;
				localTrButtonRowTdButtonCellTbToolBarPlaceHolder.Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder";
				localTrButtonRowTdButtonCellTbToolBarPlaceHolder.CssClass = "ToolBarPlaceHolder";
				localTrButtonRowTdButtonCellTbToolBarPlaceHolder.ParentElement = this._trButtonRowTdButtonCell;
				// Both values are read from the top toolbar field, which must already be built.
				// The shared Selected delegate means both toolbars follow GetToolBarSelectedItem.
				localTrButtonRowTdButtonCellTbToolBarPlaceHolder.DefaultSelected = this._trTopButtonRowTdCell1TbToolBar.DefaultSelected;
				localTrButtonRowTdButtonCellTbToolBarPlaceHolder.Selected = this._trTopButtonRowTdCell1TbToolBar.Selected;
				localTrButtonRowTdButtonCellTbToolBarPlaceHolder.ReleaseName = "Community";
				localTrButtonRowTdButtonCellTbToolBarPlaceHolder.TranslatedTextFunction = ((string folderName, string folderLabel) => new StringValueWrapper(folderLabel));
				controllerElement246._trButtonRowTdButtonCellTbToolBarPlaceHolder = localTrButtonRowTdButtonCellTbToolBarPlaceHolder;
				this._trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				InitializeButtonRowButtonCellToolBarPlaceHolderBackElement();
				this._trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack);
				// The right side is filled in the same order as on the top toolbar: Save, Save and
				// Return, Close.
				this._trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveElement();
				this._trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
				InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveAndReturnElement();
				this._trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
				InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement();
				this._trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp);
				// The page hook runs once for each toolbar, so an override of
				// OnPageToolBarInitialize sees both toolbars.
				this.OnPageToolBarInitialize(this._trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}
		/// <summary>
		/// Bottom Save button. It uses the same caption key, action and service action code as the
		/// top Save button, but its own Id.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveElement()
		{
			if ((this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave == null))
			{
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave = new MVCViewButton(null, this);
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnTopSave";
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.CssClass = "btn btn-secondary btn-sm";
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.ParentElement = this._trButtonRowTdButtonCellTbToolBarPlaceHolder;
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton");
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.Title = this.InitializePerspectivePlaceholderToolTip("SaveButton");
				InitializePerspectivePlaceholderValue("SaveButton", this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
				this.GetServiceActionConfiguration(new string[] {
					"AdZoneEdit.Save"}, this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
			}
		}
		/// <summary>
		/// Bottom Save and Return button. It posts to SaveAndReturn under the
		/// AdZoneEdit.SaveAndReturn code, in the same way as its top counterpart.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveAndReturnElement()
		{
			if ((this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn == null))
			{
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn = new MVCViewButton(null, this);
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnTopSaveAndReturn";
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.CssClass = "btn btn-secondary btn-sm";
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.ParentElement = this._trButtonRowTdButtonCellTbToolBarPlaceHolder;
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndBack", this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.HelpText = this.InitializePerspectivePlaceholderHelpText("SaveAndBack");
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.Title = this.InitializePerspectivePlaceholderToolTip("SaveAndBack");
				InitializePerspectivePlaceholderValue("SaveAndBack", this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true });
				this.GetServiceActionConfiguration(new string[] {
					"AdZoneEdit.SaveAndReturn"}, this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
			}
		}
		/// <summary>
		/// Bottom Close button. It shares the top close button's sentence code and visibility rule,
		/// but has its own Id and parent.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement()
		{
			if ((this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp == null))
			{
				StringValueWrapper closePopUpHelpTextSentenceBuilderTemporalElement = new StringValueWrapper("Close");
				AdZoneEditControllerGenerated controllerElement253 = this;
				MVCViewButton localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Advertising.AdZoneEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp");
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Controller = this;
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp";
				// The visibility delegate is the same as on the top Close button, so both Close
				// buttons show or hide together.
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.ParentElement = this._trButtonRowTdButtonCellTbToolBarPlaceHolder;
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.HelpText = closePopUpHelpTextSentenceBuilderTemporalElement;
				localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text = closePopUpHelpTextSentenceBuilderTemporalElement;
				controllerElement253._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = localTrTopButtonRowTdCell1TbToolBarBtnClosePopUp;
				if (this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> parameters = new List<object>();
					StringFormatValueWrapper closePopUpHelpTextSB = this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> wrapper in closePopUpHelpTextSB.Values)
					{
						parameters.Add(new
						{
							ObjectToReplace = String.Empty,
							ReplaceValue = wrapper.HasValue ? wrapper.Value : String.Empty
						});
					}
					this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}
		/// <summary>
		/// Bottom Cancel link. It has the same "Cancel" caption and redirect to PreviousContextUrl
		/// as the top link, but it is built with the null-argument constructor and gets no help
		/// text or title.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderBackElement()
		{
			if ((this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack == null))
			{
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = new MVCViewLink(null, this);
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack";
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.CssClass = "LinkBack";
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.ParentElement = this._trButtonRowTdButtonCellTbToolBarPlaceHolder;
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
														new StringValueWrapper("Cancel")}) };
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				if (this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> parameters = new List<object>();
					StringFormatValueWrapper toolTipSB = this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> wrapper in toolTipSB.Values)
					{
						parameters.Add(new
						{
							ObjectToReplace = String.Empty,
							ReplaceValue = wrapper.HasValue ? wrapper.Value : String.Empty
						});
					}
					this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
				// The redirect reads PreviousContextUrl when it runs, so both Cancel links return
				// to the same place.
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => this.Model.PreviousContextUrl
				});
			}
		}
		/// <summary>
		/// Runs the base initialization first, then builds the whole form tree, then calls the
		/// after-initialization hook, which sees every element in place.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		/// <summary>
		/// Returns the caption for a key in the current perspective and, when an element is given,
		/// sets that element's matching sentence code. For example, Update with "SaveAndBack"
		/// yields "Update &amp; Back" and the code ending in Update_SaveAndBack. Unknown keys and
		/// any perspective other than Create or Update yield null and set no code.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> valueWrapper = null;
			switch (((AdZoneEditModel)(this.Model)).CurrentPerspective)
			{
				case AdZoneEditPerspectiveEnum.Create:
					if ((key == "SaveButton"))
					{
						valueWrapper = new StringValueWrapper("Create");
						if ((element != null))
						{
							element.SetSentenceCode("Community.Advertising.AdZoneEdit.Create_SaveButton");
						}
					}
					else
					{
						if ((key == "PageTitle"))
						{
							// "PageTitle" is a valid key here, but no element in this file passes
							// it.
							valueWrapper = new StringValueWrapper("Create new Zone");
							if ((element != null))
							{
								element.SetSentenceCode("Community.Advertising.AdZoneEdit.Create_PageTitle");
							}
						}
						else
						{
							if ((key == "SaveAndBack"))
							{
								valueWrapper = new StringValueWrapper("Create & Back");
								if ((element != null))
								{
									element.SetSentenceCode("Community.Advertising.AdZoneEdit.Create_SaveAndBack");
								}
							}
						}
					}
					break;
				case AdZoneEditPerspectiveEnum.Update:
					if ((key == "SaveButton"))
					{
						valueWrapper = new StringValueWrapper("Update");
						if ((element != null))
						{
							element.SetSentenceCode("Community.Advertising.AdZoneEdit.Update_SaveButton");
						}
					}
					else
					{
						if ((key == "PageTitle"))
						{
							valueWrapper = new StringValueWrapper("Edit Zone");
							if ((element != null))
							{
								element.SetSentenceCode("Community.Advertising.AdZoneEdit.Update_PageTitle");
							}
						}
						else
						{
							if ((key == "SaveAndBack"))
							{
								valueWrapper = new StringValueWrapper("Update & Back");
								if ((element != null))
								{
									element.SetSentenceCode("Community.Advertising.AdZoneEdit.Update_SaveAndBack");
								}
							}
						}
					}
					break;
			}
			return valueWrapper;
		}
		
		/// <summary>
		/// Returns an empty help text wrapper for "SaveButton", "PageTitle" and "SaveAndBack" in
		/// the Create and Update perspectives, and null otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> valueWrapper = null;
			switch (((AdZoneEditModel)(this.Model)).CurrentPerspective)
			{
				case AdZoneEditPerspectiveEnum.Create:
					if ((key == "SaveButton"))
					{
						valueWrapper = new StringValueWrapper("");
					}
					else
					{
						if ((key == "PageTitle"))
						{
							valueWrapper = new StringValueWrapper("");
						}
						else
						{
							if ((key == "SaveAndBack"))
							{
								valueWrapper = new StringValueWrapper("");
							}
						}
					}
					break;
				case AdZoneEditPerspectiveEnum.Update:
					if ((key == "SaveButton"))
					{
						valueWrapper = new StringValueWrapper("");
					}
					else
					{
						if ((key == "PageTitle"))
						{
							valueWrapper = new StringValueWrapper("");
						}
						else
						{
							if ((key == "SaveAndBack"))
							{
								valueWrapper = new StringValueWrapper("");
							}
						}
					}
					break;
			}
			return valueWrapper;
		}
		
		/// <summary>
		/// Returns an empty tooltip wrapper for the three known keys in the Create and Update
		/// perspectives, and null for any other key or perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> valueWrapper = null;
			switch (((AdZoneEditModel)(this.Model)).CurrentPerspective)
			{
				case AdZoneEditPerspectiveEnum.Create:
					if ((key == "SaveButton"))
					{
						valueWrapper = new StringValueWrapper("");
					}
					else
					{
						if ((key == "PageTitle"))
						{
							valueWrapper = new StringValueWrapper("");
						}
						else
						{
							if ((key == "SaveAndBack"))
							{
								valueWrapper = new StringValueWrapper("");
							}
						}
					}
					break;
				case AdZoneEditPerspectiveEnum.Update:
					if ((key == "SaveButton"))
					{
						valueWrapper = new StringValueWrapper("");
					}
					else
					{
						if ((key == "PageTitle"))
						{
							valueWrapper = new StringValueWrapper("");
						}
						else
						{
							if ((key == "SaveAndBack"))
							{
								valueWrapper = new StringValueWrapper("");
							}
						}
					}
					break;
			}
			return valueWrapper;
		}
		
		
		/// <summary>
		/// This resets every cached element so the Initialize methods rebuild them, since each one
		/// only builds while its field is null. _arlAllowedTypes is reset too, so a rebuild
		/// creates a new list element.
		/// </summary>
		protected virtual void CleanElements()
		{
			// _breadcrumb and availableScreenCodes are not cleared here, so a rebuild keeps the
			// breadcrumb built earlier.
			this._frmMainForm = null;
			this._frmMainFormTblMain = null;
			this._trTopButtonRow = null;
			this._trTopButtonRowTdCell1 = null;
			this._trTopButtonRowTdCell1TbToolBar = null;
			this._btnTopSave = null;
			this._btnTopSaveAndReturn = null;
			this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
			this._trTopButtonRowTdCell1TbToolBarLnkBack = null;
			this._trZoneInformationRow = null;
			this._trZoneInformationRowTdZoneInformationCell = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0 = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1 = null;
			this._lblZoneNameLabel = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2 = null;
			this._txtZoneName = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3 = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1 = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1 = null;
			this._lblZoneWidthLabel = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2 = null;
			this._nbxZoneWidth = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3 = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2 = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1 = null;
			this._lblZoneHeightLabel = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2 = null;
			this._nbxZoneHeight = null;
			this._trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3 = null;
			this._trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak = null;
			this._fdsAllowedTypesAreaP2Gen = null;
			this._arlAllowedTypes = null;
			this._trButtonRow = null;
			this._trButtonRowTdButtonCell = null;
			this._trButtonRowTdButtonCellTbToolBarPlaceHolder = null;
			this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave = null;
			this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn = null;
			this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = null;
			this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = null;
		}
		/// <summary>
		/// The id received by Update. FillInitModelRequestMessage sends it to the service as ZoneId
		/// during the same request.
		/// </summary>
		private long? _updateId;
		/// <summary>
		/// Called after InitializeModelAttributes in both Create and Update. No defaults are set at
		/// this level.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		/// <summary>
		/// Gives CurrentZone an empty AdZoneModel, so element initializers that dereference
		/// CurrentZone.Value have an object even before the service fills it.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			this.Model.CurrentZone.Value = new AdZoneModel();
		}
		/// <summary>
		/// Handles the posted form for Save. It loads the posted values into the model, validates,
		/// checks credits, runs the before meta action, calls SaveInternal and finally runs the
		/// after meta action.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			// A new model is initialized only when model storage is disabled and no model exists
			// yet. In every other case the existing model is reused.
			if (((this.ModelStorageEnabled || (this.Model != null)) == false))
			{
				this.InitializeModel(false);
			}
			// Form values are written into the model's value nodes before validation, so Validate
			// sees what the user submitted.
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			// Both the model's IsValid flag and Validate must pass. If either fails, the flow
			// skips to the end.
			if ((this.Model.IsValid && this.Model.Validate(null)))
			{
				// EmptyResult remains the result for Ajax requests that fail the credit or meta
				// action checks, because those branches render a view only for non-Ajax requests.
				ActionResult actionResult = new EmptyResult();
				// Checks credits against the same AdZoneEdit.Save code that the Save buttons are
				// configured with.
				if ((this.HasCreditsToPerformAction("AdZoneEdit.Save") == true))
				{
					if ((this.ExecuteBeforeActionMetaAction("Save") == true))
					{
						actionResult = SaveInternal(frmData);
						// The after meta action runs regardless of the result of SaveInternal. The
						// credit is recorded only if IsActionSuccesful then reports success.
						this.ExecuteAfterActionMetaAction("Save");
						if ((this.IsActionSuccesful() == true))
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (((MVCControllerBase)this).ScreenCode + ".AdZoneEdit.Save"), "AdZoneEdit", "Community");
						}
					}
					else
					{
						// When the before meta action refuses, a failure message is added and
						// SaveInternal does not run.
						this.AddExecuteBeforeActionFailedMessage("Save");
						if ((this.Request.IsAjaxRequest() != true))
						{
							this.InitializeElements();
							actionResult = this.View(((MVCControllerBase)this).ViewName, this.Model);
						}
					}
				}
				else
				{
					// When there are not enough credits, a message is added. A full request
					// re-renders the view, while an Ajax request gets EmptyResult.
					this.AddCreditsInsufficientMessage();
					if ((this.Request.IsAjaxRequest() != true))
					{
						this.InitializeElements();
						actionResult = this.View(((MVCControllerBase)this).ViewName, this.Model);
					}
				}
				return actionResult;
			}
			// On failed validation, an Ajax post gets an empty response, while a full post
			// re-renders the page with the model and its validation state.
			if ((this.Request.IsAjaxRequest() == true))
			{
				return new EmptyResult();
			}
			this.InitializeElements();
			return this.View(((MVCControllerBase)this).ViewName, this.Model);
		}
		/// <summary>
		/// Default body: rebuilds the elements and renders the view. Derived classes can override
		/// it to change what Save does after the checks pass.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return this.View(((MVCControllerBase)this).ViewName, this.Model);
		}
		
		protected virtual void AddValidationNodesForSave()
		{
		}
		
		/// <summary>
		/// Same flow as Save, but checked and credited under the AdZoneEdit.SaveAndReturn code and
		/// delegated to SaveAndReturnInternal.
		/// </summary>
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
			if (((this.ModelStorageEnabled || (this.Model != null)) == false))
			{
				this.InitializeModel(false);
			}
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			if ((this.Model.IsValid && this.Model.Validate(null)))
			{
				ActionResult actionResult = new EmptyResult();
				if ((this.HasCreditsToPerformAction("AdZoneEdit.SaveAndReturn") == true))
				{
					if ((this.ExecuteBeforeActionMetaAction("SaveAndReturn") == true))
					{
						actionResult = SaveAndReturnInternal(frmData);
						this.ExecuteAfterActionMetaAction("SaveAndReturn");
						if ((this.IsActionSuccesful() == true))
						{
							// The credit key here is the screen code followed by
							// ".AdZoneEdit.SaveAndReturn".
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (((MVCControllerBase)this).ScreenCode + ".AdZoneEdit.SaveAndReturn"), "AdZoneEdit", "Community");
						}
					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
						if ((this.Request.IsAjaxRequest() != true))
						{
							this.InitializeElements();
							actionResult = this.View(((MVCControllerBase)this).ViewName, this.Model);
						}
					}
				}
				else
				{
					this.AddCreditsInsufficientMessage();
					if ((this.Request.IsAjaxRequest() != true))
					{
						this.InitializeElements();
						actionResult = this.View(((MVCControllerBase)this).ViewName, this.Model);
					}
				}
				return actionResult;
			}
			if ((this.Request.IsAjaxRequest() == true))
			{
				return new EmptyResult();
			}
			this.InitializeElements();
			return this.View(((MVCControllerBase)this).ViewName, this.Model);
		}
		/// <summary>
		/// Default body: rebuilds the elements and renders the view. Override it to change what
		/// happens after a successful SaveAndReturn.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return this.View(((MVCControllerBase)this).ViewName, this.Model);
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
		/// <summary>
		/// Builds the model from the two optional fields. When both are null, the model receives
		/// null for its init action and its perspective.
		/// </summary>
		protected override AdZoneEditModel CreateModel()
		{
			return new AdZoneEditModel(this._currentInitAction, this._currentPerspective);
		}
		/// <summary>
		/// GET action that opens the screen for a new zone. When model storage is enabled, it first
		/// creates a fresh model with the Create init action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create()
		{
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// The perspective falls back to Create when _currentPerspective is null. If
				// _currentPerspective holds Update, the model gets the Create init action with the
				// Update perspective, and the buttons then read "Update".
				this.Model = new AdZoneEditModel(AdZoneEditInitActionEnum.Create, (AdZoneEditPerspectiveEnum)((this._currentPerspective.HasValue ? (int)(this._currentPerspective.Value) : (int)AdZoneEditPerspectiveEnum.Create)));
				// These steps run in order: the hooks around instantiation, then the empty
				// CurrentZone, then the defaults. The defaults step therefore sees the populated
				// model.
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.SetModelDefaultValues();
			}
			ActionResult actionResult = new EmptyResult();
			// Credits are checked against AdZoneEdit.Create before anything is loaded from the
			// service.
			if ((this.HasCreditsToPerformAction("AdZoneEdit.Create") == true))
			{
				if ((this.ExecuteBeforeActionMetaAction("Create") == true))
				{
					actionResult = CreateInternal();
					this.ExecuteAfterActionMetaAction("Create");
					if ((this.IsActionSuccesful() == true))
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (((MVCControllerBase)this).ScreenCode + ".AdZoneEdit.Create"), "AdZoneEdit", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Create");
					if ((this.Request.IsAjaxRequest() != true))
					{
						this.InitializeElements();
						actionResult = this.View(((MVCControllerBase)this).ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if ((this.Request.IsAjaxRequest() != true))
				{
					this.InitializeElements();
					actionResult = this.View(((MVCControllerBase)this).ViewName, this.Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// Loads the model, then builds the elements and view actions unless a derived class has
		/// asked to skip them, and renders the view.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			this.InitModel();
			// If loading the model started a redirect, an empty result is returned and no elements
			// are built.
			if ((this.IsRequestBeingRedirected == true))
			{
				return new EmptyResult();
			}
			// AvoidInitializingElements skips building the elements and view actions, but the view
			// is still returned.
			if ((this.AvoidInitializingElements != true))
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return this.View(((MVCControllerBase)this).ViewName, this.Model);
		}
		/// <summary>
		/// Builds a relative link that carries the perspective name. For example, the Create
		/// perspective gives "Advertising/AdZoneEdit/Create?Perspective=Create".
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			System.Text.StringBuilder hyperLink = new System.Text.StringBuilder("Advertising/AdZoneEdit/Create");
			hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return hyperLink.ToString();
		}
		
		/// <summary>
		/// GET action that opens an existing zone. The id is kept until the init request is filled,
		/// and the model is created with the Update init action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(long? id)
		{
			// The id is stored before anything else, so it is available when UpdateInternal calls
			// InitModel and the request message is filled.
			this._updateId = id;
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// The perspective falls back to Update when _currentPerspective is null.
				this.Model = new AdZoneEditModel(AdZoneEditInitActionEnum.Update, (AdZoneEditPerspectiveEnum)((this._currentPerspective.HasValue ? (int)(this._currentPerspective.Value) : (int)AdZoneEditPerspectiveEnum.Update)));
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				// This hook runs between the empty CurrentZone and the defaults, so a derived
				// class can apply bound arguments to the fresh model.
				this.ProcessUpdateBoundArguments();
				this.SetModelDefaultValues();
				// Unlike Create, Update refreshes the current context URL as part of preparing the
				// model.
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if ((this.HasCreditsToPerformAction("AdZoneEdit.Update") == true))
			{
				if ((this.ExecuteBeforeActionMetaAction("Update") == true))
				{
					actionResult = UpdateInternal();
					this.ExecuteAfterActionMetaAction("Update");
					if ((this.IsActionSuccesful() == true))
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (((MVCControllerBase)this).ScreenCode + ".AdZoneEdit.Update"), "AdZoneEdit", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Update");
					if ((this.Request.IsAjaxRequest() != true))
					{
						this.InitializeElements();
						actionResult = this.View(((MVCControllerBase)this).ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if ((this.Request.IsAjaxRequest() != true))
				{
					this.InitializeElements();
					actionResult = this.View(((MVCControllerBase)this).ViewName, this.Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// Same sequence as CreateInternal: load the model, stop on redirect, optionally build the
		/// elements, and render the view.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
			this.InitModel();
			if ((this.IsRequestBeingRedirected == true))
			{
				return new EmptyResult();
			}
			if ((this.AvoidInitializingElements != true))
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return this.View(((MVCControllerBase)this).ViewName, this.Model);
		}
		/// <summary>
		/// Hook called from Update. Nothing is processed at this level.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
		}
		/// <summary>
		/// Builds the link for the Update route. For example, the Update perspective gives
		/// "Advertising/AdZoneEdit/Update?Perspective=Update". The zone id is not part of the link.
		/// </summary>
		protected virtual string GetUpdateHyperLink()
		{
			System.Text.StringBuilder hyperLink = new System.Text.StringBuilder("Advertising/AdZoneEdit/Update");
			hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return hyperLink.ToString();
		}
		/// <summary>
		/// Chooses the link builder by the model's init action. It returns null when there is no
		/// model or when the init action is neither Create nor Update.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if ((this.Model != null))
			{
				if ((this.Model.InitAction == AdZoneEditInitActionEnum.Create))
				{
					hyperLink = GetCreateHyperLink();
				}
				else if ((this.Model.InitAction == AdZoneEditInitActionEnum.Update))
				{
					hyperLink = GetUpdateHyperLink();
				}
			}
			return hyperLink;
		}
		/// <summary>
		/// Maps the perspective to a page id. With no model it returns the same id as the Default
		/// perspective, and with a perspective outside the three listed it returns null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if ((this.Model != null))
			{
				if ((this.Model.CurrentPerspective == AdZoneEditPerspectiveEnum.Default))
				{
					pageId = "12001118";
				}
				else if ((this.Model.CurrentPerspective == AdZoneEditPerspectiveEnum.Create))
				{
					pageId = "12001127";
				}
				else if ((this.Model.CurrentPerspective == AdZoneEditPerspectiveEnum.Update))
				{
					pageId = "12001136";
				}
			}
			else
			{
				pageId = "12001118";
			}
			return pageId;
		}
		/// <summary>
		/// Maps the perspective to a package id with an "advertising." prefix. Unlike GetPageId, it
		/// returns null when there is no model.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if ((this.Model != null))
			{
				if ((this.Model.CurrentPerspective == AdZoneEditPerspectiveEnum.Default))
				{
					packageId = "advertising.12001118";
				}
				else if ((this.Model.CurrentPerspective == AdZoneEditPerspectiveEnum.Create))
				{
					packageId = "advertising.12001127";
				}
				else if ((this.Model.CurrentPerspective == AdZoneEditPerspectiveEnum.Update))
				{
					packageId = "advertising.12001136";
				}
			}
			return packageId;
		}
		
		/// <summary>
		/// Unless a derived class turns it off, requests the initial data from the advertising
		/// service, fills the model from the response and sets the page name.
		/// </summary>
		protected override void InitModelInternal()
		{
			if ((this.AvoidCallingInitTransaction == false))
			{
				InitAdZoneEditModelResponseMessage response = null;
				// The using block disposes the client once the call returns. The response is kept
				// in a local variable and used afterwards.
				using (AdvertisingServiceClient client = new AdvertisingServiceClient())
				{
					InitAdZoneEditModelRequestMessage request = new InitAdZoneEditModelRequestMessage(this.CurrentUserContext);
					// The request carries the current user context. For Update it also gets the
					// zone id, through FillInitModelRequestMessage.
					this.FillInitModelRequestMessage(request);
					response = client.InitAdZoneEditModel(request);
				}
				// FillModel runs after the client is disposed and works only on the response
				// object.
				this.FillModel(response);
				// The page name is looked up by screen code, with "AdZone Edit" passed as the
				// default text.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)this).ScreenCode, "AdZone Edit"));
			}
		}
		/// <summary>
		/// Copies the response into the model node by node. Each node is converted through
		/// AdvertisingModelsAdapter and then recorded as that node's OriginalValue. Fields that are
		/// missing are skipped, and so are lists that are empty.
		/// </summary>
		protected virtual void FillModel(InitAdZoneEditModelResponseMessage resp)
		{
			// A null CurrentZone keeps the empty AdZoneModel set by InitializeModelAttributes, so
			// the form opens blank.
			if ((resp.CurrentZone != null))
			{
				this.Model.CurrentZone.Value = AdvertisingModelsAdapter.Transform(this.Model.CurrentZone.Value, resp.CurrentZone);
				this.Model.CurrentZone.OriginalValue = this.Model.CurrentZone.Value;
			}
			// Lists are replaced only when they contain items. An empty or null list from the
			// service leaves the model's current list as it was.
			if (((resp.ListOfTypes != null) && (resp.ListOfTypes.Count > 0)))
			{
				this.Model.ListOfTypes.Value = AdvertisingModelsAdapter.Transform(this.Model.ListOfTypes.Value, resp.ListOfTypes);
				this.Model.ListOfTypes.OriginalValue = this.Model.ListOfTypes.Value;
			}
			// ListOfActiveTypes is the source of the allowed types options, so an unfilled list
			// leaves the add/remove list with whatever values the model already held.
			if (((resp.ListOfActiveTypes != null) && (resp.ListOfActiveTypes.Count > 0)))
			{
				this.Model.ListOfActiveTypes.Value = AdvertisingModelsAdapter.Transform(this.Model.ListOfActiveTypes.Value, resp.ListOfActiveTypes);
				this.Model.ListOfActiveTypes.OriginalValue = this.Model.ListOfActiveTypes.Value;
			}
			// Hook that runs after every node has been filled, so an override sees the complete
			// model.
			this.OnAfterFillModel();
		}
		/// <summary>
		/// Only an Update sends the stored id and the "Update" action name. For Create, the request
		/// goes out with only the user context set in InitModelInternal.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitAdZoneEditModelRequestMessage req)
		{
			if ((this.Model.InitAction == AdZoneEditInitActionEnum.Update))
			{
				req.ZoneId = this._updateId;
				req.ControllerInitActionName = AdZoneEditInitActionEnum.Update.ToString();
			}
		}
	}
}
