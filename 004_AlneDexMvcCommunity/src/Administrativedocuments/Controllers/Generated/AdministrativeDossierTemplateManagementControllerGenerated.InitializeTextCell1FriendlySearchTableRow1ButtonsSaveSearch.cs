/*
 * Lazily builds three elements of the administrative dossier template management page: a "Save
 * your search" link in the friendly-search buttons cell, the form table's grid row, and that row's
 * single cell holding two result grids. Each initializer creates its element only while the
 * backing field is still null, so repeated calls keep the existing element. Elements point to
 * their parent through ParentElement and are added to their parent's collection after they are
 * built. The row initializer calls the cell initializer, and the cell initializer calls the two
 * grid initializers, before each adds the resulting field. When clicked, the link opens the
 * FolderEdit Create page in a modal dialog and sends the current search state to SaveSearchAjax on
 * this controller as callback arguments.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Results;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Utilities;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.Mvc.Community.Administrativedocuments.Models;
	/// <summary>
	/// AdministrativeDossierTemplateManagementController generated controller. If you need to override existing functionality please create a partial class.
	/// </summary>
	/// <remarks>
	/// This is the MVC generated class, do not modify anything within this designated area as it will be overwritten upon compilation. DIREKTE ÄNDRINGER MÅ IKKE GØRES TIL MVC!
	/// </remarks>
	public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel>
	{
		#region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement

		/// <summary>
		/// InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// Because of this guard, a second call leaves the existing link alone, so its OnClick
			// trigger and attributes are not added twice.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same string.
				StringValueWrapper lnkSaveSearchTextWrapper = new StringValueWrapper("Save your search");
				// ParentElement takes whatever the buttons cell field holds right now, so that
				// cell has to be initialized first or the link gets a null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,

					HelpText = lnkSaveSearchTextWrapper,
					Title = lnkSaveSearchTextWrapper,
					Text = lnkSaveSearchTextWrapper,

					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// The sentence-values attribute is written only when Text is a format wrapper; a
				// plain string wrapper skips this block.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
				{
					 List<object> lnkSaveSearchTextWrapperSentenceValues = new List<object>();
					var lnkSaveSearchTextWrapperFormat = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
					foreach (var item in lnkSaveSearchTextWrapperFormat.Values)
					{
						// Each format value becomes an object with an empty T and a V that falls
						// back to an empty string. For example, values [a, no value] give
						// [{T:"",V:a},{T:"",V:""}].
						lnkSaveSearchTextWrapperSentenceValues.Add(new 
						{
							T = string.Empty,
							V = item.HasValue ? item.Value : string.Empty
						});
					}
					// The list is serialized as JSON suitable for an HTML attribute and stored
					// under data-sentencevalues on the link.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkSaveSearchTextWrapperSentenceValues);

				}


				// The trigger opens a 500 by 175 dialog with id CreateModal and no title, which
				// closes on Esc or by the modal close. It shows Common/FolderEdit/Create, and its
				// callback URL is built from the model key and points to SaveSearchAjax.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "CreateModal",
					DialogHeight = 175,
					DialogWidth = 500,
					ScrollBar = true,
					EscClose = true,
					ModalClose = true,
					ShowTitle = false,
					IframeScrollBar = true,
					AreaName = "Common",
					ControllerName = "FolderEdit",
					ActionName = "Create", // Display This
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Administrativedocuments", "AdministrativeDossierTemplateManagement", "SaveSearchAjax", false), // Callback to this
					CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							// The Model-based arguments are turned into strings now, so they hold
							// the model state at the moment the link is built. The form-element
							// arguments wrap lambdas that read fields such as _txtName only when
							// they are invoked, so those fields may still be null at this point.
							// The displayAdvancedParams argument is a literal jQuery expression
							// that is not encoded. Because orderParam is read through
							// Model.SearchCriteria.Value, that value must be present.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument()
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = new Func<MVCViewElement>(() => _txtAllWords2SearchAdvanced)
							}
						},
						new MVCViewArgument()
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString())
						},
						new MVCViewArgument()
						{
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						},	
						new MVCViewArgument()
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
							AvoidEncode = true
						},
						new MVCViewArgument()
						{
							Name = "orderParam",
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument()
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						},
						new MVCViewArgument()
						{
							Name = "name",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = new Func<MVCViewElement>(() => _txtName)
							}
						},
						new MVCViewArgument()
						{
							Name = "description",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = new Func<MVCViewElement>(() => _txtDescription)
							}
						},
						new MVCViewArgument()
						{
							Name = "country",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = new Func<MVCViewElement>(() => _txtCountry)
							}
						},
						new MVCViewArgument()
						{
							Name = "state",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = new Func<MVCViewElement>(() => _selState)
							}
						}
					})
				});

				// Passes the link along with the "FolderEdit.Create" key, which names the same
				// controller and action that the dialog opens.
				GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

		#endregion
		#region InitializeMainTableRowMiddleCell1FormGridRowElement
	
		/// <summary>
		/// InitializeMainTableRowMiddleCell1FormGridRowElement
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// Runs only once; later calls reuse the row and its cells.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				// The row is assigned to its field before its cell is built, because the cell
				// initializer reads this field as its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection has to exist before the Add below, or that call would have
				// nothing to add to.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

				// This call fills the cell field; adding it before the call would add null.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

		#endregion
		#region InitializeMainTableRowMiddleCell1FormGridRowCell1Element
	
		/// <summary>
		/// InitializeMainTableRowMiddleCell1FormGridRowCell1Element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			// This guard also stops the two grids from being added to ChildElements a second time.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				// When called on its own before the row initializer, ParentElement would be null,
				// since the row field is not set yet.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				};
				// The child collection is created here so that the Add calls below have a target.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Each grid is initialized just before its field is added, so the value added is
				// the built element.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				// The custom query grid is added second, after the result list, so ChildElements
				// holds them in that order.
				InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
