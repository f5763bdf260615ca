/*
 * Builds, on demand, the tree of view elements for the administrative document template management
 * screen: a breadcrumb and a main form holding a table whose top row carries a folder toolbar with
 * back, create and close controls. Each Initialize method creates its element once, guarded by a
 * null check on its field, then calls the initializers of its children and adds the resulting
 * fields to its own collection. The chain runs from InitializeMainFormElement through the table,
 * rows, cell and toolbar down to the buttons. Parents are assigned to their fields before their
 * children are built, because each child reads the parent field for its ParentElement. The
 * finished form and breadcrumb are published through ViewData.
 */
using System.Web.Mvc;
using System;
using System.Web;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts.Models;




using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MetaModels;


using System.Collections.Concurrent;
using AlneDex.Mvc.Community.Administrativedocuments.Models;


namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// The Generated class containing member fields and methods that does not make part of
    /// AlneDex.Mvc.Community.Administrativedocuments.Controllers.AdministrativeDocumentTemplateManagementController.
    /// These methods CAN NOT be overriden by the developer.
    /// Should only be overriden by tooling. Use partial methods to extend easily.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {
        #region Getters and setters

        /// <summary>
        /// Gets or sets the name of the CreateFolder folder.
        /// </summary>
        public string FolderFolderName
        {
            // Plain pass-through to a backing field; no validation, so null or empty names are
            // stored unchanged, and the same holds for the three properties below.
            get
            {
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }

        /// <summary>
        /// Gets or sets the code of the CreateFolder folder.
        /// </summary>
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
        /// Gets or sets the name of the DeleteFolder folder.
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

        /// <summary>
        /// Gets or sets the code of the DeleteFolder folder.
        /// </summary>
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

        #region Extension points

        /// <summary>
        /// Extension point for adding new screen codes just before the init of the elements.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // When this controller runs under a parent, the bulk-action screen code is registered
            // on the parent's list rather than its own, and AddIfNew keeps the code from being
            // added twice on repeated initialization.
            if (base.ParentController != null)
            {
                base.ParentController.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction");
            }
            else
            {
                base.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction");
            }
        }
        #endregion

        #region BreadCrumb elements

				/// <summary>
				/// Builds the breadcrumb only on the first call: a label for the current page, then
				/// a link back to the Admin Dashboard. ViewData["breadcrumbKey"] is set inside that
				/// first-call branch, so later calls neither rebuild nor republish it.
				/// </summary>
				public override void InitializeBreadCrumbElement()
		{
			//src/Community/Mvc/Community/Administrativedocuments/Views/AdministrativeDocumentTemplateManagement/AdministrativeDocumentTemplateManagement.cshtml/breadcrumb
			if ((object) _breadcrumb == null)
			{

				_breadcrumb = new MVCViewBreadCrumb { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() , 
				};
				// The label has no click trigger and stands for the current page; it is added
				// before the link, so it comes first in the list.
				var bclbl0 = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.BreadCrumb")
	{
	Controller = this,
	CssClass = "BreadCrumbLabel",
	};
	((MVCViewSpan)bclbl0).Text = new StringValueWrapper("Administrative Document Template Management");
	_breadcrumb._list.Add(bclbl0);
	{
		
		var bclnk1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
		{
			Controller = this,
			Text = new StringValueWrapper("Admin Dashboard"),
		    CssClass = "BreadCrumbLink",
		};
		
			_breadcrumb._list.Add(bclnk1);

	{ 	

			
			// Clicking the dashboard link redirects to Index on the AdminDashboard controller in
			// the Common area of the Community release.
			var bclnk1ot2 = new MVCViewElementRedirectToActionTrigger
			{
				Controller = this,
    			ActionName ="Index",
    			AreaName ="Common",
    			ControllerName ="AdminDashboard",
    			ReleaseName ="Community",
			};
			bclnk1.OnClick.Add(bclnk1ot2);

			// The breadcrumb records the dashboard's screen code, matching the single code that
			// BreadCrumbAvailabledScreenCodes returns.
			_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

		ViewData["breadcrumbKey"] = _breadcrumb; 
	}}
			}
		}

		/// <summary>
        /// Adding screen codes which return bread crumbs.
        /// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is built once and cached in availableScreenCodes, so every later call
			// returns the same instance with its one entry.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
        	    //add Screen Codes
				availableScreenCodes.Add("Community.Common.AdminDashboard");
				
    	
			}
			return availableScreenCodes;
		}
		#endregion

								/// <summary>
								/// Entry point for the form tree. _frmMainForm is assigned before
								/// InitializeMainTableElement runs so that the table can take it as
								/// its parent.
								/// </summary>
								public virtual void InitializeMainFormElement()
		{
			//src/Community/Mvc/Community/Administrativedocuments/Views/AdministrativeDocumentTemplateManagement/AdministrativeDocumentTemplateManagement.cshtml/frmMainForm
			if ((object) _frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);

								// The form is exposed to the view under the key "frmMainForm". The
								// key-press trigger makes Enter inside the form act on the element
								// whose id GetId builds from "btnSearchButton".
								ViewData["frmMainForm"] = _frmMainForm;
				//Search event
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));

			
			}
		}
								
		/// <summary>
		/// Reads _frmMainForm as its parent, so calling it before InitializeMainFormElement leaves
		/// ParentElement null. Rows are added in the order top, middle, bottom.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			//src/Community/Mvc/Community/Administrativedocuments/Views/AdministrativeDocumentTemplateManagement/AdministrativeDocumentTemplateManagement.cshtml/frmMainForm/tblMainTable
			if ((object) _tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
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
			//src/Community/Mvc/Community/Administrativedocuments/Views/AdministrativeDocumentTemplateManagement/AdministrativeDocumentTemplateManagement.cshtml/frmMainForm/tblMainTable/trRowTop
			if ((object) _tblMainTableTrRowTop == null)
			{
				// The row is created without cells; its Cells collection is assigned just after,
				// before the single cell is built and added.
				_tblMainTableTrRowTop = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable,
				};

				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
								
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			//src/Community/Mvc/Community/Administrativedocuments/Views/AdministrativeDocumentTemplateManagement/AdministrativeDocumentTemplateManagement.cshtml/frmMainForm/tblMainTable/trRowTop/tdCell1
			if ((object) _tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

								// The cell's only child is the folder toolbar.
								InitializeMainTableRowTopCell1PerpectiveFoldersElement();
					_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				
			}
		}
										
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			// Selected is a lambda, so GetPerpectiveFoldersSelectedItem is evaluated whenever the
			// widget asks, not at construction. SelectedFolderName is taken from
			// Model.SelectedFolder's name when it has a value and is null otherwise, while
			// DefaultSelectedFolderName names "LastModified". TranslatedTextFunction ignores the
			// folder name and wraps the label as it stands.
			if ((object) _tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				//src/Community/Mvc/Community/Administrativedocuments/Views/AdministrativeDocumentTemplateManagement/AdministrativeDocumentTemplateManagement.cshtml/frmMainForm/tblMainTable/trRowTop/tdCell1/tbPerpectiveFolders
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
					Selected = () => GetPerpectiveFoldersSelectedItem(),
					DefaultSelectedFolderName = "LastModified",
					SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
    				ReleaseName = "Community",
					TranslatedTextFunction = ((folderName, folderLabel) =>  new StringValueWrapper(folderLabel)),
					
				};

					// All four folders share the FolderCode "Folder" and are told apart by Name;
					// "LastModified" matches DefaultSelectedFolderName. Each has its own sentence
					// code built from the toolbar id plus "_fldr" and the folder name.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "LastModified", Label = "Last Modified", SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "Active", Label = "Active", SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "Inactive", Label = "Inactive", SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive" });

                 
				
				// The left collection is created first, then the back link is initialized so that
				// its field is set before it is added.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements =  new MVCViewElementCollection(); InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);


						// Inline script that hides the back link when the browser history holds
						// only the current page; the jQuery selector must match the Id the back
						// link is given.
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement{Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});

				// The right side gets the Create button and then the close pop-up button; each
				// initializer runs immediately before its field is added.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements =  new MVCViewElementCollection(); InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton); InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Hook called only after all folders and left and right elements are in place, so
				// an override sees the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            
							}
		}
												
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			//src/Community/Mvc/Community/Administrativedocuments/Views/AdministrativeDocumentTemplateManagement/AdministrativeDocumentTemplateManagement.cshtml/frmMainForm/tblMainTable/trRowTop/tdCell1/tbPerpectiveFolders/btnCreateTopButton
			if ((object) _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
			{
				// One wrapper instance supplies the button's help text, title and text, so all
				// three show "Create".
				StringValueWrapper createTopButtonText = new StringValueWrapper("Create");

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = createTopButtonText,
					Title = createTopButtonText,
				   	Text = createTopButtonText
				};

							//Do sentence values
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
				{
					// ReSharper disable once PossibleNullReferenceException
					var objSentence = new List<object>();
					// Runs only when Text is a StringFormatValueWrapper: each format value becomes
					// an entry with an empty Id and its value, or an empty string if it has none.
					foreach (IValueWrapper<string> wrapper in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper).Values)
					    objSentence.Add(new { Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					    // Without braces only the Add belongs to the loop; the data-sentencevalues
					    // attribute is set once, after the loop, holding the whole list as JSON.
					    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objSentence);
				}
				// Clicking Create redirects to the Create action of
				// AdministrativeDocumentTemplateEdit in this controller's area, passing the
				// model's current URL and page name as prevCtxUrl and prevCtxLbl.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
				    AreaName = AREA_NAME,
					ControllerName = "AdministrativeDocumentTemplateEdit",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection
					{
					new MVCViewArgument{Name = "prevCtxUrl", Value = Model.CurrentUrl},
					new MVCViewArgument{Name = "prevCtxLbl", Value = Model.CurrentPageName}
					}
				});

					// The button is passed with the same
					// "AdministrativeDocumentTemplateEdit.Create" controller and action pair that
					// its redirect targets.
					GetServiceActionConfiguration( new List<string>{"AdministrativeDocumentTemplateEdit.Create"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);

			
			}
		}
	}
}
