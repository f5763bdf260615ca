/*
 * Builds the view element tree for the procedure profile catalog management screen, its
 * breadcrumb, and the named arguments sent with the screen's client calls. Each element
 * initializer creates its element only while the backing field is null, links it to its parent,
 * then calls the initializers of its children, so repeated calls reuse the same instances. Control
 * runs from the main form to the table, then to the top, middle and bottom rows, and on into the
 * top row's single cell. The breadcrumb's screen codes match the list from
 * BreadCrumbAvailabledScreenCodes, so a change to one needs the same change to the other.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel>
	{
		/// <summary>
		/// Model values become strings when this method runs, so later model changes are not
		/// reflected; form element arguments hold lambdas that read the element field only when
		/// invoked, so that field may still be unassigned while the collection is built.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments ()
		{
			// The orderParam entry requires Model.SearchCriteria.Value to be a
			// ProcedureProfileCatalogIndexedSearchQueryParametersModelGenerated, otherwise the
			// cast throws; startIndex/startIdx and endIndex/endIdx each send the same model value
			// under two names.
			return new MVCViewArgumentCollection(new[]
			{
				new MVCViewArgument {
					Name = "perspective", 
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
				},
				new MVCViewArgument {
					Name = "initAction", 
					Value = new StringValueWrapper(Model.InitAction.ToString())
				},
				new MVCViewArgument {
					Name = "allWords2Search", 
					Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced }
				},
				new MVCViewArgument {
					Name = "pageNumber", 
					Value = new StringValueWrapper(Model.PageNumber.ToString())
				},
				new MVCViewArgument {
					Name = "startIndex", 
					Value = new StringValueWrapper(Model.StartIndex.ToString())
				},
				new MVCViewArgument {
					Name = "startIdx", 
					Value = new StringValueWrapper(Model.StartIndex.ToString())
				},
				new MVCViewArgument {
					Name = "endIndex", 
					Value = new StringValueWrapper(Model.EndIndex.ToString())
				},
				new MVCViewArgument {
					Name = "endIdx", 
					Value = new StringValueWrapper(Model.EndIndex.ToString())
				},
				new MVCViewArgument {
					Name = "currentPagingStyle", 
					Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
				},
				new MVCViewArgument {
					Name = "displayAdvancedParams", 
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, 
					AvoidEncode = true
				},
				new MVCViewArgument {
					Name = "orderParam", 
					Value = new StringValueWrapper(((ProcedureProfileCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())
				},
				new MVCViewArgument {
					Name = "searchExecuted", 
					Value = new StringValueWrapper(Model.SearchExecuted.ToString())
				},
				new MVCViewArgument {
					Name = "name", 
					Value = new MVCViewFormElementArgumentValue { Element = () => _txtName }
				},
				new MVCViewArgument {
					Name = "state", 
					Value = new MVCViewFormElementArgumentValue { Element = () => _selState }
				},
				new MVCViewArgument {
					Name = "catalogVersion", 
					Value = new MVCViewFormElementArgumentValue { Element = () => _txtCatalogVersion }
				},
				new MVCViewArgument {
					Name = "documentsCatalogVersion", 
					Value = new MVCViewFormElementArgumentValue { Element = () => _txtDocumentsCatalogVersion }
				},
				new MVCViewArgument {
					Name = "createDateFrom", 
					Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateFrom }
				},
				new MVCViewArgument {
					Name = "createDateTo", 
					Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateTo }
				}
			});
		}
		protected override string MasterPageName
		{
			get
			{
				// Fixed master page name for this screen, overriding the base controller's value.
				return "Dashboard";
			}
		}
		/// <summary>
		/// Pass-through properties over their backing fields with no checks, so null or empty
		/// strings are stored exactly as given.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
		    get { return _saveSearchAjaxPopupModelKey; }
		    set { _saveSearchAjaxPopupModelKey = value; }
		}
        public string FolderFolderName
        {
		    get { return _folderFolderName; }
		    set { _folderFolderName = value; }
        }
        public string FolderFolderCode
        {
		    get { return _folderFolderCode; }
		    set { _folderFolderCode = value; }
        }
        public string DeleteFolderFolderName
        {
		    get { return _deleteFolderFolderName; }
		    set { _deleteFolderFolderName = value; }
        }
        public string DeleteFolderFolderCode
        {
		    get { return _deleteFolderFolderCode; }
		    set { _deleteFolderFolderCode = value; }
        }

        public override void OnBeforeInitializeElements()
        {
            // The base setup runs first, before this screen adds its own screen code.
            base.OnBeforeInitializeElements();

            // When nested under a parent controller, the bulk action screen code is registered on
            // the parent so it is collected at the top level; AddIfNew keeps a second call from
            // adding a duplicate.
            if (ParentController != null) {
                ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction");
            }
            else {
                IncludedScreenCodes.AddIfNew("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction");
            }
        }

        public override void InitializeBreadCrumbElement()
        {
			// The breadcrumb is built only once; later calls change nothing, and ViewData is
			// assigned only on that first build.
			if (_breadcrumb == null) 
			{    
				// create new MVCViewBreadCrumb (base element)        
				var element = new MVCViewBreadCrumb(null){
					Id = "breadcrumb",
					Controller = this,		
					_list = new List<MVCViewElement>()
				};       
				// The field is set before the children are created so each following Add goes
				// through _breadcrumb.
				_breadcrumb = element;     
				
			
				// create label element Procedure Profile Catalog Management.BreadCrumb			
				var linkProcedureProfileCatalogManagementBreadCrumbLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.BreadCrumb") {
						Controller = this,
						CssClass = "BreadCrumbLabel"
					};
				var linkProcedureProfileCatalogManagementBreadCrumb = linkProcedureProfileCatalogManagementBreadCrumbLabel;
				// The label's text is a fixed string and not a lookup.
				linkProcedureProfileCatalogManagementBreadCrumb.Text = new StringValueWrapper("Procedure Profile Catalog Management");
				_breadcrumb._list.Add(linkProcedureProfileCatalogManagementBreadCrumb);
				
				// create link element  strConfigurationManager			
				var strConfigurationManager = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") {
							Controller = this,
							Text = new StringValueWrapper("Configuration Manager"),
							CssClass = "BreadCrumbLink",
							OnClick = { new MVCViewElementRedirectToActionTrigger 
							{
								// The trigger redirects to the Index action of the Marketplace
								// controller in the Tendering area under the BusinessLine release.
								Controller = this,
								ActionName = "Index",
								AreaName = "Tendering",
								ControllerName = "Marketplace",
								ReleaseName = "BusinessLine"
							}}
						};
				// Each link's target screen code is recorded on the breadcrumb next to the link
				// itself.
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");		
				_breadcrumb._list.Add(strConfigurationManager);
					
				// create link element  lnkMarketPlaceWorkArea			
				var lnkMarketPlaceWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") {
							Controller = this,
							Text = new StringValueWrapper(" Work Area"),
							CssClass = "BreadCrumbLink",
							OnClick = { new MVCViewElementRedirectToActionTrigger 
							{
								Controller = this,
								ActionName = "Index",
								AreaName = "Common",
								ControllerName = "WorkArea",
								ReleaseName = "Marketplace"
							}}
						};
				_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");		
				_breadcrumb._list.Add(lnkMarketPlaceWorkArea);
				// Stored under "breadcrumbKey", the key the view reads the breadcrumb from.
				ViewData["breadcrumbKey"] = _breadcrumb;		
			}
        }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily and cached; every later call returns the same instance,
            // so a caller that changes it changes every later result.
            if (availableScreenCodes == null)
            {
                // These two codes must match the ScreenCodes added while the breadcrumb is built.
                availableScreenCodes = new List<string> { "BusinessLine.Tendering.Marketplace","Marketplace.Common.WorkArea" };
            }
            return availableScreenCodes;
        }
		#region Element Instance Initialization 
		public virtual void InitializeMainFormElement()
		{		
		
			// Same build-once guard as the breadcrumb; the ViewData key is the form's own id.
			if (_frmMainForm == null) 
			{    
				// create new MVCViewForm                       
				var element = new MVCViewForm(null){
					Controller = this,
					Id = "frmMainForm"
				};                    
				_frmMainForm = element;  
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table initializer must run first because it is what assigns _tblMainTable;
				// adding the field before that would add null.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;      
				// Pressing Enter inside the form fires the search button, found by its generated
				// id.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}

		public virtual void InitializeMainTableElement()
		{		
		
			// The table takes _frmMainForm as its parent at creation; if this runs before the form
			// exists, ParentElement stays null because the guard stops any rebuild.
			if (_tblMainTable == null) 
			{    
				// create new MVCViewTable                       
				var element = new MVCViewTable(null){
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};                    
				_tblMainTable = element;  
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in the order top, middle, bottom, which sets their order in the
				// table.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}

		public virtual void InitializeMainTableRowTopElement()
		{		
		
			// The row is parented to _tblMainTable, so it should be initialized through the table
			// initializer.
			if (_tblMainTableTrRowTop == null) 
			{    
				// create new MVCViewTableRow                       
				var element = new MVCViewTableRow(null){
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable
				};                    
				_tblMainTableTrRowTop = element;  
				// Rows keep their children in Cells, not ChildElements, so cells are added there.
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}

		public virtual void InitializeMainTableRowTopCell1Element()
		{		
		
			// The cell is parented to the top row, which must already be assigned for the link to
			// be set.
			if (_tblMainTableTrRowTopTdCell1 == null) 
			{    
				// create new MVCViewTableCell                       
				var element = new MVCViewTableCell(null){
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop
				};                    
				_tblMainTableTrRowTopTdCell1 = element;  
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The perspective folders element is the only child of this cell and is created
				// before it is added, for the same reason as the table above.
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		#endregion Element Instance Initialization 
	}
}
