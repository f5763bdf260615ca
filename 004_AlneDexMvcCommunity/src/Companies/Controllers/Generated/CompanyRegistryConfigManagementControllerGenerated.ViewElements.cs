/*
 * Lazily builds the view-element tree for the top toolbar and the middle row of the main table on
 * the company registry config management page. Each Initialize method checks its backing field for
 * null, creates the element, stores it in the field, and only then calls the initializers of its
 * children and adds them to its own collections, so repeated calls reuse the existing element. The
 * toolbar carries four folders, a back link on the left, and create and close buttons on the
 * right, and is handed to OnPageToolBarInitialize once complete. Values read from Model while
 * building stay fixed, while delegates such as Selected and IsVisible read Model each time they
 * are evaluated.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{ 
	using Fenlalio.CommonLibrary.Managers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Dates;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grids;
	using Fenlalio.CommonLibrary.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Authorization;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ContentDetection;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.ReferenceXmlData;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.CommonLibrary.DocumentsManager.Content;
	using System.Collections.Generic;
	using AlneDex.Mvc.Community.Companies.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
	using AlneDex.Services.Community.Contracts.Companies.Data;
	using Fenlalio.CommonLibrary.MvcLib.Managers;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Resources.Items;
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Constants = Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
	
	public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
	{
		#region ViewElements

		/// <summary>
		/// Builds the folder toolbar once; if the field is already set the whole body is skipped,
		/// so the folders, side elements and OnPageToolBarInitialize are never added or called
		/// twice.
		/// </summary>
		public virtual void
			InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if((_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null))
			{
                // The toolbar falls back to CreateTopButton as its selected item and to
                // "LastModified" as its folder, which matches the Name of the first folder added
                // below; SelectedFolderName is null when Model.SelectedFolder has no value.
                // TranslatedTextFunction ignores the folder name and returns the label unchanged.
                var trainingDevelopmentTables = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(""/* Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders */)
				{
					Controller = this,
					
					Id =
						@"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					
					ParentElement = _tblMainTableTrRowTopTdCell1,
					
					DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModified",
					
					SelectedFolderName =
						Model.SelectedFolder.HasValue
							? Model.SelectedFolder.Value.Name.Value
							: null,
					
					ReleaseName = "Community",
					
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
				};
				// The field must be assigned before the child initializers run, because each child
				// sets ParentElement from this field and would otherwise get null.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = trainingDevelopmentTables;
				// Folders are added in display order LastModified, AllRegistrationForms, Active,
				// Inactive; each Name must match what SelectedFolderName and
				// DefaultSelectedFolderName compare against.
				trainingDevelopmentTables.Folders.Add(
				    new
				        FolderDataContract
				    {
					    FolderCode = "Folder",
					    Name = "LastModified",
					    Label = "Last Modified",
					    SentenceCode = "Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
				    });
				trainingDevelopmentTables.Folders.Add(
					    new
					        FolderDataContract
					    {
						    FolderCode = "Folder",
						    Name = "AllRegistrationForms",
						    Label = "All Registration Forms",
						    SentenceCode = "Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllRegistrationForms"
					    });
				trainingDevelopmentTables.Folders.Add(
					    new
					        FolderDataContract
					    {
						    FolderCode = "Folder",
						    Name = "Active",
						    Label = "Active",
						    SentenceCode = "Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
					    });
				trainingDevelopmentTables.Folders.Add(
					    new
					        FolderDataContract
					    {
						    FolderCode = "Folder",
						    Name = "Inactive",
						    Label = "Inactive",
						    SentenceCode = "Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"
					    });
                
				// Builds the back link into its field before the next lines add it to
				// LeftElements; the call does nothing if the link already exists.
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				
				trainingDevelopmentTables.LeftElements = new MVCViewElementCollection();
				trainingDevelopmentTables.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                
				// The inline script hides the back link when the browser history has only one
				// entry, that is, when there is no earlier page in this tab; the jQuery selector
				// must equal the Id given to the back link.
				trainingDevelopmentTables.Instructions.Add(new MVCViewLiteralElement(null)
				{
					Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
				});
				// Right-side order is create button first, then close button, following the order
				// of the two Add calls.
				InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				
				trainingDevelopmentTables.RightElements = new MVCViewElementCollection();
				trainingDevelopmentTables.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
        
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                trainingDevelopmentTables.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                
				// Called last so that an override sees the toolbar with all folders and left and
				// right elements already attached.
				OnPageToolBarInitialize(trainingDevelopmentTables);

            }
		}
		
		/// <summary>
		/// Builds the Create button placed in the toolbar's right elements; guarded by its field so
		/// it is created once.
		/// </summary>
		public virtual void
			InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null))
			{
				// One wrapper serves as help text, tooltip title and visible text, so changing it
				// changes all three.
				var titleText =
						new StringValueWrapper(
							@"Create")/* Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton */;
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton =
					new MVCViewButton(
					    @"Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
					{
						Controller = this,
						Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
						CssClass = @"btn btn-secondary btn-sm",
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = titleText,
						Title = titleText,
						Text = titleText,
					};
				
				// Runs only when the button text is a StringFormatValueWrapper: each format value
				// becomes an entry with an empty Name and its value, or string.Empty when the
				// value is missing, and the list is serialized into the data-sentencevalues HTML
				// attribute.
				if(
					(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text
						 is
						 StringFormatValueWrapper))
				{
					var sentenceValues = new List<object>();
					var formatWrapper =
						((StringFormatValueWrapper)_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton
							.Text);
					foreach(var value in formatWrapper.Values)
					{
						sentenceValues
							.Add(
								new
								{
									Name = "",
									Value = value.HasValue
										? value.Value
										: string.Empty
								});
					}
					
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes[
						"data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// A click redirects to the Create action of CompanyRegistryConfigEdit in this
				// area, passing the current URL and page name as prevCtxUrl and prevCtxLbl; both
				// are read from Model when the button is built, not at click time.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(
					new
						MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = @"CompanyRegistryConfigEdit",
						ActionName = "Create",
						
						Arguments =
							new
								MVCViewArgumentCollection(
								
								new
									MVCViewArgument
								{
									Name = "prevCtxUrl",
									Value = Model.CurrentUrl
								},
								
								new
									MVCViewArgument
								{
									Name = "prevCtxLbl",
									Value = Model.CurrentPageName
								}),
					});
				// The key passed here is the same controller.action pair as the redirect target
				// above, applied to the button after its trigger is attached.
				GetServiceActionConfiguration(new[] {
					"CompanyRegistryConfigEdit.Create"
				}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
			}
		}
		
		/// <summary>
		/// Builds the close button for the popup view; guarded by its field so it is created once.
		/// </summary>
		public virtual void
			InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null))
			{
				var titleText =
						new StringValueWrapper(
							@"Close")/* Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp */;
				// The visibility delegate is evaluated when the button is rendered, so the button
				// shows only while Model.DisplayViewAsPopup is true or IsSupportController is true
				// at that moment.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp =
					new MVCViewButton(
					    @"Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
					{
						Controller = this,
						Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = titleText,
						Title = titleText,
						Text = titleText,
					};
				// Same sentence-value serialization as for the Create button, taken only when the
				// text is a StringFormatValueWrapper.
				if(
					(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text
						 is
						 StringFormatValueWrapper))
				{
					var sentenceValues = new List<object>();
					var formatWrapper =
						((StringFormatValueWrapper)_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp
							.Text);
					foreach(var value in formatWrapper.Values)
					{
						sentenceValues
							.Add(
								new
								{
									Name = "",
									Value = value.HasValue
										? value.Value
										: string.Empty
								});
					}
					
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes[
						"data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The click runs the client-side CloseModalSupportView function; no server action
				// or redirect is attached.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
					new
						MVCViewElementJavascriptMethodCallTrigger
					{
						
						MethodName =
							"CloseModalSupportView"
					});
			}
		}
		
		/// <summary>
		/// Builds the Back link shown on the toolbar's left side, which the toolbar's inline script
		/// may hide on the client.
		/// </summary>
		public virtual void
			InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
			{
				var titleText =
						new StringValueWrapper(
							@"Back")/* Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack */;
				// Help text and title use the shared "Back" wrapper, while the visible text is a
				// separate StringBuilderValueWrapper holding one "Back" value; OpenInNewWindow
				// always yields false.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack =
					new MVCViewLink(
					    @"Community.Companies.CompanyRegistryConfigManagement.nullBrowser")
						{
							Controller = this,
							Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
							
							ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
							
							CssClass = @"LinkBack",
							
							HelpText = titleText,
							
							Title = titleText,

							// The label of the Action.
							Text =
								new StringBuilderValueWrapper
								{
									Values =
										new
											CustomList<IValueWrapper<string>>(
										new
											IValueWrapper<string>[]
									{
										new StringValueWrapper(
											@"Back")
									})
								},
							OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
							
						};
				// Same sentence-value serialization as the buttons, taken only when the link text
				// is a StringFormatValueWrapper.
				if(
					(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text
						 is
						 StringFormatValueWrapper))
				{
					var sentenceValues = new List<object>();
					var formatWrapper =
						((StringFormatValueWrapper)_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text);
					foreach(var value in formatWrapper.Values)
					{
						sentenceValues
							.Add(
								new
								{
									Name = "",
									Value = value.HasValue
										? value.Value
										: string.Empty
								});
					}
					
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes[
						"data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The target is chosen once, when the link is built: a non-null PreviousContextUrl
				// gives a referer redirect whose URL delegate reads Model again later, and a null
				// one falls back to the all-options redirect.
				if((Model.PreviousContextUrl != null))
				{
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick
						.Add(
							new
								MVCViewElementRedirectToRefererTrigger
							{
								Controller = this,
								Referer = () => Model.PreviousContextUrl
							});
				}
				else
				{
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick
						.Add(
							new
								MVCViewElementRedirectToAllOptionsTrigger());
				}
			}
		}
		
		/// <summary>
		/// Builds the middle table row holding one cell; the row is stored in its field before the
		/// cell initializer runs so the cell's ParentElement points to it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if((_tblMainTableTrRowMiddle == null))
			{
				_tblMainTableTrRowMiddle =
					new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle",
							ParentElement = _tblMainTable,
						};
				
				// The cell collection has to exist before the Add below.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the single cell of the middle row, whose only child is the form element built by
		/// InitializeMainTableRowMiddleCell1FormElement.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if((_tblMainTableTrRowMiddleTdCell1 == null))
			{
				_tblMainTableTrRowMiddleTdCell1 =
					new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1",
							ParentElement = _tblMainTableTrRowMiddle,
						};
				
				// The child collection is created before the form initializer so the Add that
				// follows has a target; the form is added only after its own initializer has
				// filled its field.
				_tblMainTableTrRowMiddleTdCell1.ChildElements =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
		
		#endregion /ViewElements
	}
}
