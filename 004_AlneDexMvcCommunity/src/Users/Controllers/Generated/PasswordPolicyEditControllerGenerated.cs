/*
 * Defines the fixed identity of a password policy edit screen (release, area, controller, view and
 * screen code), declares a protected field for each element of its form layout, and builds the
 * breadcrumb trail shown above the form. InitializeBreadCrumbElement builds the trail once per
 * instance. It stores it in _breadcrumb and in ViewData, with a label for the current page
 * followed by links back to the password policy management screen and the admin dashboard.
 * BreadCrumbAvailabledScreenCodes returns those same two screen codes, in the same order, from a
 * list it also builds only once.
 */
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Filters;
using AlneDex.Mvc.Community.Users.Controllers;

#region Using

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Args.EventArgsParameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Args;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Args.EventArgsParameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Businesses.Services.Proxies;
using AlneDex.Mvc.Community.BusinessPartners.Controllers;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Filters;
using AlneDex.Mvc.Community.Configuration.Controllers;
using AlneDex.Mvc.Community.Deals.Controllers;
using AlneDex.Mvc.Community.Notifications.Controllers;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Reporting.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Args.EventArgsParameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Args;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Args.EventArgsParameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Businesses.Services.Proxies;
using AlneDex.Mvc.Community.BusinessPartners.Controllers;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Filters;
using AlneDex.Mvc.Community.Configuration.Controllers;
using AlneDex.Mvc.Community.Deals.Controllers;
using AlneDex.Mvc.Community.Notifications.Controllers;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Reporting.Controllers;
using AlneDex.Mvc.Community.Users.Models;

#endregion Using

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<PasswordPolicyEditModel>
	{
		/// <summary>
		/// Returned by AreaName and equal to the AreaName given to the management link's trigger,
		/// so the breadcrumb link and this screen route within the same area.
		/// </summary>
		private const string AREA_NAME = "Users";
		/// <summary>
		/// CONTROLLER_NAME and VIEW_NAME hold the same text, so the controller and the view it
		/// renders share one name.
		/// </summary>
		private const string CONTROLLER_NAME = "PasswordPolicyEdit";
		private const string VIEW_NAME = "PasswordPolicyEdit";

		/// <summary>
		/// Type argument of both toolbar widgets; each toolbar has one button or link field per
		/// member: a Save button, a ClosePopUp button and a Back link.
		/// </summary>
		public enum ToolbarEnum
		{
			Save,
			ClosePopUp,
			Back
		}

		/// <summary>
		/// Nullable, so a screen with no perspective or init action set can be told apart from an
		/// enum's default member.
		/// </summary>
		private PasswordPolicyEditPerspectiveEnum? _currentPerspective;
		private PasswordPolicyEditInitActionEnum? _currentInitAction;

		/// <summary>
		/// Root of the layout tree; each nested field name is its parent's name followed by the
		/// element's own prefix and id (Tbl, Tr, Td, Tb, Btn, Lnk), so _frmMainFormTblMainTable is
		/// the table inside this form.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;
		protected MVCViewTableRow _frmMainFormTblMainTableTrPTTopButtonLineR;
		protected MVCViewTableCell _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1;
		/// <summary>
		/// The top toolbar's Save button is held in _btnSave, named by its own id rather than by
		/// the path, while its other two elements follow the path naming.
		/// </summary>
		protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar;
		protected MVCViewButton _btnSave;
		protected MVCViewButton _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp;
		protected MVCViewLink _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack;
		protected MVCViewTableRow _frmMainFormTblMainTableTrPTR;
		protected MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC;
		protected MVCViewSpan _spnPageTitle;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainR;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainC;
		protected MVCViewTable _frmMainFormTblMainTableTrMainRTdMainCTblContentT;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1;
		/// <summary>
		/// Fieldset holding a single row of three cells: the policy name label, its text box, and a
		/// third cell.
		/// </summary>
		protected MVCViewFieldSet _fdsPIFSP2Gen;
		protected MVCViewTable _fdsPIFSP2GenTblPIT;
		protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR1;
		protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC1;
		protected MVCViewLabel _lblPolicyNameGen;
		protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC2;
		protected MVCViewTextBox _txtPolicyName;
		protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC3;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2;
		protected MVCViewFieldSet _fdsSIFSP2Gen;
		protected MVCViewTable _fdsSIFSP2GenTblSIT;
		protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR1;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC1;
		protected MVCViewLabel _lblPasswordLengthinDigitsGen;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC2;
		/// <summary>
		/// Numeric box for the password length; its label sits in the cell before it in the same
		/// row.
		/// </summary>
		protected MvcViewNumericBox _nbxPasswordLength;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC3;
		protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC4;
		protected MVCViewLabel _lblPasswordValidationPeriodGen;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5;
		/// <summary>
		/// Nested table inside cell SIC5 places the validation period numeric box and its type
		/// select in two cells of one row, so both share the single value cell of the outer row.
		/// </summary>
		protected MVCViewTable _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1;
		protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1;
		protected MvcViewNumericBox _nbxPasswordValidationPeriod;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2;
		protected MVCViewSelect _selPasswordValidationPeriodType;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC6;
		protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2A;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2ATdSIC4A;
		protected MVCViewLabel _lblRecoveryAttemptsLimitGen;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2ATdSICTC1A;
		protected MvcViewNumericBox _nbxRecoveryAttemptsLimit;
		protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2A1;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2A1TdSIC4A1;
		protected MVCViewLabel _lblRecoveryTimeBlockedGen;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1;
		/// <summary>
		/// Same nesting as the validation period: one inner row pairs the blocked-time numeric box
		/// with its type select.
		/// </summary>
		protected MVCViewTable _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1;
		protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdRecoveryTimeBlockedCellNumberBox;
		protected MvcViewNumericBox _nbxRecoveryTimeBlocked;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdSICTC2A1;
		protected MVCViewSelect _selRecoveryTimeBlockedType;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2A1TdSIC6A1;
		protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR3;
		protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR3TdSIC9;
		protected MVCViewFieldSet _fdsPCFSP2Gen;
		protected MVCViewTable _fdsPCFSP2GenTblPCT;
		protected MVCViewTableRow _fdsPCFSP2GenTblPCTTrPCR1;
		protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR1TdPCC1;
		/// <summary>
		/// Heading label in its own row, followed by three rows that each pair a check box with its
		/// label: letters, numbers, then special characters.
		/// </summary>
		protected MVCViewLabel _lblThePasswordMustContainAtLeastOGen;
		protected MVCViewTableRow _fdsPCFSP2GenTblPCTTrPCR2;
		protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR2TdPCC2;
		protected MVCViewCheckBox _chkContainLetters;
		protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR2TdSIC3;
		protected MVCViewLabel _lblLettersGen;
		protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR2TdSIC4;
		protected MVCViewTableRow _fdsPCFSP2GenTblPCTTrPCR3;
		protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR3TdPCC5;
		protected MVCViewCheckBox _chkContainNumbers;
		protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR3TdSIC6;
		protected MVCViewLabel _lblNumbersGen;
		protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR3TdSIC7;
		protected MVCViewTableRow _fdsPCFSP2GenTblPCTTrPCR4;
		protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR4TdPCC8;
		protected MVCViewCheckBox _chkContainSpecialCharacters;
		protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR4TdSIC9;
		protected MVCViewLabel _lblSpecialCharactersGen;
		protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR4TdSIC10;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3;
		protected MVCViewFieldSet _fdsAFPFSP2Gen;
		protected MVCViewTable _fdsAFPFSP2GenTblAFPT;
		protected MVCViewTableRow _fdsAFPFSP2GenTblAFPTTrAFPR1;
		protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1;
		/// <summary>
		/// Info image and warning label share one cell in the first row of this fieldset.
		/// </summary>
		protected MVCViewImage _imgInfoTarget;
		protected MVCViewLabel _lblLocationWarning;
		protected MVCViewTableRow _fdsAFPFSP2GenTblAFPTTrAFPR2;
		protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4;
		protected MVCViewCheckBox _chkSetAsDefault;
		protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5;
		protected MVCViewLabel _lblSetAsPlatformDefaultGen;
		protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6;
		/// <summary>
		/// Named by its own id instead of the path, so its cell's name _trLocationRowTdAFPC7 starts
		/// from this short name.
		/// </summary>
		protected MVCViewTableRow _trLocationRow;
		protected MVCViewTableCell _trLocationRowTdAFPC7;
		protected MVCViewFieldSet _fdsPAPFSP2Gen;
		protected MVCViewTable _fdsPAPFSP2GenTblPAPT;
		protected MVCViewTableRow _fdsPAPFSP2GenTblPAPTTrPAPR1;
		protected MVCViewTableCell _fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1;
		protected MVCViewImage _imgInfsysaRix;
		protected MVCViewLabel _lblTheSelectedPortalsAreWhereThisGen;
		protected MVCViewTableRow _fdsPAPFSP2GenTblPAPTTrPAPR2;
		protected MVCViewTableCell _fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2;
		/// <summary>
		/// Add/remove list for portals, placed in the second row below an info image and
		/// explanatory label; the marketplace fieldset below repeats this layout.
		/// </summary>
		protected MVCViewAddRemoveList _fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2ArlPortals;
		protected MVCViewFieldSet _fdsPAMFSP2Gen;
		protected MVCViewTable _fdsPAMFSP2GenTblPAMT;
		protected MVCViewTableRow _fdsPAMFSP2GenTblPAMTTrPAMR1;
		protected MVCViewTableCell _fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1;
		protected MVCViewImage _imgInfoMarketplace;
		protected MVCViewLabel _lblTheSelectedMarketplacesAreWherGen;
		protected MVCViewTableRow _fdsPAMFSP2GenTblPAMTTrPAMR2;
		protected MVCViewTableCell _fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2;
		protected MVCViewAddRemoveList _fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2ArlMarketplaces;
		protected MVCViewFieldSet _fdsPACFSP2Gen;
		protected MVCViewTable _fdsPACFSP2GenTblPACT;
		protected MVCViewTableRow _fdsPACFSP2GenTblPACTTrPACR1;
		protected MVCViewTableCell _fdsPACFSP2GenTblPACTTrPACR1TdPACC1;
		protected MVCViewImage _imgInfoCompany;
		protected MVCViewLabel _lblTheSelectedCompaniesAreWhereThGen;
		protected MVCViewTableRow _fdsPACFSP2GenTblPACTTrPACR2;
		protected MVCViewTableCell _fdsPACFSP2GenTblPACTTrPACR2TdPACC2;
		/// <summary>
		/// The company fieldset uses separate add and remove buttons in one cell, with the grid in
		/// the next row, instead of an add/remove list.
		/// </summary>
		protected MVCViewButton _btnAddCompany;
		protected MVCViewButton _btnRemoveCompany;
		protected MVCViewTableRow _fdsPACFSP2GenTblPACTTrPACR3;
		protected MVCViewTableCell _fdsPACFSP2GenTblPACTTrPACR3TdPACC3;
		protected MVCViewGrid _grdCompanies;
		protected MVCViewTableRow _frmMainFormTblMainTableTrPTButtonLine;
		protected MVCViewTableCell _frmMainFormTblMainTableTrPTButtonLineTdPTBL;
		/// <summary>
		/// Bottom toolbar, typed by the same ToolbarEnum and holding the same three elements as the
		/// top toolbar; all three of its fields follow the path naming.
		/// </summary>
		protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder;
		protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave;
		protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack;
		protected MVCViewDiv _frmMainFormDivHidden;
		protected MVCViewLabel _lblPasswordValidationPeriodTypeGen;
		protected MVCViewLabel _lblRecoveryTimeBlockedTypeGen;

		/// <summary>
		/// Returning null means no toolbar item is marked as selected; a subclass can override this
		/// to return one of ToolbarEnum's members.
		/// </summary>
		protected virtual ToolbarEnum? GetToolbarSelectedItem()
		{
			return null;
		}

		/// <summary>
		/// Same release value given to both breadcrumb triggers.
		/// </summary>
		public override string ReleaseName { get { return "Community";} }

		public override string AreaName { get { return AREA_NAME;} }

		public override string ControllerName { get { return CONTROLLER_NAME;} }

		public override string ViewName { get { return VIEW_NAME;} }

		/// <summary>
		/// Release, area and controller joined with dots; the breadcrumb label's id at the top of
		/// the trail uses this as its prefix.
		/// </summary>
		public override string ScreenCode { get { return "Community.Users.PasswordPolicyEdit";} }

		private long? _updateId;

		/// <summary>
		///Key identifier for update operation.
		/// </summary>
		public long? UpdateId
		{
			get
			{
				return _updateId;
			}
			set
			{
					// Any value, including null, zero or a negative number, is stored as given;
					// nothing here checks it.
					_updateId = value;
			}
		}

		/// <summary>
		/// Builds only while _breadcrumb is null, so a second call on the same instance skips
		/// everything, adds no duplicate entries and does not set ViewData again. The nesting adds
		/// entries to _list in this order: current page label, management link, dashboard link.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (this._breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb()
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};

				// A plain label with no OnClick trigger, so the entry for the current page is not
				// clickable.
				MVCViewLabel __Label_MVCViewLabel = new MVCViewLabel("Community.Users.PasswordPolicyEdit.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel"
				};
				// Literal text wrapped in StringValueWrapper, assigned after construction rather
				// than in the initializer as the links do.
				__Label_MVCViewLabel.Text = new StringValueWrapper("Password Policy Edit");
				_breadcrumb._list.Add(__Label_MVCViewLabel);
				{
					MVCViewLink __linkToPasswordPolicyManagement = new MVCViewLink("Community.Users.PasswordPolicyManagement.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Password Policy Management"),
						CssClass = "BreadCrumbLink"
					};
					_breadcrumb._list.Add(__linkToPasswordPolicyManagement);
					{
						// Clicking the management link redirects to the Index action of
						// PasswordPolicyManagement in the Users area and Community release.
						MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName = "Index",
							AreaName = "Users",
							ControllerName = "PasswordPolicyManagement",
							ReleaseName = "Community"
						};
						__linkToPasswordPolicyManagement.OnClick.Add(trigger);
						// ScreenCodes receives the codes in the same order as the links, matching
						// the list from BreadCrumbAvailabledScreenCodes.
						_breadcrumb.ScreenCodes.Add("Community.Users.PasswordPolicyManagement");
						{
							MVCViewLink __linkToAdminDashboard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
							{
								Controller = this,
								Text = new StringValueWrapper("Admin Dashboard"),
								CssClass = "BreadCrumbLink"
							};
							_breadcrumb._list.Add(__linkToAdminDashboard);
							{
								// Redirect for the dashboard link: the Index action of
								// AdminDashboard in the Common area, same release.
								MVCViewElementRedirectToActionTrigger dashboardTrigger = new MVCViewElementRedirectToActionTrigger()
								{
									Controller = this,
									ActionName = "Index",
									AreaName = "Common",
									ControllerName = "AdminDashboard",
									ReleaseName = "Community"
								};
								__linkToAdminDashboard.OnClick.Add(dashboardTrigger);
								_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
								// Set only after all three entries exist, so the view reads a
								// complete trail under the "breadcrumbKey" key.
								ViewData["breadcrumbKey"] = this._breadcrumb;
							}
						}
					}
				}
			}
		}

		 	/// <summary>
		 	/// Instance cache for the screen code list; null until the first call below.
		 	/// </summary>
		 	List<string> availableScreenCodes = null;
		/// <summary>
		/// Builds the list on the first call and then returns that same list object every time, so
		/// a caller that changes it changes what later calls return.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				  availableScreenCodes = new List<string>();
				  // Codes are added in the same order as the breadcrumb links, management first,
				  // then the dashboard.
				  availableScreenCodes.Add("Community.Users.PasswordPolicyManagement");
				  availableScreenCodes.Add("Community.Common.AdminDashboard");

			}
			return availableScreenCodes;
		}
	}
}
