/*
 * Builds, on first call, the tree of view elements for the main table of the sales contract
 * integration page. The table has top, middle and bottom rows; the top cell holds a folder toolbar
 * with a back link on the left and a close button on the right, and the middle cell holds a form.
 * Each Initialize method creates its element only while its backing field is null, sets
 * ParentElement from the enclosing element's field, then calls each child's Initialize method and
 * adds the field that call filled. Because children read their parent's field, a parent is always
 * assigned before its children are built.
 */
using System;
using System.Collections.Generic;
using AlneDex.SiteMap;
using System.Web.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Application.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Application.Contracts.Common.GenericManagementService;
using Fenlalio.CommonLibrary.Services.Common.Exceptions.ValidationException;
using Fenlalio.CommonLibrary.Data.Contracts;
using Fenlalio.CommonLibrary.Data.UnitOfWork;
using Fenlalio.CommonLibrary.Data.Linq;
using Fenlalio.CommonLibrary.Data.Services.ManagedSite;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Views.ViewCode;
using Fenlalio.CommonLibrary.MvcLib.Binders.Common;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Views.GenericManagement;
using Fenlalio.CommonLibrary.MvcLib.Views.GenericManagement.DataGridSearch;
using Fenlalio.CommonLibrary.MvcLib.Views.GenericManagement.Settings;
using Fenlalio.CommonLibrary.MvcLib.Views.Settings;
using AlneDex.AlriTo.Mvc;
using AlneDex.AlriTo.Mvc.Models;
using AlneDex.AlriTo.Mvc.ViewCode;
using AlneDex.AlriTo.Mvc.Controllers;
using AlneDex.AlriTo.Mvc.Utilities;
using AlneDex.AlriTo.Mvc.ELL;
using AlneDex.AlriTo.Mvc.AppCode;
using AlneDex.AlriTo.ServicesClient;
using AlneDex.AlriTo.Mvc.Financial.Models;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	public abstract partial class SalesContractIntegrationControllerGenerated
		: AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationModel>
	{
		public virtual void InitializeMainTableElement()
		{
			// The null check makes the call idempotent, so repeated calls leave the existing tree
			// alone and never add the rows a second time; ParentElement comes from _frmMainForm,
			// so that field should be set before this runs.
			if (_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable()
				{
					Controller = this,
					Id = @"tblMainTable",
					CssClass = @"FormContainer",
					ParentElement = _frmMainForm
				};
				// The collection must exist before the Adds below, and the order of those Adds
				// fixes the row order: top, middle, bottom.
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each Initialize call comes right before its Add because it is the call that
				// assigns the field being added.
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
				// ParentElement reads _tblMainTable, which InitializeMainTableElement has already
				// assigned when this method is reached through it.
				_tblMainTableTrRowTop = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"tblMainTable_trRowTop",
					ParentElement = _tblMainTable
				};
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
					Id = @"tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop
				};
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a delegate, so GetPerpectiveFoldersSelectedItem is asked each time
				// the value is read. SelectedFolderName, by contrast, is taken from Model once,
				// here, and is null when the model has no selected folder.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>()
				{
					Controller = this,
					Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () =>
					{
						var tmpValue = GetPerpectiveFoldersSelectedItem();
						return tmpValue;
					},
					DefaultSelectedFolderName = @"LastModified",
					SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
					ReleaseName = @"AlriTo",
					TranslatedTextFunction = (folderName, folderLabel) =>
					{
						// The translation hook ignores the folder name and returns the label
						// unchanged, so the All folder shows "All Contracts" rather than text
						// looked up by its sentence code.
						return new StringValueWrapper(folderLabel);
					}
				};
				// Folders appear in the order added, so LastModified comes first; its Name matches
				// DefaultSelectedFolderName above.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = @"Folder",
					Name = @"LastModified",
					Label = @"Last Modified",
					SentenceCode = @"AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
				});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = @"Folder",
					Name = @"All",
					Label = @"All Contracts",
					SentenceCode = @"AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
				});
				// Left and right collections need creating before Add, and each child is built
				// with this toolbar field already set as its parent.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the back link when browser history has a single entry, since
				// there is nowhere to go back to; its selector must stay equal to the link Id set
				// in InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
					{
						Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
					}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// The hook runs only after folders, left and right elements are all in place, so
				// an override sees the finished toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// "Close".
				var textValueWrapper = new StringValueWrapper(@"Close");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton(@"AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							// Evaluated lazily when visibility is read: the button shows when the
							// model asks for popup display or when this controller is a support
							// controller.
							var tmpValue = Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
							return tmpValue;
						}), 
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = textValueWrapper,
					Title = textValueWrapper,
					Text = textValueWrapper
				};
				// Only when Text is a StringFormatValueWrapper does this run: each format value
				// becomes an object {a: "", b: value}, an unset value giving "". For values "X"
				// and unset, the attribute holds [{a:"",b:"X"},{a:"",b:""}].
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper != null)
				{
					var listOfValues = new List<Object>();
					var formatvalues = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in formatvalues.Values)
					{
						listOfValues.Add(new
						{
							a = String.Empty,
							b = value.HasValue ? value.Value : String.Empty
						});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfValues);
				}
				// Clicking calls the client-side function CloseModalSupportView.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = @"CloseModalSupportView"
					}
				);
			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				var textValueWrapper = new StringValueWrapper(@"Back");
				// Unlike the close button, Text here is a separate StringBuilderValueWrapper
				// holding a single "Back" value, while HelpText and Title share the plain wrapper.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(@"AlriTo.Financial.SalesContractIntegration.nullBrowser")
				{
					Controller = this,
					Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = @"LinkBack",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = textValueWrapper,
					Title = textValueWrapper,
					Text = new StringBuilderValueWrapper()
						{
							Values = new CustomList<IValueWrapper<String>>
							(
								new StringValueWrapper(@"Back")
							)
						},
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
						{
							// The delegate always returns false, so the link never opens a new
							// window.
							var tmpValue = false;
							return tmpValue;
						})
				};
				// Same sentence-values serialization as the close button, applied to the link's
				// Text.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper != null)
				{
					var listOfValues = new List<Object>();
					var formatvalues = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach (var value in formatvalues.Values)
					{
						listOfValues.Add(new
						{
							a = String.Empty,
							b = value.HasValue ? value.Value : String.Empty
						});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfValues);
				}
				// Referer is a lambda, so Model.PreviousContextUrl is read when the trigger is
				// used, not when the link is built.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
					{
						Controller = this, 
						Referer = () => Model.PreviousContextUrl
					}
				);
			}
		}
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (_tblMainTableTrRowMiddle == null)
			{
				// The middle row mirrors the top row: created once, parented to _tblMainTable,
				// with a single cell.
				_tblMainTableTrRowMiddle = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable
				};
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				// This cell's field is assigned before the form is built, so the form can take it
				// as its parent.
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1",
					ParentElement = _tblMainTableTrRowMiddle
				};
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The form's own Initialize method fills _tblMainTableTrRowMiddleTdCell1TblForm,
				// which is then the cell's only child.
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
	}
}
