/*
 * Serves a company search-and-select screen: a form with a search text box, Cancel and Search
 * buttons, and a multi-select results grid with a Select button. Each view element is built lazily
 * by its own Initialize method, which checks its field for null, sets Controller, Id and
 * ParentElement, and then calls the initializers of its children, so InitializeElements builds the
 * whole tree from the form downward. The Index, Search, SelectIndex and Cancel actions share one
 * pattern: bind arguments into Model when model storage is on, check credits, run the before
 * meta-action, call a virtual Internal method, run the after meta-action, and record the credit on
 * success. IndexInternal calls InitModel, and the InitModelInternal override here loads the model
 * from the tendering-support service through FillModel. Model must exist before elements are
 * built, because the grid and fieldset initializers read Model.Companies and
 * Model.CurrentPerspective.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Linq;
using System.Web.UI.WebControls;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MessageBox.Message;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.MessageBox.Message.XGridApprovalMessageBox;
using Fenlalio.CommonLibrary.MvcBase.MessageBox.Message;
using Fenlalio.CommonLibrary.MvcBase.DBObjectPicker;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Manager.ChatMonitoring;
using Fenlalio.CommonLibrary.MvcBase.EvaluationGrid;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.MailingList.Models;
using Fenlalio.CommonLibrary.MvcBase.BIREV;
using Fenlalio.CommonLibrary.MvcBase.ProcessInstanceObject;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services.Client.Credits;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcBase.ExtractContentHelpers;
using Fenlalio.CommonLibrary.MvcBase.Services.Client.ECValidation;
using Fenlalio.CommonLibrary.MvcBase.Services.Client.Documents;
using Fenlalio.CommonLibrary.MvcBase.Services.Client.Metadata;
using Fenlalio.CommonLibrary.MvcBase.Services.Client.Reports;
using Fenlalio.CommonLibrary.MvcBase.Services.Client.Communication;
using Fenlalio.CommonLibrary.MvcBase.BusinessLibrary.ProcessInstanceManagement.Model;
using Fenlalio.CommonLibrary.MvcBase.BusinessLibrary.ProcessInstanceManagement.Model.TransitionDriver;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Services.Client.ProcessInstanceManagement;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.CustomCode.GetCompanyDetailsModel;
using AlneDex.Mvc.Marketplace.CompanyTextTemplates.Models;
using AlneDex.Mvc.Marketplace.CompanyTextTemplates.Controllers;
using AlneDex.Mvc.Marketplace.CompanyTextTemplates.Controllers.Metadata;
using AlneDex.Mvc.Marketplace.CompanyTextTemplates;
using AlneDex.Mvc.Marketplace.CompanyTextTemplates.Controllers.Popup;
using AlneDex.Mvc.Marketplace.CompanyTextTemplates.Controllers.State;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Controllers.Metadata;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Companies.Controllers.Popup;
using AlneDex.Mvc.Community.Companies.Controllers.State;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
	///<summary>
	/// Abstract generated controller for view CompanyDataSearchBLView
	///</summary>
	public abstract partial class CompanyDataSearchBLViewControllerGenerated : BusinessLineControllerBase<CompanyDataSearchBLViewModel>
	{
		#region Constants

		/// <summary>
		/// AREA_NAME and CONTROLLER_NAME are reused in every button trigger and in the grid
		/// paginator trigger, so all client calls route back to this controller; renaming them
		/// breaks that routing.
		/// </summary>
		private const string AREA_NAME = "TenderingSupport";
		private const string CONTROLLER_NAME = "CompanyDataSearchBLView";
		private const string VIEW_NAME = "CompanyDataSearchBLView";

		#endregion
		#region Properties

		/// <summary>
		/// "BusinessLine" is also passed as the last argument of every
		/// CreditManagementHelper.CreditViewAction call in the actions below.
		/// </summary>
		public override string ReleaseName
		{ 
			get
			{
				return "BusinessLine";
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
		/// ScreenCode is the prefix of the credit action codes, such as ScreenCode +
		/// ".CompanyDataSearchBLView.Index". InitModelInternal also uses it to look up the page
		/// label.
		/// </summary>
		public override string ScreenCode
		{ 
			get
			{
				return "BusinessLine.TenderingSupport.CompanyDataSearchBLView";
			}
		}

		#endregion
		#region Fields

		/// <summary>
		/// Null unless SelectResultsGoToPage had to rebuild the model from the posted perspective.
		/// CreateModel passes it on as is, while Index falls back to the enum member whose value is
		/// 1 when it is null.
		/// </summary>
		private CompanyDataSearchBLViewPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Created on first request as an empty list. Nothing in this class adds entries, so the
		/// breadcrumb gets an empty list unless an override fills it.
		/// </summary>
		private List<string> availableScreenCodes;

		#endregion
		#region Properties

		/// <summary>
		/// Returns the same list instance on every call, so entries a caller adds stay for the
		/// controller's lifetime.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}

			return availableScreenCodes;
		}

		protected override bool DisableAccessValidation()
		{
			return true;
		}

		#endregion
		#region View elements

		/// <summary>
		/// Each field holds one node of the view tree. It stays null until its Initialize method
		/// runs and is reset to null by CleanElements. The long names spell out the node's path
		/// from the form, as do the matching Id strings.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
		protected MVCViewTable _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;
		protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;
		protected MVCViewLabel _lblSearchInputTextLabel;
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;
		protected MVCViewTextBox _txtSearchInputText;
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3;
		protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1;
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1;
		protected MVCViewDiv _divMainButtons;
		protected MVCViewButton _btnCancel;
		protected MVCViewButton _btnSearch;
		protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection;
		protected MVCViewGrid _grdSelectResults;
		protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSectionDivSelectButton;
		protected MVCViewButton _btnSelectGen;

		#endregion
		#region Helper methods

		/// <summary>
		/// The root initializer builds the search fieldset and then the results div, and that order
		/// is the render order in ChildElements. It also stores the form in ViewData["frmMainForm"]
		/// so the view can render it. A second call does nothing while _frmMainForm is set, so to
		/// rebuild the tree CleanElements must run first.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm();
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormSearchSectionFieldSetElement();
				_frmMainForm.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSet);
				InitializeMainFormMultipleSelectResultsSectionElement();
				_frmMainForm.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSection);
				this.ViewData["frmMainForm"] = _frmMainForm;
				// Added only when the form is first created. Pressing Enter in the form targets
				// the btnSearch id from GetId, so it fires the same Search call as clicking the
				// button, including the text box argument.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearch")));
			}
		}

		/// <summary>
		/// The legend, help text and title come from the perspective placeholder methods with key
		/// "SearchTitle". In the Index perspective the legend is "Select companies" and help text
		/// and title are empty strings; in Default all three are null.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetElement()
		{
			if (this._frmMainFormFdsSearchSectionFieldSet == null)
			{
				_frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet();
				_frmMainFormFdsSearchSectionFieldSet.Controller = this;
				_frmMainFormFdsSearchSectionFieldSet.Id = "frmMainForm_fdsSearchSectionFieldSet";
				_frmMainFormFdsSearchSectionFieldSet.ParentElement = _frmMainForm;
				_frmMainFormFdsSearchSectionFieldSet.HelpText = this.InitializePerspectivePlaceholderHelpText("SearchTitle");
				_frmMainFormFdsSearchSectionFieldSet.Title = this.InitializePerspectivePlaceholderToolTip("SearchTitle");
				// Only this call passes the element, so InitializePerspectivePlaceholderValue can
				// attach the Index sentence code to the fieldset itself.
				_frmMainFormFdsSearchSectionFieldSet.Legend = this.InitializePerspectivePlaceholderValue("SearchTitle", _frmMainFormFdsSearchSectionFieldSet);
				_frmMainFormFdsSearchSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormSearchSectionFieldSetSearchSectionTableElement();
				_frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable);
			}
		}

		/// <summary>
		/// The table has two rows: row 0 holds the label, field and validation cells, and row 1
		/// holds a single cell with the button line. Rows are added in that order.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableElement()
		{
			if (this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable == null)
			{
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.Controller = this;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable";
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.CssClass = "Form";
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ParentElement = _frmMainFormFdsSearchSectionFieldSet;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1);
			}
		}

		/// <summary>
		/// The cells are added in the order label, text box, validation. Cell 1 must be built
		/// before cell 2 because the text box takes its AssociatedLabel from the label field.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element()
		{
			if (this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null)
			{
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Controller = this;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0";
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);
			}
		}

		/// <summary>
		/// This cell uses the "Label" CSS class and holds only the search label.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
		{
			if (this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null)
			{
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.Controller = this;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1";
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.CssClass = "Label";
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchInputTextLabelElement();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements.Add(_lblSearchInputTextLabel);
			}
		}

		/// <summary>
		/// The label has a sentence code and fallback text "Search for". AssociatedElementId points
		/// at the id "txtSearchInputText" that the text box gets below.
		/// </summary>
		public virtual void InitializeSearchInputTextLabelElement()
		{
			if (this._lblSearchInputTextLabel == null)
			{
				_lblSearchInputTextLabel = new MVCViewLabel("BusinessLine.TenderingSupport.CompanyDataSearchBLView.lblSearchInputTextLabel");
				_lblSearchInputTextLabel.Controller = this;
				_lblSearchInputTextLabel.Id = "lblSearchInputTextLabel";
				_lblSearchInputTextLabel.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;
				_lblSearchInputTextLabel.HelpText = new StringValueWrapper("Search for");
				_lblSearchInputTextLabel.Title = new StringValueWrapper("Search for");
				_lblSearchInputTextLabel.Text = new StringValueWrapper("Search for");
				_lblSearchInputTextLabel.AssociatedElementId = "txtSearchInputText";
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// object with an empty name and its value, or an empty string when it has none,
				// and the list is serialized into the data-sentencevalues HTML attribute. The same
				// block appears in every labelled element below.
				if (_lblSearchInputTextLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					foreach (var item in ((StringFormatValueWrapper)(_lblSearchInputTextLabel.Text)).Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					this._lblSearchInputTextLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
		{
			if (this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
			{
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.Controller = this;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2";
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.CssClass = "Field";
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchInputTextElement();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add(_txtSearchInputText);
			}
		}

		/// <summary>
		/// Name "txtSearchInputText" is the posted field name. AssociatedLabel reads
		/// _lblSearchInputTextLabel as it is now, so if this runs before the label initializer the
		/// text box gets a null label.
		/// </summary>
		public virtual void InitializeSearchInputTextElement()
		{
			if (this._txtSearchInputText == null)
			{
				_txtSearchInputText = new MVCViewTextBox("BusinessLine.TenderingSupport.CompanyDataSearchBLView.txtSearchInputText");
				_txtSearchInputText.Controller = this;
				_txtSearchInputText.Id = "txtSearchInputText";
				_txtSearchInputText.Name = "txtSearchInputText";
				_txtSearchInputText.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;
				_txtSearchInputText.HelpText = new StringValueWrapper("");
				_txtSearchInputText.Title = new StringValueWrapper("");
				_txtSearchInputText.AssociatedLabel = _lblSearchInputTextLabel;
			}
		}

		/// <summary>
		/// The validation cell gets no ChildElements collection, unlike the other cells, and stays
		/// empty.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
		{
			if (this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
			{
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.Controller = this;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3";
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.CssClass = "Validation";
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
			}
		}

		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element()
		{
			if (this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 == null)
			{
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new MVCViewTableRow();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Controller = this;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1";
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);
			}
		}

		/// <summary>
		/// ColumnSpan 3 makes this single cell span row 0's three cells, so the button line runs
		/// the full table width.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
		{
			if (this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 == null)
			{
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new MVCViewTableCell();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.Controller = this;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1";
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1;
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainButtonsElement();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements.Add(_divMainButtons);
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Cancel is added before Search, which sets their order in the "FenlalioButtonLine" div.
		/// </summary>
		public virtual void InitializeMainButtonsElement()
		{
			if (this._divMainButtons == null)
			{
				_divMainButtons = new MVCViewDiv();
				_divMainButtons.Controller = this;
				_divMainButtons.Id = "divMainButtons";
				_divMainButtons.CssClass = "FenlalioButtonLine";
				_divMainButtons.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1;
				_divMainButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCancelElement();
				_divMainButtons.ChildElements.Add(_btnCancel);
				InitializeSearchElement();
				_divMainButtons.ChildElements.Add(_btnSearch);
			}
		}

		/// <summary>
		/// Clicking Cancel sends an Ajax GET to the Cancel action and blocks the form while it
		/// runs. The GetServiceActionConfiguration code "CompanyDataSearchBLView.Cancel" is the
		/// same code the Cancel action checks for credits.
		/// </summary>
		public virtual void InitializeCancelElement()
		{
			if (this._btnCancel == null)
			{
				_btnCancel = new MVCViewButton("BusinessLine.TenderingSupport.CompanyDataSearchBLView.btnCancel");
				_btnCancel.Controller = this;
				_btnCancel.Id = "btnCancel";
				_btnCancel.ParentElement = _divMainButtons;
				_btnCancel.HelpText = new StringValueWrapper("Cancel and close");
				_btnCancel.Title = new StringValueWrapper("Cancel and close");
				_btnCancel.Text = new StringValueWrapper("Cancel and close");
				if (_btnCancel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					foreach (var item in ((StringFormatValueWrapper)(_btnCancel.Text)).Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					this._btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
				{ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
				GetServiceActionConfiguration(new string[] { "CompanyDataSearchBLView.Cancel" }, _btnCancel);
			}
		}

		/// <summary>
		/// Search sends an Ajax GET whose "inputText" argument is read from the text box when
		/// clicked, through the lambda, and URI-encoded for the query string. The argument name
		/// must match the parameter of Search(string inputText), or the value will not bind.
		/// </summary>
		public virtual void InitializeSearchElement()
		{
			if (this._btnSearch == null)
			{
				_btnSearch = new MVCViewButton("BusinessLine.TenderingSupport.CompanyDataSearchBLView.btnSearch");
				_btnSearch.Controller = this;
				_btnSearch.Id = "btnSearch";
				_btnSearch.ParentElement = _divMainButtons;
				_btnSearch.HelpText = new StringValueWrapper("Search");
				_btnSearch.Title = new StringValueWrapper("Search");
				_btnSearch.Text = new StringValueWrapper("Search");
				if (_btnSearch.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					foreach (var item in ((StringFormatValueWrapper)(_btnSearch.Text)).Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					this._btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
				{ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Search", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument() { Name = "inputText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtSearchInputText, AddEncodeUri = true } } )
				});
				GetServiceActionConfiguration(new string[] { "CompanyDataSearchBLView.Search" }, _btnSearch);
			}
		}

		/// <summary>
		/// The results section holds the grid and then the div with the Select button, in that
		/// order.
		/// </summary>
		public virtual void InitializeMainFormMultipleSelectResultsSectionElement()
		{
			if (this._frmMainFormDivMultipleSelectResultsSection == null)
			{
				_frmMainFormDivMultipleSelectResultsSection = new MVCViewDiv();
				_frmMainFormDivMultipleSelectResultsSection.Controller = this;
				_frmMainFormDivMultipleSelectResultsSection.Id = "frmMainForm_divMultipleSelectResultsSection";
				_frmMainFormDivMultipleSelectResultsSection.ParentElement = this._frmMainForm;
				_frmMainFormDivMultipleSelectResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectResultsElement();
				_frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_grdSelectResults);
				InitializeMainFormMultipleSelectResultsSectionSelectButtonElement();
				_frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSectionDivSelectButton);
			}
		}

		/// <summary>
		/// The grid reads its rows lazily from Model.Companies through ValueNode and allows
		/// selecting several rows. A paginator is attached only when Companies already has a value.
		/// It takes the child count and the more-rows flag from that value and posts page changes
		/// to SelectResultsGoToPage.
		/// </summary>
		public virtual void InitializeSelectResultsElement()
		{
			if (this._grdSelectResults == null)
			{
				_grdSelectResults = new MVCViewGrid("BusinessLine.TenderingSupport.CompanyDataSearchBLView.grdSelectResults");
				_grdSelectResults.Controller = this;
				_grdSelectResults.Id = "grdSelectResults";
				_grdSelectResults.ValueNode = () => Model.Companies;
				_grdSelectResults.ParentElement = this._frmMainFormDivMultipleSelectResultsSection;
				_grdSelectResults.HelpText = new StringValueWrapper("");
				_grdSelectResults.Title = new StringValueWrapper("");
				_grdSelectResults.TableCssClass = "FenlalioGrid";
				_grdSelectResults.IsSelectable = true;
				_grdSelectResults.IsMultiSelection = true;
				if (Model.Companies.Value != null)
				{
					MVCViewGradualBindPaginatorGrid _grdSelectResultsGgPaginator = new MVCViewGradualBindPaginatorGrid(Model.Companies.Value.ChildNodesCount, Model.Companies.Value.HasMoreChildNodes,
					_grdSelectResults);
					_grdSelectResultsGgPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_grdSelectResultsGgPaginator.PostBackTrigger.AreaName = AREA_NAME;
					_grdSelectResultsGgPaginator.PostBackTrigger.ActionName = "SelectResultsGoToPage";
					_grdSelectResultsGgPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
					_grdSelectResults.Paginators.Add(_grdSelectResultsGgPaginator);
					this._grdSelectResults.ActivePaginator = _grdSelectResultsGgPaginator;
				}
				// These header Ids, such as "grdSelectResults_thCheck", must match the HeaderId
				// values set per row in ConfigureGridRowsCreation. The header order (checkbox, VAT
				// Number, Name) must match the column order there.
				MVCViewGridHeaderColumn _grdSelectResults_checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
				_grdSelectResults_checkHeaderColumn.Id = "grdSelectResults_thCheck";
				_grdSelectResults_checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
				_grdSelectResults_checkHeaderColumn.DisplayOrderBy = false;
				_grdSelectResults_checkHeaderColumn.Width = new Unit("5%");
				_grdSelectResults.HeaderColumns.Add(_grdSelectResults_checkHeaderColumn);
				MVCViewGridHeaderColumn _grdSelectResults_VATNumberColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.TenderingSupport.CompanyDataSearchBLView.tdVATNumberColP2Gen@");
				_grdSelectResults_VATNumberColHeaderColumn.Id = "grdSelectResults_thVATNumberCol";
				_grdSelectResults_VATNumberColHeaderColumn.Text = new StringValueWrapper("VAT Number");
				// DisplayOrderBy is false on all three headers, so this grid offers no sort
				// controls even though a SelectResultsOrderBy action exists.
				_grdSelectResults_VATNumberColHeaderColumn.DisplayOrderBy = false;
				_grdSelectResults.HeaderColumns.Add(_grdSelectResults_VATNumberColHeaderColumn);
				MVCViewGridHeaderColumn _grdSelectResults_nameColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.TenderingSupport.CompanyDataSearchBLView.tdNameColP2Gen@");
				_grdSelectResults_nameColHeaderColumn.Id = "grdSelectResults_thNameCol";
				_grdSelectResults_nameColHeaderColumn.Text = new StringValueWrapper("Name");
				_grdSelectResults_nameColHeaderColumn.DisplayOrderBy = false;
				_grdSelectResults.HeaderColumns.Add(_grdSelectResults_nameColHeaderColumn);
				// Each row is produced by ConfigureGridRowsCreation, which gets the row index and
				// the Companies item. The collection rows creator walks Model.Companies and calls
				// it once per item.
				MVCViewGridRowCreator<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode> _grdSelectResultsRowCreator = new MVCViewGridRowCreator<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode>(this.ConfigureGridRowsCreation);
				_grdSelectResults.RowCreator = (MVCViewGridCollectionValueNodeRowsCreator<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode, GetCompaniesInSearchViewByCodesQueryResultSetModel>)new MVCViewGridCollectionValueNodeRowsCreator<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode,
				GetCompaniesInSearchViewByCodesQueryResultSetModel>(Model.Companies, _grdSelectResultsRowCreator);
				// Tagging the Companies node with a NodeId named "grdSelectResults" links the
				// model node to the grid element, but only when the node exists and is enabled.
				if (!object.ReferenceEquals(Model.Companies, null) && Model.Companies.IsEnabled)
				{
					MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.Companies);
					viewElementNodeIdentifier.Name = "grdSelectResults";
					Model.Companies.NodeId = viewElementNodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Builds one grid row with a selection column, a VAT column and a name column, in header
		/// order. Per-row ids get the row index as a suffix, so row 2's checkbox is
		/// "grdSelectResults_chkCheck_2". The Name attributes are shared by all rows, so every
		/// checkbox and hidden value posts under the same two names.
		/// </summary>
		private MVCViewGridRow ConfigureGridRowsCreation(int rowIdxSelectResults, GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode item)
		{
			MVCViewGridRow row = new MVCViewGridRow(_grdSelectResults, rowIdxSelectResults);
			row.Controller = this;
			// Each row copies the grid's current visibility, so a hidden grid also renders hidden
			// rows.
			row.IsVisible = _grdSelectResults.IsVisible;
			MVCViewGridColumn checkColumn = new MVCViewGridColumn(row);
			checkColumn.Id = "grdSelectResults_tdCheck";
			checkColumn.HeaderId = "grdSelectResults_thCheck";
			checkColumn.CssClass = "GridSelectionCell";
			row.Columns.Add(checkColumn);
			MVCViewCheckBox checkBox = new MVCViewCheckBox();
			checkBox.Id = string.Format("grdSelectResults_chkCheck_{0}", rowIdxSelectResults);
			checkBox.IsVisible = BooleanValueWrapper.TRUE;
			checkBox.Name = "grdSelectResults_chkCheck";
			// A row is ticked when SelectedItems contains the row's CompanyId as a string. For
			// example, CompanyId 42 is ticked if SelectedItems holds "42". A row with no CompanyId
			// is never ticked, and an empty SelectedItems ticks nothing.
			checkBox.IsChecked = Model.SelectedItems.HasValue && Model.SelectedItems.Value.Any(obj => item.Value.CompanyId.Value.HasValue && obj.Value == item.Value.CompanyId.Value.Value.ToString());
			checkBox.Controller = this;
			checkColumn.Elements.Add(checkBox);
			MVCViewHidden rowValueHidden = new MVCViewHidden();
			rowValueHidden.Id = string.Format("grdSelectResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxSelectResults);
			rowValueHidden.Name = "grdSelectResults_hdfRowValue";
			// The hidden field carries the row's CompanyId, the same value IsChecked compares
			// against SelectedItems, so the two stay in step.
			rowValueHidden.Value = (IValueWrapper<string>)item.Value.CompanyId;
			rowValueHidden.Controller = this;
			checkColumn.Elements.Add(rowValueHidden);
			MVCViewGridColumn vATNumberColColumn = new MVCViewGridColumn(row);
			vATNumberColColumn.Id = "grdSelectResultstd_thVATNumberCol";
			vATNumberColColumn.HeaderId = "grdSelectResults_thVATNumberCol";
			row.Columns.Add(vATNumberColColumn);
			MVCViewSpan vATNumberElement = InitializeVATNumberColP2GenVATNumberElement(vATNumberColColumn, item, rowIdxSelectResults);
			vATNumberColColumn.Elements.Add(vATNumberElement);
			MVCViewGridColumn nameColColumn = new MVCViewGridColumn(row);
			nameColColumn.Id = "grdSelectResultstd_thNameCol";
			nameColColumn.HeaderId = "grdSelectResults_thNameCol";
			row.Columns.Add(nameColColumn);
			MVCViewSpan nameElement = InitializeNameColP2GenNameElement(nameColColumn, item, rowIdxSelectResults);
			nameColColumn.Elements.Add(nameElement);
			return row;
		}

		/// <summary>
		/// Builds the VAT cell's span with id "tdVATNumberColP2Gen_spnVATNumber_" plus the row
		/// index. Text is the VAT wrapper only when both the item and its VAT have a value;
		/// otherwise it is null and the cell renders empty.
		/// </summary>
		public virtual MVCViewSpan InitializeVATNumberColP2GenVATNumberElement(MVCViewElement vATNumberColColumn, GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode item, int rowIdxSelectResults)
		{
			MVCViewSpan vATNumberColVATNumberElement;
			vATNumberColVATNumberElement = new MVCViewSpan();
			vATNumberColVATNumberElement.Controller = this;
			vATNumberColVATNumberElement.Id = string.Format("tdVATNumberColP2Gen_spnVATNumber_{0}", rowIdxSelectResults);
			vATNumberColVATNumberElement.ParentElement = vATNumberColColumn;
			vATNumberColVATNumberElement.Text = (item.HasValue && item.Value.VAT.HasValue ? item.Value.VAT : null);
			if (vATNumberColVATNumberElement.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				foreach (var item1 in ((StringFormatValueWrapper)(vATNumberColVATNumberElement.Text)).Values)
				{
					sentenceValues.Add(new { name = string.Empty, value = item1.HasValue ? item1.Value : string.Empty });
				}
				vATNumberColVATNumberElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return vATNumberColVATNumberElement;
		}

		/// <summary>
		/// Same as the VAT span but for Name, with id "tdNameColP2Gen_spnName_" plus the row index
		/// and null Text when the item or its Name is missing.
		/// </summary>
		public virtual MVCViewSpan InitializeNameColP2GenNameElement(MVCViewElement nameColColumn, GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode item, int rowIdxSelectResults)
		{
			MVCViewSpan nameColNameElement;
			nameColNameElement = new MVCViewSpan();
			nameColNameElement.Controller = this;
			nameColNameElement.Id = string.Format("tdNameColP2Gen_spnName_{0}", rowIdxSelectResults);
			nameColNameElement.ParentElement = nameColColumn;
			nameColNameElement.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
			if (nameColNameElement.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				foreach (var item1 in ((StringFormatValueWrapper)(nameColNameElement.Text)).Values)
				{
					sentenceValues.Add(new { name = string.Empty, value = item1.HasValue ? item1.Value : string.Empty });
				}
				nameColNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return nameColNameElement;
		}

		public virtual void InitializeMainFormMultipleSelectResultsSectionSelectButtonElement()
		{
			if (this._frmMainFormDivMultipleSelectResultsSectionDivSelectButton == null)
			{
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton = new MVCViewDiv();
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton.Controller = this;
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton.Id = "frmMainForm_divMultipleSelectResultsSection_divSelectButton";
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton.CssClass = "FenlalioButtonLine";
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ParentElement = this._frmMainFormDivMultipleSelectResultsSection;
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectGenElement();
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements.Add(_btnSelectGen);
			}
		}

		/// <summary>
		/// Select sends an Ajax POST to SelectIndex with "grdSelectResultsSelection" built from the
		/// multi-select grid, found through GetId("grdSelectResults"). The argument name must match
		/// SelectIndex's parameter.
		/// </summary>
		public virtual void InitializeSelectGenElement()
		{
			if (this._btnSelectGen == null)
			{
				_btnSelectGen = new MVCViewButton("BusinessLine.TenderingSupport.CompanyDataSearchBLView.btnSelectGen");
				_btnSelectGen.Controller = this;
				_btnSelectGen.Id = "btnSelectGen";
				_btnSelectGen.ParentElement = _frmMainFormDivMultipleSelectResultsSectionDivSelectButton;
				_btnSelectGen.HelpText = new StringValueWrapper("Select");
				_btnSelectGen.Title = new StringValueWrapper("Select");
				_btnSelectGen.Text = new StringValueWrapper("Select");
				if (_btnSelectGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					foreach (var item in ((StringFormatValueWrapper)(_btnSelectGen.Text)).Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					this._btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_btnSelectGen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "SelectIndex", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument() { Name = "grdSelectResultsSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("grdSelectResults"), MultiSelection = true } } )
				});
				GetServiceActionConfiguration(new string[] { "CompanyDataSearchBLView.SelectIndex" }, _btnSelectGen);
			}
		}

		/// <summary>
		/// Calls the base first, then builds this screen's tree, then runs
		/// OnAfterInitializeElements, so that hook always sees the complete tree.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Only the Index perspective with key "SearchTitle" returns a value ("Select companies")
		/// and, when an element is given, sets the element's sentence code. Every other key or
		/// perspective returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> ret = null;
			switch (Model.CurrentPerspective)
			{
				case CompanyDataSearchBLViewPerspectiveEnum.Index:
					if (key == "SearchTitle")
					{
						ret = new StringValueWrapper("Select companies");
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.TenderingSupport.CompanyDataSearchBLView.Index_SearchTitle");
						}
					}

					break;
				case CompanyDataSearchBLViewPerspectiveEnum.Default:
					break;
			}

			return ret;
		}

		/// <summary>
		/// Returns an empty-string wrapper for Index with key "SearchTitle", and null otherwise,
		/// including for Default.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> ret = null;
			switch (Model.CurrentPerspective)
			{
				case CompanyDataSearchBLViewPerspectiveEnum.Index:
					if (key == "SearchTitle")
					{
						ret = new StringValueWrapper("");
					}

					break;
				case CompanyDataSearchBLViewPerspectiveEnum.Default:
					break;
			}

			return ret;
		}

		/// <summary>
		/// Same rule as the help text: an empty string for Index with "SearchTitle", and null for
		/// any other key or perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> ret = null;
			switch (Model.CurrentPerspective)
			{
				case CompanyDataSearchBLViewPerspectiveEnum.Index:
					if (key == "SearchTitle")
					{
						ret = new StringValueWrapper("");
					}

					break;
				case CompanyDataSearchBLViewPerspectiveEnum.Default:
					break;
			}

			return ret;
		}

		/// <summary>
		/// Clears every element field, so the next InitializeElements builds a fresh tree. Without
		/// this the null checks keep the old elements, for example a grid whose paginator counts
		/// came from an earlier model.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._frmMainFormFdsSearchSectionFieldSet = null;
			this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;
			this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
			this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
			this._lblSearchInputTextLabel = null;
			this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
			this._txtSearchInputText = null;
			this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
			this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;
			this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;
			this._divMainButtons = null;
			this._btnCancel = null;
			this._btnSearch = null;
			this._frmMainFormDivMultipleSelectResultsSection = null;
			this._grdSelectResults = null;
			this._frmMainFormDivMultipleSelectResultsSectionDivSelectButton = null;
			this._btnSelectGen = null;
		}

		#endregion
		#region Model events

		/// <summary>
		/// Index calls this after ProcessIndexBoundArguments, so any defaults set here can
		/// overwrite bound arguments. Here it does nothing.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Index calls this before the bound arguments are processed. Here it does nothing.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

		#endregion
		#region Form received events

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}
		#endregion
		#region Node Events
		#endregion
		#region Model creation and initialization

		/// <summary>
		/// The model always starts with init action Index, and its perspective comes from
		/// _currentPerspective, which may be null.
		/// </summary>
		protected override CompanyDataSearchBLViewModel CreateModel()
		{
			return new CompanyDataSearchBLViewModel(initAction: CompanyDataSearchBLViewInitActionEnum.Index, initPerspective: _currentPerspective);
		}

		#endregion
		#region Actions
		#region Index

		/// <summary>
		/// Holds Index's inAdminMode argument until ProcessIndexBoundArguments copies it into the
		/// model.
		/// </summary>
		private bool? _indexInAdminMode;

		/// <summary>
		/// With model storage on, builds a new model in a fixed order: the before hook, the model,
		/// the after hook, attributes, bound arguments, defaults, then the context URL, so the URL
		/// reflects the bound values. With storage off, the model is left untouched. Credits are
		/// checked before the before meta-action, and a failure in either adds a message.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(bool? inAdminMode)
		{
			this._indexInAdminMode = inAdminMode;
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				Model = new CompanyDataSearchBLViewModel(CompanyDataSearchBLViewInitActionEnum.Index, (CompanyDataSearchBLViewPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.ProcessIndexBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}

			// Starts as EmptyResult. On the failure paths an Ajax request gets this empty result
			// with only the message added, while a normal request rebuilds the elements and
			// renders the full view.
			ActionResult resultIndex = new EmptyResult();
			if (this.HasCreditsToPerformAction("CompanyDataSearchBLView.Index"))
			{
				if (this.ExecuteBeforeActionMetaAction("Index"))
				{
					resultIndex = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");
					if (this.IsActionSuccesful())
					{
						// Credits are recorded only when the action reports success after the
						// after meta-action has run.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyDataSearchBLView.Index", "CompanyDataSearchBLView", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						resultIndex = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					resultIndex = View(this.ViewName, Model);
				}
			}

			return resultIndex;
		}

		/// <summary>
		/// InitModel runs first, so the model is loaded before the elements read it. If InitModel
		/// started a redirect, an empty result is returned. AvoidInitializingElements skips
		/// building elements and view actions but still returns the view.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			this.InitModel();
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			if (!this.AvoidInitializingElements)
			{
				InitializeElements();
				this.InitializeViewActions();
			}

			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Copies the stored admin flag into Model.InAdminMode; a null argument leaves the wrapped
		/// value null.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			Model.InAdminMode.Value = this._indexInAdminMode;
		}

		/// <summary>
		/// Builds a relative URL: the Index path, then "?Perspective=" with the current perspective
		/// formatted as text. When InAdminMode has a value it appends "&amp;InAdminMode=" and the
		/// formatted wrapper. For the Index perspective without admin mode the result is
		/// "TenderingSupport/CompanyDataSearchBLView/Index?Perspective=Index".
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			var sb = new StringBuilder();
			sb.Append("TenderingSupport/CompanyDataSearchBLView/Index");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool firstParamater = false;
			if (Model.InAdminMode.HasValue)
			{
				sb.Append(firstParamater ? '?' : '&');
				sb.AppendFormat("InAdminMode={0}", Model.InAdminMode);
				firstParamater = false;
			}

			return sb.ToString();
		}

		/// <summary>
		/// Returns a link only when a model exists and its init action is Index; otherwise it
		/// returns null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string ret = null;
			if (Model != null && Model.InitAction == CompanyDataSearchBLViewInitActionEnum.Index)
			{
				ret = this.GetIndexHyperLink();
			}

			return ret;
		}

		/// <summary>
		/// Picks the page id by perspective. With no model it uses the Default id, and a
		/// perspective that is neither Default nor Index gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string ret = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == CompanyDataSearchBLViewPerspectiveEnum.Default)
				{
					ret = "10007145";
				}
				else if (Model.CurrentPerspective == CompanyDataSearchBLViewPerspectiveEnum.Index)
				{
					ret = "10007154";
				}
			}
			else
			{
				ret = "10007145";
			}

			return ret;
		}

		/// <summary>
		/// Like GetPageId, but with no model it returns null rather than the Default value.
		/// </summary>
		protected override string GetPackageId()
		{
			string ret = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == CompanyDataSearchBLViewPerspectiveEnum.Default)
				{
					ret = "tendering.support.10007145";
				}
				else if (Model.CurrentPerspective == CompanyDataSearchBLViewPerspectiveEnum.Index)
				{
					ret = "tendering.support.10007154";
				}
			}

			return ret;
		}
		#endregion
		#region SelectIndex

		/// <summary>
		/// With model storage on, the posted selection is written into SelectedItems before the
		/// credit check, so the re-rendered grid ticks the chosen rows. With storage off the
		/// selection is not applied here. The rest follows the same credit and meta-action flow as
		/// Index.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SelectIndex(string grdSelectResultsSelection)
		{
			if (this.ModelStorageEnabled)
			{
				this.ProcessSelectIndexSelectionArguments(grdSelectResultsSelection);
				this.UpdateCurrentContextUrl();
			}

			ActionResult resultSelectIndex = new EmptyResult();
			if (this.HasCreditsToPerformAction("CompanyDataSearchBLView.SelectIndex"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectIndex"))
				{
					resultSelectIndex = this.SelectIndexInternal();
					this.ExecuteAfterActionMetaAction("SelectIndex");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyDataSearchBLView.SelectIndex", "CompanyDataSearchBLView", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SelectIndex");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						resultSelectIndex = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					resultSelectIndex = View(this.ViewName, Model);
				}
			}

			return resultSelectIndex;
		}

		/// <summary>
		/// Rebuilds the elements and view actions and renders the view, so the checkboxes reflect
		/// SelectedItems as just bound.
		/// </summary>
		protected virtual ActionResult SelectIndexInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}

		protected virtual void ProcessSelectIndexSelectionArguments(string grdSelectResultsSelection)
		{
			// ParseGridSelection turns the posted selection string into a list that replaces or
			// merges into SelectedItems, according to SetValueFromSelectionList.
			Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdSelectResultsSelection));
		}

		#endregion
		#region Search

		/// <summary>
		/// Holds Search's inputText for the rest of the request. ProcessSearchBoundArguments is
		/// empty, so the text does not reach the model here; overrides read it through
		/// SearchInputText.
		/// </summary>
		private string _searchInputText;

		public string SearchInputText
		{
			get
			{
				return this._searchInputText;
			}

			set
			{
				this._searchInputText = value;
			}
		}

		/// <summary>
		/// Stores the text before anything else, so it is set even when credits or the before
		/// meta-action fail. As shown, SearchInternal only rebuilds the elements and renders the
		/// view.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Search(string inputText)
		{
			this._searchInputText = inputText;
			if (this.ModelStorageEnabled)
			{
				this.ProcessSearchBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult resultSearch = new EmptyResult();
			if (this.HasCreditsToPerformAction("CompanyDataSearchBLView.Search"))
			{
				if (this.ExecuteBeforeActionMetaAction("Search"))
				{
					resultSearch = this.SearchInternal();
					this.ExecuteAfterActionMetaAction("Search");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyDataSearchBLView.Search", "CompanyDataSearchBLView", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Search");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						resultSearch = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					resultSearch = View(this.ViewName, Model);
				}
			}

			return resultSearch;
		}

		protected virtual ActionResult SearchInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}

		protected virtual void ProcessSearchBoundArguments()
		{
		}

		#endregion
		#region Cancel

		/// <summary>
		/// Takes no arguments and binds nothing into the model. On success it returns the result of
		/// CloseModal, which closes the dialog this screen runs in.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			ActionResult resultCancel = new EmptyResult();
			if (this.HasCreditsToPerformAction("CompanyDataSearchBLView.Cancel"))
			{
				if (this.ExecuteBeforeActionMetaAction("Cancel"))
				{
					resultCancel = this.CancelInternal();
					this.ExecuteAfterActionMetaAction("Cancel");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyDataSearchBLView.Cancel", "CompanyDataSearchBLView", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						resultCancel = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					resultCancel = View(this.ViewName, Model);
				}
			}

			return resultCancel;
		}

		protected virtual ActionResult CancelInternal()
		{
			return this.CloseModal();
		}
		#endregion
		#region SelectResultsGoToPage

		/// <summary>
		/// Posted by the grid paginator. When model storage is off and there is no model, it
		/// restores the perspective from the post and sets AvoidCallingInitTransaction, so
		/// InitializeModel rebuilds the model without calling the service. The posted selection is
		/// then applied before paging is handed off.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, CompanyDataSearchBLViewPerspectiveEnum? currentPerspective, CompanyDataSearchBLViewInitActionEnum? currentInitAction, string grdSelectResultsSelection)
		{
			if (!this.ModelStorageEnabled && Model == null)
			{
				this._currentPerspective = currentPerspective;
				this.AvoidCallingInitTransaction = true;
				InitializeModel();
			}

			// The posted selection of the page being left is merged into the model, so ticks
			// survive paging.
			Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdSelectResultsSelection));
			return this.SelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		protected virtual ActionResult SelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
		{
			throw new NotImplementedException();
		}

		#endregion
		#region SelectResultsOrderBy

		/// <summary>
		/// Forwards the column, sort direction and selection to the virtual Internal method. Here
		/// that returns an empty result.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectResultsOrderBy(string columnId, string sort, string grdSelectResultsSelection)
		{
			return this.SelectResultsOrderByInternal(columnId, sort, grdSelectResultsSelection);
		}

		protected virtual ActionResult SelectResultsOrderByInternal(string columnId, string sort, string grdSelectResultsSelection)
		{
			return new EmptyResult();
		}
		#endregion
		#endregion
		#region Services

		/// <summary>
		/// Skipped when AvoidCallingInitTransaction is set, as in paging. Otherwise it builds a
		/// request carrying CurrentUserContext, adds the init action, and calls the service inside
		/// using, so the client is disposed before FillModel runs. It then sets CurrentPageName
		/// from the screen's label sentence.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!this.AvoidCallingInitTransaction)
			{
				InitCompanyDataSearchBLViewModelResponseMessage initModelResponse = null;
				using (var svcClient = new TenderingSupportServiceClient())
				{
					InitCompanyDataSearchBLViewModelRequestMessage initModelRequest = new InitCompanyDataSearchBLViewModelRequestMessage(CurrentUserContext);
					this.FillInitModelRequestMessage(initModelRequest);
					initModelResponse = svcClient.InitCompanyDataSearchBLViewModel(initModelRequest);
				}

				this.FillModel(initModelResponse);
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, ""));
			}
		}

		/// <summary>
		/// Copies each part of the response only when present: collections must be non-null and
		/// non-empty, other values non-null. Value and OriginalValue get the same value, so the
		/// model starts unchanged from its original. An empty Companies list leaves Model.Companies
		/// as it was, which also decides whether the grid gets a paginator. OnAfterFillModel runs
		/// last, after every part is set.
		/// </summary>
		protected virtual void FillModel(InitCompanyDataSearchBLViewModelResponseMessage resp)
		{
			if (resp.Companies != null && resp.Companies.Count > 0)
			{
				// The adapter receives the current Companies value along with the response rows
				// and returns the value to store.
				Model.Companies.Value = CompaniesModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
				Model.Companies.OriginalValue = Model.Companies.Value;
			}

			if (resp.SelectedItem != null)
			{
				Model.SelectedItem.Value = resp.SelectedItem;
				Model.SelectedItem.OriginalValue = Model.SelectedItem.Value;
			}

			if (resp.SelectedItems != null && resp.SelectedItems.Count > 0)
			{
				// SelectedItems is replaced by a new node with one StringValueNode per response
				// item, in response order, and earlier selections are dropped.
				Model.SelectedItems.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.SelectedItems.OriginalValue = Model.SelectedItems.Value;
				foreach (var item in resp.SelectedItems.Items)
				{
					Model.SelectedItems.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}

			if (resp.IsSelectedAll != null)
			{
				Model.IsSelectedAll.Value = resp.IsSelectedAll;
				Model.IsSelectedAll.OriginalValue = Model.IsSelectedAll.Value;
			}

			if (resp.StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}

			if (resp.EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}

			if (resp.PageNumber != null)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}

			if (resp.InAdminMode != null)
			{
				Model.InAdminMode.Value = resp.InAdminMode;
				Model.InAdminMode.OriginalValue = Model.InAdminMode.Value;
			}

			this.OnAfterFillModel();
		}

		/// <summary>
		/// Sets ControllerInitActionName to "Index" only when the model's init action is Index;
		/// otherwise the request keeps its default.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitCompanyDataSearchBLViewModelRequestMessage req)
		{
			if (Model.InitAction == CompanyDataSearchBLViewInitActionEnum.Index)
			{
				req.ControllerInitActionName = CompanyDataSearchBLViewInitActionEnum.Index.ToString();
			}
		}
		#endregion
	}
}
