/*
 * Builds, on demand, the server-side element tree for a bulk-action management screen: a
 * breadcrumb trail, and a main form whose table holds a top toolbar with back, delete and close
 * controls. Each Initialize method creates its element only while its backing field is still null,
 * sets its parent link, then calls its children's initializers and adds them, so the tree is
 * assembled top down starting from InitializeMainFormElement. The breadcrumb and the form are
 * placed in ViewData under "breadcrumbKey" and "frmMainForm". Resource keys and delete-action
 * arguments read Model while the tree is built, so Model must be set before these methods run.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Pagination;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.Security;
using AlneDex.CommonBusiness.Mvc;
using System.Web;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel>
	{

		

		/// <summary>
		/// Builds two crumbs in order: a label titled from the current perspective, then a link
		/// back to the OpportunitiesWidgetManagement screen.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{

			// The null guard makes later calls do nothing, so ViewData is written only on the
			// first build.
			if (this._breadcrumb == null)
			{
				this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};

				
				// The resource key embeds the perspective; with CurrentPerspective Delete the key
				// is "Community.Tendering.OpportunitiesWidgetManagementBulkAction.Delete_Title".
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel breadcrumbElement0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagementBulkAction." + Model.CurrentPerspective + "_Title")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel"
				};

				// Text is a delegate, so the "Title" placeholder is resolved each time the text is
				// read, with the label itself passed as the owning element.
				breadcrumbElement0.Text = new DelegateValueWrapper<String>(() =>
				{
				    return InitializePerspectivePlaceholderValue("Title", breadcrumbElement0).Value;
                });
				this._breadcrumb._list.Add(breadcrumbElement0);
				// The second crumb carries fixed English text; its navigation comes from the
				// trigger attached below.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink breadcrumbElement1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Opportunities Widget Management"),
					CssClass = "BreadCrumbLink"
				};

				this._breadcrumb._list.Add(breadcrumbElement1);
                // Redirects to the Index action of OpportunitiesWidgetManagement in this
                // controller's area under the Community release.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigger2 =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "OpportunitiesWidgetManagement",
						ReleaseName = "Community"
					};
				breadcrumbElement1.OnClick.Add(trigger2);
				// The same screen code that BreadCrumbAvailabledScreenCodes reports.
				this._breadcrumb.ScreenCodes.Add("Community.Tendering.OpportunitiesWidgetManagement");
				this.ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		
		/// <summary>
		/// Caches a one-entry list on first call and returns that same instance afterwards, so
		/// anything a caller adds to it shows up in every later result.
		/// </summary>
		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<String>();
				this.availableScreenCodes.Add("Community.Tendering.OpportunitiesWidgetManagement");
			}

			return this.availableScreenCodes;
		}


		/// <summary>
		/// Always returns true; the two attributes tag the method to disable client- and
		/// server-side caching of translation values.
		/// </summary>
		[Fenlalio.CommonLibrary.MvcLib.DisableTranslationValuesClientSideCaching]
		[Fenlalio.CommonLibrary.MvcLib.DisableTranslationValuesServerSideCaching]
		protected override bool DisableAccessValidation()
		{
			return true;
		}




		/// <summary>
		/// Root of the form tree: the form field is assigned before InitializeMainTableElement
		/// runs, which is what gives the table a non-null ParentElement.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{

			if (_frmMainForm == null)
			{
				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
				{
					Controller = this,
                    Id = "frmMainForm"
				};

				// Children of the form: only the main table is added here.
				_frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// If InitializeMainTableElement had been called on its own first, the table would
				// already exist with a null parent, and its null guard would stop it from being
				// rebuilt with the form as parent.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				this.ViewData["frmMainForm"] = _frmMainForm;
				
				// Pressing Enter inside the form fires the element whose id is
				// GetId("btnSearchButton").
				_frmMainForm.OnKeyPress.Add(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));

			}


		}
		
		

		
		/// <summary>
		/// Adds the top, middle and bottom rows in that order; each row initializer runs just
		/// before its row is added, so no null entry is added for an initializer that builds its
		/// field.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{

			if (_tblMainTable == null)
			{
				_tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
                    Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};

				_tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
				

			}


		}
		
		

		
		/// <summary>
		/// Same create-once pattern; the top row holds a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{

			if (_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
                    Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable
				};

				_tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
				

			}


		}
		
		

		
		/// <summary>
		/// The cell's only child is the perspective toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{

			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop
				};

				_tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				

			}


		}
		
		

        
        
		/// <summary>
		/// Toolbar widget keyed by PerpectiveFoldersEnum, with Back as the default and the current
		/// item supplied by GetPerpectiveFoldersSelectedItem on each read.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{

			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () =>
					{
						return GetPerpectiveFoldersSelectedItem();
					},             
                    ReleaseName = "Community",
                    TranslatedTextFunction = (String folderName, String folderLabel) =>
					{
						// Folder labels are shown exactly as given; folderName is ignored and no
						// translation is looked up.
						return new StringValueWrapper(folderLabel);
					}

				};

				// Left side holds the back link; right side holds the delete and close buttons.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				
				// Inline script hides the back link when browser history has a single entry,
				// meaning there is no earlier page; its selector hard-codes the toolbar Id plus
				// "_lnkBack", so renaming the toolbar Id requires editing this string too.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(
                    new MVCViewLiteralElement(null)
                    {
                      Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                    }
                );
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                
                // Called only after both sides are filled, so an override sees the complete
                // toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				

			}


		}
		
		
        /// <summary>
        /// Delete button for the rows selected in the result grid, shown only in the Delete
        /// perspective.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
		{

			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
			{
				StringValueWrapper title = new StringValueWrapper("Delete");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<Boolean?>(() =>
					{
						// Visibility is re-read from Model each time the wrapper is evaluated.
						return Model.CurrentPerspective.Equals(OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete);
					}) ,
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = title,
					Title = title,
					Text = title
				};

				// When Text is a format wrapper, each format value becomes {starttext:"",
				// endtext:value}, with "" for an unset value; values "a" and unset yield
				// [{"starttext":"","endtext":"a"},{"starttext":"","endtext":""}] in
				// data-sentencevalues.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
				{
				    List<Object> values = new List<object>();
				    StringFormatValueWrapper formatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<string> value in formatText.Values)
				    {
				        values.Add(new { starttext = "", endtext = value.HasValue ? value.Value : "" });
				    }
				    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Posts over Ajax to DeleteOpportunitiesWidgetConfigs and blocks the form
				// meanwhile; it sends the grid's multi-row selection plus perspective and
				// initAction, and those two strings are fixed from Model at the time the button is
				// built.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME, ControllerName = "OpportunitiesWidgetManagementBulkAction", ActionName = "DeleteOpportunitiesWidgetConfigs", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new []{ new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
                        {
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
                        }}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())} })

					}
				);
				// Applies the service action configuration for the delete action to this button.
				GetServiceActionConfiguration(new List<String>()
					 {"OpportunitiesWidgetManagementBulkAction.DeleteOpportunitiesWidgetConfigs"},
					 _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete
				);

			}


		}
		        
        /// <summary>
        /// Close button that runs only on the client, shown for popup views or support controllers.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{

			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				StringValueWrapper title = new StringValueWrapper("Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<Boolean?>(() =>
					{
                                                // Visible when the popup flag is true or
                                                // IsSupportController is set.
                                                return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
					}) ,
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = title,
					Title = title,
					Text = title
				};

				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
				    List<Object> values = new List<object>();
				    StringFormatValueWrapper formatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<string> value in formatText.Values)
				    {
				        values.Add(new { starttext = "", endtext = value.HasValue ? value.Value : "" });
				    }
				    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Clicking calls the client function CloseModalSupportView, with no server action
				// attached.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
					{ MethodName = "CloseModalSupportView"  }


				 );

			}


		}
		
		

	}
}
