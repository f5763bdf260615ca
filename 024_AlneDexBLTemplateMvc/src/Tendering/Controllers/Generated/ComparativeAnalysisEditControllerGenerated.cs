/*
 * Builds the view-element tree of a comparative-analysis edit screen: a breadcrumb trail and a
 * main form containing a table, its rows and cells, down to a toolbar cell. Each Initialize method
 * checks its backing field for null, creates the element, calls the initializers of its children,
 * attaches them, and registers itself, so calling it again does nothing. Parents must be created
 * before their children, because each child copies its parent field into ParentElement when it is
 * built. The string properties are plain holders for raw JSON payloads and identifiers. The
 * screen's identity strings line up with the release, area and screen codes used in the
 * breadcrumb.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	public abstract partial class ComparativeAnalysisEditControllerGenerated :  ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
	{

        #region ToolBarEnum

        /// <summary>
        /// Returns null, so no toolbar item is selected unless a derived controller overrides this.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem() => null;


        #endregion

        public override string ReleaseName
		{
			// Same release name that the breadcrumb triggers pass as ReleaseName for this
			// release's screens.
			get{ return"BusinessLine";}
		}

		public override string AreaName
		{
			// The breadcrumb links to this release's screens reuse AREA_NAME, so they stay in the
			// same area as this controller.
			get{ return AREA_NAME;}
		}

		public override string ControllerName
		{
			get{ return "ComparativeAnalysisEdit";}
		}

		public override string ViewName
		{
			get{ return "ComparativeAnalysisEdit";}
		}
        
		public override string ScreenCode
		{
			// Dotted release, area and controller form, the same pattern as the screen codes the
			// breadcrumb registers, such as "BusinessLine.Tendering.BuyerWorkArea".
			get{ return "BusinessLine.Tendering.ComparativeAnalysisEdit";}
		}
   
		/// <summary>
		/// Each of these properties is a plain get/set over its own backing field, with no parsing
		/// or validation. Values are kept exactly as given, including null. Each action name is
		/// paired with two properties, one for business item line values and one for analysis
		/// values.
		/// </summary>
		public string ChangeDocStateviewModelsDataJSONStringBusinessItemLineValues
		{
			get{ return _changeDocStateviewModelsDataJSONStringBusinessItemLineValues;}
			set{  _changeDocStateviewModelsDataJSONStringBusinessItemLineValues = value;}
		}

		public string ChangeDocStateviewModelsDataJSONStringAnalysisValues
		{
			get{ return _changeDocStateviewModelsDataJSONStringAnalysisValues;}
			set{  _changeDocStateviewModelsDataJSONStringAnalysisValues = value;}
		}

		public string SaveViewModelsDataJSONStringBusinessItemLineValues
		{
			get{ return _saveViewModelsDataJSONStringBusinessItemLineValues;}
			set{  _saveViewModelsDataJSONStringBusinessItemLineValues = value;}
		}

		public string SaveViewModelsDataJSONStringAnalysisValues
		{
			get{ return _saveViewModelsDataJSONStringAnalysisValues;}
			set{  _saveViewModelsDataJSONStringAnalysisValues = value;}
		}

		public string SaveViewModelViewModelsDataJSONStringBusinessItemLineValues
		{
			get{ return _saveViewModelViewModelsDataJSONStringBusinessItemLineValues;}
			set{  _saveViewModelViewModelsDataJSONStringBusinessItemLineValues = value;}
		}

		public string SaveViewModelViewModelsDataJSONStringAnalysisValues
		{
			get{ return _saveViewModelViewModelsDataJSONStringAnalysisValues;}
			set{  _saveViewModelViewModelsDataJSONStringAnalysisValues = value;}
		}

		public string CreateAwardViewModelsDataJSONStringBusinessItemLineValues
		{
			get{ return _createAwardViewModelsDataJSONStringBusinessItemLineValues;}
			set{  _createAwardViewModelsDataJSONStringBusinessItemLineValues = value;}
		}

		public string CreateAwardViewModelsDataJSONStringAnalysisValues
		{
			get{ return _createAwardViewModelsDataJSONStringAnalysisValues;}
			set{  _createAwardViewModelsDataJSONStringAnalysisValues = value;}
		}

		public string AdoptPricesToBudgetViewModelsDataJSONStringBusinessItemLineValues
		{
			get{ return _adoptPricesToBudgetViewModelsDataJSONStringBusinessItemLineValues;}
			set{  _adoptPricesToBudgetViewModelsDataJSONStringBusinessItemLineValues = value;}
		}

		public string AdoptPricesToBudgetViewModelsDataJSONStringAnalysisValues
		{
			get{ return _adoptPricesToBudgetViewModelsDataJSONStringAnalysisValues;}
			set{  _adoptPricesToBudgetViewModelsDataJSONStringAnalysisValues = value;}
		}

		/// <summary>
		/// Same pass-through pattern, but these hold single identifiers or codes rather than JSON
		/// payloads.
		/// </summary>
		public string EvaluateSupplierDocUniqueIdentifier
		{
			get{ return _evaluateSupplierDocUniqueIdentifier;}
			set{  _evaluateSupplierDocUniqueIdentifier = value;}
		}

		public string EvaluateSupplierSupplierCode
		{
			get{ return _evaluateSupplierSupplierCode;}
			set{  _evaluateSupplierSupplierCode = value;}
		}

		public string ChangeSelectedLotSelectedLot
		{
			get{ return _changeSelectedLotSelectedLot;}
			set{  _changeSelectedLotSelectedLot = value;}
		}

		public string ConfirmSuppliersViewModelsDataJSONStringBusinessItemLineValues
		{
			get{ return _confirmSuppliersViewModelsDataJSONStringBusinessItemLineValues;}
			set{  _confirmSuppliersViewModelsDataJSONStringBusinessItemLineValues = value;}
		}

		public string ConfirmSuppliersViewModelsDataJSONStringAnalysisValues
		{
			get{ return _confirmSuppliersViewModelsDataJSONStringAnalysisValues;}
			set{  _confirmSuppliersViewModelsDataJSONStringAnalysisValues = value;}
		}

        public override void InitializeBreadCrumbElement()
        {

			// The whole breadcrumb, including the ViewData entry, is built only on the first call
			// for this controller instance. Later calls leave the existing trail untouched.
			if(this._breadcrumb == null)
			{
				this._breadcrumb = new MVCViewBreadCrumb(){
				Id="breadcrumb", 
				Controller=this, 
				_list = new List<MVCViewElement>() { }
				};

			// The resource key is fixed when the breadcrumb is built and depends on the current
			// perspective. A perspective value P gives
			// "BusinessLine.Tendering.ComparativeAnalysisEdit.P_Title".
			var label = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisEdit." + Model.CurrentPerspective + "_Title"){ Controller = this,
			CssClass="BreadCrumbLabel",};
			// Wrapping the text in a delegate defers the placeholder lookup until the text is
			// read, instead of computing it now. The lambda captures the label itself.
			label.Text= new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", label).Value);
			this._breadcrumb._list.Add(label);

			// Elements appear in the trail in the order they are added: the title label first,
			// then the four links.
			var col1Link_2 = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb")
							  { Controller = this,
			CssClass="BreadCrumbLink",
			Text = new StringValueWrapper("Buyer Work Area"),};
			var col1Link_2Link = col1Link_2;
			this._breadcrumb._list.Add(col1Link_2Link);
			// Only this link passes an argument. It is a delegate node, so
			// BuyerDossierUniqueIdentifier is read from the model when the argument is evaluated,
			// not when the breadcrumb is built.
			var col1Link_2LinkOnClick = new MVCViewElementRedirectToActionTrigger
				{
								Controller = this,
								ActionName = "Index", 
								AreaName = AREA_NAME, 
								ControllerName = "BuyerWorkArea", 
								ReleaseName = "BusinessLine",

					Arguments = new MVCViewArgumentCollection(  new List<MVCViewArgument>{ 
						new MVCViewArgument{Name = "DocUniqueIdentifier",
							Value = new DelegateValueNode<StringValueNode>(()=>Model.BuyerDossierUniqueIdentifier)}})
				};
				col1Link_2Link.OnClick.Add(col1Link_2LinkOnClick);

				// Each link adds its target screen code. These four codes match, in the same
				// order, the list returned by BreadCrumbAvailabledScreenCodes.
				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");


			var col2Link_5 = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb")
							  { Controller = this,
			CssClass="BreadCrumbLink",
			Text = new StringValueWrapper("Buyer Dossier Workspace"),};
			var col2Link_5Link = col2Link_5;
			this._breadcrumb._list.Add(col2Link_5Link);
			// Unlike the first link, this redirect carries no arguments.
			var col2Link_5LinkOnClick = new MVCViewElementRedirectToActionTrigger
				{
								Controller = this,
								ActionName = "Index", 
								AreaName = AREA_NAME, 
								ControllerName = "BuyerDossierWorkspace", 
								ReleaseName = "BusinessLine"
				};
				col2Link_5Link.OnClick.Add(col2Link_5LinkOnClick);

				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");


			var col3Link_8 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
							  { Controller = this,
			CssClass="BreadCrumbLink",
			Text = new StringValueWrapper("Configuration Manager"),};
			var col3Link_8Link = col3Link_8;
			this._breadcrumb._list.Add(col3Link_8Link);
			var col3Link_8LinkOnClick = new MVCViewElementRedirectToActionTrigger
				{
								Controller = this,
								ActionName = "Index", 
								AreaName = AREA_NAME, 
								ControllerName = "Marketplace", 
								ReleaseName = "BusinessLine"
				};
				col3Link_8Link.OnClick.Add(col3Link_8LinkOnClick);

				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");


			// This link targets the "Common" area of the "Marketplace" release, not AREA_NAME and
			// "BusinessLine" like the other three.
			var col3Link_11 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
							  { Controller = this,
			CssClass="BreadCrumbLink",
			Text = new StringValueWrapper(" Work Area"),};
			var col3Link_11Link = col3Link_11;
			this._breadcrumb._list.Add(col3Link_11Link);
			var col3Link_11LinkOnClick = new MVCViewElementRedirectToActionTrigger
				{
								Controller = this,
								ActionName = "Index", 
								AreaName = "Common", 
								ControllerName = "WorkArea", 
								ReleaseName = "Marketplace"
				};
				col3Link_11Link.OnClick.Add(col3Link_11LinkOnClick);

				this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");


			// Stored under "breadcrumbKey" only inside the null branch, so the entry is written
			// once per instance.
			ViewData["breadcrumbKey"] = this._breadcrumb;
			}
	
		}
		public override List<string> BreadCrumbAvailabledScreenCodes()
        {
			// Built lazily and cached, so every call returns the same list instance. Changes a
			// caller makes to it are seen by later calls.
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");

			}

			return availableScreenCodes;
        }

        /// <summary>
        /// Builds the form only once and then its table. The table picks up _frmMainForm as its
        /// ParentElement at creation, so the form must exist first. If the table was built earlier
        /// by a direct call, it keeps whatever parent it had then.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {

			if(this._frmMainForm == null)
			{

				this._frmMainForm = new MVCViewForm(){ 
				Controller=this, 
				Id="frmMainForm"
				};
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
			this.InitializeMainFormMainTableElement();
			this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);

				// The form is exposed both through ViewData and through the element registry under
				// "MainForm". The child elements are only registered, not placed in ViewData.
				ViewData["frmMainForm"] = this._frmMainForm;
				AddViewElementInstance("MainForm", _frmMainForm);
			}

        }
        
		public virtual void InitializeMainFormMainTableElement()
		{

			if(this._frmMainFormTblMainTable == null)
			{

				// ParentElement copies the current value of _frmMainForm. When this method runs
				// before InitializeMainFormElement, that value is null.
				this._frmMainFormTblMainTable = new MVCViewTable(  ){ 
				Controller=this, 
				Id="frmMainForm_tblMainTable", 
				CssClass="FormContainer", 
				ParentElement= _frmMainForm,
				};
			// Rows are attached in a fixed order, which is the order they render: row 1, the
			// warning row, then rows 2, 3 and 4.
			this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
			this.InitializeMainFormMainTableRow1Element();
			this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1);
			this.InitializeRowWarnigElement();
			this._frmMainFormTblMainTable.ChildElements.Add(this._trRowWarnig);
			this.InitializeMainFormMainTableRow2Element();
			this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);
			this.InitializeMainFormMainTableRow3Element();
			this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3);
			this.InitializeMainFormMainTableRow4Element();
			this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow4);

			AddViewElementInstance( "MainFormMainTable", _frmMainFormTblMainTable);
			}

        }

		public virtual void InitializeMainFormMainTableRow1Element()
		{
			if(this._frmMainFormTblMainTableTrRow1 == null)
			{

				// The row reads the table field for its parent at this moment, so the table has to
				// be created before this runs.
				this._frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(  ){ 
				Controller=this, 
				Id="frmMainForm_tblMainTable_trRow1", 
				ParentElement= _frmMainFormTblMainTable
				};
				// Rows hold their content in a cell collection rather than the ChildElements
				// collection that forms, tables and cells use.
				this._frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
			this.InitializeMainFormMainTableRow1Cell1Element();
			this._frmMainFormTblMainTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1);

				AddViewElementInstance("MainFormMainTableRow1", _frmMainFormTblMainTableTrRow1);
			}

		}

		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
			if(this._frmMainFormTblMainTableTrRow1TdCell1 == null)
			{

				// This single cell exists to host the toolbar element, which it attaches after the
				// toolbar is initialized.
				this._frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(  ){ 
				Controller=this, 
				Id="frmMainForm_tblMainTable_trRow1_tdCell1", 
				ParentElement= _frmMainFormTblMainTableTrRow1
				};
				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
			this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
			this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

				// Registered under a name built from its position in the tree, following the same
				// scheme as "MainFormMainTable" and "MainFormMainTableRow1".
				AddViewElementInstance("MainFormMainTableRow1Cell1", _frmMainFormTblMainTableTrRow1TdCell1); 
			}


        }
		}
	}
