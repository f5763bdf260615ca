/*
 * Supplies the generated layout and navigation pieces of the Tendering replies management screen:
 * the named arguments passed to the view, the toolbar folder arguments, the master page name, the
 * breadcrumb, and the main form and table. The arguments mix snapshots of model values taken when
 * they are built with lambdas that read form element fields only when they are invoked. The
 * breadcrumb, the available screen codes, the form and the table are each created only while their
 * field is still null, and the breadcrumb and form are then stored in ViewData.
 * InitializeMainFormElement assigns the form field before it calls InitializeMainTableElement,
 * which is what lets the table take the form as its parent.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Tendering/ProcedureReplyManagement
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        #region Methods

        #region Parent Related Methods

        /// <summary>
        /// Builds a new argument collection on every call, so each caller gets its own instance.
        /// Values come in four kinds: model values turned into strings when the collection is
        /// built, the document identifier passed through as is, form element values whose lambdas
        /// return a field when invoked (so that field may still be unassigned when the collection
        /// is built), and one literal client-side expression that reports whether the advanced
        /// search row is visible.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // The start and end indexes each appear twice under different names ("startIndex" and
            // "startIdx", "endIndex" and "endIdx"), and both entries of a pair hold the same model
            // value.
            return new MVCViewArgumentCollection(new MVCViewArgument[]{
				
                
                new MVCViewArgument()
                {
                    // Wrapped values are fixed when this method runs: if Model.PageNumber is 3,
                    // the "pageNumber" argument carries "3" even if the model changes afterwards.
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                },new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                },new MVCViewArgument()
                {
                    Name = "docUniqueIdentifier",
                    Value = Model.DocUniqueIdentifier
                },new MVCViewArgument()
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _txtAllWords2SearchAdvanced;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString())
                },new MVCViewArgument()
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },new MVCViewArgument()
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },new MVCViewArgument()
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },new MVCViewArgument()
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },new MVCViewArgument()
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                },new MVCViewArgument()
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                    {
                        AvoidCommas = true
                    },
                    AvoidEncode = true
                },new MVCViewArgument()
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                },new MVCViewArgument()
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                },new MVCViewArgument()
                {
                    Name = "uniqueIdentifier",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _txtUniqueIdentifier;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "replyReference",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _txtReplyReference;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _txtName;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "requestUniqueIdentifier",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _txtRequestUniqueIdentifier;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "createDateFrom",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _dtmbCreateDateFrom;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "createDateTo",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _dtmbCreateDateTo;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "requestName",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _txtRequestName;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "opportunityType",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _txtOpportunityType;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "replySubmissionDeadlineFrom",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _dtmbReplySubmissionDeadlineFrom;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "replySubmissionDeadlineTo",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _dtmbReplySubmissionDeadlineTo;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "replyType",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _selReplyType;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "buyerCompany",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _txtBuyerCompany;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "submissionDateFrom",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _dtmbSubmissionDateFrom;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "submissionDateTo",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _dtmbSubmissionDateTo;}
						
                    }
                },new MVCViewArgument()
                {
                    Name = "baseState",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = ()=>{return _selBaseState;}
						
                    }
                }});
        }

        /// <summary>
        /// Gives every folder in the toolbar three create entries named "perspective", "initAction"
        /// and "docUniqueIdentifier", built from the current model. A toolbar with no folders is
        /// left unchanged.
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            // Each folder gets its own argument container and its own argument objects. No
            // instance is shared between folders.
            foreach (FolderDataContract folder in toolbar.Folders)
            {
                // This assignment replaces whatever argument container the folder already had, so
                // any earlier arguments on it are dropped rather than merged.
                folder.Arguments = new FolderArgumentCUDListDataContract();
                folder.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();
			
                FolderArgumentCreateDataContract folderArgumentPerspective = new FolderArgumentCreateDataContract();
                folderArgumentPerspective.Name = "perspective";
                // The perspective is wrapped and then converted back to a string, because the
                // folder argument stores a plain string value.
                folderArgumentPerspective.Value = new StringValueWrapper(Model.CurrentPerspective.ToString()).ToString();
                folder.Arguments.NewEntities.Add(folderArgumentPerspective);
			
                FolderArgumentCreateDataContract folderArgumentInitAction = new FolderArgumentCreateDataContract();
                folderArgumentInitAction.Name = "initAction";
                folderArgumentInitAction.Value = new StringValueWrapper(Model.InitAction.ToString()).ToString();
                folder.Arguments.NewEntities.Add(folderArgumentInitAction);
			
                FolderArgumentCreateDataContract folderArgumentDocUniqueIdentifier = new FolderArgumentCreateDataContract();
                folderArgumentDocUniqueIdentifier.Name = "docUniqueIdentifier";
                // The document identifier is converted with its own ToString, unlike the two
                // arguments above, which go through StringValueWrapper.
                folderArgumentDocUniqueIdentifier.Value = Model.DocUniqueIdentifier.ToString();
                folder.Arguments.NewEntities.Add(folderArgumentDocUniqueIdentifier);
			
            }
        }
		
		
        /// <summary>
        /// Gets the Master Page View.
        /// </summary>
        protected override string MasterPageName
        {
            // The result is a constant, so every instance of this controller uses the "Dashboard"
            // master page.
            get
            {
                return "Dashboard";
            }
        }
		
		/// <summary>
		/// Plain pass-through to its backing field, with no validation or conversion. The four
		/// folder properties below follow the same pattern.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
		
        /// <summary>
        /// Holds a folder name as a raw string. Nothing here checks it or links it to
        /// FolderFolderCode.
        /// </summary>
        public string FolderFolderName
        {
            get
            {
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }

        public string FolderFolderCode
        {
            get
            {
                return _folderFolderCode;
            }
            set
            {
                _folderFolderCode = value;
            }
        }

        /// <summary>
        /// Kept apart from FolderFolderName and FolderFolderCode, so the name and code used for
        /// deletion can differ from those used for creation.
        /// </summary>
        public string DeleteFolderFolderName
        {
            get
            {
                return _deleteFolderFolderName;
            }
            set
            {
                _deleteFolderFolderName = value;
            }
        }

        public string DeleteFolderFolderCode
        {
            get
            {
                return _deleteFolderFolderCode;
            }
            set
            {
                _deleteFolderFolderCode = value;
            }
        }

        #endregion
		
        #region Element Initialization Methods

        /// <summary>
        /// Is executed right before call's InitializeElements. 
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base setup runs first, and the bulk action screen code is registered after it.
            base.OnBeforeInitializeElements();
            // When this controller is embedded in a parent, the bulk action screen code goes into
            // the parent's list. Otherwise it goes into this controller's own list. The code is
            // added to exactly one of the two lists.
            if (ParentController != null)
            {
			    ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ProcedureReplyManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ProcedureReplyManagementBulkAction");
            }
        }

        public override void InitializeBreadCrumbElement()
        {
		    // Built only once per controller instance. Later calls change nothing, and they also
		    // skip the ViewData assignment below.
		    if(_breadcrumb == null)
            {
                // The items are added to _list in display order: the current screen's label first,
                // then the Marketplace link, then the Work Area link.
                _breadcrumb = new MVCViewBreadCrumb(null);
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                _breadcrumb._list = new List<MVCViewElement>();
                // The current screen appears as a label rather than a link, so it has no click
                // trigger.
                MVCViewLabel lblBCreplies_management_97 = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagement.BreadCrumb");
                lblBCreplies_management_97.Controller = this;
                lblBCreplies_management_97.CssClass = "BreadCrumbLabel";
                lblBCreplies_management_97.Text = new StringValueWrapper("Replies Management");
                _breadcrumb._list.Add(lblBCreplies_management_97);
			    MVCViewLink lnkConfigManagerMarketplace = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
				lnkConfigManagerMarketplace.Controller = this;
				lnkConfigManagerMarketplace.Text = new StringValueWrapper("Configuration Manager");  
				lnkConfigManagerMarketplace.CssClass = "BreadCrumbLink";
                // Clicking the link redirects to Index on the Marketplace controller in this
                // controller's AREA_NAME, under the "BusinessLine" release.
                lnkConfigManagerMarketplace.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "Marketplace",
                    ReleaseName = "BusinessLine"
                });
                _breadcrumb._list.Add(lnkConfigManagerMarketplace);
                // This screen code matches the first entry in BreadCrumbAvailabledScreenCodes, so
                // the two lists stay aligned for the Marketplace link.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                {
                    
                    {
                        // Unlike the Marketplace link, this link targets the fixed "Common" area
                        // and the "Marketplace" release instead of AREA_NAME.
                        MVCViewLink lnkMarketplaceCommonWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
						lnkMarketplaceCommonWorkArea.Controller = this;
						// The text starts with a space, and it is passed as given.
						lnkMarketplaceCommonWorkArea.Text = new StringValueWrapper(" Work Area");  
						lnkMarketplaceCommonWorkArea.CssClass = "BreadCrumbLink";
                        lnkMarketplaceCommonWorkArea.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "WorkArea",
                            ReleaseName = "Marketplace"
                        });
                        _breadcrumb._list.Add(lnkMarketplaceCommonWorkArea);
                        // This screen code matches the second entry in
                        // BreadCrumbAvailabledScreenCodes.
                        _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                        // The breadcrumb is stored in ViewData under "breadcrumbKey" only after
                        // its whole list is filled, so the view receives the complete trail.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

        /// <summary>
        /// Caches the list on first use and returns the same instance on every later call. A caller
        /// that changes the returned list therefore changes what later callers see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
		    // The null check is the only guard against rebuilding the list, so the two codes are
		    // added a single time per instance.
		    if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }
		
		
		/// <summary>
		/// Creates the main form only while _frmMainForm is null, so repeated calls return without
		/// rebuilding it or adding a second key-press trigger.
		/// </summary>
		public virtual void InitializeMainFormElement()
        {
		    if(_frmMainForm == null)
            {
                // The field is assigned before the table is built, because
                // InitializeMainTableElement reads _frmMainForm to set the table's parent.
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                // The child collection must exist before the table is added to it a few lines
                // down.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After this call _tblMainTable is expected to be set, because the next line adds
                // it as the form's only child.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // The form is stored in ViewData under "frmMainForm" before the key-press trigger
                // is added. The trigger is added to the same instance, so it is still part of the
                // form the view receives.
                ViewData["frmMainForm"] = _frmMainForm;
    			// The Enter-key trigger is tied to the id that GetId returns for
    			// "btnSearchButton", which links pressing Enter in the form to the search button.
    			_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
        }
        
        
        /// <summary>
        /// Builds the table only while _tblMainTable is null, so the rows are created and added
        /// once.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
		    if(_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(null);
                _tblMainTable.Controller = this;
                _tblMainTable.Id = "tblMainTable";
                _tblMainTable.CssClass = "FormContainer";
                // The parent is read from _frmMainForm at this moment. If this method runs before
                // InitializeMainFormElement, the table's parent stays null, and the null check
                // above stops it from being set later.
                _tblMainTable.ParentElement = _frmMainForm;
				
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs just before its field is added, because the next line
                // reads that field. The rows are added in top, middle, bottom order, which is the
                // order they keep in the table.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                // The middle row is added to the table right after the top row.
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                // The bottom row is added last, so it comes after the other two rows in the
                // table's child collection.
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        #endregion
        #endregion
    }
}
