/*
 * Builds the view element tree for the opportunities widget management screen: a breadcrumb, a
 * main form holding a table with top, middle and bottom rows, and in the top row a toolbar with
 * folder tabs, a back link, a Create button and a Close button. Each Initialize method checks its
 * backing field for null, creates the element, calls the initializers of its children and adds the
 * now-filled child fields to its own collection. The fields therefore act as a per-instance cache,
 * and a child's field must be set before its parent adds it. Before any element is built, the bulk
 * action screen code is registered, on the parent controller when there is one.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using AlneDex.Mvc.Community.Tendering.Models;
using WService = AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
		public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
		{

				public override void OnBeforeInitializeElements()
				{
					// The base setup runs first; the screen code registration below is added on
					// top of it.
					base.OnBeforeInitializeElements();
					
					
					// When this controller is embedded in a parent, the screen code is recorded on
					// the parent's list instead of this controller's own list.
					if (this.ParentController != null)
					{
						this.ParentController.IncludedScreenCodes
							.AddIfNew("Community.Tendering.OpportunitiesWidgetManagementBulkAction");
					}
					else
					{
						this.IncludedScreenCodes.AddIfNew("Community.Tendering.OpportunitiesWidgetManagementBulkAction");
					}
				}


				#region Breadcrumb Initialization

				public override void InitializeBreadCrumbElement()
				{
					// The null guard builds the breadcrumb only once per instance, so later calls
					// neither rebuild it nor store it in ViewData again.
					if (_breadcrumb == null)
					{
						_breadcrumb = new MVCViewBreadCrumb()
						{
							Id = "breadcrumb",
							Controller = this,
							_list = new List<MVCViewElement>()
						};
						var mainLabel = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.BreadCrumb")
						{
							Controller = this,
							CssClass = "BreadCrumbLabel",
							Text = new StringValueWrapper("Opportunities Widget Management")
						};
						_breadcrumb._list.Add(mainLabel);
						// The view looks up the breadcrumb under the key "breadcrumbKey".
						ViewData["breadcrumbKey"] = _breadcrumb;
					}
				}

				public override List<string> BreadCrumbAvailabledScreenCodes()
				{
					// The empty list is created on first use, and the same instance is returned on
					// every call, so anything a caller adds to it is seen by later calls.
					if (availableScreenCodes == null)
					{
						availableScreenCodes = new List<string>()
						{

						};
					}
					return availableScreenCodes;
				}
				#endregion Breadcrumb Initialization

				protected override bool DisableAccessValidation()
				{
					return true;
				}

				public virtual void InitializeMainFormElement()
				{
					if (_frmMainForm == null)
					{
						_frmMainForm = new MVCViewForm()
						{
							Controller = this,
							Id = "frmMainForm",
							ChildElements = new MVCViewElementCollection<MVCViewElement>()
						};

						// The table sets the form as its ParentElement, so _frmMainForm must
						// already be assigned here; calling InitializeMainTableElement first on
						// its own would leave the table's parent null.
						InitializeMainTableElement();
						_frmMainForm.ChildElements.Add(_tblMainTable);
						ViewData["frmMainForm"] = _frmMainForm;
						// Pressing Enter in the form fires the element whose id GetId returns for
						// "btnSearchButton"; that button is not created in this method.
						_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
					}

				}

				public virtual void InitializeMainTableElement()
				{
					if (_tblMainTable == null)
					{
						_tblMainTable = new MVCViewTable()
						{
							Controller = this,
							Id = "tblMainTable",
							CssClass = "FormContainer",
							ParentElement = _frmMainForm,
							ChildElements = new MVCViewElementCollection<MVCViewElement>()
						};
												
						// The rows are built and added in the order top, middle, bottom, and that
						// is the order they have in the table.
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
					if (_tblMainTableTrRowTop == null)
					{
						_tblMainTableTrRowTop = new MVCViewTableRow()
						{
							Controller = this,
							Id = "tblMainTable_trRowTop",
							ParentElement = _tblMainTable
						};

						 // The Cells collection is created before the cell initializer runs, so
						 // the Add below has a collection to add to.
						 _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
						InitializeMainTableRowTopCell1Element();
						_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
					}
				}
				public virtual void InitializeMainTableRowTopCell1Element()
				{
					if (_tblMainTableTrRowTopTdCell1 == null)
					{
						_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
						{
							Controller = this,
							Id = "tblMainTable_trRowTop_tdCell1",
							ParentElement = _tblMainTableTrRowTop,
							ChildElements = new MVCViewElementCollection<MVCViewElement>()
						};
						
						InitializeMainTableRowTopCell1PerpectiveFoldersElement();
						_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
					}
				}
				public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
				{
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
					{
						// SelectedFolderName is read from the model once, when the toolbar is
						// built, while Selected is a delegate that is called each time it is read.
						// If the model has no selected folder, SelectedFolderName is null and only
						// DefaultSelectedFolderName names a folder. TranslatedTextFunction ignores
						// the folder name and wraps the label unchanged.
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<OpportunitiesWidgetManagementControllerGenerated.PerpectiveFoldersEnum>("")
						{
							Controller = this,
							Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
							ParentElement = _tblMainTableTrRowTopTdCell1,
							
							DefaultSelected = OpportunitiesWidgetManagementControllerGenerated.PerpectiveFoldersEnum.CreateTopButton,
							Selected = () => GetPerpectiveFoldersSelectedItem(),
				DefaultSelectedFolderName = "LastModified",
				
								SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
							
				ReleaseName = "Community",
				
				TranslatedTextFunction =
                    (folderName, folderLabel) => new StringValueWrapper(folderLabel),
			};
						{
							// The folders are added in order, LastModified and then All. The first
							// one's Name matches DefaultSelectedFolderName.
							_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
							{
								FolderCode = "Folder",
								Name = "LastModified",
								Label = "Last Modified Widgets",
								SentenceCode = "Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
							});
						}
						{
							_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
							{
								FolderCode = "Folder",
								Name = "All",
								Label = "All Widgets",
								SentenceCode = "Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
							});
						}														
						// LeftElements is replaced by a new empty collection before the back link
						// is added, so the back link is the only left element.
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();						
						InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);						
						// This inline script hides the back link when the browser history has
						// length 1. The id in the script string must stay equal to the back link's
						// element id, or the link stays visible.
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
						{
							Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
						});						

						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
						// Create is added before Close, which fixes their order among the right
						// elements.
						InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
												
						
						InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);	
						
						// The hook runs only after the folders and the left and right elements are
						// all in place, so an override sees the complete toolbar.
						OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
					}
				}
				public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
				{
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
					{
						// A single wrapper is shared as the help text, the title and the visible
						// text.
						var tmpStringValueWrapper = new StringValueWrapper("Create");
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
						{
							Controller = this,
							Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
							CssClass = "btn btn-secondary btn-sm",
							ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
							
							HelpText = tmpStringValueWrapper,
							
							Title = tmpStringValueWrapper,
							
							Text = tmpStringValueWrapper,
							
							
							
						};

						// For a format wrapper, each value goes into data-sentencevalues as an
						// object with an empty param, and a value with none becomes an empty
						// string. For example, values "A" and an unset one produce
						// [{param:"",value:"A"},{param:"",value:""}].
						if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
						{
							List<Object> tmpSentenceValues = new List<object>();
							var cast = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper);
							foreach(StringValueWrapper tmpStrValueWrapper in cast.Values) {
								tmpSentenceValues.Add(new { param = String.Empty, value = tmpStrValueWrapper.HasValue ? tmpStrValueWrapper.Value : String.Empty});
							}
							
							_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSentenceValues);
						}
						
						// A click redirects to the Create action of
						// OpportunitiesWidgetConfiguration in this controller's area. It passes
						// the model's CurrentUrl and CurrentPageName as prevCtxUrl and prevCtxLbl,
						// read once when the trigger is built.
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							AreaName = AREA_NAME,
							ControllerName = "OpportunitiesWidgetConfiguration",
							ActionName = "Create",
							Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
							{
							   new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },
							   new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName },

							})
						});
						
						// The button is tied to the "OpportunitiesWidgetConfiguration.Create"
						// service action configuration after its click trigger is attached.
						GetServiceActionConfiguration(new string[] { "OpportunitiesWidgetConfiguration.Create"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
					}
				}
				public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
				{
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
					{
						var tmpStringValueWrapper = new StringValueWrapper("Close");
						// IsVisible is a delegate evaluated when read, not at construction. It
						// returns true when the model says the view is shown as a popup or when
						// this is a support controller.
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
						{
							Controller = this,
							Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
							IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
							ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
							
							
							HelpText = tmpStringValueWrapper,
							
							Title = tmpStringValueWrapper,
							
							Text = tmpStringValueWrapper,
							
							
							
						};

						if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
						{
							List<Object> tmpSentenceValues = new List<object>();
							var cast = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
							// This is the same sentence-value serialization as the Create button,
							// but each value is typed as IValueWrapper<string> instead of
							// StringValueWrapper.
							foreach(IValueWrapper<string> tmpStrValueWrapper in cast.Values) {
								tmpSentenceValues.Add(new { param = String.Empty, value = tmpStrValueWrapper.HasValue ? tmpStrValueWrapper.Value : String.Empty});
							}
							
							_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSentenceValues);
						}
						
						// A click only calls the client-side function CloseModalSupportView; no
						// redirect or server action is attached.
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
						{
							MethodName = "CloseModalSupportView"
						});
						
					}
				}
		}
		 
}
