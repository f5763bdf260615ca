/*
 * Builds the edit screen for one admin IP entry, with a name field and an IP field, as a tree of
 * view elements, and serves its Create, Update and SaveAdminIps actions. Create and Update build a
 * fresh model and then follow the same steps: credit check, before meta action, an overridable
 * internal method, after meta action, and a credit charge on success. The internal methods load
 * the model through the users service and then call InitializeElements, which builds the element
 * tree top-down from the form. Each Initialize method creates its field only while it is null and
 * links it to a parent field that must already exist. The model's perspective (Create, Update or
 * Default) picks the button and title text, the page id and the package id. SaveAdminIps copies
 * posted form values into the model's value nodes, validates the model and then the name and IP
 * nodes, and hands the rest to an overridable save method.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MetaModels.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Search;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.HttpClient;
using Fenlalio.CommonLibrary.MvcLib.DataTable;
using Fenlalio.CommonLibrary.MvcLib.DataTable.Views;
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaActions;
using Fenlalio.CommonLibrary.Services.Contracts.MetaActions.Users;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.Receiver.Services.Contracts.Files;

using AlneDex.Services.Community.Contracts.Users;

using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Models.Messages;
using Fenlalio.CommonLibrary.MvcBase.Interfaces.Data;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using MVCControllerDownloadFileResult = Fenlalio.CommonLibrary.MvcBase.Models.Results.MVCControllerDownloadFileResult;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Common.VAC;

using Fenlalio.CommonLibrary.DocumentsManager.AlneDex;
using Fenlalio.CommonLibrary.SOA.Messages;


using AlneDex.Mvc.CommunityBase;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.DataTableHelpers.Generated.User;
 
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Holds the element fields and the action flow; the protected virtual hooks
    /// (SaveAdminIpsInternal, AddValidationNodesForSaveAdminIps, GetToolBarSelectedItem,
    /// ProcessUpdateBoundArguments and the Initialize methods) are where a subclass can change
    /// behavior without touching the flow.
    /// </summary>
    public abstract class AdminIpsEditControllerGenerated : CommunityControllerBase<AdminIpsEditModel> 
    {
        /// <summary>
        /// Typed keys for the toolbar widget; InitializeCell112ToolBarElement gives Save as the
        /// widget's DefaultSelected.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            Save,
            ClosePopUp
        }
        
        #region Attributes & Constants
        
        /// <summary>
        /// These three constants back the AreaName, ControllerName and ViewName properties;
        /// AREA_NAME is also the area of the breadcrumb link back to AdminIpsManagement.
        /// </summary>
        private const string CONTROLLER_NAME = "AdminIpsEdit";
        private const string VIEW_NAME = "AdminIpsEdit";
        private const string AREA_NAME = "Users";
        
        /// <summary>
        /// Nothing in this class assigns either field, so both stay null here; Create and Update
        /// then fall back to their own perspective, and CreateModel passes them to the model as
        /// they are.
        /// </summary>
        private Nullable<AdminIpsEditPerspectiveEnum> _currentPerspective = null;
        private Nullable<AdminIpsEditInitActionEnum> _currentInitAction = null;
        
        /// <summary>
        /// Virtual method that returns the selected item of the toolbar. This method can be implemented in the 
        /// base class to select automatically one of its elements. This is useful when the toolbar itens are initialized centrally 
        /// in the page base controller. 
        /// In this case it is better to implement a dynamic method. 
        /// </summary>
        /// <returns></returns>
        protected virtual Nullable<ToolBarEnum> GetToolBarSelectedItem()
        {
            // The toolbar's Selected delegate calls this on each read, so an override can pick the
            // item from the current model state; the base answer of null gives no explicit pick
            // next to the widget's DefaultSelected of Save.
            return null;
        }
        
        #region Elements Declaration
                
        /// <summary>
        /// Each element field stays null until its Initialize method runs; the null checks in those
        /// methods make every build happen once, and CleanElements puts all of them back to null so
        /// the next call builds a fresh tree.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		
        protected MVCViewTable _tblTable11;
		
        protected MVCViewTableRow _trRow0;
		
        protected MVCViewTableCell _tdCell112;
		
        /// <summary>
        /// The toolbar row holds the Cancel link on the left and the Save and Close buttons on the
        /// right.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tdCell112TbToolBar;
        
        protected MVCViewButton _btnSave;
        
        protected MVCViewButton _tdCell112TbToolBarBtnClosePopUp;
        
        protected MVCViewLink _tdCell112TbToolBarLnkBack;
		
        protected MVCViewTableRow _trrowFirst;
		
        protected MVCViewTableCell _tdCell111;
		
        protected MVCViewFieldSet _tdCell111FdsAdminIpsFieldSet;
		
        protected MVCViewTable _tdCell111FdsAdminIpsFieldSetTblAdminIpsTable;
		
        protected MVCViewTableRow _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0;
		
        protected MVCViewTableCell _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell1;
        
        protected MVCViewLabel _lblNametxtLabel;
		
        protected MVCViewTableCell _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell2;
        
        protected MVCViewTextBox _txtNametxt;
		
        protected MVCViewTableCell _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell3;
		
        protected MVCViewTableRow _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1;
		
        protected MVCViewTableCell _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell1;
        
        protected MVCViewLabel _lblIptxtLabel;
		
        protected MVCViewTableCell _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell2;
        
        protected MVCViewTextBox _txtIptxt;
		
        protected MVCViewTableCell _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell3;
                
        #endregion //elements declaration

        #region Static Data Declaration

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, filled on the first call and returned as the
        /// same list afterward.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion //static data declaration


        #endregion //section
        
        #region Properties

        /// <summary>
        /// Same release name as the one set on the breadcrumb triggers and the toolbar widget.
        /// </summary>
        public override string ReleaseName 
        {
            get 
            {
                return "Community";
            }
        }

        public override string AreaName 
        { 
            get 
            { 
                return AREA_NAME;
            } 
        }
        
        public override string ControllerName 
        { 
            get 
            {                
               return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Set by the Update action from its id argument before the model is built, then read
        /// through UpdateId.
        /// </summary>
        private Nullable<long> _updateId;


        /// <summary>
        /// Also used as the prefix of the credit keys charged after a successful action, and as the
        /// sentence key for the page name in InitModelInternal.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Users.AdminIpsEdit";
            }
        }

        public Nullable<long> UpdateId
        {
            get
            {
                return _updateId;
            }
            set
            {
                _updateId = value;
            }
        }

		#endregion


		#region Methods
		     
        /// <summary>
        /// Builds three breadcrumb items in this order: the title of the current perspective, a
        /// link to the AdminIpsManagement page, and a link to the AdminDashboard page. The null
        /// check means the list is built once per controller instance.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
        
            if (_breadcrumb == null)
            {
                
                _breadcrumb = new MVCViewBreadCrumb
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                
                #region Current Perspective

                // The sentence code is built from the perspective name; under Create it is
                // "Community.Users.AdminIpsEdit.Create_Title".
                MVCViewLabel lblCurrentPerspective = new MVCViewLabel("Community.Users.AdminIpsEdit." + Model.CurrentPerspective.ToString() + "_Title")
				{
				    Controller = this,
				    CssClass = "BreadCrumbLabel"
				};
				
				// The text is a delegate, so the title is looked up each time it is read, not when
				// the breadcrumb is built.
				lblCurrentPerspective.Text = new DelegateValueWrapper<string>(() =>
                {
                    // Beside returning the text, this call sets the label's sentence code to the
                    // Create_Title or Update_Title key.
                    return InitializePerspectivePlaceholderValue("Title", lblCurrentPerspective).Value;
                });
				_breadcrumb._list.Add(lblCurrentPerspective);

                #endregion //current perspective
                
                #region Admin Ips Management
                
                MVCViewLink breadCrumbAdminIpsManagementPageLink = new MVCViewLink("Community.Users.AdminIpsManagement.BreadCrumb")
				{  				
				    Controller = this,
				    Text = new StringValueWrapper("Admin Ips Management"),
				    CssClass = "BreadCrumbLink"
				};
				// Added after the title, so the list order is title, management page, dashboard.
				_breadcrumb._list.Add(breadCrumbAdminIpsManagementPageLink);

                //redirect to AdminIpsManagement page
				MVCViewElementRedirectToActionTrigger toAdminIpsManagementPageTrigger = new MVCViewElementRedirectToActionTrigger()
				{
				
				    Controller = this,
				    ActionName = "Index",
				    AreaName = AREA_NAME,
				    ControllerName = "AdminIpsManagement",
				    ReleaseName = "Community" 
				};
				
				// A click redirects to the Index action of AdminIpsManagement in this same Users
				// area.
				breadCrumbAdminIpsManagementPageLink.OnClick.Add(toAdminIpsManagementPageTrigger);
                // Keep these screen codes in step with the list that
                // BreadCrumbAvailabledScreenCodes returns.
                _breadcrumb.ScreenCodes.Add("Community.Users.AdminIpsManagement");
                #endregion //admin ips management
                
                #region Common Admin Dashboard
                
                MVCViewLink breadCrumbCommonAdminDashboardPageLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
				{  				
				    Controller = this,
				    Text = new StringValueWrapper("Admin Dashboard"),
				    CssClass = "BreadCrumbLink"
				};
				_breadcrumb._list.Add(breadCrumbCommonAdminDashboardPageLink);

                //redirect to AdminDashboard page
				MVCViewElementRedirectToActionTrigger toCommonAdminDashboardPageTrigger = new MVCViewElementRedirectToActionTrigger()
				{
				
				    Controller = this,
				    ActionName = "Index",
				    AreaName = "Common",
				    ControllerName = "AdminDashboard",
				    ReleaseName = "Community" 
				};
				
				// A click redirects to the Index action of AdminDashboard in the Common area.
				breadCrumbCommonAdminDashboardPageLink.OnClick.Add(toCommonAdminDashboardPageTrigger);
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                #endregion //Common Admin Dashboard

                // The whole breadcrumb is handed to the view under the key "breadcrumbKey".
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
            
        }

        /// <summary>
        /// Returns the two screen codes that the breadcrumb links point to, built on the first call
        /// and cached in availableScreenCodes after that.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();

                availableScreenCodes.Add("Community.Users.AdminIpsManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }

            return availableScreenCodes;
        }

        
        /// <summary>
        /// Returns true on every call, whatever the perspective or the model state.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        /// <summary>
        /// Root of the element tree; building it builds every child below it, through the chain of
        /// Initialize calls.
        /// </summary>
        virtual public void InitializeMainFormElement()
		{
		
		    if (_frmMainForm == null)
		    {
		        
                _frmMainForm  = new MVCViewForm
                {
 					Controller = this,
 					Id = "frmMainForm"
 				};

                // The child collection must exist before InitializeTable11Element runs, because
                // the new table is added to it right after.
                _frmMainForm.ChildElements = new MVCViewElementCollection();
                
                InitializeTable11Element();
                _frmMainForm.ChildElements.Add(_tblTable11);
            
                // The form is handed to the view under the key "frmMainForm".
                ViewData["frmMainForm"] = _frmMainForm;
            }
		}
		
        /// <summary>
        /// Outer layout table with two rows: the toolbar row first, then the row with the field
        /// set. Children render in the order they are added.
        /// </summary>
        virtual public void InitializeTable11Element()
		{
		
		    if (_tblTable11 == null)
		    {
		        
                // ParentElement reads _frmMainForm as it is now, so this method must run after
                // InitializeMainFormElement has set the form; called on its own first, it would
                // get a null parent.
                _tblTable11  = new MVCViewTable
                {
 					Controller = this,
 					Id = "tblTable11",
 					Width = new Unit("100%"),			
					ParentElement=_frmMainForm
 				};
 				
                _tblTable11.ChildElements = new MVCViewElementCollection();
                
                InitializeRow0Element();
                _tblTable11.ChildElements.Add(_trRow0);
            
                InitializerowFirstElement();
                _tblTable11.ChildElements.Add(_trrowFirst);
            
            }
		}
		
        /// <summary>
        /// First row of the outer table; it holds only the toolbar cell.
        /// </summary>
        virtual public void InitializeRow0Element()
		{
		
		    if (_trRow0 == null)
		    {
		        
                _trRow0  = new MVCViewTableRow
                {
 					Controller = this,
 					Id = "trRow0",
 					ParentElement=_tblTable11
 				};
 				
                _trRow0.Cells = new MVCViewTableCellCollection();
                
                InitializeCell112Element();
                _trRow0.Cells.Add(_tdCell112);
            
            }
		}
		
        /// <summary>
        /// Cell that holds the toolbar widget.
        /// </summary>
        virtual public void InitializeCell112Element()
		{
		
		    if (_tdCell112 == null)
		    {
		        
                _tdCell112  = new MVCViewTableCell
                {
 					Controller = this,
 					Id = "tdCell112",			
					ParentElement=_trRow0
 				};
 				
                _tdCell112.ChildElements = new MVCViewElementCollection();
                
                InitializeCell112ToolBarElement();
                _tdCell112.ChildElements.Add(_tdCell112TbToolBar);
            
            }
		}
		
        /// <summary>
        /// Builds the toolbar: the Cancel link on the left, a script that hides it, then Save and
        /// Close on the right, and finally the OnPageToolBarInitialize hook once every item is in
        /// place.
        /// </summary>
        virtual public void InitializeCell112ToolBarElement()
		{
		
		    if (_tdCell112TbToolBar == null)
		    {
		        
                _tdCell112TbToolBar  = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                  	Id = "tdCell112_tbToolBar",
                    DefaultSelected = ToolBarEnum.Save,
                    Selected = () =>
                      	{
                      	    // Evaluated lazily, so an override of GetToolBarSelectedItem can
                      	    // depend on the model at render time.
                      	    return GetToolBarSelectedItem();
                      	},
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
 					Controller = this,			
					ParentElement=_tdCell112
                };
                _tdCell112TbToolBar.LeftElements = new MVCViewElementCollection();
                
                InitializeCell112ToolBarBackElement();
                _tdCell112TbToolBar.LeftElements.Add(_tdCell112TbToolBarLnkBack);
            	// The inline script hides the Cancel link when the browser history holds only one
            	// entry, so there is no earlier page to go back to. Its selector must match the Id
            	// set in InitializeCell112ToolBarBackElement.
            	_tdCell112TbToolBar.Instructions.Add(new MVCViewLiteralElement 
        		{
        			Content = "<script> if(history.length == 1) $('#tdCell112_tbToolBar_lnkBack').hide(); </script>"
        		});

                _tdCell112TbToolBar.RightElements = new MVCViewElementCollection();
                
                // Save is added before Close, which sets their order on the right side.
                InitializeSaveElement();
                _tdCell112TbToolBar.RightElements.Add(_btnSave);
                
                InitializeCell112ToolBarClosePopUpElement();
                _tdCell112TbToolBar.RightElements.Add(_tdCell112TbToolBarBtnClosePopUp);

                // Runs last, so the hook sees the toolbar with all of its items.
                OnPageToolBarInitialize(_tdCell112TbToolBar);
            }
		}
		
        /// <summary>
        /// The Save button's text, help text and tooltip all come from the perspective tables;
        /// under Create the text is "Create Admin IP" and under Update it is "Update Admin IP".
        /// </summary>
        virtual public void InitializeSaveElement()
		{
		
		    if (_btnSave == null)
		    {

				_btnSave = new MVCViewButton
				{
				    Controller = this,
					Id = "btnSave",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tdCell112TbToolBar,					HelpText=InitializePerspectivePlaceholderHelpText("SaveIp"),
					Title = InitializePerspectivePlaceholderToolTip("SaveIp")
				};

			    // Beside returning the text, the call sets the button's sentence code to the
			    // Create_SaveIp or Update_SaveIp key.
			    _btnSave.Text = InitializePerspectivePlaceholderValue("SaveIp",_btnSave);
			    InitializePerspectivePlaceholderValue("SaveIp",_btnSave);

			    // A click submits the form by Ajax to the SaveAdminIps action of this controller,
			    // with AreaName and ControllerName giving "Users" and "AdminIpsEdit", and blocks
			    // the form while the request runs.
			    _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "SaveAdminIps",
                        UseAjax = true,
                        BlockForm = true
                	});

				// Uses the same action key, "AdminIpsEdit.SaveAdminIps", that SaveAdminIps checks
				// for credits.
				GetServiceActionConfiguration(new[] { "AdminIpsEdit.SaveAdminIps" }, _btnSave);
            }
        }
        /// <summary>
        /// Close button for the popup; a click calls the page script function CloseModalSupportView
        /// instead of posting to the server.
        /// </summary>
        virtual public void InitializeCell112ToolBarClosePopUpElement()
		{
		    if (_tdCell112TbToolBarBtnClosePopUp == null)
		    {
              	StringValueWrapper sentence_CommunityUsersAdminIpsEditclosePopup = new StringValueWrapper("Close");
		        
                _tdCell112TbToolBarBtnClosePopUp  = new MVCViewButton("Community.Users.AdminIpsEdit.tdCell112_tbToolBar_btnClosePopUp")
                {
                  	Controller = this,
                    Id = "tdCell112_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>
                   		{
							// Read each time the visibility is needed: the button shows when the
							// model's popup flag is true or when IsSupportController is true.
							return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                   		}),
 					ParentElement = _tdCell112TbToolBar,
					HelpText = sentence_CommunityUsersAdminIpsEditclosePopup,
					Title = sentence_CommunityUsersAdminIpsEditclosePopup,
                    Text = sentence_CommunityUsersAdminIpsEditclosePopup
                };
                
                // Only a format-style text gets the data-sentencevalues attribute. Each format
                // value becomes an entry with an empty label, and a value with no HasValue becomes
                // an empty string; values "5" and an empty one would give
                // [{label:"",value:"5"},{label:"",value:""}].
                if(_tdCell112TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
					var sentenceValuesList = new List<object>();
                    var swColumnHeader = _tdCell112TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(var v in swColumnHeader.Values)
					{
                        sentenceValuesList.Add(new { label = "", value = (v.HasValue ? v.Value : string.Empty) });
					}

					_tdCell112TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }

				_tdCell112TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                	MethodName = "CloseModalSupportView"
                });
            }
		}
        /// <summary>
        /// Cancel link, shown in the toolbar as going back; its Id is the one the hide script in
        /// InitializeCell112ToolBarElement looks for.
        /// </summary>
        virtual public void InitializeCell112ToolBarBackElement()
		{
		
		    if (_tdCell112TbToolBarLnkBack == null)
		    {
              	StringValueWrapper sentence_CommunityUsersAdminIpsEditnullcancel = new StringValueWrapper("Cancel");
		    	_tdCell112TbToolBarLnkBack = new MVCViewLink("Community.Users.AdminIpsEdit.nullCancel")
				{
					
					Controller = this,
					
                    Id = "tdCell112_tbToolBar_lnkBack",
                    
    				CssClass = "LinkBack",

					ParentElement=_tdCell112TbToolBar,
					HelpText=sentence_CommunityUsersAdminIpsEditnullcancel,
					Title=sentence_CommunityUsersAdminIpsEditnullcancel,
					
                    Text = sentence_CommunityUsersAdminIpsEditnullcancel,
                    OpenInNewWindow = new DelegateValueWrapper<bool> (()=>{return false;})
				};
				
                // Same format-text handling as for the Close button.
                if(_tdCell112TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
					var sentenceValuesList = new List<object>();
                    var swColumnHeader = _tdCell112TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach(var v in swColumnHeader.Values)
					{
                        sentenceValuesList.Add(new { label = "", value = (v.HasValue ? v.Value : string.Empty) });
					}

					_tdCell112TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                // The click redirects to Model.PreviousContextUrl, read through the lambda when
                // the trigger fires, so it follows the model's value at that time.
                _tdCell112TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => { return Model.PreviousContextUrl; }
                });                 
            }
		}
		
        /// <summary>
        /// Second row of the outer table; it holds the cell that wraps the field set.
        /// </summary>
        virtual public void InitializerowFirstElement()
		{
		
		    if (_trrowFirst == null)
		    {
		        
                _trrowFirst  = new MVCViewTableRow
                {
 					Controller = this,
 					Id = "trrowFirst",
 					ParentElement=_tblTable11
 				};
 				
                _trrowFirst.Cells = new MVCViewTableCellCollection();
                
                InitializeCell111Element();
                _trrowFirst.Cells.Add(_tdCell111);
            
            }
		}

        virtual public void InitializeCell111Element()
		{
		
		    if (_tdCell111 == null)
		    {
		        
                // Fixed at 63 percent of the table's width.
                _tdCell111  = new MVCViewTableCell
                {
 					Controller = this,
 					Id = "tdCell111",
 					Width = new Unit("63%"),			
					ParentElement=_trrowFirst
 				};
 				
                _tdCell111.ChildElements = new MVCViewElementCollection();
                
                InitializeCell111AdminIpsFieldSetElement();
                _tdCell111.ChildElements.Add(_tdCell111FdsAdminIpsFieldSet);
            
            }
		}
		
        virtual public void InitializeCell111AdminIpsFieldSetElement()
		{
		
		    if (_tdCell111FdsAdminIpsFieldSet == null)
		    {
		        
                // The field set groups both inputs under the legend "IP Information".
                _tdCell111FdsAdminIpsFieldSet  = new MVCViewFieldSet
                {
 					Controller = this,
 					Id = "tdCell111_fdsAdminIpsFieldSet",
 					SentenceCode = "Community.Users.AdminIpsEdit.swAdminIps",					
					ParentElement=_tdCell111			
 				};
                 _tdCell111FdsAdminIpsFieldSet.Legend=new StringValueWrapper("IP Information");
 				
                _tdCell111FdsAdminIpsFieldSet.ChildElements = new MVCViewElementCollection();
                
                InitializeCell111AdminIpsFieldSetAdminIpsTableElement();
                _tdCell111FdsAdminIpsFieldSet.ChildElements.Add(_tdCell111FdsAdminIpsFieldSetTblAdminIpsTable);
            
            }
		}
		
        /// <summary>
        /// Form table inside the field set, with row 0 for the name and row 1 for the IP.
        /// </summary>
        virtual public void InitializeCell111AdminIpsFieldSetAdminIpsTableElement()
		{
		
		    if (_tdCell111FdsAdminIpsFieldSetTblAdminIpsTable == null)
		    {
		        
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTable  = new MVCViewTable
                {
 					Controller = this,
 					Id = "tdCell111_fdsAdminIpsFieldSet_tblAdminIpsTable",
 					CssClass = "Form",			
					ParentElement=_tdCell111FdsAdminIpsFieldSet
 				};
 				
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTable.ChildElements = new MVCViewElementCollection();
                
                InitializeCell111AdminIpsFieldSetAdminIpsTableRow0Element();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTable.ChildElements.Add(_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0);
            
                InitializeCell111AdminIpsFieldSetAdminIpsTableRow1Element();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTable.ChildElements.Add(_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1);
            
            }
		}
		
        /// <summary>
        /// Every field row has three cells in the same order: the label, the input, and an empty
        /// validation cell.
        /// </summary>
        virtual public void InitializeCell111AdminIpsFieldSetAdminIpsTableRow0Element()
		{
		
		    if (_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0 == null)
		    {
		        
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0  = new MVCViewTableRow
                {
 					Controller = this,
 					Id = "tdCell111_fdsAdminIpsFieldSet_tblAdminIpsTable_trRow0",			
					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTable
 				};
 				
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0.Cells = new MVCViewTableCellCollection();
                
                InitializeCell111AdminIpsFieldSetAdminIpsTableRow0Cell1Element();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0.Cells.Add(_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell1);
            
                InitializeCell111AdminIpsFieldSetAdminIpsTableRow0Cell2Element();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0.Cells.Add(_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell2);
            
                InitializeCell111AdminIpsFieldSetAdminIpsTableRow0Cell3Element();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0.Cells.Add(_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell3);
            
            }
		}
		
        virtual public void InitializeCell111AdminIpsFieldSetAdminIpsTableRow0Cell1Element()
		{
		
		    if (_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell1 == null)
		    {
		        
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell1  = new MVCViewTableCell
                {
 					Controller = this,
 					Id = "tdCell111_fdsAdminIpsFieldSet_tblAdminIpsTable_trRow0_tdCell1",
 					CssClass = "Label",			
					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0
 				};
 				
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection();
                
                InitializeNametxtLabelElement();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell1.ChildElements.Add(_lblNametxtLabel);
            
            }
		}

        /// <summary>
        /// The guard runs both the screen code registration and the label build only once. AddIfNew
        /// keeps the screen code from being listed twice when the IP label adds the same code.
        /// </summary>
        virtual public void InitializeNametxtLabelElement()
		{
		    if (_lblNametxtLabel == null)
		    {   
                  IncludedScreenCodes.AddIfNew("Community.Users.AdminIpsEdit");
               
                _lblNametxtLabel  = new MVCViewLabel("Community.Users.AdminIpsEdit.txtNametxt")
                {
 					Controller = this,
 					Id = "lblNametxtLabel",			
					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell1,
					AssociatedElementId = "txtNametxt"
 				};
                _lblNametxtLabel.Text = new StringValueWrapper("Name");
            
                if(_lblNametxtLabel.Text is StringFormatValueWrapper)
                {
					var sentenceValuesList = new List<object>();
                    var swColumnHeader = _lblNametxtLabel.Text as StringFormatValueWrapper;
					foreach(var v in swColumnHeader.Values)
					{
                        sentenceValuesList.Add(new { label = "", value = (v.HasValue ? v.Value : string.Empty) });
					}

					_lblNametxtLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
		}

        virtual public void InitializeCell111AdminIpsFieldSetAdminIpsTableRow0Cell2Element()
		{
		
		    if (_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell2 == null)
		    {
		        
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell2  = new MVCViewTableCell
                {
 					Controller = this,
 					Id = "tdCell111_fdsAdminIpsFieldSet_tblAdminIpsTable_trRow0_tdCell2",
 					CssClass = "Field",			
					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0
 				};
 				
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection();
                
                InitializeNametxtElement();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell2.ChildElements.Add(_txtNametxt);
            
            }
		}
		
        /// <summary>
        /// Name text box. Its Name "txtNametxt" is the form key it posts under, and input is
        /// limited to 100 characters.
        /// </summary>
        virtual public void InitializeNametxtElement()
		{
		    if (_txtNametxt == null)
		    {

				var helpText=new StringValueWrapper("");
				var title=new StringValueWrapper("");
				
                _txtNametxt  = new MVCViewTextBox("Community.Users.AdminIpsEdit.txtNametxt")
                {
 					Controller = this,
 					Id = "txtNametxt",
                    Name = "txtNametxt",
					ValueNode = () => {return Model.AdminIp.Value.Name;},
 					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell2,
					HelpText=helpText,
					Title=title,
					Value=Model.AdminIp.Value.Name,
					MaxLength=100
 				};
 				
                // Links the text box back to its label; the label must already exist, which holds
                // because row cell 1 is built before cell 2.
                _txtNametxt.AssociatedLabel=_lblNametxtLabel;

                // Only an existing, enabled node gets a node identifier, which carries the input's
                // name, display label and sentence code; a disabled node keeps whatever NodeId it
                // had.
                if (Model.AdminIp.HasValue && Model.AdminIp.Value.Name != null && Model.AdminIp.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _txtNametxt_metamodelData = new MVCViewElementNodeIdentifier(Model.AdminIp.Value.Name);
                    _txtNametxt_metamodelData.Name = "txtNametxt";
                    _txtNametxt_metamodelData.Label = new StringValueWrapper("Name");
                    _txtNametxt_metamodelData.SentenceCode = new StringValueWrapper("Community.Users.AdminIpsEdit.txtNametxt");
                  
                    Model.AdminIp.Value.Name.NodeId=_txtNametxt_metamodelData;
                }		
            }
		}

        /// <summary>
        /// Empty validation cell for the name row; it gets no child collection.
        /// </summary>
        virtual public void InitializeCell111AdminIpsFieldSetAdminIpsTableRow0Cell3Element()
		{
		
		    if (_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell3 == null)
		    {
		        
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell3  = new MVCViewTableCell
                {
 					Controller = this,
 					Id = "tdCell111_fdsAdminIpsFieldSet_tblAdminIpsTable_trRow0_tdCell3",
 					CssClass = "Validation",			
					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0
 				};
 				
            }
		}
		
        /// <summary>
        /// Second field row, for the IP, built the same way as row 0.
        /// </summary>
        virtual public void InitializeCell111AdminIpsFieldSetAdminIpsTableRow1Element()
		{
		
		    if (_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1 == null)
		    {
		        
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1  = new MVCViewTableRow
                {
 					Controller = this,
 					Id = "tdCell111_fdsAdminIpsFieldSet_tblAdminIpsTable_trRow1",			
					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTable
 				};
 				
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                InitializeCell111AdminIpsFieldSetAdminIpsTableRow1Cell1Element();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1.Cells.Add(_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell1);
            
                InitializeCell111AdminIpsFieldSetAdminIpsTableRow1Cell2Element();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1.Cells.Add(_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell2);
            
                InitializeCell111AdminIpsFieldSetAdminIpsTableRow1Cell3Element();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1.Cells.Add(_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell3);
            
            }
		}
		
        virtual public void InitializeCell111AdminIpsFieldSetAdminIpsTableRow1Cell1Element()
		{
		
		    if (_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell1 == null)
		    {
		        
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell1  = new MVCViewTableCell
                {
 					Controller = this,
 					Id = "tdCell111_fdsAdminIpsFieldSet_tblAdminIpsTable_trRow1_tdCell1",
 					CssClass = "Label",			
					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1
 				};
 				
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection();
                
                InitializeIptxtLabelElement();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell1.ChildElements.Add(_lblIptxtLabel);
            
            }
		}

        /// <summary>
        /// Label for the IP text box; AssociatedElementId must match the Id "txtIptxt".
        /// </summary>
        virtual public void InitializeIptxtLabelElement()
		{
		    if (_lblIptxtLabel == null)
		    {   
                  IncludedScreenCodes.AddIfNew("Community.Users.AdminIpsEdit");
               
                _lblIptxtLabel  = new MVCViewLabel("Community.Users.AdminIpsEdit.txtIptxt")
                {
 					Controller = this,
 					Id = "lblIptxtLabel",			
					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell1,
					AssociatedElementId = "txtIptxt"
 				};
                _lblIptxtLabel.Text = new StringValueWrapper("Admin IP");
            
                if(_lblIptxtLabel.Text is StringFormatValueWrapper)
                {
					var sentenceValuesList = new List<object>();
                    var swColumnHeader = _lblIptxtLabel.Text as StringFormatValueWrapper;
					foreach(var v in swColumnHeader.Values)
					{
                        sentenceValuesList.Add(new { label = "", value = (v.HasValue ? v.Value : string.Empty) });
					}

					_lblIptxtLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
		}

        virtual public void InitializeCell111AdminIpsFieldSetAdminIpsTableRow1Cell2Element()
		{
		
		    if (_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell2 == null)
		    {
		        
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell2  = new MVCViewTableCell
                {
 					Controller = this,
 					Id = "tdCell111_fdsAdminIpsFieldSet_tblAdminIpsTable_trRow1_tdCell2",
 					CssClass = "Field",			
					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1
 				};
 				
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection();
                
                InitializeIptxtElement();
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell2.ChildElements.Add(_txtIptxt);
            
            }
		}
		
        /// <summary>
        /// IP text box. It posts under "txtIptxt", input is limited to 50 characters, and it has
        /// the same model precondition as the name box.
        /// </summary>
        virtual public void InitializeIptxtElement()
		{
		    if (_txtIptxt == null)
		    {

				var helpText=new StringValueWrapper("");
				var title=new StringValueWrapper("");
				
                _txtIptxt  = new MVCViewTextBox("Community.Users.AdminIpsEdit.txtIptxt")
                {
 					Controller = this,
 					Id = "txtIptxt",
                    Name = "txtIptxt",
					ValueNode = () => {return Model.AdminIp.Value.IP;},
 					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell2,
					HelpText=helpText,
					Title=title,
					Value=Model.AdminIp.Value.IP,
					MaxLength=50
 				};
 				
                _txtIptxt.AssociatedLabel=_lblIptxtLabel;

                // Same rule as for the name: only an existing, enabled IP node gets a node
                // identifier.
                if (Model.AdminIp.HasValue && Model.AdminIp.Value.IP != null && Model.AdminIp.Value.IP.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _txtIptxt_metamodelData = new MVCViewElementNodeIdentifier(Model.AdminIp.Value.IP);
                    _txtIptxt_metamodelData.Name = "txtIptxt";
                    _txtIptxt_metamodelData.Label = new StringValueWrapper("Admin IP");
                    _txtIptxt_metamodelData.SentenceCode = new StringValueWrapper("Community.Users.AdminIpsEdit.txtIptxt");
                  
                    Model.AdminIp.Value.IP.NodeId=_txtIptxt_metamodelData;
                }		
            }
		}

        /// <summary>
        /// Empty validation cell for the IP row.
        /// </summary>
        virtual public void InitializeCell111AdminIpsFieldSetAdminIpsTableRow1Cell3Element()
		{
		
		    if (_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell3 == null)
		    {
		        
                _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell3  = new MVCViewTableCell
                {
 					Controller = this,
 					Id = "tdCell111_fdsAdminIpsFieldSet_tblAdminIpsTable_trRow1_tdCell3",
 					CssClass = "Validation",			
					ParentElement=_tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1
 				};
 				
            }
		}

		#endregion

        #region MVC Controller/View Methods
        
        /// <summary>
        /// Runs the base initialization first, then builds the form tree, then the
        /// OnAfterInitializeElements hook, so the hook sees every element already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Two-level lookup, first by perspective and then by key. A known pair returns fixed text
        /// and, when an element is passed, sets that element's sentence code; Update with "Title"
        /// returns "Update new Admin IP" and sets "Community.Users.AdminIpsEdit.Update_Title". The
        /// Default perspective and any unknown key fall through to null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            switch (Model.CurrentPerspective)
            {
                case AdminIpsEditPerspectiveEnum.Create:
                {
                      switch(key)
                      {            
                           case "SaveIp":
                           {
                            IValueWrapper<string> result = new StringValueWrapper("Create Admin IP");
                            if(element != null)
                            {
                                element.SetSentenceCode("Community.Users.AdminIpsEdit.Create_SaveIp");
                            }
                            return result;
                                }
                           case "Title":
                           {
                            IValueWrapper<string> result = new StringValueWrapper("Create new Admin IP");
                            if(element != null)
                            {
                                element.SetSentenceCode("Community.Users.AdminIpsEdit.Create_Title");
                            }
                            return result;
                                }
                      }
                      break;
                }
                case AdminIpsEditPerspectiveEnum.Update:
                {
                      switch(key)
                      {            
                           case "SaveIp":
                           {
                            IValueWrapper<string> result = new StringValueWrapper("Update Admin IP");
                            if(element != null)
                            {
                                element.SetSentenceCode("Community.Users.AdminIpsEdit.Update_SaveIp");
                            }
                            return result;
                                }
                           case "Title":
                           {
                            IValueWrapper<string> result = new StringValueWrapper("Update new Admin IP");
                            if(element != null)
                            {
                                element.SetSentenceCode("Community.Users.AdminIpsEdit.Update_Title");
                            }
                            return result;
                                }
                      }
                      break;
                }
					case AdminIpsEditPerspectiveEnum.Default:
                    break;
             }
             return null;
        }

        /// <summary>
        /// Help text lookup with the same cases as InitializePerspectivePlaceholderValue: an empty
        /// string for SaveIp or Title under Create or Update, and null for Default or an unknown
        /// key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            switch (Model.CurrentPerspective)
            {
                case AdminIpsEditPerspectiveEnum.Create:
                {
                      switch(key)
                      {            
                           case "SaveIp":
                           {
                            return new StringValueWrapper("");
                           }
                           case "Title":
                           {
                            return new StringValueWrapper("");
                           }
                      }
                      break;
                }
                case AdminIpsEditPerspectiveEnum.Update:
                {
                      switch(key)
                      {            
                           case "SaveIp":
                           {
                            return new StringValueWrapper("");
                           }
                           case "Title":
                           {
                            return new StringValueWrapper("");
                           }
                      }
                      break;
                }
			case AdminIpsEditPerspectiveEnum.Default:
                    break;
             }
             return null;
        }

        /// <summary>
        /// Tooltip lookup with the same cases and results as the help text lookup.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            switch (Model.CurrentPerspective)
            {
                case AdminIpsEditPerspectiveEnum.Create:
                {
                      switch(key)
                      {            
                           case "SaveIp":
                           {
                            return new StringValueWrapper("");
                           }
                           case "Title":
                           {
                            return new StringValueWrapper("");
                           }
                      }
                      break;
                }
                case AdminIpsEditPerspectiveEnum.Update:
                {
                      switch(key)
                      {            
                           case "SaveIp":
                           {
                            return new StringValueWrapper("");
                           }
                           case "Title":
                           {
                            return new StringValueWrapper("");
                           }
                      }
                      break;
                }
					case AdminIpsEditPerspectiveEnum.Default:
                    break;
             }
             return null;
        }

        /// <summary>
        /// Resets every element field to null so the next Initialize calls rebuild the tree;
        /// _breadcrumb and availableScreenCodes are left as they are.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblTable11 = null;
            _trRow0 = null;
            _tdCell112 = null;
            _tdCell112TbToolBar = null;
            _btnSave = null;
            _tdCell112TbToolBarBtnClosePopUp = null;
            _tdCell112TbToolBarLnkBack = null;
            _trrowFirst = null;
            _tdCell111 = null;
            _tdCell111FdsAdminIpsFieldSet = null;
            _tdCell111FdsAdminIpsFieldSetTblAdminIpsTable = null;
            _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0 = null;
            _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell1 = null;
            _lblNametxtLabel = null;
            _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell2 = null;
            _txtNametxt = null;
            _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow0TdCell3 = null;
            _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1 = null;
            _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell1 = null;
            _lblIptxtLabel = null;
            _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell2 = null;
            _txtIptxt = null;
            _tdCell111FdsAdminIpsFieldSetTblAdminIpsTableTrRow1TdCell3 = null;
        }
        #endregion


        #region | MVC Controller-View Actions |
        
        #region | Common Initialize Actions |
        /// <summary>
        /// Left empty; Create and Update call it right after InitializeModelAttributes.
        /// </summary>
        protected override void SetModelDefaultValues()
        {}
        
        
        protected override void InitializeModelAttributes()
        {
            // Gives AdminIp an empty AdminIpModel, so the text box initializers can read Name and
            // IP before any service data arrives; FillModel replaces it when the service returns
            // an entry.
            Model.AdminIp.Value=new AdminIpModel();
        }
        #endregion

        /// <summary>
        /// Runs in four stages: bind the posted form to the model, validate, run the gated save
        /// pipeline when the model is valid, and otherwise return an empty Ajax result or re-render
        /// the view.
        /// </summary>
        public ActionResult SaveAdminIps(FormCollection frmData)
        {
            // With model storage off, a request can arrive with no model, so one is built before
            // the form values are copied in.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            
            // Copies the posted form values into the model's value nodes; validation below reads
            // those nodes.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // Node checks run only if the model is still valid after binding.
            if (Model.IsValid)
            {
                // The name and IP nodes are always added; AddValidationNodesForSaveAdminIps can
                // add more while the context is open.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(Model.AdminIp.Value.Name);
                    validationContext.AddNode(Model.AdminIp.Value.IP);

                    AddValidationNodesForSaveAdminIps();

                    // Model-level validation runs first, and the per-node checks run only when it
                    // passes.
                    var hasErrors = !Model.Validate();

                    if (!hasErrors)
                    {
                        foreach (var n in validationContext.Nodes)
                        {
                            var nodeValid = n.Validate();

                            // An invalid node counts as an error only when it carries validation
                            // messages; an invalid node with null messages leaves hasErrors
                            // unchanged.
                            if (!nodeValid) //only add if node is invalid
                            {
                                if (n.ValidationMessages != null)
                                {
                                    hasErrors = true;

                                    Model.AddValidationMessages(n.ValidationMessages);
                                }
                            }
                        }

                        // Set only when model validation passed; when Model.Validate returns
                        // false, IsValid keeps whatever value that call left.
                        Model.IsValid = !hasErrors;
                    }
                }
            }


            if (Model.IsValid)
            {
                var result = new EmptyResult() as ActionResult;
            
                // Same gate as Create and Update: credits, then the before meta action, then the
                // work, then the after meta action, and a credit charge only when
                // IsActionSuccesful reports success.
                if (HasCreditsToPerformAction("AdminIpsEdit.SaveAdminIps"))
                {
                    if (ExecuteBeforeActionMetaAction("SaveAdminIps"))
                    {
                        result = SaveAdminIpsInternal(frmData);
                        ExecuteAfterActionMetaAction("SaveAdminIps");
                        if(IsActionSuccesful())
                        {
                            // The charged key is the screen code plus the action,
                            // "Community.Users.AdminIpsEdit.AdminIpsEdit.SaveAdminIps", which
                            // differs from the key passed to HasCreditsToPerformAction.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdminIpsEdit.SaveAdminIps", "AdminIpsEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SaveAdminIps");
                        
                        // For an Ajax post the result stays the EmptyResult created above, and the
                        // added message is the only output of the failure.
                        if(!Request.IsAjaxRequest())    
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                
                return result;
            }
            
            //if page is ajax return just empty result to clear the div
            if (Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }
            else
            {
                InitializeElements();
                return View(ViewName, Model);
            }
            
        }
        
        /// <summary>
        /// The default save only rebuilds the elements and renders the view; no service call is
        /// made here, so an override does the actual storing.
        /// </summary>
        protected virtual ActionResult SaveAdminIpsInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Runs inside the open validation context, after the name and IP nodes have been added.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAdminIps()
        {			
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {}
       private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }


        #endregion
        
        #region | MVC Controller/View CRUD Actions |

		#region Create
		
        /// <summary>
        /// Passes the two nullable fields as they are; in this class both are null.
        /// </summary>
        protected override AdminIpsEditModel CreateModel()
        {
            return new AdminIpsEditModel(_currentInitAction,_currentPerspective);
        }
        
        //get:AdminIpsEdit/Create
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            
            // With model storage on, a fresh model is built with InitAction Create, and its
            // perspective is _currentPerspective or Create when that is null. The steps run in
            // order: before hook, model, after hook, attributes, defaults. With storage off, this
            // block is skipped.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The conditional yields a nullable perspective, and the cast unwraps it; because
                // the fallback is never null, the cast never meets null.
                Model = new AdminIpsEditModel(AdminIpsEditInitActionEnum.Create, (AdminIpsEditPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective : AdminIpsEditPerspectiveEnum.Create));
                AfterModelInstanciation();
                
                InitializeModelAttributes();

                SetModelDefaultValues();
            }
        
            var result = new EmptyResult() as ActionResult;
            
                        
            // Same credit and meta action gate as SaveAdminIps, under the key
            // "AdminIpsEdit.Create".
            if (HasCreditsToPerformAction("AdminIpsEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdminIpsEdit.Create", "AdminIpsEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    
                    if(!Request.IsAjaxRequest())	
                    {   
                        InitializeElements(); 

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest())
                {   
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
           
            return result;
        }

        /// <summary>
        /// Loads the model, stops with an empty result when InitModel has started a redirect, and
        /// builds the elements and view actions unless AvoidInitializingElements is set.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {

            // init model
            InitModel();

            // redirect?
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Under the Create perspective this gives "Users/AdminIpsEdit/Create?Perspective=Create",
        /// since the enum is written out by name.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder sb = new StringBuilder("Users/AdminIpsEdit/Create");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
        #endregion
        #region Update
        
        //get:AdminIpsEdit/Update
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(Nullable<long> id)
        {
            
            // Stored before the model is built, so ProcessUpdateBoundArguments and the init steps
            // can read it through UpdateId.
            _updateId = id;
            
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Same construction as in Create, with InitAction Update and Update as the
                // fallback perspective.
                Model = new AdminIpsEditModel(AdminIpsEditInitActionEnum.Update, (AdminIpsEditPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective : AdminIpsEditPerspectiveEnum.Update));
                AfterModelInstanciation();
                
                InitializeModelAttributes();

                // Runs after the attributes exist and before the defaults; it is empty here.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();

                 // Only the Update path refreshes the current context URL; Create does not.
                 UpdateCurrentContextUrl();
            }
        
            var result = new EmptyResult() as ActionResult;
            
            // Same credit and meta action gate, under the key "AdminIpsEdit.Update".
            if (HasCreditsToPerformAction("AdminIpsEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdminIpsEdit.Update", "AdminIpsEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    
                    if(!Request.IsAjaxRequest())	
                    {   
                        InitializeElements(); 

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest())
                {   
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
           
            return result;
        }

        /// <summary>
        /// Same steps as CreateInternal; the Update init action reaches the service through
        /// FillInitModelRequestMessage.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {

            // init model
            InitModel();

            // redirect?
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateBoundArguments()
        {
            //nothing to do here.
        }
        /// <summary>
        /// Under the Update perspective this gives "Users/AdminIpsEdit/Update?Perspective=Update".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder sb = new StringBuilder("Users/AdminIpsEdit/Update");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// Picks the link by the model's init action; a null model, or any other init action,
        /// returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string temp = null;

            if(Model != null)
            {
                if(Model.InitAction == AdminIpsEditInitActionEnum.Create)
                {
                    temp = GetCreateHyperLink();
                }
                else if(Model.InitAction == AdminIpsEditInitActionEnum.Update)
                {
                    temp = GetUpdateHyperLink();
                }
            }
            
            return temp;
        }

        #endregion

        /// <summary>
        /// Maps each perspective to a fixed page id; with no model it falls back to the Default id,
        /// and a perspective outside the three cases returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string temp = null;

            if(Model != null)
            {
                if(Model.CurrentPerspective == AdminIpsEditPerspectiveEnum.Default)
                {
                    temp = "12005114";
                }
                else if(Model.CurrentPerspective == AdminIpsEditPerspectiveEnum.Create)
                {
                    temp = "12005123";
                }
                else if(Model.CurrentPerspective == AdminIpsEditPerspectiveEnum.Update)
                {
                    temp = "12005132";
                }
            }
            else
            {
                temp = "12005114";
            }

            return temp;
        }
        
        /// <summary>
        /// Uses the same ids as GetPageId with a "users." prefix, but with no model it returns null
        /// instead of the Default id.
        /// </summary>
        protected override string GetPackageId()
        {
            string temp = null;

            if(Model != null)
            {
                if(Model.CurrentPerspective == AdminIpsEditPerspectiveEnum.Default)
                {
                    temp = "users.12005114";
                }
                else if(Model.CurrentPerspective == AdminIpsEditPerspectiveEnum.Create)
                {
                    temp = "users.12005123";
                }
                else if(Model.CurrentPerspective == AdminIpsEditPerspectiveEnum.Update)
                {
                    temp = "users.12005132";
                }
            }

            return temp;
        }
        
 		#region MVC Controller InitModel Methods

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set. Otherwise it sends a request
        /// with the current user context, and the client is disposed before FillModel runs on the
        /// response.
        /// </summary>
        protected override void InitModelInternal()
        {
            if(!AvoidCallingInitTransaction)
            {
            	// call usersService initModel
        		InitAdminIpsEditModelResponseMessage response_Users_InitAdminIpsEditModel = null;
            	
            		using (var userServiceClient = new UsersServiceClient())
            		{
						var initAdminIpsEditModelRequest = new InitAdminIpsEditModelRequestMessage(CurrentUserContext);
						// This must run before the service call, because it adds the init action
						// name to the request.
						FillInitModelRequestMessage(initAdminIpsEditModelRequest);
						response_Users_InitAdminIpsEditModel = userServiceClient.InitAdminIpsEditModel(initAdminIpsEditModelRequest);
            		}

            		FillModel(response_Users_InitAdminIpsEditModel);

            		// update current page cache name
            		Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Edit Admin Ip"));
            }		
        }
        
		/// <summary>
		/// When the response has an AdminIp, it is transformed into the model's current value and
		/// OriginalValue is set from that result; with no AdminIp, the empty model from
		/// InitializeModelAttributes stays. OnAfterFillModel runs in both cases.
		/// </summary>
		protected virtual void FillModel(InitAdminIpsEditModelResponseMessage resp)
		{
		
			if(resp.AdminIp != null)
			{
				Model.AdminIp.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.AdminIp.Value, resp.AdminIp);
				Model.AdminIp.OriginalValue = Model.AdminIp.Value;
			}
            OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitAdminIpsEditModelRequestMessage req)
		{

			// Only the Update init action sets ControllerInitActionName, to "Update"; a Create
			// request leaves it unset.
			if(Model.InitAction == AdminIpsEditInitActionEnum.Update)
			{
				req.ControllerInitActionName = AdminIpsEditInitActionEnum.Update.ToString();
			}
		}

		#endregion
		
    }
}
