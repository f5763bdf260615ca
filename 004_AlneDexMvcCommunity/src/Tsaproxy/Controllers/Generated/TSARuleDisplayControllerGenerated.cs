/*
 * Builds, on demand, the tree of view elements for the TSA rule display screen and exposes the
 * screen's routing identity (release, area, controller, view and screen code). Each Initialize
 * method creates its element only while its field is still null, points the element at its
 * already-built parent, initializes its children first and then attaches them, so a single call to
 * InitializeMainFormElement builds the form down through its top toolbar. The finished form is
 * stored in ViewData under "frmMainForm". All element fields are protected and the methods
 * virtual, so a derived controller can reach any element or replace how it is built, and the
 * toolbar asks GetToolbarSelectedItem which item to highlight.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Web;    
    using System.Collections.Generic;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
    using Fenlalio.CommonLibrary.MvcLib.ValidationExceptions;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Annotations;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Utils;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    

    using Fenlalio.Receiver.Contracts;

	using Fenlalio.CommonLibrary.Extensions;


    using AlneDex.Mvc.Community.Tsaproxy.HtmlHelpers;	
		
	using AlneDex.Mvc.Community.Tsaproxy.Models;      

    using AlneDex.Mvc.Community.Tsaproxy.Extension;	
	
    public abstract partial class TSARuleDisplayControllerGenerated : CommunityControllerBase< TSARuleDisplayModel>
    {   
		/// <summary>
		/// These three constants are what AreaName, ControllerName and ViewName return.
		/// </summary>
		private const string AREA_NAME = "Tsaproxy";
		private const string CONTROLLER_NAME = "TSARuleDisplay";
		private const string VIEW_NAME = "TSARuleDisplay";

		private TSARuleDisplayPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Each element field stays null until its matching Initialize method runs, and that null
		/// check is what makes every Initialize method build its element at most once per
		/// controller instance.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;
		protected MVCViewTableRow _frmMainFormTblMainTableTrPTTopButtonLineR;
		protected MVCViewTableCell _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1;
		protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar;
		protected MVCViewButton _btnEdit;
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
		protected MVCViewFieldSet _fdsRTFSP2Gen;
		protected MVCViewTable _fdsRTFSP2GenTblRTT;
		protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR1;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR1TdRTC1;
		protected MVCViewLabel _lblNameGen;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR1TdRTC2;
		protected MVCViewSpan _fdsRTFSP2GenTblRTTTrRTR1TdRTC2SpnName;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR1TdRTC3;
		protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR2;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR2TdRTC4;
		protected MVCViewLabel _lblPortalGen;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR2TdRTC5;
		protected MVCViewSpan _fdsRTFSP2GenTblRTTTrRTR2TdRTC5SpnPortal;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR2TdRTC6;
		protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR3;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR3TdRTC7;
		protected MVCViewLabel _lblMarketGen;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR3TdRTC8;
		protected MVCViewSpan _fdsRTFSP2GenTblRTTTrRTR3TdRTC8SpnMarket;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR3TdRTC9;
		protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR31;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR31TdRTC37;
		protected MVCViewLabel _lblCatalogNameGen;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR31TdRTC38;
		protected MVCViewSpan _fdsRTFSP2GenTblRTTTrRTR31TdRTC38SpnCatalogName;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR31TdRTC39;
		protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR4;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR4TdRTC10;
		protected MVCViewLabel _lblCompanyGen;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR4TdRTC11;
		protected MVCViewSpan _fdsRTFSP2GenTblRTTTrRTR4TdRTC11SpnCompany;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR4TdRTC12;
		protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR5;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR5TdRTC12;
		protected MVCViewCheckBox _chkRelateP3Gen;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR5TdRTC13;
		protected MVCViewLabel _lblRelateTheTSAProvidersDefinedBeGen;
		protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR5TdRTC14;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2;
		protected MVCViewFieldSet _fdsRPFSP2Gen;
		protected MVCViewTable _fdsRPFSP2GenTblRPT;
		protected MVCViewTableRow _fdsRPFSP2GenTblRPTTrRPR1;
		protected MVCViewTableCell _fdsRPFSP2GenTblRPTTrRPR1TdRPC1;
		protected MVCViewTableRow _fdsRPFSP2GenTblRPTTrRPR2;
		protected MVCViewTableCell _fdsRPFSP2GenTblRPTTrRPR2TdRPC2;
		protected MVCViewGrid _grdRuleParameters;
		protected MVCViewTableRow _frmMainFormTblMainTableTrPTButtonLine;
		protected MVCViewTableCell _frmMainFormTblMainTableTrPTButtonLineTdPTBL;
		protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder;
		protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit;
		protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp;	
		protected MVCViewLink _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack;
		
		/// <summary>
		/// Called through the top toolbar's Selected delegate, so an override decides the
		/// highlighted toolbar item. This base version returns null, and the widget is separately
		/// given DefaultSelected = Edit.
		/// </summary>
		protected virtual ToolbarEnum? GetToolbarSelectedItem()
		{
			return null;
		}
			
		/// <summary>
		/// The same "Community" value is handed to the top toolbar's ReleaseName.
		/// </summary>
		public override String ReleaseName
		{			
			get { return "Community"; }
		}

		public override String AreaName
		{
			get { return AREA_NAME; }
		}

		public override String ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		public override String ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// Joins release, area and view names with dots: "Community" + "Tsaproxy" +
		/// "TSARuleDisplay".
		/// </summary>
		public override String ScreenCode
		{
			get { return "Community.Tsaproxy.TSARuleDisplay"; }
		}

		/// <summary>
		/// Backing field for IndexId. Being nullable, it stays null when no IndexId argument was
		/// set.
		/// </summary>
		private Int64? 
_indexId;

		/// <summary>
        /// Retrieves or stores the argument  - "IndexId" passed to the screen
        /// </summary>
		
		public Int64? IndexId
		{
			get { return _indexId;
			}
			set { _indexId = value;}
		}
		
		/// <summary>
		/// Created lazily by BreadCrumbAvailabledScreenCodes and then reused.
		/// </summary>
		private List<String> availableScreenCodes;
		   
		/// <summary>
		/// Gets the top screen codes for the breadcrumb 
		/// </summary>
		/// <returns> List of av <see cref="String"/></returns>
		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created on the first call and the same instance is returned afterwards,
			// so entries a caller adds remain visible to later calls. By default it is empty.
			if(this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<String>(); 
			}
			return this.availableScreenCodes;
		}
		
		// Initialization methods
		
		public virtual void InitializeMainFormElement()
        {
            // A second call does nothing, so ViewData is assigned only once and no duplicate tree
            // is built.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this, 
                    Id = "frmMainForm"
                };
                // The collection has to exist before the table is added to it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is built before Add so that Add receives the new table rather than a
                // null field.
                InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				// The ViewData key is the same string as the form's Id.
				ViewData["frmMainForm"] = _frmMainForm;
            }			
        }
		public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // ParentElement reads _frmMainForm at this moment, so the form must already exist,
                // as it does when this runs from InitializeMainFormElement, or the table's parent
                // stays null.
                _frmMainFormTblMainTable = new MVCViewTable()
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these Add calls fixes the row order: top button line, title row,
                // main content row, then the bottom button line.
                InitializeMainFormMainTablePTTopButtonLineRElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineR);
				InitializeMainFormMainTablePTRElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTR);
				InitializeMainFormMainTableMainRElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainR);
				InitializeMainFormMainTablePTButtonLineElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTButtonLine);
            }
        }
		public virtual void InitializeMainFormMainTablePTTopButtonLineRElement()
        {
            if (_frmMainFormTblMainTableTrPTTopButtonLineR == null)
            {
                // The row's parent is taken from _frmMainFormTblMainTable, which the calling table
                // initializer has already assigned.
                _frmMainFormTblMainTableTrPTTopButtonLineR = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trPTTopButtonLineR",
                    ParentElement = _frmMainFormTblMainTable
                };
                // A row holds its cells in a Cells collection rather than in ChildElements.
                _frmMainFormTblMainTableTrPTTopButtonLineR.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element();
				_frmMainFormTblMainTableTrPTTopButtonLineR.Cells.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1);
 				
            }
        }
		public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element()
        {
            if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 == null)
            {
                // The single cell spans three columns so the toolbar stretches across the whole
                // form table.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1",
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineR,
					ColumnSpan = new IntValueWrapper(3),
                };
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement();
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ColumnSpan = new IntValueWrapper(3);
            }
        }
		public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement()
        {
            if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar == null)
            {			
                // The widget is built with an empty string argument, and its parent is the cell
                // created just before.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar
					= new MVCViewToolBarWidget<ToolbarEnum>(
					"")
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar",
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1,
					DefaultSelected = ToolbarEnum.Edit,
					Selected = () => GetToolbarSelectedItem(),
					ReleaseName = "Community",					
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),    
                };								
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements = new MVCViewElementCollection();
				// The back link is the only element on the toolbar's left side.
				InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement();
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack);
				// This script hides the back link when history.length is 1, meaning the browser
				// tab has no earlier page to return to. Its jQuery selector spells out the toolbar
				// Id plus "_lnkBack", so renaming either Id means editing this string as well.
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Instructions.Add(
					new MVCViewLiteralElement
					{
						Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack').hide(); </script>"
					}
				);
				// On the right side the Edit button is added first and the close-popup button
				// second, which is the order they are placed in.
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements = new MVCViewElementCollection();
				InitializeEditElement();
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_btnEdit);
				InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement();
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp);

				//extension point: OnPageToolBarInitialize			
				this.OnPageToolBarInitialize(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
			}			
        }
	}
}
