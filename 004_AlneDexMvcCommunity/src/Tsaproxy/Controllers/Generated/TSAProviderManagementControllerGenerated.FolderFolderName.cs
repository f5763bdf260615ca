/*
 * Builds the view-element tree of the TSA provider management screen on demand and keeps each
 * element in a field, so every element is created only once. InitializeMainFormElement starts the
 * chain: it makes the form and calls InitializeMainTableElement, which builds three rows. The top
 * row's single cell holds a toolbar with four folders, a back link and two right-side buttons.
 * Each initializer sets its element's ParentElement from the field its caller filled just before,
 * so building runs from the form downward. The breadcrumb and the form are also published through
 * ViewData under fixed keys.
 */
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validation.Validators;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderManagementControllerGenerated 
		: CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementModel>
	{
		#region Properties

		/// <summary>
		/// Plain pass-through to a backing field with no checks; null or empty values are stored as
		/// given, as in the three properties below.
		/// </summary>
		public string FolderFolderName
		{
			get 
			{
				return this._folderFolderName;
			}
			set 
			{
				this._folderFolderName = value;
			}
		}
		public string FolderFolderCode
		{
			get 
			{
				return this._folderFolderCode;
			}
			set 
			{
				this._folderFolderCode = value;
			}
		}
		public string DeleteFolderFolderName
		{
			get 
			{
				return this._deleteFolderFolderName;
			}
			set 
			{
				this._deleteFolderFolderName = value;
			}
		}
		public string DeleteFolderFolderCode
		{
			get 
			{
				return this._deleteFolderFolderCode;
			}
			set 
			{
				this._deleteFolderFolderCode = value;
			}
		}

		#endregion

		#region Methods

		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();

			// When this controller runs inside a parent, the bulk-action screen code is registered
			// on the parent's list instead of this one's.
			if(this.ParentController != null)
				this.ParentController.IncludedScreenCodes.AddIfNew("Community.Tsaproxy.TSAProviderManagementBulkAction");
			else
				this.IncludedScreenCodes.AddIfNew("Community.Tsaproxy.TSAProviderManagementBulkAction");
		}

		public override void InitializeBreadCrumbElement()
		{
			// A second call finds _breadcrumb already set and leaves the existing widget and its
			// ViewData entry untouched.
			if(this._breadcrumb == null)
			{
				// The chained assignment stores the new widget in the field and in a local at
				// once; items are added through the local.
				var breadCrumbWidget = this._breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};
				{
					// The first item is a plain label naming this screen and gets no click
					// trigger.
					var labelElement = new MVCViewLabel("Community.Tsaproxy.TSAProviderManagement.BreadCrumb")
					{
						Controller = this,
						CssClass = "BreadCrumbLabel"
					};
					labelElement.Text = new StringValueWrapper("TSA Provider Management");

					breadCrumbWidget._list.Add(labelElement);
				}
				{
					// The second item is a link to the admin dashboard; despite the local's name
					// it is an MVCViewLink.
					var labelElement = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Admin Dashboard"),
						CssClass = "BreadCrumbLink"
					};

					breadCrumbWidget._list.Add(labelElement);
					{
						var trigger = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "AdminDashboard",
							ReleaseName = "Community",
						};
						labelElement.OnClick.Add(trigger);
						// Records the dashboard's screen code on the widget, the same code
						// BreadCrumbAvailabledScreenCodes returns.
						breadCrumbWidget.ScreenCodes.Add("Community.Common.AdminDashboard");
						// ViewData receives the breadcrumb only here, after both items are in the
						// list.
						base.ViewData["breadcrumbKey"] = this._breadcrumb;
					}
				}
			}
		}

		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Builds the list on the first call and returns that same instance afterwards, so
			// every caller shares one list holding just the dashboard screen code.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		
		public virtual void InitializeMainFormElement()
		{
			if(this._frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm",
				};
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table's initializer reads _frmMainForm as its ParentElement, so the form
				// field has to be assigned before this call.
				this.InitializeMainTableElement();
				this._frmMainForm.ChildElements.Add(this._tblMainTable);
				base.ViewData["frmMainForm"] = this._frmMainForm;
				// Pressing Enter in the form fires a trigger aimed at the element id that GetId
				// returns for btnSearchButton.
				this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnSearchButton")));
			}
		}
		public virtual void InitializeMainTableElement()
		{
			if(this._tblMainTable == null)
			{
				this._tblMainTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm,
				};
				this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows land in the collection in top, middle, bottom order; each initializer fills
				// its field before the Add that reads it.
				this.InitializeMainTableRowTopElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
				this.InitializeMainTableRowMiddleElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
				this.InitializeMainTableRowBottomElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
			}
		}
		public virtual void InitializeMainTableRowTopElement()
		{
			if(this._tblMainTableTrRowTop == null)
			{
				this._tblMainTableTrRowTop = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = this._tblMainTable,
				};
				this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowTopCell1Element();
				this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
			}
		}
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if(this._tblMainTableTrRowTopTdCell1 == null)
			{
				this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = this._tblMainTableTrRowTop,
				};
				this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell holds only the folder toolbar.
				this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// SelectedFolderName is read from the model at build time: Model.SelectedFolder's
				// Name.Value if it has a value, otherwise null, next to the default name
				// LastModified.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = this._tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.CreateTSAProviderTopButton,
					Selected = () => {
						// Evaluated each time the widget invokes Selected, not once at build time.
						return this.GetPerpectiveFoldersSelectedItem(); 
					},
					DefaultSelectedFolderName = "LastModified",
					SelectedFolderName = base.Model.SelectedFolder.HasValue ? base.Model.SelectedFolder.Value.Name.Value : null,
					ReleaseName = "Community",
				};
				// The label is wrapped as given and folderName is ignored, so no lookup by folder
				// name takes place.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => {
					return new StringValueWrapper(folderLabel);
				};
				// All four folders share FolderCode "Folder" and differ only by Name; they are
				// added in the order LastModified, All, Active, Inactive, and LastModified matches
				// DefaultSelectedFolderName.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "LastModified",
					Label = "Last Modified Providers",
					SentenceCode = "Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified",
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "All",
					Label = "All Providers",
					SentenceCode = "Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll",
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "Active",
					Label = "Active Providers",
					SentenceCode = "Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive",
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "Inactive",
					Label = "Inactive Providers",
					SentenceCode = "Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive",
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The inline script hides the back link when browser history has a single entry.
				// The selector is a literal copy of the toolbar Id plus _lnkBack, so it does not
				// follow a change to that Id.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
				{
					Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTSAProviderTopButtonElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSAProviderTopButton);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Handed to the base class only after the folders, left and right elements are all
				// attached.
				base.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTSAProviderTopButtonElement()
		{
			if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSAProviderTopButton == null)
			{
				// One wrapper instance serves as HelpText, Title and Text alike.
				var buttonText = new StringValueWrapper("Create");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSAProviderTopButton = new MVCViewButton("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTSAProviderTopButton")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTSAProviderTopButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = buttonText,
					Title = buttonText,
					Text = buttonText,
				};
				// For a format wrapper, its values are serialized into data-sentencevalues as
				// pairs with empty keys, and unset values become empty strings. For example,
				// values "A" and unset give [{key:"",value:"A"},{key:"",value:""}].
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSAProviderTopButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSAProviderTopButton.Text as StringFormatValueWrapper;
					foreach(var value in stringFormat.Values)
						sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });

					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSAProviderTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click redirects to Create on TSAProviderEdit in this controller's area. The
				// current URL and page name are passed as prevCtxUrl and prevCtxLbl, read from the
				// model when the button is built.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSAProviderTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "TSAProviderEdit",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							Name = "prevCtxUrl",
							Value = base.Model.CurrentUrl
						},
						new MVCViewArgument()
						{
							Name = "prevCtxLbl",
							Value = base.Model.CurrentPageName
						},
					},
				});
				// Ties the button, by name, to the TSAProviderEdit.Create service action through
				// the base class.
				base.GetServiceActionConfiguration(new[]{ @"TSAProviderEdit.Create" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSAProviderTopButton);
			}
		}
		#endregion
	}
}
