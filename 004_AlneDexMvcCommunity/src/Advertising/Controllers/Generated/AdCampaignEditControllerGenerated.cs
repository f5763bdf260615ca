
/*
 * Builds and registers the server-side view elements of the advertising campaign edit screen, and
 * exposes the release, area, controller, view and screen-code strings that identify it.
 * InitializeMainFormElement is the entry point: it creates the form, then walks down through
 * table, rows, cells and toolbar, each initializer creating one element and attaching its
 * children. Every initializer does nothing if its field is already set, so repeated calls never
 * duplicate children. A parent's field must be assigned before its child's initializer runs,
 * because each child copies that field into ParentElement. The breadcrumb is built separately and
 * both trees are published through ViewData.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Utility;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Icons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.Advertising.Models; 
using AlneDex.Mvc.Community.Common.Models; 
using AlneDex.Mvc.Community.Common;
using System;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdCampaignEditControllerGenerated : CommunityControllerBase<AdCampaignEditModel>
	{
		// Controller properties and constants
		public override string ReleaseName 
		{
			// The same "Community" literal is repeated as ReleaseName in the breadcrumb triggers
			// and the toolbar below, so a change here has to be made there too.
			get { return "Community"; }
		}
	
		/// <summary>
		/// Kept as a constant so the breadcrumb link to AdCampaignManagement can reuse it for a
		/// same-area redirect.
		/// </summary>
		private const string AREA_NAME = "Advertising";
		public override string AreaName 
		{
			get { return AREA_NAME; }
		}
		
		private const string CONTROLLER_NAME = "AdCampaignEdit";
		public override string ControllerName 
		{
			get { return CONTROLLER_NAME; }
		}
		
		private const string VIEW_NAME = "AdCampaignEdit";
		public override string ViewName 
		{
			get { return VIEW_NAME; }
		}
	
		/// <summary>
		/// Follows the Release.Area.Controller pattern, for example "Community" + "Advertising" +
		/// "AdCampaignEdit"; the breadcrumb uses that pattern for the screen codes it lists and as
		/// the prefix of its label id.
		/// </summary>
		public override string ScreenCode 
		{
			get { return "Community.Advertising.AdCampaignEdit"; }
		}
		
		private AdCampaignEditPerspectiveEnum? _currentPerspective;
		private AdCampaignEditInitActionEnum? _currentInitAction;
		// Layout elements


		#region Generic element definitions

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		/// <summary>
		/// Each element field stays null until its Initialize method runs, and that null check
		/// makes the initializer idempotent; the field name spells out the element's path, e.g. the
		/// toolbar field sits in cell 1 of the top button row.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMain;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trTopButtonRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trTopButtonRowTdCell1;
		/// <summary>
		/// The toolbar is typed by ToolBarEnum, and its current selection is read through
		/// GetToolBarSelectedItem.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopSave;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopSaveAndReturn;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trCampaignInformationRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCampaignInformationRowTdCampaignInformationCell;
		/// <summary>
		/// Campaign information rows are name, description, target, start date, end date and
		/// plafond; most follow a label cell, input cell and validation cell pattern, with help
		/// text in the validation cell where one is declared.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsCampaignInformationAreaP2Gen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsCampaignInformationAreaP2GenTblCampaignInformation;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNameLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNameGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText _helpNameHelpText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDescriptionLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaDescriptionGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText _helpDescriptionHelpText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTargetGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selTarget;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdValidation;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStartDateLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox _dtbStartDate;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdValidation;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText _helpStartDateHelpText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEndDateLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox _dtbEndDate;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdValidation;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText _helpEndDateHelpText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMaximumPlafondGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell;
		/// <summary>
		/// The plafond row splits the amount and its currency into two inputs, with the currency
		/// select taking a third cell instead of a validation cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxPlafondValueGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selPlafondCurrencyP3Gen;
		/// <summary>
		/// Separates the campaign information field set from the owner field set inside the same
		/// table cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _trCampaignInformationRowTdCampaignInformationCellBrkCampaignInformationBreak;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsCampaignOwnerArea;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsCampaignOwnerAreaTblCampaignOwnerTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblOwnerCompanyGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtOwner;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdValidation;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSelectOwnerGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trButtonRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trButtonRowTdButtonCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _trButtonRowTdButtonCellTbToolBarPlaceHolder;
		/// <summary>
		/// The bottom button row repeats the top toolbar's save, save-and-return, close-pop-up and
		/// back elements as separate instances with their own ids.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack;
		#endregion
		private long? _updateId;
		private int? _refreshCompaniesSelectedTarget;
		
		/// <summary>
		/// Plain pass-through to the nullable backing field; null means no target has been set.
		/// </summary>
		public int? RefreshCompaniesSelectedTarget
		{
			get { return _refreshCompaniesSelectedTarget; }
			set { _refreshCompaniesSelectedTarget = value; }
		}
		
		/// <summary>
		/// Filled lazily by BreadCrumbAvailabledScreenCodes and then reused.
		/// </summary>
		List<string> availableScreenCodes;		

		/// <summary>
		/// The toolbar's Selected lambda calls this each time it is evaluated, so an override can
		/// change the highlighted item per request; null here means no override, with
		/// DefaultSelected set to TopSave on the toolbar.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}

		/// <summary>
		/// The breadcrumb is built once: a non-link label for the current screen, then links to
		/// Campaign Management and Admin Dashboard, in that order.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				// A label rather than a link, so the current screen's own entry is not clickable.
				MVCViewLabel lbl = new MVCViewLabel("Community.Advertising.AdCampaignEdit.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel"
				};
				lbl.Text = new StringValueWrapper("Campaign Edit");
				_breadcrumb._list.Add(lbl);
				{
					MVCViewLink lnk = new MVCViewLink("Community.Advertising.AdCampaignManagement.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Campaign Management"),
						CssClass = "BreadCrumbLink"
					};
					_breadcrumb._list.Add(lnk);
					{
						// Clicking the Campaign Management entry redirects to the Index action of
						// the AdCampaignManagement controller in this same area.
						MVCViewElementRedirectToActionTrigger action = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName = "Index",
							AreaName = AREA_NAME,
							ControllerName = "AdCampaignManagement",
							ReleaseName = "Community"
						};
						lnk.OnClick.Add(action);
						// ScreenCodes gets one entry per link, in link order, and these are the
						// same two codes returned by BreadCrumbAvailabledScreenCodes; the two
						// places must stay in step.
						_breadcrumb.ScreenCodes.Add("Community.Advertising.AdCampaignManagement");
						MVCViewLink lnk2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
						{
							Controller = this,
							Text = new StringValueWrapper("Admin Dashboard"),
							CssClass = "BreadCrumbLink"
						};
						_breadcrumb._list.Add(lnk2);
						{
							// Uses the "Common" area literal because the dashboard lives outside
							// this controller's area.
							MVCViewElementRedirectToActionTrigger actionlnk2 = new MVCViewElementRedirectToActionTrigger()
							{
								Controller = this,
								ActionName = "Index",
								AreaName = "Common",
								ControllerName = "AdminDashboard",
								ReleaseName = "Community"
							};
							lnk2.OnClick.Add(actionlnk2);
							_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
							// Only the call that creates the breadcrumb stores it in ViewData; a
							// later call finds _breadcrumb set and skips this assignment.
							ViewData["breadcrumbKey"] = _breadcrumb;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Returns the same list instance on every call, so a caller that edits it changes the
		/// result of later calls on this controller.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Advertising.AdCampaignManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
				
		#region Form initialization
		
		/// <summary>
		/// The form field is assigned before InitializeMainFormMainElement runs because the table
		/// reads _frmMainForm as its ParentElement; in the other order the table would get a null
		/// parent.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm"
				};
				// The collection has to exist before the table is added, since MVCViewForm is
				// created without one here.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMain);
				// Publishes the finished tree under "frmMainForm" for the view to render.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		
		/// <summary>
		/// Rows are added in display order: top buttons, campaign information, bottom buttons. Each
		/// row initializer runs just before its Add so its field is set by then.
		/// </summary>
		public virtual void InitializeMainFormMainElement()
		{
			if (_frmMainFormTblMain == null)
			{
				_frmMainFormTblMain = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMain",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};
				_frmMainFormTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTopButtonRowElement();
				_frmMainFormTblMain.ChildElements.Add(_trTopButtonRow);
				InitializeCampaignInformationRowElement();
				_frmMainFormTblMain.ChildElements.Add(_trCampaignInformationRow);
				InitializeButtonRowElement();
				_frmMainFormTblMain.ChildElements.Add(_trButtonRow);
			}
		}
		
		/// <summary>
		/// Same pattern as the other initializers: create the row with its parent, give it an empty
		/// cell collection, then build and add its single cell.
		/// </summary>
		public virtual void InitializeTopButtonRowElement()
		{
			if (_trTopButtonRow == null)
			{
				_trTopButtonRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trTopButtonRow",
					ParentElement = _frmMainFormTblMain
				};
				_trTopButtonRow.Cells = new MVCViewTableCellCollection();
				InitializeTopButtonRowCell1Element();
				_trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);
			}
		}
		
		/// <summary>
		/// The cell's parent is _trTopButtonRow, so this must run after the row has been assigned,
		/// as InitializeTopButtonRowElement does.
		/// </summary>
		public virtual void InitializeTopButtonRowCell1Element()
		{
			if (_trTopButtonRowTdCell1 == null)
			{
				_trTopButtonRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trTopButtonRow_tdCell1",
					ParentElement = _trTopButtonRow
				};
				_trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTopButtonRowCell1ToolBarElement();
				_trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TbToolBar);
			}
		}
    	
    	
    	/// <summary>
    	/// Builds the top toolbar, with the back link on the left and the save, save-and-return and
    	/// close-pop-up buttons on the right.
    	/// </summary>
    	public virtual void InitializeTopButtonRowCell1ToolBarElement()
        {
			if (_trTopButtonRowTdCell1TbToolBar == null)
			{
				// TranslatedTextFunction ignores folderName and wraps folderLabel unchanged, so
				// toolbar labels are shown as given, with no lookup.
				_trTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "trTopButtonRow_tdCell1_tbToolBar",
					ParentElement = _trTopButtonRowTdCell1,
					DefaultSelected = ToolBarEnum.TopSave,
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
				};
				// Each of the left, instruction and right groups is filled right after its element
				// is initialized, so the Add calls never receive a null field from a skipped
				// initializer.
				_trTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeTopButtonRowCell1ToolBarBackElement();
				_trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack);
				// Client script that hides the back link when the browser history holds only this
				// page, where going back would lead nowhere; the hard-coded selector must match
				// the back link's rendered id, so renaming the toolbar or link id without updating
				// this string leaves the link visible.
				_trTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
				{
					Content = "<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>"
				});
				_trTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				// Right-side order is Save, Save and Return, then Close Pop-Up, and the Add calls
				// fix that order.
				InitializeTopSaveElement();
				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnTopSave);
				InitializeTopSaveAndReturnElement();
				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnTopSaveAndReturn);
				InitializeTopButtonRowCell1ToolBarClosePopUpElement();
				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);
				// Called last, once both sides and the instructions are in place, so the hook
				// receives the fully populated toolbar.
				OnPageToolBarInitialize(_trTopButtonRowTdCell1TbToolBar);
			}
        }
		#endregion
	}
}
