/*
 * Builds the view-element tree for the public holidays management screen on demand: a breadcrumb,
 * then a form holding a table whose top row carries a folder toolbar with a back link and Create
 * and Close buttons. Each Initialize method here checks its backing field for null, creates its
 * element once, and calls the next deeper initializer before adding that child. Calling the
 * outermost method therefore builds the whole branch, and later calls reuse the cached elements.
 * Children read their parent's field into ParentElement, so a parent must be assigned before its
 * children are initialized. The breadcrumb and the form reach the view through ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementModel>
    {
        //<methods>
    	/// <summary>
        /// This method is automatic generated.
        /// It sets Id and builds the breadcrumb trail back to the admin dashboard.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The trail is built only once; later calls change nothing, and ViewData is written
            // only on the call that builds it.
            if (this._breadcrumb == null)
            {
                this._breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };

                // The current page is added first as a plain label with no click action, so the
                // list runs from this screen back to its ancestor.
                var nextCrumb = new MVCViewLabel("Community.Tendering.HolidayManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                nextCrumb.Text = new StringValueWrapper("Public Holidays Management");
                _breadcrumb._list.Add(nextCrumb);

                var nextCrumb1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
                _breadcrumb._list.Add(nextCrumb1);

                {
                    // Clicking the dashboard crumb redirects to the Index action of AdminDashboard
                    // in area Common, release Community.
                    var brerr = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
                    
                    nextCrumb1.OnClick.Add(brerr);
                    // This screen code matches the only entry returned by
                    // BreadCrumbAvailabledScreenCodes, so the two lists stay in step.
                    _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                    ViewData["breadcrumbKey"] = _breadcrumb;
                }
            }
        }

        /// <summary>
        /// Fills availableScreenCodes lazily with its single code and returns the same list
        /// instance on every call, so a caller that adds to the result changes the cached list.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// This method is automatic generated.
        /// It sets Id and adds the main table to the form.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table is initialized only after _frmMainForm is assigned, because the table
                // reads that field into its ParentElement; building the table first would leave
                // its parent null.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter in the form is tied to the id that GetId returns for
                // btnSearchButton.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
    	/// <summary>
        /// This method is automatic generated.
        /// It sets Id and adds the top, middle and bottom rows.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            //<InitializeMainTable>
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row is initialized right before it is added, so ChildElements holds top,
                // middle and bottom in that order.
                InitializeMainTableRowTopElement();                
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();                
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();                
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
            //</InitializeMainTable>
        }
    	/// <summary>
        /// This method is automatic generated.
        /// It sets Id and adds the row's cell.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            //<InitializeMainTableRowTop>
            if (_tblMainTableTrRowTop == null)
            {
                // ParentElement reads _tblMainTable, so this row needs the table to exist before
                // it is built, as InitializeMainTableElement ensures.
                _tblMainTableTrRowTop = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable };
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();                
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
            //</InitializeMainTableRowTop>
        }
    	/// <summary>
        /// This method is automatic generated.
        /// It sets Id and adds the toolbar to the cell.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            //<InitializeMainTableRowTopCell1>
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                // The cell is created and assigned before the toolbar initializer runs, so the
                // toolbar can read it as its parent.
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();                
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
            //</InitializeMainTableRowTopCell1>
        }
    
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a lambda, so the selected item is looked up each time it is read.
                // SelectedFolderName, by contrast, is read from the model once, here; it is null
                // when the model has no selected folder, and Calendar is given as the default
                // folder name.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") 
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
						DefaultSelectedFolderName = @"Calendar",
						SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null,
						ReleaseName = @"Community",
						TranslatedTextFunction = (folderName, folderLabel) =>
						{
							// The folder name is ignored and the label is wrapped unchanged, so
							// the All folder shows the text All.
							return new StringValueWrapper(folderLabel);
						},
						};
			// Both folders share the FolderCode Folder and differ by Name; each SentenceCode is
			// the screen prefix, the toolbar id and fldr followed by the folder name. All is added
			// before Calendar.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract(){FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = "Community.Tendering.HolidayManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"});
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract(){FolderCode = "Folder", Name = "Calendar", Label = "Calendar", SentenceCode = "Community.Tendering.HolidayManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrCalendar"});
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // The back link is built before it is added to LeftElements, which is the only
                // left-side element set here.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				
				// The inline script hides the back link when the browser history holds one entry,
				// meaning there is no page to go back to. Its selector repeats the link's rendered
				// Id, so renaming that Id makes the script stop hiding it.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // Create is added before Close, which fixes their order in RightElements.
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				
				// Called only after both folders and the left and right element groups are filled,
				// so it receives the complete toolbar.
				this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				
				
            }
        }
        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show
                // Create.
                var buttonText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Tendering.HolidayManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton") 
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    CssClass = "btn btn-secondary btn-sm",
                    HelpText = buttonText,
                    Title = buttonText,
					Text = buttonText,
				};
				
				// When Text is a format wrapper, each of its values becomes an entry with an empty
				// sentenceCode and the value as sentenceValue. A value without HasValue becomes an
				// empty string. For example, values Spring and an unset one give two entries with
				// sentenceValue Spring and an empty string. The list is serialized into the
				// data-sentencevalues attribute.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					
					StringFormatValueWrapper sentenceValuesOrigin = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
					
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> nextSentenceValueOrigin in sentenceValuesOrigin.Values)
					{
						sentenceValues.Add(new { sentenceCode = string.Empty, sentenceValue = (nextSentenceValueOrigin.HasValue ? nextSentenceValueOrigin.Value : string.Empty)});
					}
				
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// Clicking redirects to the Create action of HolidayEdit in AREA_NAME, passing the
				// model's current URL and page name as prevCtxUrl and prevCtxLbl; both are read
				// from the model when the button is built, not when it is clicked. The button is
				// then passed to GetServiceActionConfiguration with the action key
				// HolidayEdit.Create.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = AREA_NAME, ControllerName = "HolidayEdit", ActionName = "Create", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "prevCtxUrl", Value = this.Model.CurrentUrl},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "prevCtxLbl", Value = this.Model.CurrentPageName}})});GetServiceActionConfiguration(new string[] {"HolidayEdit.Create"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }
        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var buttonText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Tendering.HolidayManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") 
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = buttonText,
                    Title = buttonText,
					Text = buttonText,
				};
				
				// Same sentence-value handling as the Create button; each unset value becomes an
				// empty string in data-sentencevalues.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					
					StringFormatValueWrapper sentenceValuesOrigin = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> nextSentenceValueOrigin in sentenceValuesOrigin.Values)
					{
						sentenceValues.Add(new { sentenceCode = string.Empty, sentenceValue = (nextSentenceValueOrigin.HasValue ? nextSentenceValueOrigin.Value : string.Empty)});
					}
				
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// Clicking calls the client-side CloseModalSupportView function instead of
				// redirecting to an action.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
            }
        }
    
    	//</methods>
    }
}
