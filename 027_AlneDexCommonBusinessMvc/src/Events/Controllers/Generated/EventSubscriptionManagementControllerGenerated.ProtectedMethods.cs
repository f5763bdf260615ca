/*
 * Lazily builds part of the view element tree for the event subscription management page: a folder
 * toolbar in the main table's top cell, with Create and Close buttons on its right and a Back
 * link, plus the middle row whose first cell holds a form. Each Initialize method checks its
 * backing field for null, builds the element once, and points it at its parent through
 * ParentElement. Parents assign their own field before calling their children's initializers, so
 * each child's ParentElement resolves to the finished parent object. The parents then add the
 * child fields to their collections.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Factories;
using Fenlalio.CommonLibrary.MvcBase.Common.Services.Client;
using Fenlalio.CommonLibrary.MvcBase.Common.Validation.Validators;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Generic.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.LinqExtensions;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.MvcServices.Contracts;
using AlneDex.CommonBusiness.Services.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Common.Filters.Factories;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Class EventSubscriptionManagementControllerGenerated.
    /// This class was generated.
    /// </summary>
    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>

    {

        #region Protected Methods

        /// <summary>
        /// Initializes the main table row top cell1 perpective folders element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // Guarding on the field makes repeated calls harmless: the toolbar and its folders and
            // buttons are created only on the first call, and later calls keep the existing
            // instance.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                var @this = this;
                // ParentElement reads _tblMainTableTrRowTopTdCell1 as it stands, so that cell must
                // already be built when this runs or the toolbar's parent is null.
                @this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(@"")
                    {   Controller = (MVCControllerBase)this, 
                    	Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders" , 
                    	ParentElement = _tblMainTableTrRowTopTdCell1, 
                    	DefaultSelected = PerpectiveFoldersEnum.CreateTopButton , 
                    	Selected = () => GetPerpectiveFoldersSelectedItem(), 
                    	DefaultSelectedFolderName = "LastModified" , 
                    	SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null, 
                    	ReleaseName = "CommonBusiness", 
                    
               			TranslatedTextFunction = (string folderName, string folderLabel) => 
               			{
							return new StringValueWrapper(folderLabel);
               			}
						
                    	};

                
                // Folders are added in display order LastModified, All, Active, Inactive, and each
                // Name is the value that SelectedFolderName and DefaultSelectedFolderName are
                // compared with; "LastModified" is the Name of this first folder.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                    {
                    	FolderCode = "Folder" , 
                    	Name = "LastModified" , 
                    	Label = "Last Modified Event Subscription" , 
                    	SentenceCode = "CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" 
                    });

                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                    {
                    	FolderCode = "Folder" , 
                    	Name = "All" , 
                    	Label = "All Event Subscription" , 
                    	SentenceCode = "CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" 
                    });

                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                    {
                    	FolderCode = "Folder" , 
                    	Name = "Active" , 
                    	Label = "Active Event Subscription" , 
                    	SentenceCode = "CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive" 
                    });

                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                    {
                    	FolderCode = "Folder" , 
                    	Name = "Inactive" , 
                    	Label = "Inactive Event Subscription" , 
                    	SentenceCode = "CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive" 
                    });

                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection(); // <- No left elements 

                // RightElements receives the buttons in order, Create first and then Close, so
                // swapping the two pairs of calls below swaps their order on the toolbar.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                
                // The button initializer runs after the toolbar field is assigned above, so the
                // button's ParentElement is this toolbar; if the button field is already set, the
                // initializer does nothing and that existing button is added instead.
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);

                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				
                // Called only after every folder and button is in place, so the hook receives the
                // complete toolbar and can still change it before rendering.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }

        }

        /// <summary>
        /// Initializes the main table row top cell1 perpective folders create top button element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Create" text.
                var __text = new StringValueWrapper(@"Create");

                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                    {
                    	Controller = (MVCControllerBase)this, 
                    	Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton" , 
                    	CssClass = "btn btn-secondary btn-sm", 
                    	ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                    	HelpText = __text, 
                    	Title = __text, 
                    	Text = __text 
                    };
                // When the text is a format wrapper, each of its values becomes an entry with an
                // empty Key and the value, or an empty string if the value is unset. For example,
                // values "3" and one unset value give [{Key:"",Value:"3"},{Key:"",Value:""}]. The
                // list is serialized into the data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value  : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking redirects to the Create action of the EventSubscriptionEdit controller
                // in this area. The current URL and page name are passed as prevCtxUrl and
                // prevCtxLbl, and both are read from the model while the button is built, not at
                // click time.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = (MVCControllerBase)this, 
                    	AreaName = AREA_NAME, 
                    	ControllerName = "EventSubscriptionEdit" , 
                    	ActionName = "Create" , 
                    	Arguments =new MVCViewArgumentCollection(new[] {  new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }})});
                	 
                // Links the button to the service action key "EventSubscriptionEdit.Create", which
                // is the same controller and action its click trigger targets.
                this.GetServiceActionConfiguration(new string[] { "EventSubscriptionEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);



            }
        }

        /// <summary>
        /// Initializes the main table row top cell1 perpective folders close pop up element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var __text = new StringValueWrapper(@"Close");

                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                    {
                    	Controller = (MVCControllerBase)this, 
                    	Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", 
                    	IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController), 
                    	ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                    	HelpText = __text, 
                    	Title = __text, 
                    	Text = __text 
                    };
                // Same conversion of format values into the data-sentencevalues attribute as for
                // the Create button.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value  : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click calls the client-side JavaScript method CloseModalSupportView instead
                // of a server action, so no redirect trigger is attached.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });



            }
        }
		/// <summary>
        /// Initializes the main table row top cell1 perpective folders back element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The link is built with the same lazy pattern as the buttons, and its ParentElement
            // reads the toolbar field, so the toolbar should be initialized first.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var __text = new StringValueWrapper(@"Back");

                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.nullBrowser")
                    {
	                    Controller = (MVCControllerBase)this,
	                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
	                    CssClass = "LinkBack",
	                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
	                    HelpText = __text,
	                    Title = __text,
	                    Text = new StringBuilderValueWrapper {
	                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })
	                    },
	                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                    };

                // Same conversion of format values into the data-sentencevalues attribute as for
                // the buttons.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value  : string.Empty });
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                
                
                // Which trigger is attached is decided once, at build time. If PreviousContextUrl
                // is non-null then, the referer trigger is used and its delegate reads the URL
                // again when the link is clicked. Otherwise the link redirects to the all-options
                // page.
                if (Model.PreviousContextUrl != null)
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
						{
						Controller = (MVCControllerBase)this,
						Referer = () => this.Model.PreviousContextUrl
					});
				}
				else
				{
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
				}

            }
        }

 /// <summary>
        /// Initializes the main table row middle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (this._tblMainTableTrRowMiddle == null)
            {
                // The row is parented to _tblMainTable, which must already be set for
                // ParentElement to be non-null.
                this._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = (MVCControllerBase)this, 
                    Id = "tblMainTable_trRowMiddle" , 
                    ParentElement = this._tblMainTable 
                };
                // A fresh cell collection is assigned before any cell is added, so the row ends up
                // with exactly the one cell added below on its first build.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                

                // The cell initializer runs after the row field is assigned, so the cell's
                // ParentElement refers to this row rather than null.
                InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
                
            }

        }

        /// <summary>
        /// Initializes the main table row middle cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1" , 
                    ParentElement = _tblMainTableTrRowMiddle 
                };
                // ChildElements is created here because the form is added to it on the next lines.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                // The form initializer must run before the Add, since the Add reads the form field
                // the initializer fills.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }

        }



        #endregion Protected Methods
    }


}
