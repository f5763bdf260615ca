/*
 * Builds, once per controller instance, the tree of view elements for the advertising
 * "AdInstanceEdit" screen and publishes the finished form and breadcrumb through ViewData. Each
 * Initialize method creates its element only while its field is still null. It then calls the
 * initializers of its children and adds each child to its own collection, so calling
 * InitializeMainFormElement builds the whole shown tree top-down. A parent's field is assigned
 * before its children are initialized, because each child reads that field as its ParentElement.
 * The protected fields keep every element reachable so derived classes can adjust them after
 * construction.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using System;
using System.Collections.Generic;
using System.Web;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<AdInstanceEditModel>
	{

		/// <summary>
		/// These three constants are returned by the AreaName, ControllerName and ViewName
		/// overrides below; controller and view share the same name here.
		/// </summary>
		private const string AREA_NAME = "Advertising";
		private const string CONTROLLER_NAME = "AdInstanceEdit";
		private const string VIEW_NAME = "AdInstanceEdit"; 

		private AdInstanceEditPerspectiveEnum? _currentPerspective = null;
		private AdInstanceEditInitActionEnum? _currentInitAction = null;

		/* Current controller ui elements declarations */ 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm; 
		/// <summary>
		/// Each element field is named after the path of ids from the form down to the element, so
		/// "frmMainForm_tblMain" becomes _frmMainFormTblMain and "trTopButtonRow_tdCell1_tbToolBar"
		/// becomes _trTopButtonRowTdCell1TbToolBar.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMain; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trTopButtonRow; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trTopButtonRowTdCell1; 
		/// <summary>
		/// The top toolbar is keyed by ToolBarEnum and holds the back link on its left side and the
		/// save and close buttons on its right side.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopSave; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopSaveAndReturn; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trInstanceInformationRow; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trInstanceInformationRowTdInstanceInformationCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsInstanceInformationAreaP2Gen; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsInstanceInformationAreaP2GenTblInstanceInformation; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNameLabel; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNameGen; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText _helpNameHelpText; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDescriptionLabel; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaDescriptionGen; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText _helpDescriptionHelpText; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnFileToDisplayLabel; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtFileToDisplayName; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSelectGen; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContentLabel; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtContentGen; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText _helpContentHelpText; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnTargetURLLabel; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTargetURLGen; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText _helpTargetURLHelpText; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnTargetCategoryLabel; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell; 
		/// <summary>
		/// The category lookup is paired with a hidden field, a text box, a button and three spans
		/// declared with it; only the fields themselves appear in this class.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpCategorySelection; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnCategorySelectionHidden; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCategorySelectionText; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCategorySelectionButton; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _lkpCategorySelectionAcplAutoComplete1SpnItemCode1; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _lkpCategorySelectionAcplAutoComplete1SpnSeparator1; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _lkpCategorySelectionAcplAutoComplete1SpnItemName1; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText _helpTargetCategoryHelpText; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnZoneInstanceGen; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selZoneSelect; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdValidation; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnTypeInstanceGen; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selTypeSelect; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsInstanceCompaniesAreaP2Gen; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdTargetCompaniesGrid; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddGen; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveGen; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trButtonRow; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trButtonRowTdButtonCell; 
		/// <summary>
		/// The bottom button row has its own toolbar, with its own save, save-and-return, close and
		/// back elements, separate from the top toolbar's fields.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _trButtonRowTdButtonCellTbToolBarPlaceHolder; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp; 
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack; 

		/* current controller view data additional parameters */ 
        private long? _createCampaignId;
        private long? _updateId;
        private long? _updateCampaignId;
        /// <summary>
        /// Backing field for the GetCategoriesInputText property; the property stores and returns
        /// it as is, including null.
        /// </summary>
        private string _getCategoriesInputText;
        /// <summary>
        /// Backing fields for the two zone properties below; both are nullable, so "not set" is
        /// represented by null rather than zero.
        /// </summary>
        private long? _getZoneAllowedTypesSelectedZone;
        private long? _getZoneAllowedTypesSelectedZoneType;

		/* current controller fields */ 
		private List<string> availableScreenCodes; 

		/* Current controller stored types */ 
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			// Base result for the top toolbar's Selected delegate, which passes this value
			// straight through. Override it to report the selected ToolBarEnum item; the base
			// returns null, and DefaultSelected stays TopSave.
			return null; 
		}

		public override string ReleaseName
		{
			get { return "Community";}
		}

		public override string AreaName
		{
			get { return AREA_NAME;}
		}

		public override string ControllerName
		{
			get { return CONTROLLER_NAME;}
		}

		public override string ViewName
		{
			get { return VIEW_NAME;}
		}

		/// <summary>
		/// The screen code also serves as the prefix of the breadcrumb label id,
		/// "Community.Advertising.AdInstanceEdit.BreadCrumb"; keep the two consistent if either
		/// changes.
		/// </summary>
		public override string ScreenCode
		{
			get { return "Community.Advertising.AdInstanceEdit";}
		}
        /// <summary>
        /// Plain get/set wrappers with no checks; whatever value a caller sets, including null, is
        /// what the getter later returns.
        /// </summary>
        public String GetCategoriesInputText
        {
            get
            {
                return this._getCategoriesInputText;
            }

            set
            {
                this._getCategoriesInputText = value;
            }
        }
        public long? GetZoneAllowedTypesSelectedZone
        {
            get
            {
                return this._getZoneAllowedTypesSelectedZone;
            }

            set
            {
                this._getZoneAllowedTypesSelectedZone = value;
            }
        }
        public long? GetZoneAllowedTypesSelectedZoneType
        {
            get
            {
                return this._getZoneAllowedTypesSelectedZoneType;
            }

            set
            {
                this._getZoneAllowedTypesSelectedZoneType = value;
            }
        }

		/// <summary>
		/// Builds the breadcrumb only while _breadcrumb is null, so repeated calls keep the first
		/// instance and do not touch ViewData again. The breadcrumb holds a single label with the
		/// fixed text "Instance Edit", wrapped in a StringValueWrapper.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if(_breadcrumb == null) {
				_breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(){ 
					Id = "breadcrumb",
					Controller = this,
					_list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement > (){
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.AdInstanceEdit.BreadCrumb"){ 
							CssClass = "BreadCrumbLabel",
							Controller = this,
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( "Instance Edit" ),

						},

					},

				};

				// Published under "breadcrumbKey" only on first construction; if _breadcrumb was
				// assigned elsewhere beforehand, this ViewData entry is never written here.
				ViewData["breadcrumbKey"] = _breadcrumb; 

			}
		}

		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Created lazily and then reused, so every call returns the same list instance, which
			// starts empty. Anything a caller adds stays visible to later calls on this
			// controller.
			if(availableScreenCodes == null) {
				availableScreenCodes = new List<string>();

			}


			return availableScreenCodes;
		}
		/// <summary>
		/// Entry point for the form tree. After the first call the whole branch is cached in the
		/// fields, and later calls do nothing.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null) {
				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(){ 
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection< Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement >() 
				};
				// Runs after _frmMainForm is assigned because the table takes _frmMainForm as its
				// ParentElement. Calling the table initializer first would leave that parent null,
				// and the null guard would then keep that unparented table.
				InitializeMainFormMainElement();

				// The add comes after the initializer so that the field already holds the table.
				// If the table was already built earlier, the existing instance is added here.
				_frmMainForm.ChildElements.Add(_frmMainFormTblMain);

				// Stored in ViewData under "frmMainForm" only when the form is first created.
				ViewData["frmMainForm"] = _frmMainForm; 

			}


		}

		/// <summary>
		/// If this is called directly before InitializeMainFormElement, _frmMainForm is still null,
		/// so the table gets no parent. Because of the guard, the later form initializer would
		/// reuse that table rather than rebuild it.
		/// </summary>
		public virtual void InitializeMainFormMainElement()
		{
			if(_frmMainFormTblMain == null) {
				_frmMainFormTblMain = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){ 
					Controller = this,
					Id = "frmMainForm_tblMain",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection< Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement >() 
				};
				// The order of these three initialize-and-add pairs sets the order of rows in the
				// table: top buttons, then instance information, then the bottom buttons.
				InitializeTopButtonRowElement();

				_frmMainFormTblMain.ChildElements.Add(_trTopButtonRow);

				InitializeInstanceInformationRowElement();

				_frmMainFormTblMain.ChildElements.Add(_trInstanceInformationRow);

				InitializeButtonRowElement();

				_frmMainFormTblMain.ChildElements.Add(_trButtonRow);


			}


		}

		/// <summary>
		/// Same lazy pattern as the table. A row collects its children in Cells rather than
		/// ChildElements, so cells go there.
		/// </summary>
		public virtual void InitializeTopButtonRowElement()
		{
			if(_trTopButtonRow == null) {
				_trTopButtonRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){ 
					Controller = this,
					Id = "trTopButtonRow",
					ParentElement = _frmMainFormTblMain,
					Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection () 
				};
				// The row field is assigned before this call because the cell reads
				// _trTopButtonRow as its parent.
				InitializeTopButtonRowCell1Element();

				_trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);

			}


		}

		/// <summary>
		/// Builds the single cell of the top row and fills it with the top toolbar.
		/// </summary>
		public virtual void InitializeTopButtonRowCell1Element()
		{
			if(_trTopButtonRowTdCell1 == null) {
				_trTopButtonRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ 
					Controller = this,
					Id = "trTopButtonRow_tdCell1",
					ParentElement = _trTopButtonRow,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection< Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement >() 
				};
				InitializeTopButtonRowCell1ToolBarElement();

				_trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TbToolBar);

			}


		}

		/// <summary>
		/// Builds the top toolbar, fills its left and right element collections, and then passes it
		/// to OnPageToolBarInitialize. All of this happens only on the first call.
		/// </summary>
		public virtual void InitializeTopButtonRowCell1ToolBarElement()
		{
			if(_trTopButtonRowTdCell1TbToolBar == null) {
				_trTopButtonRowTdCell1TbToolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget < ToolBarEnum >(""){ 
					Controller = this,
					Id = "trTopButtonRow_tdCell1_tbToolBar",
					ParentElement = _trTopButtonRowTdCell1,
					DefaultSelected = ToolBarEnum.TopSave,
					Selected = () => 
					{
						// The lambda calls GetToolBarSelectedItem each time the toolbar invokes
						// Selected, so an override's answer is read when the toolbar asks, not
						// when it is built.
						return GetToolBarSelectedItem(); 
					},

					ReleaseName = "Community",
					TranslatedTextFunction = ( string folderName, string folderLabel ) => 
					{
						// Ignores folderName and wraps folderLabel unchanged, so the toolbar
						// receives the label text exactly as supplied.
						return 
							new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( folderLabel );

					},

					LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection (),

					RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection () 
				};
				// The back link is the only left-side element, and it is added before the script
				// that refers to it.
				InitializeTopButtonRowCell1ToolBarBackElement();

				_trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack);

				// The inline script hides the back link when the browser history length is 1,
				// meaning there is no earlier page in that history. It selects the link by the
				// literal id trTopButtonRow_tdCell1_tbToolBar_lnkBack, so renaming the link's Id
				// would make the selector match nothing and the link would stay visible.
				_trTopButtonRowTdCell1TbToolBar.Instructions.Add(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(){ 
						Content = 
							"<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>"

					}
				)
				;
				// The right-side elements are added in this order: save, save-and-return, then
				// close popup. That order is the order they hold in RightElements.
				InitializeTopSaveElement();

				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnTopSave);

				InitializeTopSaveAndReturnElement();

				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnTopSaveAndReturn);

				InitializeTopButtonRowCell1ToolBarClosePopUpElement();

				_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);

				// Called after every child has been added, so the hook receives a complete
				// toolbar. Because it sits inside the null guard, it runs only once per toolbar
				// instance.
				OnPageToolBarInitialize(_trTopButtonRowTdCell1TbToolBar);


			}


		}

	}


}
