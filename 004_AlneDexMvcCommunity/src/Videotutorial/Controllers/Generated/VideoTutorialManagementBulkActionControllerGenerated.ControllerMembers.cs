/*
 * Builds, on demand, part of the view element tree for the video tutorial bulk action page: a
 * "Save your search" link, and a grid row whose single cell holds a paging style link and the
 * result list. Each initializer creates its backing field only while that field is null, so
 * repeated calls keep the first instance and never rebuild it. A parent calls each child
 * initializer and then adds the now-populated child field to its collection, so the row reaches
 * the cell and the cell reaches both of its children. The save link opens a FolderEdit.Create
 * dialog that calls back to SaveSearchAjax with the current search state, while the paging link
 * posts to ChangePagingStyle. Each link and its action names are passed to
 * base.GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Mapping;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.CommonLibrary.Services.Interfaces;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.ContentManagement;
using Fenlalio.CommonLibrary.Services.Proxy;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeView;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.Mvc.Community.Videotutorial.Controllers;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    /// <summary>
    /// Controler Generated.
    /// </summary>
    public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
    {
        #region Controller Constants
        /// <summary>
        /// The name of the controler area.
        /// </summary>
        #endregion Controller Constants

        #region Controller Elements
        /// <summary>
        /// The tblMainTable_trRowMiddle_tdCell1_tblForm element field.
        /// </summary>
        /// <summary>
        /// The txtAllWords2SearchAdvanced element field.
        /// </summary>
        /// <summary>
        /// The txtPageId element field.
        /// </summary>
        /// <summary>
        /// The txtMessage element field.
        /// </summary>
        /// <summary>
        /// The selState element field.
        /// </summary>
        /// <summary>
        /// The txtLanguage element field.
        /// </summary>
        /// <summary>
        /// The tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons element field.
        /// </summary>
        /// <summary>
        /// The tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch element field.
        /// </summary>
        /// <summary>
        /// The tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow element field.
        /// </summary>
        /// <summary>
        /// The tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1 element field.
        /// </summary>
        /// <summary>
        /// The tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle element field.
        /// </summary>
        /// <summary>
        /// The tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList element field.
        /// </summary>
        #endregion Controller Elements

        #region Controller Properties

        #endregion Controller Properties

        #region Controller Members
        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes this method idempotent: a second call leaves the existing link
            // and its click triggers untouched, so triggers are never added twice.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                #region _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal caption.
                StringValueWrapper strWrap = new StringValueWrapper("Save your search");
                // ParentElement reads the buttons cell field as it is at this moment. If that
                // field is still null here, the link is built with a null parent, so the buttons
                // cell should be initialized before this method runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink(@"Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = strWrap,
                    Title = strWrap,
                    Text = strWrap,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // The sentence values block runs only when Text is a StringFormatValueWrapper.
                // Text was just set to the shared caption wrapper, so whether the block runs
                // depends solely on that wrapper's runtime type.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper != null)
                {
                    // Holds one entry per format value, in the order the format wrapper yields
                    // them, for serialization into the data attribute.
                    List<object> lstSentenceValues = new List<object>();
                    // Repeats the cast that the condition above already proved succeeds, so
                    // sfvFormat is non-null inside this block.
                    StringFormatValueWrapper sfvFormat = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Each value becomes a Pair with an empty key, and a value that has none
                    // becomes an empty string. For example, values "a" and one unset value give
                    // [("", "a"), ("", "")].
                    foreach(IValueWrapper<string> value in sfvFormat.Values)
                        lstSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, value.HasValue? value.Value : string.Empty));
                    // The list is serialized with the HTML attribute helper and stored under
                    // data-sentencevalues on the link, where markup can read the values back.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                }
                // Clicking opens a 500 by 175 modal with id CreateModal on the Common area's
                // FolderEdit.Create action, closable by Esc or by a click on the modal. Building
                // CallBackUrl dereferences Model.ModelKey.Value, and orderParam dereferences
                // Model.SearchCriteria.Value, so the model must be populated before this
                // initializer runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "VideoTutorialManagementBulkAction", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new[]{
                        new MVCViewArgument()
                        {
                            // Arguments built from Model properties are converted with ToString
                            // now, so they capture the model as it is at initialization. The form
                            // element arguments hold lambdas over fields, so each field is read
                            // only when its lambda runs. displayAdvancedParams is a literal jQuery
                            // expression, sent unencoded, that tests whether
                            // #trAdvancedSearchParams is visible.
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
                            Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true},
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
                            Name = "pageId",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtPageId
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "message",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtMessage
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selState
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "language",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtLanguage
                            }
                        }}
                    )                                        
                });
                // Passes the dialog's target action name, "FolderEdit.Create", together with the
                // link to the base class's service action configuration. This call runs only when
                // the link is first created.
                base.GetServiceActionConfiguration(new List<string>()
                {
                    "FolderEdit.Create"
                }
                , this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
                #endregion _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch
            }
        }

        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Guard that makes the row initializer idempotent, so a second call neither rebuilds
            // the row nor adds a second cell.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                // The row is assigned to its field before its cell is built, because the cell
                // initializer reads this field for its own ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The Cells collection must exist before the Add below, since calling Add on a
                // null collection would throw a NullReferenceException.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // Populates the cell field first, so the Add on the next line receives the cell
                // instead of null.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // If the cell field already existed, this adds that existing instance, and the
                // cell keeps the ParentElement it was first given.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
                #endregion _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
            }
        }

        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // Guard that makes the cell initializer idempotent, so its child links and grid are
            // created and added only once.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
                // The cell takes the row field as its parent. If this runs before the row
                // initializer, that parent is null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };
                // The child collection is created before either Add, and the order of the Adds
                // sets the order of children: paging link first, then the result list.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection();
                // Assigns the paging link field so that the Add below does not receive null.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                // Adds the paging link, which is the first child of the cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // Follows the same pattern for the result list: initialize the field, then add it
                // as the second child.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                // Adds the result list grid after the paging link, which keeps the child order
                // fixed.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                #endregion _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
            }
        }

        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // Guard that makes this initializer idempotent, so the click trigger and the service
            // configuration are added only once per link instance.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle
                // As with the save link, one caption wrapper is shared by help text, title and
                // text.
                StringValueWrapper strWrap = new StringValueWrapper("Change paging style");
                // IsVisible is a delegate that returns false every time it is evaluated, so the
                // link is always reported as hidden, although it stays in the tree with its
                // trigger.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink(@"Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = strWrap,
                    Title = strWrap,
                    Text = strWrap,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same conditional sentence values step as the save link: it runs only if the
                // caption wrapper is a StringFormatValueWrapper.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper != null)
                {
                    // Collects one Pair per format value, keeping the order the wrapper yields
                    // them.
                    List<object> lstSentenceValues = new List<object>();
                    // The cast is known to succeed here because the enclosing condition already
                    // tested it.
                    StringFormatValueWrapper sfvFormat = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Unset values are stored as empty strings, so the list always has one entry
                    // per format value.
                    foreach(IValueWrapper<string> value in sfvFormat.Values)
                        lstSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, value.HasValue? value.Value : string.Empty));
                    // Stores the serialized pairs in the link's data-sentencevalues attribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                }
                // Clicking posts over Ajax to this controller's ChangePagingStyle action in
                // AREA_NAME and blocks the form while the request is pending.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "VideoTutorialManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                });
                // Passes the link's single action name to the base class's service action
                // configuration, in the same way as the save link.
                base.GetServiceActionConfiguration(new List<string>() //VideoTutorialManagementBulkAction.ChangePagingStyle
                {
                    "VideoTutorialManagementBulkAction.ChangePagingStyle"                    
                }
                , this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                #endregion _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle
            }
        }
        #endregion Controller Members
    }
}
