/// <summary>
/// 	 ATTENTION! This class is completely generated, manual changes made to this file will be overwritten without warning!
/// </summary>
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
	using System.Web.Security;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Descriptors;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using System.Collections.Generic;
	using System.Web;
	using AlneDex.Mvc.Community.Users.Controllers;
	using AlneDex.Mvc.Community.Users.Models;

    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the breadcrumb once and publishes it to the view under "breadcrumbKey". The
        /// current screen's label goes first, followed by a clickable link back to the Admin
        /// Dashboard. The order of the two Add calls is the order of the items in _list.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null check makes repeated calls harmless: later calls keep the existing
            // breadcrumb rather than adding a second label and link to the list.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null);
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                // The item list is created here, so every item below must be added after this
                // assignment.
                _breadcrumb._list = new List<MVCViewElement>();
                var lblLink1 = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.BreadCrumb");
                lblLink1.Controller = this;
                lblLink1.Text = new StringValueWrapper("Certificate Request Management");
                lblLink1.CssClass = "BreadCrumbLabel";
                _breadcrumb._list.Add(lblLink1);

                // This link is only a display element; the navigation comes from the redirect
                // trigger attached to its OnClick below.
                var lnkLink2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb");
                lnkLink2.Controller = this;
                lnkLink2.Text = new StringValueWrapper("Admin Dashboard");
                lnkLink2.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(lnkLink2);
                
				// Clicking the dashboard link redirects to the Index action of the AdminDashboard
				// controller in the Common area, with the release name set to Community.
				var rtaLink2OnClick1 = new MVCViewElementRedirectToActionTrigger();
				rtaLink2OnClick1.Controller = this	;
                rtaLink2OnClick1.ActionName = "Index";
                
                rtaLink2OnClick1.AreaName = "Common";
                rtaLink2OnClick1.ControllerName = "AdminDashboard";
                
                rtaLink2OnClick1.ReleaseName = "Community";
                lnkLink2.OnClick.Add(rtaLink2OnClick1);
				
                // Only the dashboard screen code is registered on the breadcrumb itself, although
                // BreadCrumbAvailabledScreenCodes also lists the certificate request management
                // screen.
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				// ViewData is written only inside the null branch, so a call that finds
				// _breadcrumb already set does not write it again.
				base.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Builds the list lazily and caches it in availableScreenCodes, so each call returns the
        /// same instance with two codes. Any caller that changes the returned list also changes
        /// what later calls return.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Users.CertificateRequestManagement");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Builds the form, which is the root of the element tree. The tree runs form, then table,
        /// then three rows, then cells, then toolbar, then buttons. Each Initialize method creates
        /// its element only if the backing field is null, and it calls the child's initializer
        /// before adding that child's field. This keeps a null child from ever being added.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call must come before the Add below, because it is what assigns
                // _tblMainTable.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
				// The form is published to ViewData under the key "frmMainForm".
				base.ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form is bound to the element whose id GetId resolves for
				// "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        
        /// <summary>
        /// ParentElement is taken from _frmMainForm when the table is built. When
        /// InitializeMainFormElement runs first, the form already exists at that point. If this
        /// method is called on its own first, the parent link is null.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(null);
                _tblMainTable.Controller = this;

                _tblMainTable.Id = "tblMainTable";
                
                _tblMainTable.CssClass = "FormContainer";
                _tblMainTable.ParentElement = _frmMainForm;
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are initialized and added in a fixed order: top, middle, bottom. The order
                // of the Add calls sets the rendering order of the children.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                // init table rows
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }        
        }
        
        
        /// <summary>
        /// The top row holds a single cell, and that cell carries the toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow(null);
                _tblMainTableTrRowTop.Controller = this;

                _tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
                // The parent is _tblMainTable, which is already assigned when this method is
                // reached from InitializeMainTableElement.
                _tblMainTableTrRowTop.ParentElement = _tblMainTable;
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);

            }
        }
        
        /// <summary>
        /// Creates the cell, then builds the toolbar through its initializer before adding it as
        /// the cell's only child.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowTopTdCell1.Controller = this;

                _tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
                _tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

            }        
        }


        /// <summary>
        /// Builds the page toolbar, keyed by PerpectiveFoldersEnum. The back link goes on the left,
        /// and four buttons go on the right in this order: accept, reject, revoke, close popup.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
                // Back is the fallback selection. The Selected delegate calls
                // GetPerpectiveFoldersSelectedItem each time it is evaluated, not once at build
                // time.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.Back;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
        		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Community";
        		// The folder name argument is ignored; the label text is wrapped and shown as it
        		// is.
        		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when the browser history holds only one
                // entry, since there is no earlier page to go back to. The selector is a fixed
                // string and must stay equal to the back link's rendered id.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) " +
                    "$('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersTopAcceptCertificateRequestsElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopRejectCertificateRequestsElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRejectCertificateRequests);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopRevokeCertificatesElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRevokeCertificates);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The hook runs after every left and right element has been added, so an override
                // sees the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }


        /// <summary>
        /// Builds the Accept button. It is shown only in the AcceptCertificateRequests perspective,
        /// and clicking it posts the selected grid rows to the bulk accept action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopAcceptCertificateRequestsElement()
        {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests == null)
            {
                // One wrapper instance is shared by the help text, the title and the visible text.
                var valueModelText1 = new StringValueWrapper("Accept Certificate Requests");

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests = new MVCViewButton("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopAcceptCertificateRequests");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopAcceptCertificateRequests";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.CssClass = "btn btn-secondary btn-sm";
                // Visibility is a delegate, so it compares Model.CurrentPerspective at the time
                // the visibility is read. The button appears only when the perspective equals
                // AcceptCertificateRequests.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.IsVisible = new DelegateValueWrapper<bool?>(() =>
                	{
						return
						    
							Object.Equals(Model.CurrentPerspective, Models.CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests)
		
						;
                	});
                			
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		     	_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.HelpText = valueModelText1;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.Title = valueModelText1;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.Text = valueModelText1;
  
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty start, and a missing value becomes an empty
                // string. For example, values "A" and none serialize to
                // [{start:"",value:"A"},{start:"",value:""}] in the data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.Text is StringFormatValueWrapper) 
                {
	                var list = new List<object>();
	                var wrp = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.Text as StringFormatValueWrapper;

	                foreach (var tpl in wrp.Values)
	                {
	                    list.Add(new {start = string.Empty, value = tpl.HasValue?tpl.Value : string.Empty}); 
	                }
	                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                
				// The click posts through AJAX to AcceptCertificateRequestsCertificateRequests on
				// the CertificateRequestManagementBulkAction controller. BlockForm is set while
				// the call runs.
				var actOn1 = new MVCViewElementCallActionTrigger();
				actOn1.AreaName = AREA_NAME;
				actOn1.ControllerName = "CertificateRequestManagementBulkAction";
				actOn1.ActionName = "AcceptCertificateRequestsCertificateRequests";
				actOn1.UseAjax = true;
				actOn1.BlockForm = true;
				actOn1.Method = (System.Web.Mvc.HttpVerbs.Post);
          		// The grid argument sends the multi-row selection of the result list grid, found
          		// by its resolved id. The perspective and initAction values are converted to
          		// strings now, when the button is built, not when it is clicked. Because of the
          		// null check, they keep the values from the first build.
          		actOn1.Arguments = new MVCViewArgumentCollection{new MVCViewArgument() {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}},new MVCViewArgument() {Name = "perspective",Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument() {Name = "initAction",Value = new StringValueWrapper(Model.InitAction.ToString())}};
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.OnClick.Add(actOn1);
				// The button and the name of its service action are passed to
				// GetServiceActionConfiguration after the click trigger has been attached.
				GetServiceActionConfiguration(new string[]{"CertificateRequestManagementBulkAction.AcceptCertificateRequestsCertificateRequests"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests);
            }
        }
    }
}
