/*
 * Builds the server-side element tree and view arguments for a search and management screen whose
 * model is RidesManagementModel. GetAllMvcViewArguments gathers named values for the client:
 * paging and search state copied from the model, plus form inputs that are looked up only when
 * needed. OnBeforeInitializeElements registers a bulk-action screen code, either on the parent
 * controller or on this one. The breadcrumb, main form, table, rows and cells are each built
 * lazily behind a null check, and each parent field is assigned before its child initializer runs.
 * Finished elements are published through ViewData.
 */
#region Using Statements
using System;
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Community.Rides.Models;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
    {
        #region Constructors

        private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Every entry pairs a client-side argument name with a value. Scalar entries are
			// turned into strings when this method runs. Form-element entries hold delegates, so
			// they read the element field only when the delegate is invoked.
			return new MVCViewArgumentCollection() 
			{
				new MVCViewArgument() 
				{
					// Model values are captured now, so later model changes are not reflected. The
					// start and end index each appear under two names ("startIndex"/"startIdx",
					// "endIndex"/"endIdx") with the same value. The "orderParam" entry needs
					// Model.SearchCriteria.Value to be non-null, or building the collection
					// throws.
					Name = "perspective", 
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
				}, 
				new MVCViewArgument() 
				{
					Name = "initAction", 
					Value = new StringValueWrapper(Model.InitAction.ToString())
				}, 
				new MVCViewArgument() 
				{
					Name = "allWords2Search", 
					Value = new MVCViewFormElementArgumentValue() 
					{
						Element = delegate() 
						{
							// The anonymous delegate captures this and reads the field when it is
							// called. An element assigned after the collection is built is still
							// the one returned.
							return _txtAllWords2SearchAdvanced;
						}
					}
				}, 
				new MVCViewArgument() 
				{
					Name = "pageNumber", 
					Value = new StringValueWrapper(Model.PageNumber.ToString())
				}, 
				new MVCViewArgument() 
				{
					Name = "startIndex", 
					Value = new StringValueWrapper(Model.StartIndex.ToString())
				}, 
				new MVCViewArgument() 
				{
					Name = "startIdx", 
					Value = new StringValueWrapper(Model.StartIndex.ToString())
				}, 
				new MVCViewArgument() 
				{
					Name = "endIndex", 
					Value = new StringValueWrapper(Model.EndIndex.ToString())
				}, 
				new MVCViewArgument() 
				{
					Name = "endIdx", 
					Value = new StringValueWrapper(Model.EndIndex.ToString())
				}, 
				new MVCViewArgument() 
				{
					Name = "currentPagingStyle", 
					Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
				}, 
				new MVCViewArgument() 
				{
					Name = "displayAdvancedParams", 
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") 
					{
						AvoidCommas = true
					}, 
					AvoidEncode = true
				}, 
				new MVCViewArgument() 
				{
					Name = "orderParam", 
					Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
				}, 
				new MVCViewArgument() 
				{
					Name = "searchExecuted", 
					Value = new StringValueWrapper(Model.SearchExecuted.ToString())
				}, 
				new MVCViewArgument() 
				{
					Name = "name", 
					Value = new MVCViewFormElementArgumentValue() 
					{
						Element = delegate() 
						{
							// The name and description criteria come from their text-box elements,
							// in the same deferred way as the free-text search box above.
							return _txtName;
						}
					}
				}, 
				new MVCViewArgument() 
				{
					Name = "description", 
					Value = new MVCViewFormElementArgumentValue() 
					{
						Element = delegate() 
						{
							return _txtDescription;
						}
					}
				}, 
				new MVCViewArgument() 
				{
					Name = "categoryCode", 
					Value = new MVCViewFormElementArgumentValue() 
					{
						Element = delegate() 
						{
							// The category code is read from a hidden element, not from a visible
							// input.
							return _hdnCategoryCodeHidden;
						}
					}
				}, 
				new MVCViewArgument() 
				{
					Name = "publishDateFrom", 
					Value = new MVCViewFormElementArgumentValue() 
					{
						Element = delegate() 
						{
							// The publish-date range uses two date elements, one for each bound,
							// passed separately as "publishDateFrom" and "publishDateTo".
							return _dtmbPublishDateFrom;
						}
					}
				}, 
				new MVCViewArgument() 
				{
					Name = "publishDateTo", 
					Value = new MVCViewFormElementArgumentValue() 
					{
						Element = delegate() 
						{
							return _dtmbPublishDateTo;
						}
					}
				}, 
				new MVCViewArgument() 
				{
					Name = "totalBuyersWaitingFrom", 
					Value = new MVCViewFormElementArgumentValue() 
					{
						Element = delegate() 
						{
							// The buyer-count filters come in From/To pairs, one pair for waiting
							// buyers and one for buyers with a ride, with each bound bound to its
							// own text element.
							return _txtTotalBuyersWaitingFrom;
						}
					}
				}, 
				new MVCViewArgument() 
				{
					Name = "totalBuyersWaitingTo", 
					Value = new MVCViewFormElementArgumentValue() 
					{
						Element = delegate() 
						{
							return _txtTotalBuyersWaitingTo;
						}
					}
				}, 
				new MVCViewArgument() 
				{
					Name = "totalBuyersWithRideFrom", 
					Value = new MVCViewFormElementArgumentValue() 
					{
						Element = delegate() 
						{
							return _txtTotalBuyersWithRideFrom;
						}
					}
				}, 
				new MVCViewArgument() 
				{
					Name = "totalBuyersWithRideTo", 
					Value = new MVCViewFormElementArgumentValue() 
					{
						Element = delegate() 
						{
							return _txtTotalBuyersWithRideTo;
						}
					}
				}
			};
		}
		
        #endregion
		
		#region Properties
		/// <summary>
		/// Each of these five properties only reads or writes its backing field, with no checks or
		/// conversion.
		/// </summary>
		public String SaveSearchAjaxPopupModelKey
		{
			get { return this._saveSearchAjaxPopupModelKey; }
			set { this._saveSearchAjaxPopupModelKey = value; }
		}
		public String FolderFolderName
		{
			get { return this._folderFolderName; }
			set { this._folderFolderName = value; }
		}
		public String FolderFolderCode
		{
			get { return this._folderFolderCode; }
			set { this._folderFolderCode = value; }
		}
		public String DeleteFolderFolderName
		{
			get { return this._deleteFolderFolderName; }
			set { this._deleteFolderFolderName = value; }
		}
		public String DeleteFolderFolderCode
		{
			get { return this._deleteFolderFolderCode; }
			set { this._deleteFolderFolderCode = value; }
		}
		#endregion
		#region OnBeforeInitalizeElements
		public override void OnBeforeInitializeElements()
		{
			// The base behaviour runs first, then the screen code below is added.
			base.OnBeforeInitializeElements();
			// When this controller is embedded in a parent, the bulk-action screen code goes into
			// the parent's IncludedScreenCodes rather than this controller's own list.
			if (ParentController != null)
			{
				ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.RidesManagementBulkAction");
			}
			else
			{
				IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.RidesManagementBulkAction");
			}
		}
		#endregion
		#region InitializeBreadCrumbElement
		public override void InitializeBreadCrumbElement()
		{
			// The breadcrumb is built only once. Later calls leave both the existing instance and
			// its ViewData entry unchanged.
			if (_breadcrumb == null)
			{
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
					Id = "breadcrumb",
					Controller = this,
                    _list = new List<MVCViewElement>()
                };
				
				#region Bread Crumb Tag @ 0
				{
					// The first entry is a plain label for the current page, so it has no click
					// trigger.
					MVCViewLabel _breadcrumblblBreadCrump = new MVCViewLabel("BusinessLine.Tendering.RidesManagement.BreadCrumb")
					{
						Controller = this,
						CssClass = "BreadCrumbLabel"
					};
					_breadcrumblblBreadCrump.Text = new StringValueWrapper("Rides Management");
					_breadcrumb._list.Add(_breadcrumblblBreadCrump);
					// The second entry links back to the Marketplace Index action in this
					// controller's AREA_NAME under the "BusinessLine" release.
					MVCViewLink _breadcrumbMarketplaceLink = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
					{ 
						Controller = this,
						Text = new StringValueWrapper("Configuration Manager"),
						CssClass = "BreadCrumbLink"
					};
					
					_breadcrumb._list.Add(_breadcrumbMarketplaceLink);
					MVCViewElementRedirectToActionTrigger _trigger0 = new MVCViewElementRedirectToActionTrigger() 
					{
						Controller = this, 
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "Marketplace", 
						ReleaseName = "BusinessLine"
					};
					_breadcrumbMarketplaceLink.OnClick.Add(_trigger0);
					// ScreenCodes records the screen each link leads to. These are the same two
					// codes that BreadCrumbAvailabledScreenCodes returns.
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
					
					#region Breadcrumb 2 @ 0
					{
						MVCViewLink _breadCrumbWorkAreaLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
						{ 
							Controller = this,
							Text = new StringValueWrapper(" Work Area"),
							CssClass = "BreadCrumbLink"
						};
						
						// Entries render in the order they were added: label, Marketplace link,
						// then Work Area link.
						_breadcrumb._list.Add(_breadCrumbWorkAreaLink);
						MVCViewElementRedirectToActionTrigger _trigger1 = new MVCViewElementRedirectToActionTrigger() 
						{
							Controller = this, 
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "WorkArea", 
							ReleaseName = "Marketplace"
						};
						_breadCrumbWorkAreaLink.OnClick.Add(_trigger1);
						_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
						// ViewData is set only after all three entries are in the list, so the
						// view receives the complete breadcrumb.
						this.ViewData["breadcrumbKey"] = this._breadcrumb;
					}
					#endregion
				}
				#endregion
			}
		}
		#endregion
		
		/// <summary>
		/// The list is created and filled on the first call and cached in availableScreenCodes.
		/// Later calls return that same instance, so any changes a caller makes to it persist.
		/// </summary>
		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<String>();
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes; 
		}
		#region Form Form Element
		public virtual void InitializeMainFormElement()
		{
			// The form and everything under it are built only if the form field is still null.
			if (_frmMainForm == null)
			{
				// The form must be assigned before InitializeMainTableElement runs, because the
				// table uses _frmMainForm as its ParentElement.
				this._frmMainForm = new MVCViewForm(null)
                {
					Controller = this,
					Id = "frmMainForm"
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(this._tblMainTable);
                ViewData["frmMainForm"] = this._frmMainForm;
				// Pressing Enter anywhere in the form fires the element whose id GetId produces
				// for "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		#endregion
		#region Form child Table
		public virtual void InitializeMainTableElement()
		{
			#region Table @ @ FormElement
			// If the table already exists, its rows are not created or added again.
			if (_tblMainTable == null)
			{
				this._tblMainTable = new MVCViewTable(null)
                {
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm
				};
				((MVCViewTable)_tblMainTable).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				#region Table Row @ @ @ 0
				// Each row initializer fills its row field, which the following line then adds.
				// The resulting child order is top, middle, bottom.
				InitializeMainTableRowTopElement();
				((MVCViewTable)_tblMainTable).ChildElements.Add(this._tblMainTableTrRowTop);
				#endregion
				
				#region Table Row @ @ @ 1
				InitializeMainTableRowMiddleElement();
				((MVCViewTable)_tblMainTable).ChildElements.Add(this._tblMainTableTrRowMiddle);
				#endregion
				
				#region Table Row @ @ @ 2
				InitializeMainTableRowBottomElement();
				((MVCViewTable)_tblMainTable).ChildElements.Add(this._tblMainTableTrRowBottom);
				#endregion
			}
			#endregion
		}
		#endregion
		#region Table Row
		public virtual void InitializeMainTableRowTopElement()
		{
			if (_tblMainTableTrRowTop == null)
			{
				// ParentElement reads _tblMainTable, which InitializeMainTableElement assigns
				// before calling this method.
				this._tblMainTableTrRowTop = new MVCViewTableRow(null)
                {
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable
				};
				// The cell collection must exist before the first cell is added to it below.
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				
				#region Table Cell @ @ @ @ 0
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
				#endregion
			}
		}
		#endregion
		#region Table Cell
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				// The cell's ParentElement is the top row, which is already assigned when this
				// runs from InitializeMainTableRowTopElement.
				this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                {
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop
				};
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The perspective-folders element is initialized first and then becomes the cell's
				// only child.
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
	#endregion
	}
}
