namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
    using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;

    /// <summary>
    /// Base class for the management bulk action controller.
    /// </summary>
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes the SaveSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
            {
                StringValueWrapper _innerHelpTextEvaluator1;
                _innerHelpTextEvaluator1 = new StringValueWrapper("Save your search");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable" +
                        "_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_" +
                        "trRow1_tdButtons_lnkSaveSearch") {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_" +
                                "trRow1_tdButtons_lnkSaveSearch",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                            HelpText = _innerHelpTextEvaluator1,
                            Title = _innerHelpTextEvaluator1,
                            Text = _innerHelpTextEvaluator1,
                            OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                            {
                                return false;
                            }),
                        };
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> _innerEvalObj2;
                    StringFormatValueWrapper _innerFastSentenceEval;
                    _innerEvalObj2 = new System.Collections.Generic.List<object>();
                    _innerFastSentenceEval = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _innerValueWrapper in _innerFastSentenceEval.Values)
                    {
                        _innerEvalObj2.Add(new Tuple<string, string>(string.Empty, (_innerValueWrapper.HasValue ? _innerValueWrapper.Value : string.Empty)));
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_innerEvalObj2);
                }
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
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
                        CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "AdministrativeDossierTemplateManagementBulkAction", "SaveSearchAjax", false),
                        CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                },
                                new MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                },
                                new MVCViewArgument() {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue() {Element= ()=> this._txtAllWords2SearchAdvanced },
                                },
                                new MVCViewArgument() {
                                    Name = "pageNumber",
                                    Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                                },
                                new MVCViewArgument() {
                                    Name = "startIndex",
                                    Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                                },
                                new MVCViewArgument() {
                                    Name = "endIndex",
                                    Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                                },
                                new MVCViewArgument() {
                                    Name = "currentPagingStyle",
                                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                                },
                                new MVCViewArgument() {
                                    Name = "displayAdvancedParams",
                                    Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                        AvoidCommas = true,
                                    },
                                    AvoidEncode = true,
                                },
                                new MVCViewArgument() {
                                    Name = "orderParam",
                                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                                },
                                new MVCViewArgument() {
                                    Name = "searchExecuted",
                                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                                },
                                new MVCViewArgument() {
                                    Name = "name",
                                    Value = new MVCViewFormElementArgumentValue() {Element= ()=> this._txtName },
                                },
                                new MVCViewArgument() {
                                    Name = "description",
                                    Value = new MVCViewFormElementArgumentValue() {Element= ()=> this._txtDescription },
                                },
                                new MVCViewArgument() {
                                    Name = "country",
                                    Value = new MVCViewFormElementArgumentValue() {Element= ()=> this._txtCountry },
                                },
                                new MVCViewArgument() {
                                    Name = "state",
                                    Value = new MVCViewFormElementArgumentValue() {Element= ()=> this._selState },
                                },
                        }),
                });
                GetServiceActionConfiguration(new System.Collections.Generic.List<string>() {
                            "FolderEdit.Create",
                    }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        /// <summary>
        /// Initializes the grid row element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                        Cells = new MVCViewTableCellCollection(),
                };
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        /// <summary>
        /// Initializes the 1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        /// <summary>
        /// Initializes the LinkChangePagingStyle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null))
            {
                StringValueWrapper _innerHelpTextEvaluator1;
                _innerHelpTextEvaluator1 = new StringValueWrapper("Change paging style");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable" +
                        "_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle") {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                            IsVisible = new DelegateValueWrapper<bool?>(() =>
                            {
                                return false;
                            }),
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                            HelpText = _innerHelpTextEvaluator1,
                            Title = _innerHelpTextEvaluator1,
                            Text = _innerHelpTextEvaluator1,
                            OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                            {
                                return false;
                            }),
                        };
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> _innerEvalObj2;
                    StringFormatValueWrapper _innerFastSentenceEval;
                    _innerEvalObj2 = new System.Collections.Generic.List<object>();
                    _innerFastSentenceEval = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _innerValueWrapper in _innerFastSentenceEval.Values)
                    {
                        _innerEvalObj2.Add(new Tuple<string, string>(string.Empty, (_innerValueWrapper.HasValue ? _innerValueWrapper.Value : string.Empty)));
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_innerEvalObj2);
                }
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "AdministrativeDossierTemplateManagementBulkAction",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = global::System.Web.Mvc.HttpVerbs.Post,
                });
                GetServiceActionConfiguration(new System.Collections.Generic.List<string>() {
                            "AdministrativeDossierTemplateManagementBulkAction.ChangePagingStyle",
                    }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
