/*
 * Builds, on demand, two parts of a search page's view tree: a "Save your search" link that opens
 * a folder-creation dialog and sends the current search state back to this controller, and the
 * table row that holds the result grid. Both initializers are lazy. Each checks its field for
 * null, creates the element, stores it in the field and then wires it, so a repeated call does
 * nothing. The protected fields hold elements shared between initializers, and a child copies its
 * parent field's value when it is created, so parents must be assigned first. The link's form
 * arguments reach the input fields through lambdas, so those fields are read when the lambdas run,
 * not when the link is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Operations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.Mvc.Community.Rides.Models;

    /// <summary>
    /// Represents <see cref="PublicOperationsRidesManagementControllerGenerated"/> class.
    /// </summary>
    /// <remarks>
    /// Base controller implementation to be used as a base of every generated and specific controller implementation.
    /// </remarks>
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
        /// <summary>
        /// Combined with the controller and action names to build the save-search callback URL; the
        /// AreaName property returns the same text on its own.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        #region Fields

        /// <summary>
        /// Parent of the grid row; it is read but never assigned here, so whatever it holds when
        /// the row is created, null included, becomes the row's parent.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        /// <summary>
        /// Advanced free-text box whose value is returned to the callback as allWords2Search.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtPublicOperationName;
        /// <summary>
        /// Hidden code paired with the visible text box below; the two travel as pOCompanyCode and
        /// pOCompanyCodeText.
        /// </summary>
        protected MVCViewHidden _hdnPOCompanyCodeHidden;
        protected MVCViewTextBox _txtPOCompanyCodeText;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtDescription;
        /// <summary>
        /// Start and end of the publish-date range, sent as publishDateFrom and publishDateTo.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbPublishDateFrom;
        protected MVCViewDateTimeBox _dtmbPublishDateTo;
        /// <summary>
        /// Hidden ride company code, paired with its text box and sent as rideCompanyCode and
        /// rideCompanyCodeText.
        /// </summary>
        protected MVCViewHidden _hdnRideCompanyCodeHidden;
        protected MVCViewTextBox _txtRideCompanyCodeText;
        /// <summary>
        /// Category code, sent as categoryCode; unlike the company codes it has no text counterpart
        /// among the callback arguments.
        /// </summary>
        protected MVCViewHidden _hdnCategoryCodeHidden;
        /// <summary>
        /// Buttons cell that becomes the save-search link's parent when the link is created.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        /// <summary>
        /// Save-search link; null means it has not been initialized yet.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        /// <summary>
        /// Grid row; null until its initializer runs, which also gives it a fresh cell collection.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        /// <summary>
        /// Only cell of the grid row, added to the row right after the cell initializer returns.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        #endregion

        #region Constructors

        #endregion

        #region Properties

        /// <summary>
        /// Gets the area name for this controller.
        /// </summary>
        public override string AreaName { get { return "Tendering"; } }

        /// <summary>
        /// Gets the controller name.
        /// </summary>
        #endregion

        #region Methods

        /// <summary>
        /// Initializes the generated main table row middle cell1 form search friendly text cell1 friendly search table row1 buttons save search element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Guard makes the method idempotent, so a second call adds no second click trigger and
            // repeats no configuration lookup.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared as help text, title and visible text, so all
                // three show the same string.
                var saveSearchText = new StringValueWrapper("Save your search");

                // The constructor key joins the controller path with the element's
                // underscore-separated id, and the Id property carries that id alone.
                var linkLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = saveSearchText,
                    Title = saveSearchText,
                    Text = saveSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Stored before wiring so the steps below, and later null checks, all refer to
                // this one instance.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = linkLnkSaveSearch;

                // When the text is a format wrapper, its placeholder values are exported to the
                // page as a data attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var sentencesData = new List<object>();
                    var formatStringValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Each value becomes an entry with an empty Key; a missing value becomes an
                    // empty string, so values "Rides" and none give two entries, the second with
                    // Value "".
                    foreach (var value in formatStringValue.Values) sentencesData.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    // Serialized in a form that can sit inside the data-sentencevalues HTML
                    // attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesData);
                }

                // Clicking opens Common/FolderEdit/Create in a 500 by 175 modal with id
                // CreateModal, with its title hidden and Esc closing it. The callback targets
                // SaveSearchAjax on this controller, through a URL built from the model key and
                // AREA_NAME. Model.ModelKey and Model.SearchCriteria are dereferenced here, so the
                // model must be populated before this method runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    ModalDialogId = "CreateModal",
                    AreaName = "Common",
                    ControllerName = "FolderEdit",
                    ActionName = "Create",
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "PublicOperationsRidesManagement", "SaveSearchAjax"),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            // StringValueWrapper arguments snapshot model values through ToString
                            // when the link is built, so later changes to page, indices, paging
                            // style or order are not carried. Form-element arguments point at the
                            // input fields through lambdas. displayAdvancedParams sends an
                            // unencoded script expression that reports whether the
                            // advanced-parameters row is visible in the browser.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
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
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            AvoidEncode = true,
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "publicOperationName",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtPublicOperationName
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "pOCompanyCode",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _hdnPOCompanyCodeHidden
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "pOCompanyCodeText",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtPOCompanyCodeText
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
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtDescription
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "publishDateFrom",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _dtmbPublishDateFrom
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "publishDateTo",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _dtmbPublishDateTo
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "rideCompanyCode",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _hdnRideCompanyCodeHidden
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "rideCompanyCodeText",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtRideCompanyCodeText
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "categoryCode",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _hdnCategoryCodeHidden
                            }
                        }
                    })
                });
                // Passes the link with the FolderEdit.Create action key, the same target the
                // dialog trigger opens.
                GetServiceActionConfiguration(new List<string>(){"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Initializes the generated main table row middle cell1 form grid row element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Same lazy guard as the link: the row and its cells are built only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // Parent is copied from the form table field at this moment, so that table should
                // be initialized before this call.
                var tableRowTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // Stored before the cell initializer runs, so code running from here on finds this
                // row in the field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = tableRowTrGridRow;

                // A new collection replaces any existing Cells value, so the row starts empty
                // before its one cell is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                // The cell field is read only after this call returns, so the Add below sees
                // whatever the initializer left there.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // If the cell field is still null at this point, a null entry is added to the row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        #endregion
    }
}
