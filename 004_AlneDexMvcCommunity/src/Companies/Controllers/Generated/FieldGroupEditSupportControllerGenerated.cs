/*
 * Serves an edit form for the field group held in the model's GroupInEdition node: a name text
 * box, a position drop-down and a rich-text warning message, with a language selector and two
 * matching toolbars. Chained Initialize methods build the element tree lazily, each creating its
 * element only while its field is null and adding it to its parent's collection;
 * InitializeElements starts the chain at the form and publishes the root in ViewData. Save,
 * MultiLanguageChange, Update and View share one sequence: credit check, before-meta-action,
 * overridable Internal method, after-meta-action, then a credit charge on success.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;

using AlneDex.Services.Community.Companies.Contracts;
using AlneDex.Services.Community.Companies.Contracts.DataContracts;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.Common.DataContracts;

using WcfServices = Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Extensions;

using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// Abstract layout base. Subclasses supply behaviour through the virtual Internal actions,
	/// GetToolBarSelectedItem and the empty Process*BoundArguments hooks. The generic argument
	/// fixes Model as CompanyRegistryConfigEditModel. The initializers read its GroupInEdition,
	/// MultiLanguageSelected, MultiLanguages and FieldGroupPositionList nodes, and several do so
	/// while building rather than at render time, so Model has to be set before any initializer
	/// runs.
	/// </summary>
	public abstract class FieldGroupEditSupportControllerGenerated : AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
	{
		#region Constants
		private const string AREA_NAME = "Companies";
		private const string CONTROLLER_NAME = "FieldGroupEditSupport";
		/// <summary>
		/// Every View(ViewName, Model) call in the actions renders this one page. The page sits
		/// under the CompanyRegistryConfigEdit view folder, not under a folder named after this
		/// controller.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Companies/Views/CompanyRegistryConfigEdit/FieldGroupEditSupportView.aspx";
		#endregion

		#region Declarations
		/// <summary>
		/// The element fields double as build-once flags. Each Initialize method tests its own
		/// field for null, so a non-null field means that subtree already exists. It is not rebuilt
		/// until CleanElements sets the field back to null.
		/// </summary>
		protected MVCViewForm _frmFormSection;
		protected MVCViewTable _frmFormSectionTblMainTable;
		protected MVCViewTableRow _frmFormSectionTblMainTableTrRowTop;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrRowTopTdCell1;
		/// <summary>
		/// Top toolbar. Its DefaultSelected and Selected are read by
		/// InitializeToolBarPlaceholderElement, so this field has to be filled before the bottom
		/// toolbar is built.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
		protected MVCViewButton _btnConfirmButton;
		protected MVCViewButton _tbToolBarBtnClosePopUp;
		protected MVCViewTableRow _frmFormSectionTblMainTableTrMutliLanguageRow;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrMutliLanguageRowTdMutliLanguageCell;
		protected MVCViewDiv _divMultiLanguageElementsContainer;
		protected MVCViewSpan _spnMultiLanguageChangeSpan;
		protected MVCViewSelect _selMultiLanguageSelect;
		protected MVCViewTableRow _frmFormSectionTblMainTableTrSeparatorRow;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCell;
		protected MVCViewBreakline _frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCellBrkBreakline;
		protected MVCViewTableRow _frmFormSectionTblMainTableTrFormRow;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrFormRowTdCell1;
		protected MVCViewFieldSet _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSet;
		protected MVCViewTable _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable;
		protected MVCViewTableRow _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell1;
		protected MVCViewLabel _lblFieldGroupNameLabel;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell2;
		protected MVCViewTextBox _txtFieldGroupName;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell3;
		protected MVCViewTableRow _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell1;
		protected MVCViewLabel _lblPositionLabel;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell2;
		protected MVCViewSelect _selPosition;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell3;
		protected MVCViewTableRow _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell1;
		protected MVCViewLabel _lblFieldGroupWarningMessageLabel;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell2;
		protected MVCViewRichTextArea _rtxaFieldGroupWarningMessage;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell3;
		protected MVCViewTableRow _frmFormSectionTblMainTableTrRowBottom;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrRowBottomTdCell1;
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceholder;
		protected MVCViewButton _tbToolBarPlaceholderBtnConfirmButton;
		protected MVCViewButton _tbToolBarPlaceholderBtnClosePopUp;

		/// <summary>
		/// Update writes _updateId and _updateSelectedLanguage, and View writes _viewId, as the
		/// first step of the action. That happens before ProcessUpdateBoundArguments or
		/// ProcessViewBoundArguments runs, so those hooks can read the request arguments through
		/// the public properties.
		/// </summary>
		private long? _updateId;
		private string _updateSelectedLanguage;
		private long? _viewId;

		/// <summary>
		/// Filled on the first call to BreadCrumbAvailabledScreenCodes and then reused for as long
		/// as this controller instance lives.
		/// </summary>
		private List<string> availableScreenCodes;
		#endregion

		#region Enumerators
		/// <summary>
		/// Identifies the two toolbar entries. ConfirmButton is the DefaultSelected value of both
		/// toolbars, because the bottom toolbar copies it from the top one.
		/// </summary>
		protected enum ToolBarEnum
		{
			ConfirmButton = 0,
			ClosePopUp = 1
		}
		#endregion

		#region Abstract and Virtual Methods
		/// <summary>
		/// Both toolbars call this through their Selected delegate each time the delegate is
		/// evaluated, not once at build time. An override can therefore answer from the model state
		/// at render time. The base answer is null.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem() { return null; }
		#endregion

		#region Controller Properties
		public override string ReleaseName
		{
			get { return "Community"; }
		}

		/// <summary>
		/// AreaName and ControllerName are copied into every postback trigger built below, so the
		/// Save and MultiLanguageChange posts come back to this same area and controller.
		/// </summary>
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
		/// ScreenCode prefixes the credit action names charged after a successful action. For Save
		/// the charged name is "Community.Companies.FieldGroupEdit" +
		/// ".FieldGroupEditSupport.Save".
		/// </summary>
		public override string ScreenCode
		{
			get { return "Community.Companies.FieldGroupEdit"; }
		}

		public long? UpdateId
		{
			get { return _updateId; }
			set { _updateId = value; }
		}

		public string UpdateSelectedLanguage
		{
			get { return _updateSelectedLanguage; }
			set { _updateSelectedLanguage = value; }
		}

		public long? ViewId
		{
			get { return _viewId; }
			set { _viewId = value; }
		}
		#endregion

		#region BreadCrumb Available Screen Codes
		/// <summary>
		/// Builds the list with three screen codes on the first call and returns that same instance
		/// on every later call. A caller that changes the returned list therefore changes what
		/// later calls return.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string>();
				this.availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigManagement");
				this.availableScreenCodes.Add("Community.Common.AdminDashboard");
				this.availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigEdit");
			}
			return this.availableScreenCodes;
		}
		#endregion

		#region Disable access Validation
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		#endregion 

		#region Element Initializers
		/// <summary>
		/// Root of the build chain. The child collection is created before the main-table
		/// initializer runs, and the table is added only after its own subtree is complete.
		/// ViewData["frmFormSection"] is written only on the call that creates the form; a repeat
		/// call on the same instance leaves ViewData as it was.
		/// </summary>
		public virtual void InitializeFormSectionElement()
		{
			if (_frmFormSection == null)
			{
				this._frmFormSection = new MVCViewForm() { Controller = this, Id = "frmFormSection" };
		this._frmFormSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeFormSectionMainTableElement();
        this._frmFormSection.ChildElements.Add(this._frmFormSectionTblMainTable);
				this.ViewData["frmFormSection"] = this._frmFormSection;
			}
		}

		/// <summary>
		/// Adds five rows in this order: top toolbar, language selector, separator, form body,
		/// bottom toolbar. The top row must be built before the bottom row, because the bottom
		/// toolbar reads _tbToolBar.DefaultSelected and _tbToolBar.Selected. If the order were
		/// swapped, _tbToolBar would still be null at that point and the property access would
		/// throw a NullReferenceException.
		/// </summary>
		public virtual void InitializeFormSectionMainTableElement()
		{
			if( _frmFormSectionTblMainTable == null )
			{
				this._frmFormSectionTblMainTable = new MVCViewTable(){Controller = this, Id = "frmFormSection_tblMainTable", CssClass = "FormContainer" , ParentElement = this._frmFormSection};
		this._frmFormSectionTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeFormSectionMainTableRowTopElement();
        this._frmFormSectionTblMainTable.ChildElements.Add(this._frmFormSectionTblMainTableTrRowTop);
		this.InitializeFormSectionMainTableMutliLanguageRowElement();
        this._frmFormSectionTblMainTable.ChildElements.Add(this._frmFormSectionTblMainTableTrMutliLanguageRow);
		this.InitializeFormSectionMainTableSeparatorRowElement();
        this._frmFormSectionTblMainTable.ChildElements.Add(this._frmFormSectionTblMainTableTrSeparatorRow);
		this.InitializeFormSectionMainTableFormRowElement();
        this._frmFormSectionTblMainTable.ChildElements.Add(this._frmFormSectionTblMainTableTrFormRow);
		this.InitializeFormSectionMainTableRowBottomElement();
        this._frmFormSectionTblMainTable.ChildElements.Add(this._frmFormSectionTblMainTableTrRowBottom);
			}
		}

		public virtual void InitializeFormSectionMainTableRowTopElement()
		{
			if( _frmFormSectionTblMainTableTrRowTop == null )
			{
				this._frmFormSectionTblMainTableTrRowTop = new MVCViewTableRow(){Controller = this, Id = "frmFormSection_tblMainTable_trRowTop" , ParentElement = this._frmFormSectionTblMainTable};
		this._frmFormSectionTblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
		this.InitializeFormSectionMainTableRowTopCell1Element();
        this._frmFormSectionTblMainTableTrRowTop.Cells.Add(this._frmFormSectionTblMainTableTrRowTopTdCell1);
			}
		}

		public virtual void InitializeFormSectionMainTableRowTopCell1Element()
		{
			if( _frmFormSectionTblMainTableTrRowTopTdCell1 == null )
			{
				this._frmFormSectionTblMainTableTrRowTopTdCell1 = new MVCViewTableCell(){Controller = this, Id = "frmFormSection_tblMainTable_trRowTop_tdCell1" , ParentElement = this._frmFormSectionTblMainTableTrRowTop};
		this._frmFormSectionTblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeToolBarElement();
        this._frmFormSectionTblMainTableTrRowTopTdCell1.ChildElements.Add(this._tbToolBar);
			}
		}

		/// <summary>
		/// TranslatedTextFunction ignores its folderName argument and wraps folderLabel unchanged.
		/// Both buttons go into RightElements, confirm first and close second.
		/// OnPageToolBarInitialize is called only after both are added, so the hook sees the
		/// complete toolbar.
		/// </summary>
		public virtual void InitializeToolBarElement()
		{
			if( _tbToolBar == null )
			{
				this._tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") {Controller = this, Id = "tbToolBar" , ParentElement = this._frmFormSectionTblMainTableTrRowTopTdCell1
								, DefaultSelected = ToolBarEnum.ConfirmButton
								, Selected = delegate() { return this.GetToolBarSelectedItem(); }
			, ReleaseName = @"Community"
			, TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
							};
		this._tbToolBar.RightElements = new MVCViewElementCollection();
		this.InitializeConfirmButtonElement();
        this._tbToolBar.RightElements.Add(this._btnConfirmButton);
		this.InitializeToolBarClosePopUpElement();
        this._tbToolBar.RightElements.Add(this._tbToolBarBtnClosePopUp);
				this.OnPageToolBarInitialize(_tbToolBar);
			}
		}

		/// <summary>
		/// One wrapper instance is shared by HelpText, Title and Text, so all three carry the same
		/// "Confirm" string. The click trigger posts to this controller's Save action by ajax and
		/// blocks the form while the request runs. GetServiceActionConfiguration receives the key
		/// FieldGroupEditSupport.Save, the same key Save passes to HasCreditsToPerformAction.
		/// </summary>
		public virtual void InitializeConfirmButtonElement()
		{
			if( _btnConfirmButton == null )
			{
				StringValueWrapper _tmpStringValueWrapper0 = new StringValueWrapper("Confirm");
				this._btnConfirmButton = new MVCViewButton(@"Community.Companies.FieldGroupEdit.btnConfirmButton" ) {Controller = this, Id = "btnConfirmButton", CssClass = "btn btn-secondary btn-sm" , ParentElement = this._tbToolBar
								, HelpText = _tmpStringValueWrapper0
		, Title = _tmpStringValueWrapper0
		, Text = _tmpStringValueWrapper0
							};
		// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an entry
		// with an empty Label and that value, or an empty string where the value has none. For
		// example, values "A" and a missing one give two entries whose Values are "A" and "". The
		// list is serialized into the data-sentencevalues attribute. The same block is repeated
		// for every text-bearing element below.
		if (this._btnConfirmButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var _tmpSentenceValues0 = new List<object>();
			var _tmpText0 = this._btnConfirmButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (var _tmpTextV0 in _tmpText0.Values)
			{
				_tmpSentenceValues0.Add(new { Label = "", Value = _tmpTextV0.HasValue ? _tmpTextV0.Value : "" });
			}
			this._btnConfirmButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tmpSentenceValues0);
		}
		this._btnConfirmButton.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
				this.GetServiceActionConfiguration(new string[] { @"FieldGroupEditSupport.Save" }, this._btnConfirmButton);
			}
		}

		/// <summary>
		/// Visibility is a delegate evaluated at render time. It is true when DisplayViewAsPopup
		/// holds true or IsSupportController is true. IsSupportController answers true in this
		/// class, so unless a subclass overrides it the button shows whether or not the view is a
		/// popup. A click calls the client function CloseModalSupportView instead of posting back,
		/// so no server action runs.
		/// </summary>
		public virtual void InitializeToolBarClosePopUpElement()
		{
			if( _tbToolBarBtnClosePopUp == null )
			{
				StringValueWrapper _tmpStringValueWrapper0 = new StringValueWrapper("Close");
				this._tbToolBarBtnClosePopUp = new MVCViewButton(@"Community.Companies.FieldGroupEdit.tbToolBar_btnClosePopUp" ) {Controller = this, Id = "tbToolBar_btnClosePopUp"
		, IsVisible = new DelegateValueWrapper<bool?>(delegate() { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; })
			
		 , ParentElement = this._tbToolBar
								, HelpText = _tmpStringValueWrapper0
		, Title = _tmpStringValueWrapper0
		, Text = _tmpStringValueWrapper0
							};
		if (this._tbToolBarBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var _tmpSentenceValues0 = new List<object>();
			var _tmpText0 = this._tbToolBarBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (var _tmpTextV0 in _tmpText0.Values)
			{
				_tmpSentenceValues0.Add(new { Label = "", Value = _tmpTextV0.HasValue ? _tmpTextV0.Value : "" });
			}
			this._tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tmpSentenceValues0);
		}
		this._tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
			}
		}

		/// <summary>
		/// This row and the separator row are both visible only while GroupInEdition reports
		/// IsEnabled, read at render time. The language selector and the line under it therefore
		/// appear or disappear together.
		/// </summary>
		public virtual void InitializeFormSectionMainTableMutliLanguageRowElement()
		{
			if( _frmFormSectionTblMainTableTrMutliLanguageRow == null )
			{
				this._frmFormSectionTblMainTableTrMutliLanguageRow = new MVCViewTableRow() {Controller = this, Id = "frmFormSection_tblMainTable_trMutliLanguageRow"
		, IsVisible = new DelegateValueWrapper<bool?>(delegate() { return this.Model.GroupInEdition.IsEnabled; })
			
		 , ParentElement = this._frmFormSectionTblMainTable};
		this._frmFormSectionTblMainTableTrMutliLanguageRow.Cells = new MVCViewTableCellCollection();
		this.InitializeFormSectionMainTableMutliLanguageRowMutliLanguageCellElement();
        this._frmFormSectionTblMainTableTrMutliLanguageRow.Cells.Add(this._frmFormSectionTblMainTableTrMutliLanguageRowTdMutliLanguageCell);
			}
		}

		/// <summary>
		/// The single cell spans three columns. The container div is added as its only child before
		/// the span value is assigned a second time with the same number.
		/// </summary>
		public virtual void InitializeFormSectionMainTableMutliLanguageRowMutliLanguageCellElement()
		{
			if( _frmFormSectionTblMainTableTrMutliLanguageRowTdMutliLanguageCell == null )
			{
				this._frmFormSectionTblMainTableTrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trMutliLanguageRow_tdMutliLanguageCell" , ParentElement = this._frmFormSectionTblMainTableTrMutliLanguageRow, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)};
		this._frmFormSectionTblMainTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeMultiLanguageElementsContainerElement();
        this._frmFormSectionTblMainTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(this._divMultiLanguageElementsContainer);
		this._frmFormSectionTblMainTableTrMutliLanguageRowTdMutliLanguageCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Holds the caption span first and the language select second, so the caption renders
		/// before the drop-down.
		/// </summary>
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			if( _divMultiLanguageElementsContainer == null )
			{
				this._divMultiLanguageElementsContainer = new MVCViewDiv(){Controller = this, Id = "divMultiLanguageElementsContainer", CssClass = "MultiLanguageSelector" , ParentElement = this._frmFormSectionTblMainTableTrMutliLanguageRowTdMutliLanguageCell};
		this._divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeMultiLanguageChangeSpanElement();
        this._divMultiLanguageElementsContainer.ChildElements.Add(this._spnMultiLanguageChangeSpan);
		this.InitializeMultiLanguageSelectElement();
        this._divMultiLanguageElementsContainer.ChildElements.Add(this._selMultiLanguageSelect);
			}
		}

		/// <summary>
		/// Display-only caption. The same wrapper serves as help text, title and text, and no
		/// trigger is attached, so it never causes a post.
		/// </summary>
		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			if( _spnMultiLanguageChangeSpan == null )
			{
				StringValueWrapper _tmpStringValueWrapper0 = new StringValueWrapper("Select editing language: ");
				this._spnMultiLanguageChangeSpan = new MVCViewSpan(@"Community.Companies.FieldGroupEdit.spnMultiLanguageChangeSpan" ) {Controller = this, Id = "spnMultiLanguageChangeSpan" , ParentElement = this._divMultiLanguageElementsContainer
								, HelpText = _tmpStringValueWrapper0
		, Title = _tmpStringValueWrapper0
		, Text = _tmpStringValueWrapper0
							};
		if (this._spnMultiLanguageChangeSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var _tmpSentenceValues0 = new List<object>();
			var _tmpText0 = this._spnMultiLanguageChangeSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (var _tmpTextV0 in _tmpText0.Values)
			{
				_tmpSentenceValues0.Add(new { Label = "", Value = _tmpTextV0.HasValue ? _tmpTextV0.Value : "" });
			}
			this._spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tmpSentenceValues0);
		}
			}
		}

		/// <summary>
		/// Options come from Model.MultiLanguages, which is read when the creator is built.
		/// AddDefaultOption is false, so the list holds only the language codes seeded in
		/// InitializeModelAttributes. An option is marked selected only when MultiLanguageSelected
		/// has a value equal to it; for example, with "en" selected and codes "en" and "fr", only
		/// "en" is marked. Width "100" parses as 100 pixels.
		/// </summary>
		public virtual void InitializeMultiLanguageSelectElement()
		{
			if( _selMultiLanguageSelect == null )
			{
				StringValueWrapper _tmpStringValueWrapper0 = new StringValueWrapper("");
				this._selMultiLanguageSelect = new MVCViewSelect(@"Community.Companies.FieldGroupEdit.selMultiLanguageSelect" ) {Controller = this, Id = "selMultiLanguageSelect" , Name = "selMultiLanguageSelect"
		, ValueNode = delegate() { return this.Model.MultiLanguageSelected; }
			 , Width = new System.Web.UI.WebControls.Unit("100")
		 , ParentElement = this._divMultiLanguageElementsContainer
								, HelpText = _tmpStringValueWrapper0
		, Title = _tmpStringValueWrapper0
								, LoadMSDropdownScript = false
								, DropDownOrientation = MVCViewEnumDropDownOrientation.Auto
								, AddDefaultOption = false
								, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(this.Model.MultiLanguages, (itemMultiLanguageSelect) => new MVCViewOption() { Text = itemMultiLanguageSelect, Value = itemMultiLanguageSelect
										, Selected = this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
								})
								};
		// Changing the language posts back to MultiLanguageChange by ajax. That action re-renders
		// only the name and warning-message inputs, not the whole view.
		this._selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "MultiLanguageChange", UseAjax = true, BlockForm = true });
				// Unlike the field-group inputs below, this node identifier is attached to
				// MultiLanguageSelected with no HasValue or IsEnabled check. Its Name matches the
				// select's Name. The associated label is built inline rather than by a separate
				// initializer, taking its text "Data Language" from the identifier. The
				// service-action key passed afterwards is the one MultiLanguageChange checks
				// credits against.
				MVCViewElementNodeIdentifier _tmpMvcElementNodeIdentifier;
				_tmpMvcElementNodeIdentifier = null;
				_tmpMvcElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MultiLanguageSelected);
				_tmpMvcElementNodeIdentifier.Name = "selMultiLanguageSelect";
				this.Model.MultiLanguageSelected.NodeId = _tmpMvcElementNodeIdentifier;
				_tmpMvcElementNodeIdentifier.Label = new StringValueWrapper("Data Language");
				this._selMultiLanguageSelect.AssociatedLabel = new MVCViewLabel(@"Community.Companies.FieldGroupEdit.selMultiLanguageSelect" ) { Id = "MultiLanguageSelectLabel", Controller = this, Text = _tmpMvcElementNodeIdentifier.Label };		this.GetServiceActionConfiguration(new string[] { @"FieldGroupEditSupport.MultiLanguageChange" }, this._selMultiLanguageSelect);
			}
		}

		public virtual void InitializeFormSectionMainTableSeparatorRowElement()
		{
			if( _frmFormSectionTblMainTableTrSeparatorRow == null )
			{
				// Uses the same IsEnabled condition as the language row, so the separator never
				// shows without the selector above it.
				this._frmFormSectionTblMainTableTrSeparatorRow = new MVCViewTableRow() {Controller = this, Id = "frmFormSection_tblMainTable_trSeparatorRow"
		, IsVisible = new DelegateValueWrapper<bool?>(delegate() { return this.Model.GroupInEdition.IsEnabled; })
			
		 , ParentElement = this._frmFormSectionTblMainTable};
		this._frmFormSectionTblMainTableTrSeparatorRow.Cells = new MVCViewTableCellCollection();
		this.InitializeFormSectionMainTableSeparatorRowSeparatorCellElement();
        this._frmFormSectionTblMainTableTrSeparatorRow.Cells.Add(this._frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCell);
			}
		}

		public virtual void InitializeFormSectionMainTableSeparatorRowSeparatorCellElement()
		{
			if( _frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCell == null )
			{
				this._frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCell = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trSeparatorRow_tdSeparatorCell" , ParentElement = this._frmFormSectionTblMainTableTrSeparatorRow, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)};
		this._frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeFormSectionMainTableSeparatorRowSeparatorCellBreaklineElement();
        this._frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCell.ChildElements.Add(this._frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCellBrkBreakline);
		this._frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}

		public virtual void InitializeFormSectionMainTableSeparatorRowSeparatorCellBreaklineElement()
		{
			if( _frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCellBrkBreakline == null )
			{
				this._frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCellBrkBreakline = new MVCViewBreakline() {Controller = this, Id = "frmFormSection_tblMainTable_trSeparatorRow_tdSeparatorCell_brkBreakline" , ParentElement = this._frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCell};
			}
		}

		public virtual void InitializeFormSectionMainTableFormRowElement()
		{
			if( _frmFormSectionTblMainTableTrFormRow == null )
			{
				this._frmFormSectionTblMainTableTrFormRow = new MVCViewTableRow() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow" , ParentElement = this._frmFormSectionTblMainTable};
		this._frmFormSectionTblMainTableTrFormRow.Cells = new MVCViewTableCellCollection();
		this.InitializeFormSectionMainTableFormRowCell1Element();
        this._frmFormSectionTblMainTableTrFormRow.Cells.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1);
			}
		}

		public virtual void InitializeFormSectionMainTableFormRowCell1Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1 = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1" , ParentElement = this._frmFormSectionTblMainTableTrFormRow};
		this._frmFormSectionTblMainTableTrFormRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetElement();
        this._frmFormSectionTblMainTableTrFormRowTdCell1.ChildElements.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSet);
			}
		}

		/// <summary>
		/// The fieldset legend text is "Region Configuration". Its SentenceCode is built from the
		/// screen code plus a path-style suffix. Its only child is the nested form table.
		/// </summary>
		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetElement()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSet == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSet = new MVCViewFieldSet() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1
		, SentenceCode = "Community.Companies.FieldGroupEdit.frmFormSection_tblMainTable_trFormRow_tdCell1_swAddFieldGroupSection"
							};
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSet.Legend = new StringValueWrapper("Region Configuration");
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableElement();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSet.ChildElements.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable);
			}
		}

		/// <summary>
		/// Rows 0, 1 and 2 hold the name, the position and the warning message. In each row the
		/// three cells use the CssClass values Label, Field and Validation, and every Validation
		/// cell is left without a child collection.
		/// </summary>
		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableElement()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable = new MVCViewTable(){Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable", CssClass = "Form" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSet};
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow0Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable.ChildElements.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0);
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow1Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable.ChildElements.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1);
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow2Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable.ChildElements.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2);
			}
		}

		/// <summary>
		/// Cell order matters here. The label cell's initializer runs before the field cell's, so
		/// _lblFieldGroupNameLabel already exists when InitializeFieldGroupNameElement assigns it
		/// as the text box's AssociatedLabel. With the order reversed, that assignment would store
		/// null.
		/// </summary>
		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow0Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0 = new MVCViewTableRow() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow0" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable};
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow0Cell1Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0.Cells.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell1);
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow0Cell2Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0.Cells.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell2);
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow0Cell3Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0.Cells.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell3);
			}
		}

		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow0Cell1Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell1 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell1 = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow0_tdCell1", CssClass = "Label" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0};
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeFieldGroupNameLabelElement();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell1.ChildElements.Add(this._lblFieldGroupNameLabel);
			}
		}

		/// <summary>
		/// AssociatedElementId "txtFieldGroupName" equals the text box Id, which ties the label to
		/// its input. All three label initializers pass the same screen code to
		/// IncludedScreenCodes.AddIfNew.
		/// </summary>
		public virtual void InitializeFieldGroupNameLabelElement()
		{
			if( _lblFieldGroupNameLabel == null )
			{
				this.IncludedScreenCodes.AddIfNew("Community.Companies.FieldGroupEdit");
				this._lblFieldGroupNameLabel = new MVCViewLabel(@"Community.Companies.FieldGroupEdit.txtFieldGroupName") {Controller = this, Id = "lblFieldGroupNameLabel" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell1, AssociatedElementId = "txtFieldGroupName"
							};
			this._lblFieldGroupNameLabel.Text = new StringValueWrapper("Region Label");
		if (this._lblFieldGroupNameLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var _tmpSentenceValues0 = new List<object>();
			var _tmpText0 = this._lblFieldGroupNameLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (var _tmpTextV0 in _tmpText0.Values)
			{
				_tmpSentenceValues0.Add(new { Label = "", Value = _tmpTextV0.HasValue ? _tmpTextV0.Value : "" });
			}
			this._lblFieldGroupNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tmpSentenceValues0);
		}
			}
		}

		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow0Cell2Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell2 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell2 = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow0_tdCell2", CssClass = "Field" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0};
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeFieldGroupNameElement();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell2.ChildElements.Add(this._txtFieldGroupName);
			}
		}

		/// <summary>
		/// ValueNode is a delegate that reads GroupName when evaluated. Value, by contrast, is a
		/// snapshot from GetValueFromCulture(true) taken when the box is built, so the shown text
		/// belongs to the culture in effect at build time. MaxLength limits the input to 100
		/// characters.
		/// </summary>
		public virtual void InitializeFieldGroupNameElement()
		{
			if( _txtFieldGroupName == null )
			{
				StringValueWrapper _tmpStringValueWrapper0 = new StringValueWrapper("");
				this._txtFieldGroupName = new MVCViewTextBox(@"Community.Companies.FieldGroupEdit.txtFieldGroupName" ) {Controller = this, Id = "txtFieldGroupName", Name = "txtFieldGroupName"
		, ValueNode = delegate() { return this.Model.GroupInEdition.Value.GroupName; }
			 , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell2
								, HelpText = _tmpStringValueWrapper0
		, Title = _tmpStringValueWrapper0
		, Value = new StringValueWrapper(this.Model.GroupInEdition.Value.GroupName.GetValueFromCulture(true))
								, MaxLength = 100
								};
				this._txtFieldGroupName.AssociatedLabel = this._lblFieldGroupNameLabel;
		// Links the GroupName node back to this input under the Name "txtFieldGroupName", with its
		// label and sentence code. The link is attached only when GroupInEdition has a value and
		// GroupName is non-null and enabled; otherwise the node keeps whatever NodeId it had. The
		// position and warning-message inputs follow the same rule.
		if (this.Model.GroupInEdition.HasValue && this.Model.GroupInEdition.Value.GroupName != null && this.Model.GroupInEdition.Value.GroupName.IsEnabled) {
				MVCViewElementNodeIdentifier _tmpMvcElementNodeIdentifier;
				_tmpMvcElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.GroupInEdition.Value.GroupName);
				_tmpMvcElementNodeIdentifier.Name = "txtFieldGroupName";
				_tmpMvcElementNodeIdentifier.Label = new StringValueWrapper("Region Label");
				_tmpMvcElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Companies.FieldGroupEdit.txtFieldGroupName");
				this.Model.GroupInEdition.Value.GroupName.NodeId = _tmpMvcElementNodeIdentifier;
		}
			}
		}

		/// <summary>
		/// The Validation cell gets no child collection, so it renders with no content from this
		/// controller.
		/// </summary>
		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow0Cell3Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell3 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell3 = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow0_tdCell3", CssClass = "Validation" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0};
			}
		}

		/// <summary>
		/// Same label-before-field order as row 0, so _lblPositionLabel exists when the position
		/// select takes it as AssociatedLabel.
		/// </summary>
		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow1Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1 = new MVCViewTableRow() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow1" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable};
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow1Cell1Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1.Cells.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell1);
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow1Cell2Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1.Cells.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell2);
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow1Cell3Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1.Cells.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell3);
			}
		}

		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow1Cell1Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell1 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell1 = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow1_tdCell1", CssClass = "Label" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1};
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializePositionLabelElement();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell1.ChildElements.Add(this._lblPositionLabel);
			}
		}

		public virtual void InitializePositionLabelElement()
		{
			if( _lblPositionLabel == null )
			{
				this.IncludedScreenCodes.AddIfNew("Community.Companies.FieldGroupEdit");
				this._lblPositionLabel = new MVCViewLabel(@"Community.Companies.FieldGroupEdit.selPosition") {Controller = this, Id = "lblPositionLabel" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell1, AssociatedElementId = "selPosition"
							};
			this._lblPositionLabel.Text = new StringValueWrapper("Position");
		if (this._lblPositionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var _tmpSentenceValues0 = new List<object>();
			var _tmpText0 = this._lblPositionLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (var _tmpTextV0 in _tmpText0.Values)
			{
				_tmpSentenceValues0.Add(new { Label = "", Value = _tmpTextV0.HasValue ? _tmpTextV0.Value : "" });
			}
			this._lblPositionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tmpSentenceValues0);
		}
			}
		}

		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow1Cell2Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell2 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell2 = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow1_tdCell2", CssClass = "Field" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1};
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializePositionElement();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell2.ChildElements.Add(this._selPosition);
			}
		}

		/// <summary>
		/// Options come from FieldGroupPositionList. An option is selected when Position has a
		/// value equal to it; for example, Position 2 with the list 1, 2, 3 marks only 2. Unlike
		/// the language select, AddDefaultOption is not assigned here. ValueNode reads Position
		/// lazily, while the option list is captured when this select is built.
		/// </summary>
		public virtual void InitializePositionElement()
		{
			if( _selPosition == null )
			{
				StringValueWrapper _tmpStringValueWrapper0 = new StringValueWrapper("");
				this._selPosition = new MVCViewSelect(@"Community.Companies.FieldGroupEdit.selPosition" ) {Controller = this, Id = "selPosition", Name = "selPosition"
		, ValueNode = delegate() { return this.Model.GroupInEdition.Value.Position; }
			 , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell2
								, HelpText = _tmpStringValueWrapper0
		, Title = _tmpStringValueWrapper0
								, LoadMSDropdownScript = false
								, DropDownOrientation = MVCViewEnumDropDownOrientation.Auto
								, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Int32ValueNode, int?>(this.Model.FieldGroupPositionList, (itemPosition) => new MVCViewOption() { Text = itemPosition, Value = itemPosition
										, Selected = this.Model.GroupInEdition.Value.Position.HasValue && this.Model.GroupInEdition.Value.Position.Value.Equals(itemPosition.Value)
								})
								};
				this._selPosition.AssociatedLabel = this._lblPositionLabel;
		if (this.Model.GroupInEdition.HasValue && this.Model.GroupInEdition.Value.Position != null && this.Model.GroupInEdition.Value.Position.IsEnabled) {
				MVCViewElementNodeIdentifier _tmpMvcElementNodeIdentifier;
				_tmpMvcElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.GroupInEdition.Value.Position);
				_tmpMvcElementNodeIdentifier.Name = "selPosition";
				_tmpMvcElementNodeIdentifier.Label = new StringValueWrapper("Position");
				_tmpMvcElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Companies.FieldGroupEdit.selPosition");
				this.Model.GroupInEdition.Value.Position.NodeId = _tmpMvcElementNodeIdentifier;
		}
			}
		}

		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow1Cell3Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell3 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell3 = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow1_tdCell3", CssClass = "Validation" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1};
			}
		}

		/// <summary>
		/// Same label-before-field order, so _lblFieldGroupWarningMessageLabel exists when the
		/// rich-text area takes it as AssociatedLabel.
		/// </summary>
		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow2Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2 = new MVCViewTableRow() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow2" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable};
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2.Cells = new MVCViewTableCellCollection();
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow2Cell1Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2.Cells.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell1);
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow2Cell2Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2.Cells.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell2);
		this.InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow2Cell3Element();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2.Cells.Add(this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell3);
			}
		}

		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow2Cell1Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell1 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell1 = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow2_tdCell1", CssClass = "Label" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2};
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeFieldGroupWarningMessageLabelElement();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell1.ChildElements.Add(this._lblFieldGroupWarningMessageLabel);
			}
		}

		public virtual void InitializeFieldGroupWarningMessageLabelElement()
		{
			if( _lblFieldGroupWarningMessageLabel == null )
			{
				this.IncludedScreenCodes.AddIfNew("Community.Companies.FieldGroupEdit");
				this._lblFieldGroupWarningMessageLabel = new MVCViewLabel(@"Community.Companies.FieldGroupEdit.rtxaFieldGroupWarningMessage") {Controller = this, Id = "lblFieldGroupWarningMessageLabel" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell1, AssociatedElementId = "rtxaFieldGroupWarningMessage"
							};
			this._lblFieldGroupWarningMessageLabel.Text = new StringValueWrapper("Help / Warning Message");
		if (this._lblFieldGroupWarningMessageLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var _tmpSentenceValues0 = new List<object>();
			var _tmpText0 = this._lblFieldGroupWarningMessageLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (var _tmpTextV0 in _tmpText0.Values)
			{
				_tmpSentenceValues0.Add(new { Label = "", Value = _tmpTextV0.HasValue ? _tmpTextV0.Value : "" });
			}
			this._lblFieldGroupWarningMessageLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tmpSentenceValues0);
		}
			}
		}

		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow2Cell2Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell2 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell2 = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow2_tdCell2", CssClass = "Field" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2};
		this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeFieldGroupWarningMessageElement();
        this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell2.ChildElements.Add(this._rtxaFieldGroupWarningMessage);
			}
		}

		/// <summary>
		/// Uses the same split as the name box: ValueNode is read lazily and Value is a culture
		/// snapshot taken at build time. MaxLength is 300. CssClass and Mode choose the rich-text
		/// editor rendering instead of a plain text area.
		/// </summary>
		public virtual void InitializeFieldGroupWarningMessageElement()
		{
			if( _rtxaFieldGroupWarningMessage == null )
			{
				StringValueWrapper _tmpStringValueWrapper0 = new StringValueWrapper("");
				this._rtxaFieldGroupWarningMessage = new MVCViewRichTextArea(@"Community.Companies.FieldGroupEdit.rtxaFieldGroupWarningMessage" ) {Controller = this, Id = "rtxaFieldGroupWarningMessage", Name = "rtxaFieldGroupWarningMessage"
		, ValueNode = delegate() { return this.Model.GroupInEdition.Value.WarningMessage; }
			, CssClass = "TinyMCEFenlalioTextArea" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell2
								, HelpText = _tmpStringValueWrapper0
		, Title = _tmpStringValueWrapper0
		, Value = new StringValueWrapper(this.Model.GroupInEdition.Value.WarningMessage.GetValueFromCulture(true))
								, MaxLength = 300
								 , Mode = MVCViewRichTextAreaModeEnum.TinyMCE};
				this._rtxaFieldGroupWarningMessage.AssociatedLabel = this._lblFieldGroupWarningMessageLabel;
		if (this.Model.GroupInEdition.HasValue && this.Model.GroupInEdition.Value.WarningMessage != null && this.Model.GroupInEdition.Value.WarningMessage.IsEnabled) {
				MVCViewElementNodeIdentifier _tmpMvcElementNodeIdentifier;
				_tmpMvcElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.GroupInEdition.Value.WarningMessage);
				_tmpMvcElementNodeIdentifier.Name = "rtxaFieldGroupWarningMessage";
				_tmpMvcElementNodeIdentifier.Label = new StringValueWrapper("Help / Warning Message");
				_tmpMvcElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Companies.FieldGroupEdit.rtxaFieldGroupWarningMessage");
				this.Model.GroupInEdition.Value.WarningMessage.NodeId = _tmpMvcElementNodeIdentifier;
		}
			}
		}

		public virtual void InitializeFormSectionMainTableFormRowCell1AddFieldGroupSectionFieldSetAddFieldGroupSectionTableRow2Cell3Element()
		{
			if( _frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell3 == null )
			{
				this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell3 = new MVCViewTableCell() {Controller = this, Id = "frmFormSection_tblMainTable_trFormRow_tdCell1_fdsAddFieldGroupSectionFieldSet_tblAddFieldGroupSectionTable_trRow2_tdCell3", CssClass = "Validation" , ParentElement = this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2};
			}
		}

		public virtual void InitializeFormSectionMainTableRowBottomElement()
		{
			if( _frmFormSectionTblMainTableTrRowBottom == null )
			{
				this._frmFormSectionTblMainTableTrRowBottom = new MVCViewTableRow(){Controller = this, Id = "frmFormSection_tblMainTable_trRowBottom" , ParentElement = this._frmFormSectionTblMainTable};
		this._frmFormSectionTblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
		this.InitializeFormSectionMainTableRowBottomCell1Element();
        this._frmFormSectionTblMainTableTrRowBottom.Cells.Add(this._frmFormSectionTblMainTableTrRowBottomTdCell1);
			}
		}

		public virtual void InitializeFormSectionMainTableRowBottomCell1Element()
		{
			if( _frmFormSectionTblMainTableTrRowBottomTdCell1 == null )
			{
				this._frmFormSectionTblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(){Controller = this, Id = "frmFormSection_tblMainTable_trRowBottom_tdCell1" , ParentElement = this._frmFormSectionTblMainTableTrRowBottom};
		this._frmFormSectionTblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeToolBarPlaceholderElement();
        this._frmFormSectionTblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tbToolBarPlaceholder);
			}
		}

		/// <summary>
		/// Mirrors the top toolbar under ids prefixed "tbToolBarPlaceholder". DefaultSelected is
		/// copied as a value, and Selected is the very same delegate, so both toolbars follow one
		/// GetToolBarSelectedItem answer. OnPageToolBarInitialize runs once for each toolbar, so a
		/// hook runs twice per build.
		/// </summary>
		public virtual void InitializeToolBarPlaceholderElement()
		{
			if( _tbToolBarPlaceholder == null )
			{
				this._tbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("") {Controller = this, Id = "tbToolBarPlaceholder", CssClass = "ToolBarPlaceHolder" , ParentElement = this._frmFormSectionTblMainTableTrRowBottomTdCell1
								, DefaultSelected = this._tbToolBar.DefaultSelected
								, Selected = this._tbToolBar.Selected
			, ReleaseName = @"Community"
			, TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
							};
		this._tbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
		this.InitializeToolBarPlaceholderConfirmButtonElement();
        this._tbToolBarPlaceholder.RightElements.Add(this._tbToolBarPlaceholderBtnConfirmButton);
		this.InitializeToolBarPlaceholderClosePopUpElement();
        this._tbToolBarPlaceholder.RightElements.Add(this._tbToolBarPlaceholderBtnClosePopUp);
				this.OnPageToolBarInitialize(_tbToolBarPlaceholder);
			}
		}

		/// <summary>
		/// Carries the same Save trigger and service-action key as the top confirm button, so
		/// either button leads to the same action. Here the wrapper is set only on HelpText and
		/// Text.
		/// </summary>
		public virtual void InitializeToolBarPlaceholderConfirmButtonElement()
		{
			if( _tbToolBarPlaceholderBtnConfirmButton == null )
			{
				StringValueWrapper _tmpStringValueWrapper0 = new StringValueWrapper("Confirm");
				this._tbToolBarPlaceholderBtnConfirmButton = new MVCViewButton(@"Community.Companies.FieldGroupEdit.btnConfirmButton" ) {Controller = this, Id = "tbToolBarPlaceholder_btnConfirmButton", CssClass = "btn btn-secondary btn-sm" , ParentElement = this._tbToolBarPlaceholder
								, HelpText = _tmpStringValueWrapper0
		, Text = _tmpStringValueWrapper0
							};
		if (this._tbToolBarPlaceholderBtnConfirmButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var _tmpSentenceValues0 = new List<object>();
			var _tmpText0 = this._tbToolBarPlaceholderBtnConfirmButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (var _tmpTextV0 in _tmpText0.Values)
			{
				_tmpSentenceValues0.Add(new { Label = "", Value = _tmpTextV0.HasValue ? _tmpTextV0.Value : "" });
			}
			this._tbToolBarPlaceholderBtnConfirmButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tmpSentenceValues0);
		}
		this._tbToolBarPlaceholderBtnConfirmButton.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
				this.GetServiceActionConfiguration(new string[] { @"FieldGroupEditSupport.Save" }, this._tbToolBarPlaceholderBtnConfirmButton);
			}
		}

		public virtual void InitializeToolBarPlaceholderClosePopUpElement()
		{
			if( _tbToolBarPlaceholderBtnClosePopUp == null )
			{
				StringValueWrapper _tmpStringValueWrapper0 = new StringValueWrapper("Close");
				// Uses the same visibility delegate and client close call as the top close button,
				// so the two close buttons always show or hide together.
				this._tbToolBarPlaceholderBtnClosePopUp = new MVCViewButton(@"Community.Companies.FieldGroupEdit.tbToolBar_btnClosePopUp" ) {Controller = this, Id = "tbToolBarPlaceholder_btnClosePopUp"
		, IsVisible = new DelegateValueWrapper<bool?>(delegate() { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; })
			
		 , ParentElement = this._tbToolBarPlaceholder
								, HelpText = _tmpStringValueWrapper0
		, Text = _tmpStringValueWrapper0
							};
		if (this._tbToolBarPlaceholderBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var _tmpSentenceValues0 = new List<object>();
			var _tmpText0 = this._tbToolBarPlaceholderBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (var _tmpTextV0 in _tmpText0.Values)
			{
				_tmpSentenceValues0.Add(new { Label = "", Value = _tmpTextV0.HasValue ? _tmpTextV0.Value : "" });
			}
			this._tbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tmpSentenceValues0);
		}
		this._tbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
			}
		}

		/// <summary>
		/// Runs in this order: base elements, the form tree, OnAfterInitializeElements, then the
		/// model's desired culture set from MultiLanguageSelected. Snapshots taken while building
		/// therefore use the culture set before this call; the post actions set it right after
		/// UpdateValueNodes. Because the initializers are guarded, a second call on the same
		/// instance rebuilds nothing, though the culture update runs again.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeFormSectionElement();
		this.OnAfterInitializeElements();
		this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);

		}

		/// <summary>
		/// Sets every element field to null so the next initializer call rebuilds the whole tree.
		/// It leaves the ViewData entry and the NodeId values already attached to model nodes as
		/// they are.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmFormSection = null;
			this._frmFormSectionTblMainTable = null;
			this._frmFormSectionTblMainTableTrRowTop = null;
			this._frmFormSectionTblMainTableTrRowTopTdCell1 = null;
			this._tbToolBar = null;
			this._btnConfirmButton = null;
			this._tbToolBarBtnClosePopUp = null;
			this._frmFormSectionTblMainTableTrMutliLanguageRow = null;
			this._frmFormSectionTblMainTableTrMutliLanguageRowTdMutliLanguageCell = null;
			this._divMultiLanguageElementsContainer = null;
			this._spnMultiLanguageChangeSpan = null;
			this._selMultiLanguageSelect = null;
			this._frmFormSectionTblMainTableTrSeparatorRow = null;
			this._frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCell = null;
			this._frmFormSectionTblMainTableTrSeparatorRowTdSeparatorCellBrkBreakline = null;
			this._frmFormSectionTblMainTableTrFormRow = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1 = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSet = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTable = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0 = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell1 = null;
			this._lblFieldGroupNameLabel = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell2 = null;
			this._txtFieldGroupName = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow0TdCell3 = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1 = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell1 = null;
			this._lblPositionLabel = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell2 = null;
			this._selPosition = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow1TdCell3 = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2 = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell1 = null;
			this._lblFieldGroupWarningMessageLabel = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell2 = null;
			this._rtxaFieldGroupWarningMessage = null;
			this._frmFormSectionTblMainTableTrFormRowTdCell1FdsAddFieldGroupSectionFieldSetTblAddFieldGroupSectionTableTrRow2TdCell3 = null;
			this._frmFormSectionTblMainTableTrRowBottom = null;
			this._frmFormSectionTblMainTableTrRowBottomTdCell1 = null;
			this._tbToolBarPlaceholder = null;
			this._tbToolBarPlaceholderBtnConfirmButton = null;
			this._tbToolBarPlaceholderBtnClosePopUp = null;
		}
		#endregion

		#region Model Methods
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Each call replaces Config, SelectedLines and CompanyRegistryFieldOptionInEdition with
		/// fresh objects, and sets the editing language to the current culture's name.
		/// MultiLanguages is filled only when it has no value, with one StringValueNode per allowed
		/// language code in that order. For example, three allowed codes give three options, and a
		/// repeat call leaves an existing list unchanged.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		this.Model.Config.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigModel() ;
		this.Model.SelectedLines.Value = new NodeBase<Int64ValueNode>();
		this.Model.SelectedLines.Value.InitializeChildNodes() ;
		this.Model.CompanyRegistryFieldOptionInEdition.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel() ;
		this.Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
		if (!this.Model.MultiLanguages.HasValue) {
		this.Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
		foreach (string language in CommonCultureHelper.AllowedLanguageCodes)
		this.Model.MultiLanguages.Value.AddChildNode(new StringValueNode(language));
		}

		}
		#endregion

		#region Action Methods
		/// <summary>
		/// The model is initialized here only when model storage is off and no model exists. Posted
		/// values are applied first, then the desired culture is set from the language they may
		/// have changed, then the reference-data step runs. toRender starts as EmptyResult, so an
		/// ajax request that fails the credit or before-action check gets an empty response while a
		/// message is added. Only non-ajax failures rebuild and render the full view.
		/// </summary>
		public ActionResult Save(System.Web.Mvc.FormCollection frmData)
		{
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			this.UpdateValueNodes(frmData);
		this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
		this.FormSectionUpdateReferenceDataVersionNorm();
			ActionResult toRender = new EmptyResult();
			if (this.HasCreditsToPerformAction(@"FieldGroupEditSupport.Save"))
			{
				if (this.ExecuteBeforeActionMetaAction(@"Save"))
				{
					toRender = this.SaveInternal(frmData);
					this.ExecuteAfterActionMetaAction(@"Save");
					if (this.IsActionSuccesful())
					{
						// Charged only after the after-meta-action has run, and only when
						// IsActionSuccesful reports success. A failed save therefore charges
						// nothing.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".FieldGroupEditSupport.Save", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage(@"Save");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						toRender = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
						this.InitializeElements();
						toRender = View(ViewName, Model);
				}
			}
			return toRender;
		}

		/// <summary>
		/// As written, this only rebuilds the elements and returns the full view; nothing in it
		/// writes the model anywhere. An override supplies any storing of the edited group.
		/// </summary>
		protected virtual ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
		{
				this.InitializeElements();
				return View(ViewName, Model);
		}

		/// <summary>
		/// Uses the same gate sequence and failure handling as Save, keyed on
		/// FieldGroupEditSupport.MultiLanguageChange.
		/// </summary>
		public ActionResult MultiLanguageChange(System.Web.Mvc.FormCollection frmData)
		{
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			this.UpdateValueNodes(frmData);
		this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
		this.FormSectionUpdateReferenceDataVersionNorm();
			ActionResult toRender = new EmptyResult();
			if (this.HasCreditsToPerformAction(@"FieldGroupEditSupport.MultiLanguageChange"))
			{
				if (this.ExecuteBeforeActionMetaAction(@"MultiLanguageChange"))
				{
					toRender = this.MultiLanguageChangeInternal(frmData);
					this.ExecuteAfterActionMetaAction(@"MultiLanguageChange");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".FieldGroupEditSupport.MultiLanguageChange", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage(@"MultiLanguageChange");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						toRender = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
						this.InitializeElements();
						toRender = View(ViewName, Model);
				}
			}
			return toRender;
		}

		/// <summary>
		/// Sets the culture again, then calls the name and warning-message initializers. Those
		/// build only while their fields are null; when a build happens, the new Value snapshots
		/// come from the culture just set. The two inputs are rendered to the writer from
		/// CreateHtmlTextWriter, which the using block disposes afterwards. The action then returns
		/// EmptyResult rather than a view.
		/// </summary>
		protected virtual ActionResult MultiLanguageChangeInternal(System.Web.Mvc.FormCollection frmData)
		{
		this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
this.InitializeFieldGroupNameElement();
this.InitializeFieldGroupWarningMessageElement();

		using (var htmlWriter = CreateHtmlTextWriter())
		{
		   this._txtFieldGroupName.Render(htmlWriter);
		   this._rtxaFieldGroupWarningMessage.Render(htmlWriter);
		}
			return new EmptyResult();
		}
		#endregion 

		#region Form to Model methods
		public virtual void FillModelWithFormSectionFormData(FormCollection frmData)
		{
		}
		/// <summary>
		/// Empty. Save and MultiLanguageChange both call it right after the culture update, so any
		/// body added here runs on every post before the credit check.
		/// </summary>
		private void FormSectionUpdateReferenceDataVersionNorm() {
		}

		private void FormSectionExtensibleAttributesUpdate() {
		}
		#endregion
		#region Update and View
		/// <summary>
		/// The arguments are stored first so that ProcessUpdateBoundArguments can read them. With
		/// model storage on, that hook and UpdateCurrentContextUrl run. If Model is still null
		/// afterwards, the modal is closed with no credit check and no meta-action. Otherwise the
		/// gate sequence runs, keyed on FieldGroupEditSupport.Update.
		/// </summary>
		[System.Web.Mvc.HttpGet]
		public ActionResult Update(long? id, string selectedLanguage)
		{
		this._updateId = id;
		this._updateSelectedLanguage = selectedLanguage;
		if (this.ModelStorageEnabled)
		{
			this.ProcessUpdateBoundArguments();
			this.UpdateCurrentContextUrl();
		}
		if (this.Model == null)
		{
			return this.CloseModal();
		}
			ActionResult toRender = new EmptyResult();
			if (this.HasCreditsToPerformAction(@"FieldGroupEditSupport.Update"))
			{
				if (this.ExecuteBeforeActionMetaAction(@"Update"))
				{
					toRender = this.UpdateInternal();
					this.ExecuteAfterActionMetaAction(@"Update");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".FieldGroupEditSupport.Update", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage(@"Update");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						toRender = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
						this.InitializeElements();
						toRender = View(ViewName, Model);
				}
			}
			return toRender;
		}

		/// <summary>
		/// Differs from SaveInternal only by calling InitializeViewActions after the element tree
		/// is built and before the view is returned.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
				this.InitializeElements();
				
				this.InitializeViewActions();
		
				return View(ViewName, Model);
		}

		protected virtual void ProcessUpdateBoundArguments()
		{
		}
		/// <summary>
		/// This action shares its name with the controller's View helper. The two-argument calls
		/// inside it, such as View(ViewName, Model), cannot bind to this one-parameter method, so
		/// overload resolution picks the inherited (string, object) helper. Apart from its
		/// argument, hook and credit key, it follows the same steps as Update.
		/// </summary>
		[System.Web.Mvc.HttpGet]
		public ActionResult View(long? id)
		{
		this._viewId = id;
		if (this.ModelStorageEnabled)
		{
			this.ProcessViewBoundArguments();
			this.UpdateCurrentContextUrl();
		}
		if (this.Model == null)
		{
			return this.CloseModal();
		}
			ActionResult toRender = new EmptyResult();
			if (this.HasCreditsToPerformAction(@"FieldGroupEditSupport.View"))
			{
				if (this.ExecuteBeforeActionMetaAction(@"View"))
				{
					toRender = this.ViewInternal();
					this.ExecuteAfterActionMetaAction(@"View");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".FieldGroupEditSupport.View", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage(@"View");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						toRender = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
						this.InitializeElements();
						toRender = View(ViewName, Model);
				}
			}
			return toRender;
		}

		/// <summary>
		/// Same steps as UpdateInternal: build the tree, initialize view actions, return the view.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
				this.InitializeElements();
				
				this.InitializeViewActions();
		
				return View(ViewName, Model);
		}

		protected virtual void ProcessViewBoundArguments()
		{
		}
		#endregion
	
		#region Helper Properties and Methods
		/// <summary>
		/// Answers true, which makes both close buttons visible whatever DisplayViewAsPopup holds,
		/// unless a subclass overrides this property.
		/// </summary>
		public override bool IsSupportController
		{
			get { return true; }
		}
        #endregion
    }
}
