/*
 * Builds the contract notice screen's element tree and breadcrumb trail on demand, and publishes
 * both through ViewData. Each Initialize method creates its element only while its field is null,
 * so a second call reuses the same instance. Parents are built before children: the form calls the
 * container, the container calls each row, and the rows call their cells and toolbar. Each child
 * reads its parent from an already assigned field, so the chain should start at
 * InitializeMainFormElement. The download and evaluation properties hold per-request values and
 * are only read and written through their accessors here.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// The area name is defined once for the AreaName property, but the breadcrumb triggers
        /// below spell "Tendering" out literally, so renaming the area means changing both.
        /// </summary>
        private const String AREA_NAME = "Tendering";
        /// <summary>
        /// The fields from here down hold the elements once they are built; null means that
        /// element's initializer has not run yet.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblContainer;
        protected MVCViewTableRow _tblContainerTrRow1;
        protected MVCViewTableCell _tblContainerTrRow1TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        protected MVCViewButton _btnTbPrint;
        protected MVCViewButton _tbToolBarBtnBuyAccessToContractNotice;
        protected MVCViewButton _btnNotInterested;
        protected MVCViewButton _btnConfirmInterest;
        protected MVCViewButton _btnShowInterest;
        protected MVCViewButton _btnGoToOpportunity;
        protected MVCViewButton _tbToolBarBtnClosePopUp;
        protected MVCViewLink _tbToolBarLnkBack;
        protected MVCViewTableRow _tblContainerTrRowCanceled;
        protected MVCViewTableRow _tblContainerTrMapRow;
        protected MVCViewTableRow _tblContainerTrRow2;
        protected MVCViewTableRow _tblContainerTrRow3;
        
        /// <summary>
        /// The nullable ids and string keys below are plain backing fields for the matching public
        /// properties, and nothing else in this class reads them.
        /// </summary>
        private long? _downloadFileDocumentId;
        
        private string _handleShowInterestCallbackPopupModelKey;
        
        private long? _downloadReplyDocumentReplyListId;
        
        private long? _downloadDocumentReportDocumentId;
        
        private long? _downloadContractDocumentDocId;
        
        private string _openSupplierEvaluationUniqueIdentifier;
        
        private string _openBuyerEvaluationUniqueIdentifier;
        /// <summary>
        /// The toolbar's Selected lambda calls this each time it is evaluated, so a subclass
        /// override takes effect without rebuilding the toolbar; here it returns null.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        public override string ControllerName
        {
            get { return "ContractNoticeView"; }
        }
        public override string ViewName
        {
            get { return "ContractNoticeView"; }
        }
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.ContractNoticeView"; }
        }
        public long? DownloadFileDocumentId
        {
            get { return this._downloadFileDocumentId; }
            set { this._downloadFileDocumentId = value; }
        }
        public string HandleShowInterestCallbackPopupModelKey
        {
            get { return this._handleShowInterestCallbackPopupModelKey; }
            set { this._handleShowInterestCallbackPopupModelKey = value; }
        }
        public long? DownloadReplyDocumentReplyListId
        {
            get { return this._downloadReplyDocumentReplyListId; }
            set { this._downloadReplyDocumentReplyListId = value; }
        }
        public long? DownloadDocumentReportDocumentId
        {
            get { return this._downloadDocumentReportDocumentId; }
            set { this._downloadDocumentReportDocumentId = value; }
        }
        public long? DownloadContractDocumentDocId
        {
            get { return this._downloadContractDocumentDocId; }
            set { this._downloadContractDocumentDocId = value; }
        }
        public string OpenSupplierEvaluationUniqueIdentifier
        {
            get { return this._openSupplierEvaluationUniqueIdentifier; }
            set { this._openSupplierEvaluationUniqueIdentifier = value; }
        }
        public string OpenBuyerEvaluationUniqueIdentifier
        {
            get { return this._openBuyerEvaluationUniqueIdentifier; }
            set { this._openBuyerEvaluationUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Builds the trail once per controller instance: the current screen as a label first, then
        /// links walking outward through three parent screens, and finally stores it in ViewData.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The guard keeps repeat calls from adding a second copy of every item to _list and
            // ScreenCodes.
            if (this._breadcrumb == null)
            {
                this._breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                { // item
                    // The current screen is a label with no OnClick, so it can't be clicked, and
                    // it adds no entry to ScreenCodes.
                    MVCViewLabel __labelBusinessLine_Tendering_ContractNoticeView = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.BreadCrumb")
                    {
                        Controller = this,
                        CssClass = "BreadCrumbLabel",
                        Text = new StringValueWrapper("Contract Notice View")
                    };
                    this._breadcrumb._list.Add(__labelBusinessLine_Tendering_ContractNoticeView);
                }
                { // item
                    MVCViewLink __linkBusinessLine_Tendering_ContractNoticeManagement = new MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.BreadCrumb")
                    {
                        Controller = this,
                        CssClass = "BreadCrumbLink",
                        Text = new StringValueWrapper("Contract Notices Management")
                    };
                    this._breadcrumb._list.Add(__linkBusinessLine_Tendering_ContractNoticeManagement);
                    // Clicking this link redirects to the Index action of ContractNoticeManagement
                    // in the BusinessLine release.
                    __linkBusinessLine_Tendering_ContractNoticeManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Tendering",
                        ControllerName = "ContractNoticeManagement",
                        ReleaseName = "BusinessLine"
                    });
                    // Each link registers its target screen code, so ScreenCodes ends up holding
                    // the three linked screens in the order they were added.
                    this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.ContractNoticeManagement");
                    { // child
                     
                        { // item
                            MVCViewLink __linkBusinessLine_Tendering_Marketplace = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                            {
                                Controller = this,
                                CssClass = "BreadCrumbLink",
                                Text = new StringValueWrapper("Configuration Manager")
                            };
                            this._breadcrumb._list.Add(__linkBusinessLine_Tendering_Marketplace);
                            __linkBusinessLine_Tendering_Marketplace.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                            {
                                Controller = this,
                                ActionName = "Index",
                                AreaName = "Tendering",
                                ControllerName = "Marketplace",
                                ReleaseName = "BusinessLine"
                            });
                            this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                            { // child
                             
                                { // item
                                    // This link leaves the Tendering area for the Common area of
                                    // the Marketplace release, unlike the two links above it.
                                    MVCViewLink __linkMarketplace_Common_WorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                                    {
                                        Controller = this,
                                        CssClass = "BreadCrumbLink",
                                        Text = new StringValueWrapper(" Work Area")
                                    };
                                    this._breadcrumb._list.Add(__linkMarketplace_Common_WorkArea);
                                    __linkMarketplace_Common_WorkArea.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                                    {
                                        Controller = this,
                                        ActionName = "Index",
                                        AreaName = "Common",
                                        ControllerName = "WorkArea",
                                        ReleaseName = "Marketplace"
                                    });
                                    this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                                }
                            }
                        }
                    }
                }
                // The view reads the trail through the "breadcrumbKey" entry.
                this.ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }
        
        /// <summary>
        /// Null until the first call to BreadCrumbAvailabledScreenCodes, which fills it and then
        /// returns the same list every time.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Returns the same three screen codes that InitializeBreadCrumbElement registers on its
        /// links; if the trail gains or loses a link, this list must change with it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.ContractNoticeManagement");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Returning true turns off the base controller's access validation for this screen.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
			return true;
        }
        
        /// <summary>
        /// Entry point of the element tree: the form must exist before InitializeContainerElement
        /// runs, because the table copies _frmMainForm into its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
			if (this._frmMainForm == null)
			{
			    this._frmMainForm = new MVCViewForm(null)
			    {
					Controller = this,
	        		Id = "frmMainForm"
			    };
			    // The child collection is created before the container is initialized, so the
			    // container can be added as soon as it exists.
			    this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContainerElement();
			    this._frmMainForm.ChildElements.Add(this._tblContainer);
			    // The view finds the whole tree under the "frmMainForm" key.
			    this.ViewData["frmMainForm"] = this._frmMainForm;
			}
        }
        /// <summary>
        /// Adds five rows in a fixed order (toolbar row, canceled row, map row, row 2, row 3), and
        /// that order is the order they sit in ChildElements; each row initializer runs just before
        /// its row is added.
        /// </summary>
        public virtual void InitializeContainerElement()
        {
			if (this._tblContainer == null)
			{
			    this._tblContainer = new MVCViewTable(null)
			    {
					Controller = this,
	        		Id = "tblContainer",
	        		CssClass = "FormContainer",
		            	ParentElement = this._frmMainForm
			    };
			    this._tblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContainerRow1Element();
			    // Adds whatever the row field holds after its initializer runs; if that
			    // initializer left it null, a null entry goes into the collection.
			    this._tblContainer.ChildElements.Add(this._tblContainerTrRow1);
                InitializeContainerRowCanceledElement();
			    this._tblContainer.ChildElements.Add(this._tblContainerTrRowCanceled);
                InitializeContainerMapRowElement();
			    this._tblContainer.ChildElements.Add(this._tblContainerTrMapRow);
			    InitializeContainerRow2Element();
			    this._tblContainer.ChildElements.Add(this._tblContainerTrRow2);
                InitializeContainerRow3Element();
			    this._tblContainer.ChildElements.Add(this._tblContainerTrRow3);
			}
        }
        /// <summary>
        /// The first row holds a single cell, which carries the toolbar.
        /// </summary>
        public virtual void InitializeContainerRow1Element()
        {
			if (this._tblContainerTrRow1 == null)
			{
			    this._tblContainerTrRow1 = new MVCViewTableRow(null)
			        {
					Controller = this,
	        		Id = "tblContainer_trRow1",
					ParentElement = this._tblContainer
	    		};
	    		// Cells go into a dedicated cell collection, not ChildElements as with the table
	    		// and the form.
	    		this._tblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeContainerRow1Cell1Element();
			    this._tblContainerTrRow1.Cells.Add(this._tblContainerTrRow1TdCell1);
			}
        }
        /// <summary>
        /// The cell must be built before InitializeToolBarElement runs, because the toolbar copies
        /// this cell into its ParentElement.
        /// </summary>
        public virtual void InitializeContainerRow1Cell1Element()
        {
			if (this._tblContainerTrRow1TdCell1 == null)
			{
			    this._tblContainerTrRow1TdCell1 = new MVCViewTableCell(null)
					{
					Controller = this,
	        		Id = "tblContainer_trRow1_tdCell1",
					ParentElement = this._tblContainerTrRow1
	    		};
	    		this._tblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarElement();
			    this._tblContainerTrRow1TdCell1.ChildElements.Add(this._tbToolBar);
			}
        }

        /// <summary>
        /// Builds the toolbar with the back link on the left and seven buttons on the right, then
        /// hands it to OnPageToolBarInitialize once every element is in place.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            if (this._tbToolBar == null)
            {
                // DefaultSelected is ShowInterest, while Selected defers to GetToolBarSelectedItem
                // each time it is evaluated.
                this._tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolBar",
                    ParentElement = this._tblContainerTrRow1TdCell1,
                    DefaultSelected = ToolBarEnum.ShowInterest,
                    Selected = () =>
                    {
                        return GetToolBarSelectedItem();
                    },
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
                };
                this._tbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeToolBarBackElement();
                this._tbToolBar.LeftElements.Add(this._tbToolBarLnkBack);

                // The script hides the back link when the browser history has a single entry, for
                // example when the page opened in a new window. The selector must match the id the
                // back link renders with.
                this._tbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>"
                });
                // Right-hand buttons are added in this order: print, buy access, not interested,
                // confirm interest, show interest, go to opportunity, close popup.
                this._tbToolBar.RightElements = new MVCViewElementCollection();
                InitializeTbPrintElement();
                this._tbToolBar.RightElements.Add(this._btnTbPrint);
                InitializeToolBarBuyAccessToContractNoticeElement();
                this._tbToolBar.RightElements.Add(this._tbToolBarBtnBuyAccessToContractNotice);
                InitializeNotInterestedElement();
                this._tbToolBar.RightElements.Add(this._btnNotInterested);
                InitializeConfirmInterestElement();
                this._tbToolBar.RightElements.Add(this._btnConfirmInterest);
                InitializeShowInterestElement();
                this._tbToolBar.RightElements.Add(this._btnShowInterest);
                InitializeGoToOpportunityElement();
                this._tbToolBar.RightElements.Add(this._btnGoToOpportunity);
                InitializeToolBarClosePopUpElement();
                this._tbToolBar.RightElements.Add(this._tbToolBarBtnClosePopUp);
                // Called last, so the hook sees the fully populated left, right and instruction
                // collections.
                this.OnPageToolBarInitialize(this._tbToolBar);
            }
        }
    }
}
