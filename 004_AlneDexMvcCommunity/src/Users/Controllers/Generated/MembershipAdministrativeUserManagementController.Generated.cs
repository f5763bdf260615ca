/*
 * Builds parts of a user search page's view element tree on demand: a "Save your search" link in
 * the friendly search area, and the grid row whose single cell holds the result list and a custom
 * query result grid. Each Initialize method creates its element only while the backing field is
 * null. It sets Controller to this and takes ParentElement from a field that an earlier
 * initializer must already have filled. It then calls its children's initializers and adds their
 * fields to its collections. The link's click opens FolderEdit.Create in a modal dialog, which
 * calls back SaveSearchAjax with the page's current search state and form values.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using AlneDex.Mvc.Community.Users.Models;
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using System.Web;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
	using System.ServiceModel.Dispatcher;
	using System.ServiceModel.PeerResolvers;
	using System.ServiceModel.Security;
	using Fenlalio.CommonLibrary.Archive.Client;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.Controllers; 
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Settings;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Security.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Models;
	using System.Web.Security;
	using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.CommonLibrary.MvcLib.ViewElements;
    
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
    {
		
		#region Static Variables
		
		
		#endregion
		
		#region Elements
		
		#region Protected members 
		
		
		#endregion
		
		#endregion
		
		#region Public properties


		#endregion
		
		#region Generated initialization methods
		
		/// <summary>
		/// Creates the save-search link once, so repeated calls are harmless. ParentElement copies
		/// the buttons cell field at this moment, so that cell must be initialized first or the
		/// link keeps a null parent even if the cell is built later.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                StringValueWrapper initializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchText;
                MVCViewElementTriggerCollection initializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchOnClickTriggers;
                // One wrapper instance supplies HelpText, Title and Text, so all three show the
                // same string.
                initializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchText = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = initializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchText,
                    Title = initializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchText,
                    Text = initializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // This branch runs only if Text is a StringFormatValueWrapper. It then exposes
                // each format value to client script through a data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues;
                    StringFormatValueWrapper _formatText;
                    sentenceValues = new List<object>();
                    _formatText = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> _formattedValue in _formatText.Values)
                    {
                        // Each format value yields one entry, in order, with an empty text and its
                        // value, or an empty string when HasValue is false. For example, values
                        // "a" and a missing one give [{text:"",value:"a"},{text:"",value:""}].
                        sentenceValues.Add(new
						{
							text = "",
							value = _formattedValue.HasValue ? _formattedValue.Value : ""
						});
                    }
                    // JsonHelper serializes the list for use as an HTML attribute value. This
                    // overwrites any earlier data-sentencevalues entry on the link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger is appended to the link's existing OnClick collection rather than
                // replacing it, so triggers already in that collection stay.
                initializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchOnClickTriggers = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // The dialog is 500 wide and 175 high, has no title and can be closed with Esc.
                // CallBackUrl dereferences Model.ModelKey.Value, so Model must be set before this
                // runs.
                initializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchOnClickTriggers.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                    ActionName = "Create",
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "MembershipAdministrativeUserManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Perspective, init action, page number, start and end index, paging
                            // style, order and searchExecuted are turned into strings now, when
                            // the link is built. A later change to Model is not reflected until
                            // the link is rebuilt, and Model.SearchCriteria.Value must be present
                            // for OrderParam. The form element arguments instead hold lambdas that
                            // read _txtAllWords2SearchAdvanced, _txtCompanyName, _txtName,
                            // _rdbgAdministrativeUser and the date boxes only when invoked, so
                            // those fields may be set after this method. displayAdvancedParams
                            // carries a jQuery visibility test on trAdvancedSearchParams as
                            // literal text, with AvoidEncode set so the expression is not encoded.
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
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtAllWords2SearchAdvanced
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
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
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
                            Name = "companyName",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtCompanyName
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtName
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "administrativeUser",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _rdbgAdministrativeUser
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "dateFrom",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _dtmbDateFrom
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "dateTo",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _dtmbDateTo
                            }
                        },
                    })
                    
                });
                // This runs after the trigger is added. It passes the link and a one-item list
                // naming FolderEdit.Create, the same controller and action the modal trigger
                // opens, to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<String>
                {
                    @"FolderEdit.Create",
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
		
		/// <summary>
		/// Creates the form's grid row once, with _tblMainTableTrRowMiddleTdCell1TblForm as its
		/// parent, so the form table must be built beforehand. The row gets exactly one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection is created before the cell initializer runs so the Add that
                // follows has a target. The row field is already assigned at this point, and the
                // cell reads it as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
		
		/// <summary>
		/// Creates the grid row's only cell, styled SingleTD. Called on its own before the row
		/// initializer, it would take a null parent and would not be re-created later, because its
		/// field would no longer be null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // Both grids are added to this fresh collection in a fixed order: the result list
                // first, then the custom query grid. Each is built just before it is added, so
                // neither Add receives a field that is still unset by these initializers.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid comes from an initializer outside this path-named family
                // and is stored in _grdCustomQueryResultGrid. Only the Add call ties it to this
                // cell here.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }

		#endregion
    }
}

#pragma warning restore 109
