// Generated Controller Code For Controller : [ReplyAnalysisManagement]

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using Fenlalio.Translator.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase< ReplyAnalysisManagementModel >
    {
    
    	#region BreadCrumb
    	
    	public override void InitializeBreadCrumbElement()
    	{
    		// Builds the breadcrumb once per controller instance and publishes it to ViewData
    		// under "breadcrumbKey"; when _breadcrumb is already set the early return also skips
    		// the ViewData assignment, so a caller that clears ViewData would not get it back from
    		// a second call.
    		if (_breadcrumb != null)
    			return;
    		
    		_breadcrumb = new MVCViewBreadCrumb
    		{
    			Id = "breadcrumb",
    			Controller = this
    		};
    		
    		// The list holds a plain label for the current screen followed by four links (Buyer
    		// Work Area, Buyer Dossier Workspace, Configuration Manager, Work Area), kept in that
    		// order of construction.
    		_breadcrumb._list = new List<MVCViewElement>()
    
    			{ new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisManagement.BreadCrumb")
    			{
    				// This entry is a label with no OnClick, so the current screen appears as text
    				// rather than as a link.
    				Controller = this,
    				CssClass = "BreadCrumbLabel",
    				Text = new StringValueWrapper("Reply Analysis Management")
    			}
    			
    			, 			
    			new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb")
    			{
    				Controller = this,
    				Text = new StringValueWrapper("Buyer Work Area"),
    				CssClass = "BreadCrumbLink",
    				OnClick = 
    				{
    					new MVCViewElementRedirectToActionTrigger()
    					{
    						Controller = this,
    						ActionName = "Index",
    						AreaName = AREA_NAME,
    						ControllerName = "BuyerWorkArea",
    						ReleaseName = "BusinessLine",
    						Arguments = new MVCViewArgumentCollection()
    						{
    							new MVCViewArgument
    							{
    								// The value is a delegate, so
    								// Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier is
    								// read when the argument is evaluated, not when the breadcrumb
    								// is built; the model must carry search criteria by then.
    								Name = "DocUniqueIdentifier",
    								Value = new DelegateValueNode<StringValueNode>(() => Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier)
    							}
    						}
    					}
    				}
    			}
    			, 			
    			new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb")
    			{
    				Controller = this,
    				Text = new StringValueWrapper("Buyer Dossier Workspace"),
    				CssClass = "BreadCrumbLink",
    				OnClick = 
    				{
    					new MVCViewElementRedirectToActionTrigger()
    					{
    						// Unlike the Buyer Work Area link, this redirect passes no arguments.
    						Controller = this,
    						ActionName = "Index",
    						AreaName = AREA_NAME,
    						ControllerName = "BuyerDossierWorkspace",
    						ReleaseName = "BusinessLine"
    					}
    				}
    			}
    			, 			
    			new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
    			{
    				Controller = this,
    				Text = new StringValueWrapper("Configuration Manager"),
    				CssClass = "BreadCrumbLink",
    				OnClick = 
    				{
    					new MVCViewElementRedirectToActionTrigger()
    					{
    						Controller = this,
    						ActionName = "Index",
    						AreaName = AREA_NAME,
    						ControllerName = "Marketplace",
    						ReleaseName = "BusinessLine"
    					}
    				}
    			}
    			, 			
    			new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
    			{
    				Controller = this,
    				Text = new StringValueWrapper(" Work Area"),
    				CssClass = "BreadCrumbLink",
    				OnClick = 
    				{
    					new MVCViewElementRedirectToActionTrigger()
    					{
    						// This is the only link that leaves the business line: it targets area
    						// "Common" and release "Marketplace" instead of AREA_NAME and
    						// "BusinessLine".
    						Controller = this,
    						ActionName = "Index",
    						AreaName = "Common",
    						ControllerName = "WorkArea",
    						ReleaseName = "Marketplace"
    					}
    				}
    			}
    			
    		};
    		
    		// These four screen codes match the four links and the list returned by
    		// BreadCrumbAvailabledScreenCodes; the label's own screen is not added, and changing a
    		// link here means changing that method too.
    		_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
    		_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
    		_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
    		_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
    		ViewData["breadcrumbKey"] = _breadcrumb;
    	}
    	
    	/// <summary>
    	/// Lazily fills availableScreenCodes on first call and then returns the same list instance
    	/// every time, so any change a caller makes to it persists for later calls.
    	/// </summary>
    	public override List<string> BreadCrumbAvailabledScreenCodes()
    	{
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
    	#endregion BreadCrumb
    
    	#region Elements Initialization
    
    	/// <summary>
    	/// Assigns _frmMainForm before building the table because InitializeMainTableElement sets
    	/// the table's ParentElement from that field; reversing the order would leave the table
    	/// with a null parent, and its null guard would then keep that table.
    	/// </summary>
    	public virtual void InitializeMainFormElement()
    	{
    		if (_frmMainForm != null)
    			return;
    		_frmMainForm = new MVCViewForm
    		{
    			Controller = this,
    			Id = "frmMainForm",
    			ChildElements = new MVCViewElementCollection()
    		};
    		InitializeMainTableElement();
    		_frmMainForm.ChildElements.Add(_tblMainTable);
    		ViewData["frmMainForm"] = _frmMainForm;
    		
    		// Pressing Enter in the form fires the search button, located through
    		// GetId("btnSearchButton") rather than a literal id.
    		_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
    	}
    	
    
    	public virtual void InitializeMainTableElement()
    	{
    		if (_tblMainTable != null)
    			return;
    		// ParentElement points back to the form, which InitializeMainFormElement has already
    		// assigned when it calls this method.
    		_tblMainTable = new MVCViewTable
    		{
    			Controller = this,
    			Id = "tblMainTable",
    			CssClass = "FormContainer",
    			ParentElement = _frmMainForm,
    			ChildElements = new MVCViewElementCollection()
    		};
    		// The rows are created and added in top, middle, bottom order; each initializer reads
    		// _tblMainTable as its parent, so this object must exist before they run.
    		InitializeMainTableRowTopElement();
    		_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
    		InitializeMainTableRowMiddleElement();
    		_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
    		InitializeMainTableRowBottomElement();
    		_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
    	}
    
    	public virtual void InitializeMainTableRowTopElement()
    	{
    		if (_tblMainTableTrRowTop != null)
    			return;
    		_tblMainTableTrRowTop = new MVCViewTableRow
    		{
    			Controller = this,
    			Id = "tblMainTable_trRowTop",
    			ParentElement = _tblMainTable,
    		};
    		// The Cells collection is created after the row object so the cell initializer can
    		// attach to it; the cell's ParentElement is this row.
    		_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
    		InitializeMainTableRowTopCell1Element();
    		_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
    	}
    
    	public virtual void InitializeMainTableRowTopCell1Element()
    	{
    		if (_tblMainTableTrRowTopTdCell1 != null)
    			return;
    		_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
    		{
    			Controller = this,
    			Id = "tblMainTable_trRowTop_tdCell1",
    			ParentElement = _tblMainTableTrRowTop,
    			ChildElements = new MVCViewElementCollection()
    		};
    		InitializeMainTableRowTopCell1PerpectiveFoldersElement();
    		_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
    	}
    
    	public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
    	{
    		if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders != null)
    			return;
    		// Selected is a lambda evaluated later through GetPerpectiveFoldersSelectedItem,
    		// whereas SelectedFolderName is read from Model once, now; for example, with no
    		// SelectedFolder it is null and DefaultSelectedFolderName names the first folder added
    		// below. TranslatedTextFunction ignores folderName and wraps the label unchanged.
    		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(xmlId: "")
    		{
    			Controller = this,
    			Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
    			ParentElement = _tblMainTableTrRowTopTdCell1,
    			DefaultSelected = PerpectiveFoldersEnum.Back,
    			Selected = () => { return GetPerpectiveFoldersSelectedItem(); },
    			DefaultSelectedFolderName = "LastModifiedReplyAnalysiss",
    			SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
    			ReleaseName = "BusinessLine",
    			TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
    		};
    		// Two folders are registered; the Name of this first one equals
    		// DefaultSelectedFolderName, and each SentenceCode is the toolbar id prefixed by the
    		// screen code with "_fldr" plus the folder Name appended.
    		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
    		{
    			FolderCode = "Folder",
    			Name = "LastModifiedReplyAnalysiss",
    			Label = "Last Modified Reply Analysis",
    			SentenceCode = "BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedReplyAnalysiss"
    		});
    		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
    		{
    			FolderCode = "Folder",
    			Name = "AllReplyAnalysiss",
    			Label = "All Reply Analysis",
    			SentenceCode = "BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllReplyAnalysiss"
    		});
    		// The back link goes on the left side; the script below hides it when the browser
    		// history holds only one entry, and its jQuery selector must stay equal to the back
    		// link's generated id or the hiding stops working.
    		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
    		InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
    		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
    		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(
    		new MVCViewLiteralElement()
    		{
    			Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
    		});
    		// The close-popup button is the only element placed on the right side of the toolbar.
    		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
    		InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
    		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
    		
    		// The OnPageToolBarInitialize hook is called last, so it sees the toolbar with its
    		// folders, left, right and instruction elements already attached.
    		OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
    	}
    	#endregion Elements Initialization
    }
}
