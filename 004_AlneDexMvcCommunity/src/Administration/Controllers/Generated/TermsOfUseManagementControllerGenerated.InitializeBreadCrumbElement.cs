/*
 * Builds, once per controller instance, the view element tree of a terms-of-use management page: a
 * breadcrumb back to the admin dashboard, and a main form whose table has a top row carrying a
 * folder toolbar with back, create and close controls. Each Initialize method returns early if its
 * field is already set; otherwise it creates the element, calls its children's initializers and
 * adds the results. Calling InitializeMainFormElement therefore builds the whole form chain
 * top-down. Children read their parent's field for ParentElement, so each parent must assign its
 * field before it calls a child's initializer. The breadcrumb and the form are published through
 * ViewData under fixed keys.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel>
	{
		
		/// <summary>
		/// Builds the breadcrumb only on the first call and does nothing afterwards. It holds a
		/// label for this page and then a link to the admin dashboard, in that list order. ViewData
		/// is written only inside the null check, so it is set on the first call alone.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if(_breadcrumb == null)
			{	
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this
					,_list = new List<MVCViewElement>()
				};
			
				MVCViewLabel _breadcrumbLabel = new MVCViewLabel("Community.Administration.TermsOfUseManagement.BreadCrumb")
				{
					Controller = this
					,CssClass = "BreadCrumbLabel"
					,Text = (new StringValueWrapper("Terms Of Use Management"))
					
				};
				_breadcrumb._list.Add(_breadcrumbLabel);
				
				MVCViewLink _breadcrumbLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
				{
					Controller = this
					,Text = (new StringValueWrapper("Admin Dashboard"))
					,CssClass = "BreadCrumbLink"
					
				};
				_breadcrumb._list.Add(_breadcrumbLink);
				
				// Clicking the link redirects to the Index action of the AdminDashboard controller
				// in the Common area of the Community release.
				MVCViewElementRedirectToActionTrigger _breadcrumbLinkOnClickRedirectToActionTrigger = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this
					,ActionName = "Index"
					,AreaName = "Common"
					,ControllerName = "AdminDashboard"
					,ReleaseName = "Community"
				};
				_breadcrumbLink.OnClick.Add(_breadcrumbLinkOnClickRedirectToActionTrigger);
				// Uses the same screen code that BreadCrumbAvailabledScreenCodes reports, so the
				// two lists agree.
				_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		/// <summary>
		/// Creates the list lazily with one entry and caches it. Every later call returns that same
		/// instance, so anything a caller adds to it stays in the cache.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// Assigns _frmMainForm before building the table, because the table takes _frmMainForm as
		/// its ParentElement; if the table is built first, its parent is null.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this
					,Id = "frmMainForm"
				};
				
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				
				// The form goes into ViewData before the key-press trigger is added. This works
				// because the trigger is added to the same object that ViewData already refers to.
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form fires the element whose id GetId returns for
				// "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		
		/// <summary>
		/// Adds the top, middle and bottom rows to ChildElements in that order. Each row is created
		/// by its own initializer, which reads _tblMainTable as its parent.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if(_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable(null)
				{
					Controller = this
					,Id = "tblMainTable"
					,CssClass="FormContainer"
					,ParentElement = _frmMainForm
				};
				
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}
		
		/// <summary>
		/// The top row holds a single cell, and that cell holds only the folder toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if(_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow(null)
				{
					Controller = this
					,Id = "tblMainTable_trRowTop"
					,ParentElement = _tblMainTable
				};
				
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if(_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this
					,Id = "tblMainTable_trRowTop_tdCell1"
					,ParentElement = _tblMainTableTrRowTop
				};
				
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// The toolbar is typed on PerpectiveFoldersEnum, and its default selection is the
				// create button. Selected is a delegate, so GetPerpectiveFoldersSelectedItem runs
				// when the value is read, not here.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTermsOfUseTopButton;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = ()=> GetPerpectiveFoldersSelectedItem();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
				// Is null when the model has no selected folder; the default folder name
				// "LastModified" is set separately on the line above.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = Model.SelectedFolder.HasValue? Model.SelectedFolder.Value.Name.Value : null;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Community";
				// Ignores the folder name and wraps the label unchanged. For example, the
				// LastModified folder shows the text "Last Modified".
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); };
				// Adds two folders in this order, LastModified and then All, both with FolderCode
				// "Folder". Each folder has its own sentence code built from the toolbar id.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder", Name = "LastModified", Label = "Last Modified",SentenceCode = "Community.Administration.TermsOfUseManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
				});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder", Name = "All", Label = "All",SentenceCode = "Community.Administration.TermsOfUseManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
				});
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				// The back link goes in the left group; the create and close buttons go in the
				// right group, in that order.
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack  );
				// Emits a script that hides the back link when the browser history has only one
				// entry. The id in the jQuery selector has to match the back link's Id, or the
				// link is never hidden.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null){Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersCreateTermsOfUseTopButtonElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTermsOfUseTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Runs after every left and right element has been added, so the hook sees the
				// finished toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTermsOfUseTopButtonElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTermsOfUseTopButton == null)
			{
				// One wrapper is shared by the help text, the title and the visible text, so all
				// three show the same string.
				StringValueWrapper sentenceElementTooltipText = new StringValueWrapper("Create");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTermsOfUseTopButton = new MVCViewButton("Community.Administration.TermsOfUseManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTermsOfUseTopButton")
				{
					Controller = this
					,Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTermsOfUseTopButton"
					,CssClass = "btn btn-secondary btn-sm"
					,ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders
					,HelpText = sentenceElementTooltipText
					,Title = sentenceElementTooltipText
					,Text = sentenceElementTooltipText
				};
				
				// When the text is a format wrapper, each format value becomes an object with an
				// empty Sentence, and a Value that is the value or an empty string if it has none.
				// The list is serialized to JSON in the data-sentencevalues attribute. For
				// example, values "a" and one without a value give two entries, with Value "a" and
				// "" respectively.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTermsOfUseTopButton.Text is StringFormatValueWrapper)
	{
					List<object> formattedValues = new List<object>();
					var elementText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTermsOfUseTopButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatValue in elementText.Values)
					{
						formattedValues.Add(new { Sentence = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
			}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTermsOfUseTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattedValues);
			}
				// Clicking the button redirects to the Create action of TermsOfUseEdit in this
				// controller's AREA_NAME. It passes the current URL as prevCtxUrl and the current
				// page name as prevCtxLbl.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTermsOfUseTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this
					,AreaName = AREA_NAME
					,ControllerName = "TermsOfUseEdit"
					,ActionName = "Create"
					,Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name="prevCtxUrl", Value= Model.CurrentUrl },new MVCViewArgument{Name="prevCtxLbl", Value= Model.CurrentPageName }})
				}
				);
				// Applies the service action configuration for "TermsOfUseEdit.Create" to the
				// button after its click trigger is attached.
				GetServiceActionConfiguration(new string[]{"TermsOfUseEdit.Create"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTermsOfUseTopButton);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				StringValueWrapper sentenceElementTooltipText = new StringValueWrapper("Close");
				// IsVisible is a delegate evaluated when visibility is read. The button shows when
				// the model displays the view as a popup or when IsSupportController is true.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Administration.TermsOfUseManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this
					,Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"
					,IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController)
					,ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders
					,HelpText = sentenceElementTooltipText
					,Title = sentenceElementTooltipText
					,Text = sentenceElementTooltipText
				};
				
				// Same sentence-values handling as the create button, here applied to the close
				// button's text.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
{
					List<object> formattedValues = new List<object>();
					var elementText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatValue in elementText.Values)
					{
						formattedValues.Add(new { Sentence = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
		}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattedValues);
				}
				// Clicking calls the client-side JavaScript method CloseModalSupportView instead
				// of redirecting to a server action.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName="CloseModalSupportView"
				}
				);
			}
		}
		
	}
}
