/*
 * Base MVC controller for a screen that creates or edits a publicity amendment, made of a company
 * lookup, an activation date and an expiration date. The Initialize…Element methods build a tree
 * of view elements (form, outer table, header toolbar, content fieldset with three
 * label/field/validation rows, footer toolbar); each is guarded by a null check, so repeated calls
 * reuse the cached element until CleanElements clears the fields. Create and Update build the
 * model with an init action and a perspective, check credits and run before/after hooks;
 * InitModelInternal loads data from the tendering service through FillModel. Save binds posted
 * form data, validates the amendment's nodes and hands off to the overridable SaveInternal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Resources;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using CompaniesModel = AlneDex.Mvc.Community.Companies.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract, so a derived controller supplies the real behaviour by overriding the virtual
	/// hooks below, such as GetToolbarSelectedItem, SaveInternal, AddValidationNodesForSave,
	/// ProcessUpdateBoundArguments and the Initialize…Element methods themselves.
	/// </summary>
	public abstract class PublicityAmendmentEditControllerGenerated : CommunityControllerBase<PublicityAmendmentEditModel>
	{
		#region Toolbar Enum

		/// <summary>
		/// Item type for both toolbar widgets; the header toolbar sets Save as its default
		/// selection and the footer toolbar copies that default and the same Selected delegate from
		/// the header.
		/// </summary>
		protected enum ToolbarEnum
		{
			Back = 0,
			Save = 1,
			ClosePopUp = 2,
		}
		#endregion
		#region Constants

		/// <summary>
		/// Area and controller names are reused beyond the properties below: in the auto-complete
		/// trigger's AreaName and in the callback URL built for the company search dialog.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "PublicityAmendmentEdit";
		private const string VIEW_NAME = "PublicityAmendmentEdit";

		#endregion

		#region Fields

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
		/// Composed from the release, area and controller names, giving
		/// "Community.Tendering.PublicityAmendmentEdit"; Save, Create, Update and
		/// OnCompanyAutoComplete append their own suffix to this for credit charging.
		/// </summary>
		public override string ScreenCode
		{
			get { return "Community" + "." + AREA_NAME + "." + CONTROLLER_NAME; }
		}

		/// <summary>
		/// Read by CreateModel and as the left side of the ?? fallbacks in Create and Update; while
		/// null, Create uses the Create perspective and Update the Update perspective.
		/// </summary>
		private PublicityAmendmentEditPerspectiveEnum? _currentPerspective = null;
		private PublicityAmendmentEditInitActionEnum? _currentInitAction = null;

		/// <summary>
		/// Cached view elements, one per node of the form tree; null means "not built yet", which
		/// is what every Initialize…Element method tests before building, and CleanElements sets
		/// them all back to null.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblTable;
		protected MVCViewTableRow _frmMainFormTblTableTrTableHeaderToolbarRow;
		protected MVCViewTableCell _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1;
		/// <summary>
		/// Header toolbar widget; it must be assigned before its children are built, because the
		/// Save, Close and Back elements take it as their ParentElement.
		/// </summary>
		protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar;
		protected MVCViewButton _btnSave;
		protected MVCViewButton _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarBtnClosePopUp;
		protected MVCViewLink _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarLnkBack;
		protected MVCViewTableRow _frmMainFormTblTableTrTableContentRow;
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCell;
		protected MVCViewFieldSet _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet;
		protected MVCViewTable _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable;
		protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0;
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1;
		protected MVCViewLabel _lblCompanyLabel;
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2;
		protected MVCViewLookup _lkpCompany;
		protected MVCViewHidden _hdnCompanyHidden;
		protected MVCViewTextBox _txtCompanyText;
		protected MVCViewButton _btnCompanyButton;
		protected MVCViewSpan _lkpCompanyAcplAutoComplete3SpnItemCompanyName;
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell3;
		protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1;
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1;
		protected MVCViewLabel _lblActiveFromLabel;
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2;
		protected MVCViewDateTimeBox _dtmbActiveFrom;
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell3;
		protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2;
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1;
		protected MVCViewLabel _lblActiveUntilLabel;
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2;
		protected MVCViewDateTimeBox _dtmbActiveUntil;
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell3;
		protected MVCViewTableRow _frmMainFormTblTableTrTableFooterToolbarRow;
		protected MVCViewTableCell _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1;
		/// <summary>
		/// Footer toolbar widget; it mirrors the header toolbar with its own Save, Close and Back
		/// elements under separate Ids.
		/// </summary>
		protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder;
		protected MVCViewButton _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSave;
		protected MVCViewButton _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp;
		protected MVCViewLink _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack;

		/// <summary>
		/// Set by Update from its id argument and read by FillInitModelRequestMessage, so Update
		/// has to store it before InitModel runs for the request to carry the id.
		/// </summary>
		private long? _updateId = null;
		/// <summary>
		/// Holds the text typed into the company lookup, stored by OnCompanyAutoComplete from its
		/// query argument so overriding code can read it through the property below.
		/// </summary>
		private string _onCompanyAutoCompleteinputText = null;


		#endregion

		#region Constructors



		#endregion

		#region Properties

		/// <summary>
		/// Default returns null; the header toolbar's Selected delegate calls this each time it is
		/// evaluated, and the footer toolbar shares that same delegate, so one override drives both
		/// toolbars.
		/// </summary>
		protected virtual ToolbarEnum? GetToolbarSelectedItem()
		{
			return null;
		}

		public string OnCompanyAutoCompleteinputText
		{
			get { return _onCompanyAutoCompleteinputText; }
			set { _onCompanyAutoCompleteinputText = value; }
		}


		#endregion

		#region Initialize Elements

		/// <summary>
		/// Builds the breadcrumb once per controller instance: a title label for the current
		/// perspective, then links to the management screen and the admin dashboard, each
		/// registering its screen code; the result is stored in ViewData under "breadcrumbKey" for
		/// the view to render.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
				#region breadcrumb.Label populate

				{
					// The sentence code embeds the current perspective, so in the Create
					// perspective it reads
					// "Community.Tendering.PublicityAmendmentEdit.Create_Title".
					var label = new MVCViewLabel("Community.Tendering.PublicityAmendmentEdit." + Model.CurrentPerspective + "_Title") { Controller = this, CssClass = "BreadCrumbLabel" };
					// The title is deferred in a delegate and resolved when the text is read; the
					// placeholder method returns null for perspectives other than Create and
					// Update, so this delegate relies on one of those two being current.
					label.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", label).Value);
					_breadcrumb._list.Add(label);
				}
				#endregion
				#region breadcrumb.Link populate

				{
					// Link text is a fixed English string; the constructor argument has the same
					// dotted form as the sentence codes assigned elsewhere in this class.
					var link = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Publicity Amendment Management"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(link);
					{
						// Clicking the link redirects to the Index action of the management
						// controller in the Tendering area of the Community release.
						var trigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "PublicityAmendmentManagement", ReleaseName = "Community" };
						link.OnClick.Add(trigger);
					}
					// Registers the target screen's code with the breadcrumb alongside the link,
					// and the same code appears in BreadCrumbAvailabledScreenCodes.
					_breadcrumb.ScreenCodes.Add("Community.Tendering.PublicityAmendmentManagement");
				}
				#endregion
				#region breadcrumb.Link populate

				{
					var link = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(link);
					{
						var trigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
						link.OnClick.Add(trigger);
					}
					_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				}
				#endregion

				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		/// <summary>
		/// Lazily filled cache for the method below.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Returns the two screen codes the breadcrumb links point to; the list is created on first
		/// call and the same instance is returned afterwards, so a caller that modifies it changes
		/// what later calls see.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Tendering.PublicityAmendmentManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// Root of the element tree; it builds the whole table beneath it through one nested call
		/// and stores the form in ViewData["frmMainForm"], the key the view uses to find it.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm.Table populate

				InitializeMainFormTableElement();
				// Adding the table after it is built keeps the form's child list holding fully
				// populated elements.
				_frmMainForm.ChildElements.Add(_frmMainFormTblTable);
				#endregion

				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// The three rows are added in header, content, footer order, which is their render order;
		/// the header row must be built before the footer because the footer toolbar copies
		/// settings from the header toolbar.
		/// </summary>
		public virtual void InitializeMainFormTableElement()
		{
			if (_frmMainFormTblTable == null)
			{
				// ParentElement reads _frmMainForm at this moment, so building the table before
				// the form leaves it without a parent.
				_frmMainFormTblTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
				_frmMainFormTblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable.TableHeaderToolbarRow populate

				InitializeMainFormTableTableHeaderToolbarRowElement();
				_frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRow);
				#endregion
				#region frmMainForm_tblTable.TableContentRow populate

				InitializeMainFormTableTableContentRowElement();
				_frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRow);
				#endregion
				#region frmMainForm_tblTable.TableFooterToolbarRow populate

				InitializeMainFormTableTableFooterToolbarRowElement();
				_frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrTableFooterToolbarRow);
				#endregion

			}
		}

		public virtual void InitializeMainFormTableTableHeaderToolbarRowElement()
		{
			if (_frmMainFormTblTableTrTableHeaderToolbarRow == null)
			{
				// Same pattern as every container below: create the element with its parent,
				// create an empty child collection, then build and add each child in order.
				_frmMainFormTblTableTrTableHeaderToolbarRow = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow", ParentElement = _frmMainFormTblTable };
				_frmMainFormTblTableTrTableHeaderToolbarRow.Cells = new MVCViewTableCellCollection();
				#region frmMainForm_tblTable_trTableHeaderToolbarRow.TableHeaderToolbarCell1 populate

				InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1Element();
				_frmMainFormTblTableTrTableHeaderToolbarRow.Cells.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1);
				#endregion

			}
		}

		public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1Element()
		{
			if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 == null)
			{
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1", ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRow };
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1.Toolbar populate

				InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1ToolbarElement();
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1.ChildElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar);
				#endregion

			}
		}

		public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1ToolbarElement()
		{
			if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar == null)
			{

				// The widget gets an empty string as its constructor argument, unlike the labels
				// and buttons that receive a sentence code.
				var element = new MVCViewToolBarWidget<ToolbarEnum>("") { Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbToolbar", ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 };

				// Default selection is Save; the Selected delegate below consults
				// GetToolbarSelectedItem, whose default returns null.
				element.DefaultSelected = ToolbarEnum.Save;
				element.Selected = () => GetToolbarSelectedItem();
				element.ReleaseName = "Community";
				// Toolbar labels are shown as given: the translation function wraps the label text
				// without looking it up.
				element.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);

				// The field is assigned before the children are built so their ParentElement
				// references point at this widget rather than null.
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar = element;
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar.LeftElements = new MVCViewElementCollection();
				#region frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbToolbar.ToolbarBack populate

				// Back goes in the left group; Save and Close are added to the right group
				// afterwards, in that order.
				InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1ToolbarBackElement();
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar.LeftElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarLnkBack);
				// Adds a browser script that uses jQuery's $ to hide the Cancel link when the
				// browser history has a single entry, that is when the page was opened with
				// nothing to go back to; the selector must match the link's Id exactly.
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbToolbar_lnkBack').hide(); </script>" });
				#endregion
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar.RightElements = new MVCViewElementCollection();
				#region frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbToolbar.Save populate

				InitializeSaveElement();
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar.RightElements.Add(_btnSave);
				#endregion
				#region frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbToolbar.ToolbarClosePopUp populate

				InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1ToolbarClosePopUpElement();
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar.RightElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarBtnClosePopUp);
				#endregion

				// Hook called after both element groups are filled, so an override sees the
				// complete toolbar.
				OnPageToolBarInitialize(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar);
			}
		}

		/// <summary>
		/// Builds the header Save button: clicking posts the form by Ajax to this controller's Save
		/// action while the form is blocked. Its caption depends on the perspective, "Create &amp;
		/// Back" for Create and "Update &amp; Back" for Update, and the service action name is
		/// handed to the base class with the button.
		/// </summary>
		public virtual void InitializeSaveElement()
		{
			if (_btnSave == null)
			{
				var triggerAction_1 = new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true };
				// Help text and tooltip come from the perspective placeholders, which give empty
				// strings for "SaveButton" in Create and Update and null in any other perspective.
				_btnSave = new MVCViewButton(null) { Controller = this, Id = "btnSave", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar, HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"), Title = InitializePerspectivePlaceholderToolTip("SaveButton") };

				// Besides returning the caption, the placeholder call sets the button's sentence
				// code, for example "Community.Tendering.PublicityAmendmentEdit.Update_SaveButton"
				// in Update.
				_btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);

				InitializePerspectivePlaceholderValue("SaveButton", _btnSave);

				#region Save Actions

				_btnSave.OnClick.Add(triggerAction_1);
				#endregion

				// Passes the "PublicityAmendmentEdit.Save" service action together with the button
				// to the base class, the same call made for the footer Save button.
				GetServiceActionConfiguration(new string[] {
					"PublicityAmendmentEdit.Save" }, _btnSave);
			}
		}

		/// <summary>
		/// Builds the header Close button, which clicks through to the browser function
		/// CloseModalSupportView. Visibility is a delegate read when the button is rendered: it is
		/// shown when the model says the view is a popup or when the controller is a support
		/// controller.
		/// </summary>
		public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1ToolbarClosePopUpElement()
		{
			if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarBtnClosePopUp == null)
			{

				var text = new StringValueWrapper("Close");
				// The delegate reads Model.DisplayViewAsPopup.Value.Value, so that node and its
				// value are expected to be present whenever visibility is evaluated.
				var element = new MVCViewButton("Community.Tendering.PublicityAmendmentEdit.frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbToolbar_btnClosePopUp") { Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbToolbar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar, HelpText = text, Title = text, Text = text };

				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarBtnClosePopUp = element;
				// Runs only when the text is a StringFormatValueWrapper: each format value becomes
				// an entry with an empty SentenceCode and the value, null values turning into
				// empty strings, and the list is serialized into the data-sentencevalues
				// attribute.
				if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var lstValues = new List<Object>();
					var textWrapper = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var val in textWrapper.Values)
					{
						lstValues.Add(new { SentenceCode = "", Value = val.HasValue ? val.Value : string.Empty });
					}
					_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
				}

				#region Close Actions

				var triggerAction_2 = new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" };
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarBtnClosePopUp.OnClick.Add(triggerAction_2);
				#endregion
			}
		}

		/// <summary>
		/// Builds the header Cancel link, which redirects to the referring page when clicked; the
		/// same pattern is repeated for the footer link.
		/// </summary>
		public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1ToolbarBackElement()
		{
			if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarLnkBack == null)
			{
				// The referrer is a delegate over Model.PreviousContextUrl, so the URL is read
				// when the trigger runs, not when the link is built.
				var triggerAction_3 = new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = new Func<UrlValueWrapper>(() => Model.PreviousContextUrl) };

				var text = new StringValueWrapper("Cancel");
				// OpenInNewWindow is fixed to false, so the redirect stays in the current window;
				// the Id here is the one the history script in the toolbar targets.
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarLnkBack = new MVCViewLink("Community.Tendering.PublicityAmendmentEdit.nullCancel") { Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbToolbar_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar, HelpText = text, Title = text, Text = text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarLnkBack.Text is StringFormatValueWrapper)
				{
					var lstValues = new List<Object>();
					var textWrapper = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarLnkBack.Text as StringFormatValueWrapper;
					foreach (var val in textWrapper.Values)
					{
						lstValues.Add(new { SentenceCode = "", Value = val.HasValue ? val.Value : string.Empty });
					}
					_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
				}

				#region Back Actions

				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarLnkBack.OnClick.Add(triggerAction_3);
				#endregion
			}
		}

		/// <summary>
		/// Content row of the outer table; it holds a single cell with the company and dates
		/// fieldset.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowElement()
		{
			if (_frmMainFormTblTableTrTableContentRow == null)
			{
				_frmMainFormTblTableTrTableContentRow = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow", ParentElement = _frmMainFormTblTable };
				_frmMainFormTblTableTrTableContentRow.Cells = new MVCViewTableCellCollection();
				#region frmMainForm_tblTable_trTableContentRow.TableContentCell populate

				InitializeMainFormTableTableContentRowTableContentCellElement();
				_frmMainFormTblTableTrTableContentRow.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCell);
				#endregion

			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellElement()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCell == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCell = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell", ParentElement = _frmMainFormTblTableTrTableContentRow };
				_frmMainFormTblTableTrTableContentRowTdTableContentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell.CompanyDatesSectionFieldSet populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCell.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet);
				#endregion

			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetElement()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet == null)
			{
				// The fieldset's sentence code and its English legend set below label the whole
				// company and dates section.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet = new MVCViewFieldSet(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCell, SentenceCode = "Community.Tendering.PublicityAmendmentEdit.frmMainForm_tblTable_trTableContentRow_tdTableContentCell_swCompanyDatesSection" };

				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet.Legend = new StringValueWrapper("Publicity Amendment Company Identification and Dates");

				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet.CompanyDatesSectionTable populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable);
				#endregion

			}
		}

		/// <summary>
		/// Inner form table with three rows, each split into a Label, a Field and a Validation
		/// cell: row 0 is the company lookup, row 1 the activation date, row 2 the expiration date.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableElement()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable", CssClass = "Form", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet };
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable.CompanyDatesSectionTableRow0 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0);
				#endregion
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable.CompanyDatesSectionTableRow1 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1);
				#endregion
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable.CompanyDatesSectionTableRow2 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2);
				#endregion

			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0 == null)
			{
				// Row 0 builds its label cell first; that order matters because the lookup in the
				// next cell takes the company label as its AssociatedLabel.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable };
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0.CompanyDatesSectionTableRow0Cell1 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell1Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1);
				#endregion
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0.CompanyDatesSectionTableRow0Cell2 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell2Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2);
				#endregion
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0.CompanyDatesSectionTableRow0Cell3 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell3Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell3);
				#endregion

			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell1Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0 };
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0_tdCell1.CompanyLabel populate

				InitializeCompanyLabelElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1.ChildElements.Add(_lblCompanyLabel);
				#endregion

			}
		}

		/// <summary>
		/// Company label; AssociatedElementId must match the Id of the lookup's text box,
		/// "txtCompanyText", for the label to point at that input.
		/// </summary>
		public virtual void InitializeCompanyLabelElement()
		{
			if (_lblCompanyLabel == null)
			{
				var text = new StringValueWrapper("Company");
				_lblCompanyLabel = new MVCViewLabel("Community.Tendering.PublicityAmendmentEdit.lblCompanyLabel") { Controller = this, Id = "lblCompanyLabel", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1, HelpText = text, Title = text, Text = text, AssociatedElementId = "txtCompanyText" };
				if (_lblCompanyLabel.Text is StringFormatValueWrapper)
				{
					var lstValues = new List<Object>();
					var textWrapper = _lblCompanyLabel.Text as StringFormatValueWrapper;
					foreach (var val in textWrapper.Values)
					{
						lstValues.Add(new { SentenceCode = "", Value = val.HasValue ? val.Value : string.Empty });
					}
					_lblCompanyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
				}
			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell2Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0 };
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0_tdCell2.Company populate

				InitializeCompanyElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2.ChildElements.Add(_lkpCompany);
				#endregion

			}
		}

		/// <summary>
		/// Builds the company lookup from four parts: a hidden field bound to the amendment's
		/// BuyerCompanyId, a text box bound to OwnerCompanyName, a button opening the company
		/// search dialog, and an auto-complete list filled from Model.AutoCompleteCompanies. The
		/// lookup is assigned to its field before the parts are built because each part names it as
		/// ParentElement.
		/// </summary>
		public virtual void InitializeCompanyElement()
		{
			if (_lkpCompany == null)
			{
				// ValueNode is a delegate so the node is read when needed; Value and HiddenValue
				// below are read now and need Model.CurrentPublicityAmendment to have a value.
				var element = new MVCViewLookup(null) { Controller = this, Id = "lkpCompany", ValueNode = new Func<INode>(() => Model.OwnerCompanyName), ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2 };

				element.DisplayButton = true;
				element.Value = Model.OwnerCompanyName;
				element.HiddenValue = Model.CurrentPublicityAmendment.Value.BuyerCompanyId;
				element.RemoveInputText = true;

				_lkpCompany = element;

				// Auto-complete trigger: an Ajax GET to OnCompanyAutoComplete with an inputText
				// argument read from the text box and URI-encoded. The text box does not exist yet
				// at this point, so the argument's Element is a delegate that finds
				// _txtCompanyText later.
				var triggerAction_1 = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "PublicityAmendmentEdit",
					ActionName = "OnCompanyAutoComplete",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument() { Name = "inputText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCompanyText, AddEncodeUri = true } }
					}
				};

				// Relies on the label cell having been built first, which the row 0 builder
				// guarantees by creating cell 1 before cell 2.
				this._lkpCompany.AssociatedLabel = _lblCompanyLabel;
				#region hiddenfield
				InitializeCompanyHiddenElement();
				_lkpCompany.HiddenField = _hdnCompanyHidden;
				// Each part gets this controller assigned after being attached, as the lookup
				// itself did.
				_lkpCompany.HiddenField.Controller = this;
				#endregion
				#region textfield

				InitializeCompanyTextElement();
				_lkpCompany.TextField = _txtCompanyText;
				_lkpCompany.TextField.Controller = this;
				#endregion
				#region openview			
				InitializeCompanyButtonElement();
				_lkpCompany.OpenViewButton = _btnCompanyButton;
				_lkpCompany.OpenViewButton.Controller = this;
				#endregion
				#region autocomplete
				_lkpCompany.AutoComplete.Controller = this;


				// The auto-complete trigger is bound to the lookup here rather than added to an
				// OnClick list like the button triggers.
				_lkpCompany.BindTrigger = triggerAction_1;


				// Builds one auto-complete row per search result at the given index: a single
				// column whose data keys carry the company id under "HiddenValue" and the company
				// name under "TextValue", plus a span showing the name.
				MVCViewAutoCompleteRowCreator<CompaniesModel.CompanySearchQueryQueryResultSetModelValueNode> rowCreator_3 = (rowIdxAutoComplete3, item) =>
				{
					var row = new MVCViewAutoCompleteRow(_lkpCompany.AutoComplete, rowIdxAutoComplete3, null);
					var column = new MVCViewAutoCompleteColumn(row, null);
					column.DataKeyValues.Add("HiddenValue", item.Value.CompanyId);
					column.DataKeyValues.Add("TextValue", item.Value.Name);
					row.Columns.Add(column);
					#region CompanyNameParent populate
					var elementSpan = InitializeCompanyAutoComplete3ItemCompanyNameElement(row, item, rowIdxAutoComplete3);
					column.Elements.Add(elementSpan);
					#endregion
					return row;
				};

				// The row creator wraps the model's auto-complete result set and the per-item
				// builder above, so rows come from whatever Model.AutoCompleteCompanies holds when
				// rows are produced.
				_lkpCompany.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<CompaniesModel.CompanySearchQueryQueryResultSetModelValueNode, CompaniesModel.CompanySearchQueryQueryResultSetModel>(Model.AutoCompleteCompanies, rowCreator_3);
				#endregion

				// Runs after the text box builder has already set an identifier on the same node
				// with just a Name; this later assignment replaces it with one that also carries
				// the label and sentence code. Nothing is set when the node is missing or
				// disabled.
				if ((object)Model.OwnerCompanyName != null && Model.OwnerCompanyName.IsEnabled)
				{
					var valueNodeId_1 = new MVCViewElementNodeIdentifier((INode)Model.OwnerCompanyName) { Name = "txtCompanyText", Label = new StringValueWrapper("Company"), SentenceCode = new StringValueWrapper("Community.Tendering.PublicityAmendmentEdit.lblCompanyLabel") };
					Model.OwnerCompanyName.NodeId = valueNodeId_1;
				}
			}
		}

		/// <summary>
		/// Hidden part of the lookup, holding the amendment's BuyerCompanyId.
		/// </summary>
		public virtual void InitializeCompanyHiddenElement()
		{
			if (_hdnCompanyHidden == null)
			{


				var element = new MVCViewHidden(null) { Controller = this, Id = "hdnCompanyHidden", Name = "hdnCompanyHidden", ValueNode = new Func<INode>(() => Model.CurrentPublicityAmendment.Value.BuyerCompanyId), ParentElement = _lkpCompany };
				element.Value = Model.CurrentPublicityAmendment.Value.BuyerCompanyId;

				_hdnCompanyHidden = element;

				// Its identifier uses the Name "txtCompanyText", not the hidden field's own name,
				// so the company id node is tied to the visible text box of the lookup.
				if (Model.CurrentPublicityAmendment.HasValue && (object)Model.CurrentPublicityAmendment.Value.BuyerCompanyId != null && Model.CurrentPublicityAmendment.Value.BuyerCompanyId.IsEnabled)
				{
					var valueNodeId_1 = new MVCViewElementNodeIdentifier((INode)Model.CurrentPublicityAmendment.Value.BuyerCompanyId) { Label = new StringValueWrapper("Company"), Name = "txtCompanyText" };
					Model.CurrentPublicityAmendment.Value.BuyerCompanyId.NodeId = valueNodeId_1;
				}
			}
		}

		/// <summary>
		/// Visible text part of the lookup, showing OwnerCompanyName; its Id and Name
		/// "txtCompanyText" are the values the label, the auto-complete argument and the node
		/// identifiers refer to.
		/// </summary>
		public virtual void InitializeCompanyTextElement()
		{
			if (_txtCompanyText == null)
			{

				var text = new StringValueWrapper("");
				var element = new MVCViewTextBox("Community.Tendering.PublicityAmendmentEdit.txtCompanyText") { Controller = this, Id = "txtCompanyText", Name = "txtCompanyText", ValueNode = new Func<INode>(() => Model.OwnerCompanyName), ParentElement = _lkpCompany, HelpText = text, Title = text, Value = Model.OwnerCompanyName };

				_txtCompanyText = element;

				if ((object)Model.OwnerCompanyName != null && Model.OwnerCompanyName.IsEnabled)
				{
					var valueNodeId_1 = new MVCViewElementNodeIdentifier((INode)Model.OwnerCompanyName) { Name = "txtCompanyText" };
					Model.OwnerCompanyName.NodeId = valueNodeId_1;
				}
			}
		}
		/// <summary>
		/// Builds the button that opens the company search in a modal dialog: the Single action of
		/// CompanySearchView in the Companies area, with the title shown, Escape closing disabled
		/// and an iframe scroll bar. The callback URL points at an OnCompanySelected action under
		/// this area and controller and is built from Model.ModelKey, which must therefore be set.
		/// </summary>
		public virtual void InitializeCompanyButtonElement()
		{
			if (_btnCompanyButton == null)
			{
				_btnCompanyButton = new MVCViewButton(null) { Controller = this, Id = "btnCompanyButton", ParentElement = _lkpCompany };

				var triggerAction_1 = new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "CompanySearchViewModal", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Companies", ControllerName = "CompanySearchView", ActionName = "Single", CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "OnCompanySelected", false) };
				if (_btnCompanyButton.Text is StringFormatValueWrapper)
				{
					var lstValues = new List<Object>();
					var textWrapper = _btnCompanyButton.Text as StringFormatValueWrapper;
					foreach (var val in textWrapper.Values)
					{
						lstValues.Add(new { SentenceCode = "", Value = val.HasValue ? val.Value : string.Empty });
					}
					_btnCompanyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
				}
				_btnCompanyButton.OnClick.Add(triggerAction_1);
				// Same service-action handover as the Save buttons, here with the search view's
				// Single action.
				GetServiceActionConfiguration(new string[] {
					"CompanySearchView.Single" }, _btnCompanyButton);
			}
		}

		/// <summary>
		/// Builds the name span for one auto-complete row; the Id and the node identifier name both
		/// use the row index, so each row's span can be told apart.
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyAutoComplete3ItemCompanyNameElement(MVCViewElement parent, CompaniesModel.CompanySearchQueryQueryResultSetModelValueNode item, int rowIdxAutoComplete3)
		{

			// The format string appends rowIdxAutoComplete3, so every row's span gets its own Id.
			var element = new MVCViewSpan(null) { Controller = this, Id = String.Format("lkpCompany_acplAutoComplete3_spnItemCompanyName_{0}", rowIdxAutoComplete3), ValueNode = new Func<INode>(() => item.Value.Name), ParentElement = parent };

			// Text is null when the item has no value or no name, leaving an empty span.
			element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;

			if (element.Text is StringFormatValueWrapper)
			{
				var lstValues = new List<Object>();
				var textWrapper = element.Text as StringFormatValueWrapper;
				foreach (var val in textWrapper.Values)
				{
					lstValues.Add(new { SentenceCode = "", Value = val.HasValue ? val.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
			}

			// The node identifier is only attached when the name node exists and is enabled; its
			// Name equals the span's Id for the same row.
			if (item.HasValue && (object)item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var valueNodeId_1 = new MVCViewElementNodeIdentifier((INode)item.Value.Name) { Name = string.Format("lkpCompany_acplAutoComplete3_spnItemCompanyName_{0}", rowIdxAutoComplete3) };
				item.Value.Name.NodeId = valueNodeId_1;
			}
			return element;
		}

		/// <summary>
		/// Validation cell for the company row; it gets no child collection and stays empty in this
		/// class.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell3Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell3 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0 };
			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable };
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1.CompanyDatesSectionTableRow1Cell1 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell1Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1);
				#endregion
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1.CompanyDatesSectionTableRow1Cell2 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell2Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2);
				#endregion
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1.CompanyDatesSectionTableRow1Cell3 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell3Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell3);
				#endregion

			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell1Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1 };
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1_tdCell1.ActiveFromLabel populate

				InitializeActiveFromLabelElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1.ChildElements.Add(_lblActiveFromLabel);
				#endregion

			}
		}

		/// <summary>
		/// Label for the activation date; AssociatedElementId matches the date box Id
		/// "dtmbActiveFrom".
		/// </summary>
		public virtual void InitializeActiveFromLabelElement()
		{
			if (_lblActiveFromLabel == null)
			{
				// AddIfNew keeps the screen code list free of duplicates; the activation and
				// expiration labels both add the same code, and it is only stored once.
				this.IncludedScreenCodes.AddIfNew("Community.Tendering.PublicityAmendmentEdit");
				_lblActiveFromLabel = new MVCViewLabel("Community.Tendering.PublicityAmendmentEdit.dtmbActiveFrom") { Controller = this, Id = "lblActiveFromLabel", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1, AssociatedElementId = "dtmbActiveFrom" };

				_lblActiveFromLabel.Text = new StringValueWrapper("Active From");
				if (_lblActiveFromLabel.Text is StringFormatValueWrapper)
				{
					var lstValues = new List<Object>();
					var textWrapper = _lblActiveFromLabel.Text as StringFormatValueWrapper;
					foreach (var val in textWrapper.Values)
					{
						lstValues.Add(new { SentenceCode = "", Value = val.HasValue ? val.Value : string.Empty });
					}
					_lblActiveFromLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
				}
			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell2Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1 };
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1_tdCell2.ActiveFrom populate

				InitializeActiveFromElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2.ChildElements.Add(_dtmbActiveFrom);
				#endregion

			}
		}

		/// <summary>
		/// Date box bound to the amendment's ActivationDate and linked to its label; it is the
		/// field a user fills to set when the amendment becomes active.
		/// </summary>
		public virtual void InitializeActiveFromElement()
		{
			if (_dtmbActiveFrom == null)
			{

				var text = new StringValueWrapper("");
				var element = new MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentEdit.dtmbActiveFrom") { Controller = this, Id = "dtmbActiveFrom", Name = "dtmbActiveFrom", ValueNode = new Func<INode>(() => Model.CurrentPublicityAmendment.Value.ActivationDate), ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2, HelpText = text, Title = text, Value = Model.CurrentPublicityAmendment.Value.ActivationDate };

				_dtmbActiveFrom = element;
				this._dtmbActiveFrom.AssociatedLabel = _lblActiveFromLabel;

				// The working-hours check is evaluated once while the element is built, passing
				// the element and a model-path key, and the result is stored as a fixed value, so
				// it is not re-evaluated later.
				this._dtmbActiveFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbActiveFrom, "Model_CurrentPublicityAmendment_ActivationDate"));

				// The identifier name uses the "_txt" suffix, "dtmbActiveFrom_txt", instead of the
				// element's Name, and carries the label and sentence code; nothing is attached
				// when the node is missing or disabled.
				if (Model.CurrentPublicityAmendment.HasValue && (object)Model.CurrentPublicityAmendment.Value.ActivationDate != null && Model.CurrentPublicityAmendment.Value.ActivationDate.IsEnabled)
				{
					var valueNodeId_1 = new MVCViewElementNodeIdentifier((INode)Model.CurrentPublicityAmendment.Value.ActivationDate) { Name = "dtmbActiveFrom_txt", Label = new StringValueWrapper("Active From"), SentenceCode = new StringValueWrapper("Community.Tendering.PublicityAmendmentEdit.dtmbActiveFrom") };
					Model.CurrentPublicityAmendment.Value.ActivationDate.NodeId = valueNodeId_1;
				}
			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell3Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell3 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1 };
			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable };
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2.Cells = new MVCViewTableCellCollection();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2.CompanyDatesSectionTableRow2Cell1 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell1Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1);
				#endregion
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2.CompanyDatesSectionTableRow2Cell2 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell2Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2);
				#endregion
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2.CompanyDatesSectionTableRow2Cell3 populate

				InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell3Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell3);
				#endregion

			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell1Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2 };
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2_tdCell1.ActiveUntilLabel populate

				InitializeActiveUntilLabelElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1.ChildElements.Add(_lblActiveUntilLabel);
				#endregion

			}
		}

		/// <summary>
		/// Label for the expiration date, built like the activation label and pointing at
		/// "dtmbActiveUntil".
		/// </summary>
		public virtual void InitializeActiveUntilLabelElement()
		{
			if (_lblActiveUntilLabel == null)
			{
				this.IncludedScreenCodes.AddIfNew("Community.Tendering.PublicityAmendmentEdit");
				_lblActiveUntilLabel = new MVCViewLabel("Community.Tendering.PublicityAmendmentEdit.dtmbActiveUntil") { Controller = this, Id = "lblActiveUntilLabel", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1, AssociatedElementId = "dtmbActiveUntil" };

				_lblActiveUntilLabel.Text = new StringValueWrapper("Active Until");
				if (_lblActiveUntilLabel.Text is StringFormatValueWrapper)
				{
					var lstValues = new List<Object>();
					var textWrapper = _lblActiveUntilLabel.Text as StringFormatValueWrapper;
					foreach (var val in textWrapper.Values)
					{
						lstValues.Add(new { SentenceCode = "", Value = val.HasValue ? val.Value : string.Empty });
					}
					_lblActiveUntilLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
				}
			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell2Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2 };
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2_tdCell2.ActiveUntil populate

				InitializeActiveUntilElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2.ChildElements.Add(_dtmbActiveUntil);
				#endregion

			}
		}

		/// <summary>
		/// Date box bound to ExpirationDate; it follows the activation date box except that it sets
		/// Pattern to DifferentDates.
		/// </summary>
		public virtual void InitializeActiveUntilElement()
		{
			if (_dtmbActiveUntil == null)
			{

				var text = new StringValueWrapper("");
				var element = new MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentEdit.dtmbActiveUntil") { Controller = this, Id = "dtmbActiveUntil", Name = "dtmbActiveUntil", ValueNode = new Func<INode>(() => Model.CurrentPublicityAmendment.Value.ExpirationDate), ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2, HelpText = text, Title = text, Value = Model.CurrentPublicityAmendment.Value.ExpirationDate, Pattern = MVCViewDateBox.DatePattern.DifferentDates };

				_dtmbActiveUntil = element;
				this._dtmbActiveUntil.AssociatedLabel = _lblActiveUntilLabel;

				// As for the activation date, the working-hours flag is computed once at build
				// time, here keyed to the ExpirationDate path.
				this._dtmbActiveUntil.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbActiveUntil, "Model_CurrentPublicityAmendment_ExpirationDate"));

				if (Model.CurrentPublicityAmendment.HasValue && (object)Model.CurrentPublicityAmendment.Value.ExpirationDate != null && Model.CurrentPublicityAmendment.Value.ExpirationDate.IsEnabled)
				{
					var valueNodeId_1 = new MVCViewElementNodeIdentifier((INode)Model.CurrentPublicityAmendment.Value.ExpirationDate) { Name = "dtmbActiveUntil_txt", Label = new StringValueWrapper("Active Until"), SentenceCode = new StringValueWrapper("Community.Tendering.PublicityAmendmentEdit.dtmbActiveUntil") };
					Model.CurrentPublicityAmendment.Value.ExpirationDate.NodeId = valueNodeId_1;
				}
			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell3Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell3 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2 };
			}
		}

		/// <summary>
		/// Footer toolbar row; it must be built after the header row because its toolbar reads the
		/// header toolbar's settings.
		/// </summary>
		public virtual void InitializeMainFormTableTableFooterToolbarRowElement()
		{
			if (_frmMainFormTblTableTrTableFooterToolbarRow == null)
			{
				_frmMainFormTblTableTrTableFooterToolbarRow = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow", ParentElement = _frmMainFormTblTable };
				_frmMainFormTblTableTrTableFooterToolbarRow.Cells = new MVCViewTableCellCollection();
				#region frmMainForm_tblTable_trTableFooterToolbarRow.TableFooterToolbarCell1 populate

				InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1Element();
				_frmMainFormTblTableTrTableFooterToolbarRow.Cells.Add(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1);
				#endregion

			}
		}

		public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1Element()
		{
			if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1 == null)
			{
				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1", ParentElement = _frmMainFormTblTableTrTableFooterToolbarRow };
				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1.ToolBarPlaceholder populate

				InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderElement();
				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1.ChildElements.Add(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder);
				#endregion

			}
		}

		/// <summary>
		/// Footer toolbar: it shares the header toolbar's default selection and Selected delegate
		/// and has its own Cancel, Save and Close elements, then calls the same initialize hook as
		/// the header.
		/// </summary>
		public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderElement()
		{
			if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder == null)
			{

				var element = new MVCViewToolBarWidget<ToolbarEnum>("") { Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder", CssClass = "ToolBarPlaceHolder", ParentElement = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1 };

				// Reads the header toolbar field, which is only set once the header row has been
				// built; building the footer first would find it null.
				element.DefaultSelected = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar.DefaultSelected;
				element.Selected = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar.Selected;
				element.ReleaseName = "Community";
				element.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);

				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder = element;
				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
				#region frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder.ToolBarPlaceholderBack populate

				InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderBackElement();
				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack);
				#endregion
				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
				#region frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder.ToolBarPlaceholderSave populate

				InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderSaveElement();
				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSave);
				#endregion
				#region frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder.ToolbarClosePopUp populate

				InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderClosePopUpElement();
				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp);
				#endregion

				OnPageToolBarInitialize(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder);
			}
		}

		/// <summary>
		/// Footer Save button with the same Ajax postback to Save, perspective caption and
		/// service-action handover as the header button, under a distinct Id.
		/// </summary>
		public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderSaveElement()
		{
			if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSave == null)
			{
				var triggerAction_1 = new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true };
				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSave = new MVCViewButton(null) { Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder_btnSave", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder, HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"), Title = InitializePerspectivePlaceholderToolTip("SaveButton") };

				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSave);

				InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSave);

				#region Save Actions

				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSave.OnClick.Add(triggerAction_1);
				#endregion

				GetServiceActionConfiguration(new string[] {
					"PublicityAmendmentEdit.Save" }, _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSave);
			}
		}

		/// <summary>
		/// Footer Close button; it reuses the header Close button's sentence code but has its own
		/// Id, with the same popup-or-support visibility delegate and close script call.
		/// </summary>
		public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderClosePopUpElement()
		{
			if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp == null)
			{

				var text = new StringValueWrapper("Close");
				var element = new MVCViewButton("Community.Tendering.PublicityAmendmentEdit.frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbToolbar_btnClosePopUp") { Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder, HelpText = text, Text = text };

				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp = element;
				if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var lstValues = new List<Object>();
					var textWrapper = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var val in textWrapper.Values)
					{
						lstValues.Add(new { SentenceCode = "", Value = val.HasValue ? val.Value : string.Empty });
					}
					_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
				}

				#region Close Actions

				var triggerAction_2 = new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" };
				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(triggerAction_2);
				#endregion
			}
		}

		/// <summary>
		/// Footer Cancel link with the same referrer redirect as the header link; no history script
		/// is added for this one.
		/// </summary>
		public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderBackElement()
		{
			if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack == null)
			{
				var triggerAction_3 = new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = new Func<UrlValueWrapper>(() => Model.PreviousContextUrl) };

				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack = new MVCViewLink("Community.Tendering.PublicityAmendmentEdit.nullCancel") { Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
				{
					var lstValues = new List<Object>();
					var textWrapper = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
					foreach (var val in textWrapper.Values)
					{
						lstValues.Add(new { SentenceCode = "", Value = val.HasValue ? val.Value : string.Empty });
					}
					_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
				}

				#region Back Actions

				_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.OnClick.Add(triggerAction_3);
				#endregion
			}
		}

		/// <summary>
		/// Runs the base initialization, builds the form tree, then calls OnAfterInitializeElements
		/// so an override can adjust fully built elements. Because each builder is null-guarded, a
		/// second call reuses the existing tree; CleanElements has to run first for a rebuild.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();

			#region MainForm

			InitializeMainFormElement();
			#endregion

			OnAfterInitializeElements();
		}

		#endregion

		#region Perspective Placeholders

		/// <summary>
		/// Returns the perspective-dependent text for a key and, when an element is given, sets
		/// that element's sentence code as a side effect. Example: Create with "SaveButton" gives
		/// "Create &amp; Back" and the code "...Create_SaveButton". Keys other than Title,
		/// SaveButton and BackButton, or any perspective other than Create or Update, give null and
		/// leave the element unchanged.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
				case PublicityAmendmentEditPerspectiveEnum.Create:
					if (key == "Title")
					{
						result = new StringValueWrapper("Create New Publicity Amendment");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tendering.PublicityAmendmentEdit.Create_Title");
						}
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("Create & Back");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tendering.PublicityAmendmentEdit.Create_SaveButton");
						}
					}
					else if (key == "BackButton")
					{
						result = new StringValueWrapper("Cancel");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tendering.PublicityAmendmentEdit.Create_BackButton");
						}
					}
					break;
				case PublicityAmendmentEditPerspectiveEnum.Update:
					if (key == "Title")
					{
						result = new StringValueWrapper("Edit Publicity Amendment");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tendering.PublicityAmendmentEdit.Update_Title");
						}
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("Update & Back");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tendering.PublicityAmendmentEdit.Update_SaveButton");
						}
					}
					else if (key == "BackButton")
					{
						result = new StringValueWrapper("Cancel");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tendering.PublicityAmendmentEdit.Update_BackButton");
						}
					}
					break;
			}

			return result;
		}

		/// <summary>
		/// Same key and perspective lookup as the value method, but every known combination yields
		/// an empty string and nothing else gives null; no sentence code is set.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
				case PublicityAmendmentEditPerspectiveEnum.Create:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "BackButton")
					{
						result = new StringValueWrapper("");
					}
					break;
				case PublicityAmendmentEditPerspectiveEnum.Update:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "BackButton")
					{
						result = new StringValueWrapper("");
					}
					break;
			}

			return result;
		}
		/// <summary>
		/// Tooltip counterpart of the help text method, with the same empty results for known keys
		/// and null for the rest.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
				case PublicityAmendmentEditPerspectiveEnum.Create:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "BackButton")
					{
						result = new StringValueWrapper("");
					}
					break;
				case PublicityAmendmentEditPerspectiveEnum.Update:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "BackButton")
					{
						result = new StringValueWrapper("");
					}
					break;
			}

			return result;
		}
		#endregion

		/// <summary>
		/// Clears every cached form element field so the next InitializeElements call rebuilds the
		/// tree from the current model; the breadcrumb, the screen code list and the stored update
		/// id are not reset here.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblTable = null;
			_frmMainFormTblTableTrTableHeaderToolbarRow = null;
			_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 = null;
			_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbar = null;
			_btnSave = null;
			_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarBtnClosePopUp = null;
			_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbToolbarLnkBack = null;
			_frmMainFormTblTableTrTableContentRow = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCell = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0 = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1 = null;
			_lblCompanyLabel = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2 = null;
			_lkpCompany = null;
			_hdnCompanyHidden = null;
			_txtCompanyText = null;
			_btnCompanyButton = null;
			_lkpCompanyAcplAutoComplete3SpnItemCompanyName = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell3 = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1 = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1 = null;
			_lblActiveFromLabel = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2 = null;
			_dtmbActiveFrom = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell3 = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2 = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1 = null;
			_lblActiveUntilLabel = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2 = null;
			_dtmbActiveUntil = null;
			_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell3 = null;
			_frmMainFormTblTableTrTableFooterToolbarRow = null;
			_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1 = null;
			_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder = null;
			_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSave = null;
			_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp = null;
			_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack = null;

		}

		#region Model Init

		/// <summary>
		/// Empty hook called by Create and Update after the model is created; an override can set
		/// default node values there.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Empty hook called before SetModelDefaultValues in Create and Update.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

		#endregion

		#region Actions

		#region Save

		/// <summary>
		/// Handles the Save postback. It binds the posted values into the model nodes, runs
		/// validation, and only when the model is valid checks credits and the before-action hook,
		/// calls SaveInternal and then the after-action hook. Invalid input returns an empty result
		/// for Ajax requests and re-renders the view for normal ones.
		/// </summary>
		public virtual ActionResult Save(FormCollection frmData)
		{
			// With model storage disabled, no stored model is available, so a fresh one is
			// initialized before the posted data is bound.
			if (!this.ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// Values must be bound before validation, otherwise the nodes below would be validated
			// with their old contents.
			UpdateValueNodes(frmData);

			#region MainForm

			MainFormUpdateReferenceDataVersionNorm();

			#endregion


			// Node validation runs only when the model is still valid after binding.
			if (Model.IsValid)
			{
				// The context collects the company id, activation date and expiration date nodes;
				// AddValidationNodesForSave runs while the context is open so an override can take
				// part in the same validation.
				using (var ctx = new NodeValidationContext())
				{
					ctx.AddNode(Model.CurrentPublicityAmendment.Value.BuyerCompanyId);

					ctx.AddNode(Model.CurrentPublicityAmendment.Value.ActivationDate);

					ctx.AddNode(Model.CurrentPublicityAmendment.Value.ExpirationDate);


					this.AddValidationNodesForSave();
					// Model-level validation runs first; the per-node checks are only made when it
					// passes.
					var hasErrors = !Model.Validate(null);

					if (!hasErrors)
					{
						foreach (var node in ctx.Nodes)
						{
							// A failing node only counts as an error when it supplies validation
							// messages, which are then copied into the model. Example: if
							// ActivationDate fails with a message, hasErrors becomes true and
							// IsValid is set to false, so the view is re-rendered with that
							// message.
							if (!node.Validate(null) && node.ValidationMessages != null)
							{
								hasErrors = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						Model.IsValid = !hasErrors;
					}
				}

			}

			if (Model.IsValid)
			{
				// Starts as an empty result; for Ajax requests that fail the credit or hook checks
				// it stays empty after the message is added.
				ActionResult result = new EmptyResult();
				if (HasCreditsToPerformAction("PublicityAmendmentEdit.Save"))
				{
					if (this.ExecuteBeforeActionMetaAction("Save"))
					{
						result = SaveInternal(frmData);
						this.ExecuteAfterActionMetaAction("Save");
						if (IsActionSuccesful())
						{
							// Credits are charged only when the action reports success, under
							// "Community.Tendering.PublicityAmendmentEdit" followed by
							// ".PublicityAmendmentEdit.Save".
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublicityAmendmentEdit.Save", "PublicityAmendmentEdit", "Community");
						}
					}
					else
					{
						// A failed before-action hook adds its message; only non-Ajax requests get
						// the view rebuilt and returned.
						AddExecuteBeforeActionFailedMessage("Save");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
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
					return View(this.ViewName, this.Model);
				}
			}
		}

		/// <summary>
		/// Default just rebuilds the elements and returns the view; an override carries out the
		/// actual save.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Empty hook called inside the validation context of Save.
		/// </summary>
		protected virtual void AddValidationNodesForSave()
		{
		}

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// Empty step Save calls after binding and before validation.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()	
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		#endregion



		#region Create

		/// <summary>
		/// Builds the model from the stored init action and perspective, both of which may be null.
		/// </summary>
		protected override PublicityAmendmentEditModel CreateModel()
		{
			return new PublicityAmendmentEditModel(this._currentInitAction, this._currentPerspective);
		}
		[HttpGet]
		public ActionResult Create()
		{
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				this.Model = new PublicityAmendmentEditModel(AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentEditInitActionEnum.Create, this._currentPerspective ?? PublicityAmendmentEditPerspectiveEnum.Create);
				this.AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("PublicityAmendmentEdit.Create"))
			{
				if (this.ExecuteBeforeActionMetaAction("Create"))
				{
					result = CreateInternal();
					this.ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
						// Credit key here is the screen code followed by
						// ".PublicityAmendmentEdit.Create".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublicityAmendmentEdit.Create", "PublicityAmendmentEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
				return result;
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
				return result;
			}
		}

		/// <summary>
		/// Loads the model, returns an empty result when the request is being redirected, and
		/// builds elements and view actions unless AvoidInitializingElements is set before
		/// returning the view.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			this.InitModel();
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!this.AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Relative link for the Create screen with the perspective in the query; in the Create
		/// perspective it yields "Tendering/PublicityAmendmentEdit/Create?Perspective=Create", the
		/// enum name coming from ToString.
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Tendering/PublicityAmendmentEdit/Create");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sb.ToString();
		}
		#endregion

		#region Update

		[HttpGet]
		public ActionResult Update(long? id)
		{
			this._updateId = id;
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// Same instantiation steps as Create but with the Update init action and
				// perspective, plus ProcessUpdateBoundArguments between attributes and defaults
				// and a refresh of the current context URL.
				this.Model = new PublicityAmendmentEditModel(AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentEditInitActionEnum.Update, this._currentPerspective ?? PublicityAmendmentEditPerspectiveEnum.Update);
				this.AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("PublicityAmendmentEdit.Update"))
			{
				if (this.ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();
					this.ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublicityAmendmentEdit.Update", "PublicityAmendmentEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
				return result;
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
				return result;
			}
		}

		/// <summary>
		/// Same sequence as CreateInternal: load the model, stop on redirect, optionally build
		/// elements and view actions, return the view.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
			this.InitModel();
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!this.AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, this.Model);
		}

		protected virtual void ProcessUpdateBoundArguments()
		{
		}

		/// <summary>
		/// Link for the Update screen; it carries only the perspective, giving
		/// "Tendering/PublicityAmendmentEdit/Update?Perspective=Update", not the amendment id.
		/// </summary>
		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Tendering/PublicityAmendmentEdit/Update");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sb.ToString();
		}
		#endregion
		/// <summary>
		/// Chooses the Create or Update link from the model's init action; returns null when there
		/// is no model or the init action is neither.
		/// </summary>
		protected override string GetHyperLink()
		{
			String hyperLink = null;
			if (this.Model != null)
			{
				if (this.Model.InitAction == AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentEditInitActionEnum.Create)
				{
					hyperLink = GetCreateHyperLink();
				}
				else if (this.Model.InitAction == AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentEditInitActionEnum.Update)
				{
					hyperLink = GetUpdateHyperLink();
				}
			}
			return hyperLink;
		}

		/// <summary>
		/// Maps each of the three perspectives to a fixed page id; with no model the Default
		/// perspective's id is returned, and a perspective outside the three gives null.
		/// </summary>
		protected override string GetPageId()
		{
			String pageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == PublicityAmendmentEditPerspectiveEnum.Default)
				{
					pageId = "12005859";
				}
				else if (this.Model.CurrentPerspective == PublicityAmendmentEditPerspectiveEnum.Create)
				{
					pageId = "12005868";
				}
				else if (this.Model.CurrentPerspective == PublicityAmendmentEditPerspectiveEnum.Update)
				{
					pageId = "12005877";
				}
			}
			else
			{
				pageId = "12005859";
			}
			return pageId;
		}

		/// <summary>
		/// Same mapping as GetPageId with a "tendering." prefix on each id; unlike GetPageId it
		/// returns null when there is no model.
		/// </summary>
		protected override string GetPackageId()
		{
			String packageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == PublicityAmendmentEditPerspectiveEnum.Default)
				{
					packageId = "tendering.12005859";
				}
				else if (this.Model.CurrentPerspective == PublicityAmendmentEditPerspectiveEnum.Create)
				{
					packageId = "tendering.12005868";
				}
				else if (this.Model.CurrentPerspective == PublicityAmendmentEditPerspectiveEnum.Update)
				{
					packageId = "tendering.12005877";
				}
			}
			return packageId;
		}

		[HttpGet]
		public ActionResult OnCompanyAutoComplete(string inputText)
		{
			this._onCompanyAutoCompleteinputText = inputText;
			if (this.ModelStorageEnabled)
			{
				ProcessOnCompanyAutoCompleteBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("PublicityAmendmentEdit.OnCompanyAutoComplete"))
			{
				if (this.ExecuteBeforeActionMetaAction("OnCompanyAutoComplete"))
				{
					result = OnCompanyAutoCompleteInternal();
					this.ExecuteAfterActionMetaAction("OnCompanyAutoComplete");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublicityAmendmentEdit.OnCompanyAutoComplete", "PublicityAmendmentEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnCompanyAutoComplete");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
				return result;
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
				return result;
			}
		}

		/// <summary>
		/// Default rebuilds elements and view actions and returns the view without calling the
		/// service; it does not use the stored input text, which an override can read through
		/// OnCompanyAutoCompleteinputText.
		/// </summary>
		protected virtual ActionResult OnCompanyAutoCompleteInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}

		protected virtual void ProcessOnCompanyAutoCompleteBoundArguments()
		{
		}

		#endregion

		#region model and response population

		/// <summary>
		/// Unless AvoidCallingInitTransaction is set, sends an init request carrying the current
		/// user context to the tendering service, disposes the client after the single call, copies
		/// the response into the model and sets the page name from the screen's label.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!this.AvoidCallingInitTransaction)
			{

				AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentEditModelResponseMessage resp = null;
				using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
				{
					AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentEditModelRequestMessage req = new AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentEditModelRequestMessage(this.CurrentUserContext);
					this.FillInitModelRequestMessage(req);

					resp = client.InitPublicityAmendmentEditModel(req);
				}
				this.FillModel(resp);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, CONTROLLER_NAME));
			}
		}

		/// <summary>
		/// Copies each part of the response that is present into the model and sets its
		/// OriginalValue to the same value, so the loaded state becomes the node's baseline. An
		/// absent amendment or owner name, or an absent or empty company list, leaves the model's
		/// existing value in place; OnAfterFillModel runs last.
		/// </summary>
		protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentEditModelResponseMessage resp)
		{
			if (resp.CurrentPublicityAmendment != null)
			{
				Model.CurrentPublicityAmendment.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentPublicityAmendment.Value, resp.CurrentPublicityAmendment);
				Model.CurrentPublicityAmendment.OriginalValue = Model.CurrentPublicityAmendment.Value;

			}
			if (resp.AutoCompleteCompanies != null
				&& resp.AutoCompleteCompanies.Count > 0)
			{
				// The company results are converted through the companies adapter, merging into
				// the model's current value.
				Model.AutoCompleteCompanies.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.AutoCompleteCompanies.Value, resp.AutoCompleteCompanies);
				Model.AutoCompleteCompanies.OriginalValue = Model.AutoCompleteCompanies.Value;

			}
			if (resp.OwnerCompanyName != null)
			{
				Model.OwnerCompanyName.Value = resp.OwnerCompanyName;
				Model.OwnerCompanyName.OriginalValue = Model.OwnerCompanyName.Value;

			}
			this.OnAfterFillModel();
		}

		/// <summary>
		/// Only the Update init action adds anything to the request: the stored id, which is null
		/// when Update received none, and the action name "Update"; a Create request carries just
		/// the user context.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentEditModelRequestMessage req)
		{
			if (this.Model.InitAction == AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentEditInitActionEnum.Update)
			{
				req.Id = this._updateId;
				req.ControllerInitActionName = PublicityAmendmentEditInitActionEnum.Update.ToString();
			}
		}
		#endregion







	}

}
