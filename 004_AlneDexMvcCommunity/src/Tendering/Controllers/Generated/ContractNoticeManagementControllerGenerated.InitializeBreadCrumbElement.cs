/*
 * Builds the view-element tree for the contract notice management screen: a breadcrumb and the
 * main form with its table, rows, cells and toolbar. Each Initialize method works only while its
 * backing field is null. It creates the element with its Id and parent, then calls each child's
 * initializer and adds that child's field to its own collection, so one call to
 * InitializeMainFormElement builds the tree from the top down. A parent field is assigned before
 * its children are initialized, because each child reads it as ParentElement. The breadcrumb and
 * form are published to ViewData. Several values are delegates that read Model when they are
 * evaluated, not when the element is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using  Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.ReferenceData.Mvc.Client.Contracts;
using AlneDex.ReferenceData.Services.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Tendering.Enums;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.Translator.Services.Contracts;

#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementModel>
	{
				#region BreadCrumb elements
				/// <summary>
				/// Builds the breadcrumb only on the first call for this controller instance: a
				/// fixed label, then a Work Area link only for marketplace requests. ViewData is
				/// written only when the breadcrumb is built here; a later call that finds
				/// _breadcrumb already set leaves ViewData as it is.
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

						MVCViewLabel lblBreadCrumb = new MVCViewLabel(@"Community.Tendering.ContractNoticeManagement.BreadCrumb")
						{
							Controller = this,
							CssClass = "BreadCrumbLabel"
						};
						lblBreadCrumb.Text = new StringValueWrapper("Contract Notice Management");
						_breadcrumb._list.Add(lblBreadCrumb);

						// Both the outer HasValue and the inner Value must hold, so a missing
						// FromMarketplace or a false one leaves the breadcrumb with just the
						// label, for example one element instead of two.
						if (Model.FromMarketplace.HasValue && Model.FromMarketplace.Value.Value)
						{
							MVCViewLink lnkWorkArea = new MVCViewLink(@"Marketplace.Common.WorkArea.BreadCrumb")
							{
								Controller = this,
								Text = new StringValueWrapper(" Work Area"),
								CssClass = "BreadCrumbLink"
							};
							_breadcrumb._list.Add(lnkWorkArea);
							// The trigger is attached after the link is in the list; the list
							// holds the same object, so the rendered link still gets the redirect
							// to Marketplace/Common/WorkArea/Index.
							lnkWorkArea.OnClick.Add(new MVCViewElementRedirectToActionTrigger
							{
								Controller = this,
								ActionName = "Index",
								AreaName = "Common",
								ControllerName = "WorkArea",
								ReleaseName = "Marketplace"
							});
							// The screen code is added only together with the link, so ScreenCodes
							// matches the links actually shown.
							_breadcrumb.ScreenCodes.Add(@"Marketplace.Common.WorkArea");
						}

						ViewData["breadcrumbKey"] = _breadcrumb;
					}
				}
		
				/// <summary>
				/// Caches the list on first call and returns the same instance afterwards; unlike
				/// the breadcrumb, it always holds the Work Area code, whatever FromMarketplace is.
				/// </summary>
				public override List<string> BreadCrumbAvailabledScreenCodes()
				{
					if (availableScreenCodes == null)
					{
						availableScreenCodes = new List<string>();
				
						availableScreenCodes.Add(@"Marketplace.Common.WorkArea");
					}
			
					return availableScreenCodes;
				}
				#endregion

		#region Main Form elements
		/// <summary>
		/// Entry point for the form tree; _frmMainForm must be assigned before
		/// InitializeMainTableElement runs, since the table takes it as ParentElement.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				//From Elements
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form is routed to the element whose id GetId returns for
				// btnSearchButton.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		#endregion
		#region Main Table elements
		/// <summary>
		/// If this is called before the form exists, the table is built with a null ParentElement,
		/// and the null check stops it from being rebuilt later.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				//From Elements
				InitializeMainTableRowTopElement();
				// Each initializer must run before the Add that follows it, because the Add reads
				// the field the initializer sets; rows keep this top, middle, bottom order in
				// ChildElements.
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
				_tblMainTableTrRowTop = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				//From Elements
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				//From Elements
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a delegate read each time it is evaluated, while SelectedFolderName
				// is read from Model.SelectedFolder once, here, and is null when no folder is
				// selected.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<ContractNoticeManagementControllerGenerated.PerpectiveFoldersEnum>()
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = ContractNoticeManagementControllerGenerated.PerpectiveFoldersEnum.Back, Selected = () => GetPerpectiveFoldersSelectedItem(),
					DefaultSelectedFolderName = "All", SelectedFolderName = Model.SelectedFolder.HasValue?Model.SelectedFolder.Value.Name.Value:null, ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)};
				//From Elements
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
								{
								FolderCode = "Folder",Name = "All", Label = "All", SentenceCode = "Community.Tendering.ContractNoticeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"});
				// The left side holds the back link; the toolbar must exist first, since the link
				// takes it as ParentElement.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// Client script that hides the back link when the browser history holds a single
				// entry, so there is no page to go back to; the id in the selector must match the
				// link's Id.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement
							{
							 Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Hook called after folders, left, right and instruction elements are all in
				// place, so an override sees the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				StringValueWrapper _sentenceCode_btnClosePopUp = new StringValueWrapper("Close");
				// Visibility is evaluated lazily: when DisplayViewAsPopup is true,
				// IsSupportController is not read, and DisplayViewAsPopup must have a value at
				// that point. One wrapper object serves as HelpText, Title and Text.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton(@"Community.Tendering.ContractNoticeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController)),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = _sentenceCode_btnClosePopUp,
					Title = _sentenceCode_btnClosePopUp,
					Text = _sentenceCode_btnClosePopUp,
				};
		
				
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// entry with an empty Name and the value, or an empty string when it has none; for
				// example, values "A" and missing give two entries with Value "A" and "". The
				// result is stored in the data-sentencevalues attribute.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper _wc_wrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (var _wc_Value in _wc_wrapper.Values)
					{
						_sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = (_wc_Value.HasValue ? _wc_Value.Value : string.Empty)
						});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
				}
						
 				// A click calls the client-side function CloseModalSupportView, with no server
 				// round trip set up here.
 				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}



		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				StringValueWrapper _sentenceCode_lnkBack = new StringValueWrapper("Back");
				// Text is a StringBuilderValueWrapper holding the single value "Back", while
				// HelpText and Title share a plain wrapper; OpenInNewWindow always yields false,
				// so the link opens in the same window.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(@"Community.Tendering.ContractNoticeManagement.nullBrowser")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass="LinkBack",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = _sentenceCode_lnkBack,
					Title = _sentenceCode_lnkBack,
 					Text = new StringBuilderValueWrapper()
						   {
								Values = new CustomList<IValueWrapper<string>>()
											{
												  new StringValueWrapper("Back")
											}
						   }, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};
				
				// Same sentence-values serialization as for the close button, applied only when
				// the link's Text is a StringFormatValueWrapper.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper _wc_wrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
					foreach (var _wc_Value in _wc_wrapper.Values)
					{
						_sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = (_wc_Value.HasValue ? _wc_Value.Value : string.Empty)
						});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
				}
				// The referer delegate reads Model.PreviousContextUrl when the trigger evaluates
				// it, so it uses the model's value at that time, not at build time.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
					{
						Controller = this,
 						Referer = () => Model.PreviousContextUrl
					});
			}
		}
		/// <summary>
		/// Middle row of the main table; like the top row, it is parented to _tblMainTable and so
		/// needs the table assigned first.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (_tblMainTableTrRowMiddle == null)
			{
				_tblMainTableTrRowMiddle = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				//From Elements
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = _tblMainTableTrRowMiddle,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				//From Elements
				InitializeMainTableRowMiddleCell1FormElement();
				// The middle cell's only child is the form table, set by the initializer called
				// just above.
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
		#endregion
	}
}

#pragma warning restore 1591
