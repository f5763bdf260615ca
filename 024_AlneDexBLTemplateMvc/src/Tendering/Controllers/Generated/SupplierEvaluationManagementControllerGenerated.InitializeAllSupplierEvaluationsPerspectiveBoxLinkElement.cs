    using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Configuration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated controller class SupplierEvaluationManagementControllerGenerated for BusinessLine/Tendering/SupplierEvaluationManagement (Folder - SupplierEvaluationManagement, CrudName - SupplierEvaluation).
    /// </summary>
    public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
    {
        
#region Public Methods
        
        /// <summary>
        /// Method SupplierEvaluationManagementControllerGenerated.InitializeAllSupplierEvaluationsPerspectiveBoxLinkElement() encapsulates the code used to initialize the  box box options link element.
        /// </summary>
        /// <returns> This method does not return a value.</returns>
        /// <remarks>
        /// This method should generally not be modified for any reason as for some framework features to work properly. Any modifications may cause
        /// side effects with your own code.
        /// </remarks>
        public virtual void InitializeAllSupplierEvaluationsPerspectiveBoxLinkElement()
        {
            // Lazy initialization: the link is built once per controller instance and reused until
            // CleanElements resets the field to null.
            if ((_lnkAllSupplierEvaluationsPerspectiveBoxLink == null))
            {
                StringValueWrapper linkHElpText = new StringValueWrapper("All Supplier Evaluations");
                this._lnkAllSupplierEvaluationsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.lnkAllSupplierEvaluationsPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllSupplierEvaluationsPerspectiveBoxLink",
                    Order = -1,
                    HelpText = linkHElpText,
                    ReferenceData = null,
                    Title = linkHElpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                        {
                            return false;
                        }),
                    Text= linkHElpText
                };
                // Only a format-style text carries placeholder values; the plain
                // StringValueWrapper assigned above skips this block, so no data-sentencevalues
                // attribute is written for this link.
                if (_lnkAllSupplierEvaluationsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _lnkAllSupplierEvaluationsPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> itemWrapper in stringFormatWrapper.Values)
                    {
                        values.Add(new
                        {
                            Key = String.Empty,
                            Value = ((itemWrapper.HasValue) ? itemWrapper.Value : String.Empty)
                        });
                    }
                    
_lnkAllSupplierEvaluationsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                
                _lnkAllSupplierEvaluationsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SupplierEvaluationManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The argument values are captured from the model when the
                                    // link is built, so the current perspective and init action at
                                    // initialization time travel with the click, not those at
                                    // click time.
                                    Name="perspective",
                                    Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new StringValueWrapper(this.Model.CurrentPerspective.ToString()))},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name="initAction",
                                    Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new StringValueWrapper(this.Model.InitAction.ToString()))},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name="folderName",
                                    Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new StringValueWrapper("AllSupplierEvaluations"))}
                            }
                            )
                });
                // Exposes the link to the view under its element id; the view looks it up by this
                // exact key.
                ViewData["lnkAllSupplierEvaluationsPerspectiveBoxLink"] = this._lnkAllSupplierEvaluationsPerspectiveBoxLink;
                // The service action key is the controller, action and folder name joined with
                // dots; it has to stay in step with the "Folder" action and the
                // "AllSupplierEvaluations" folderName passed above.
                GetServiceActionConfiguration(new string[] {"SupplierEvaluationManagement.Folder.AllSupplierEvaluations"}, _lnkAllSupplierEvaluationsPerspectiveBoxLink);
            }
        }


        /// <summary>
        /// Method SupplierEvaluationManagementControllerGenerated.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element() encapsulates the code used to initialize the  boxes separator cell2 table cell element.
        /// </summary>
        /// <returns> This method does not return a value.</returns>
        /// <remarks>
        /// This method should generally not be modified for any reason as for some framework features to work properly. Any modifications may cause
        /// side effects with your own code.
        /// </remarks>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }


        /// <summary>
        /// Method SupplierEvaluationManagementControllerGenerated.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement() encapsulates the code used to initialize the  boxes Box Tools table cell element.
        /// </summary>
        /// <returns> This method does not return a value.</returns>
        /// <remarks>
        /// This method should generally not be modified for any reason as for some framework features to work properly. Any modifications may cause
        /// side effects with your own code.
        /// </remarks>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The child collection has to exist before the box is added below; the box
                // initializer itself only creates the widget.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box refers to this cell as its ParentElement, so the cell must be assigned
                // before this call.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }


        /// <summary>
        /// Method SupplierEvaluationManagementControllerGenerated.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement() encapsulates the code used to initialize the  box Box Tools box Box Tools.
        /// </summary>
        /// <returns> This method does not return a value.</returns>
        /// <remarks>
        /// This method should generally not be modified for any reason as for some framework features to work properly. Any modifications may cause
        /// side effects with your own code.
        /// </remarks>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null))
            {
                StringValueWrapper boxHelpText = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = boxHelpText,
                    Title = boxHelpText
                };
                // The title is replaced after construction, so Title and HelpText no longer share
                // the same empty wrapper; the help text stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }

#endregion

#region Protected Methods


        /// <summary>
        /// Method SupplierEvaluationManagementControllerGenerated.InitializeElements() encapsulates the code used to initialize the controller elements.
        /// </summary>
        /// <returns > This method does not return a value. </returns>
        /// <remarks>
        /// This method should generally not be modified for any reason as for some framework features to work properly. Any modifications may cause
        /// side effects with your own code.
        /// This method would also need to be called at the creation of any new folder in the BusinessLine.
        /// </remarks>
        public override void InitializeElements()
        {
            // Order matters: the base elements first, then the form tree, then grid state and
            // extra folders, and the after-hook last so that overrides see fully built elements.
            base.InitializeElements();
            InitializeMainFormElement();
            // Only an explicit value from the model overrides the widget; when
            // DisplayAdvancedParams is null the search widget keeps its own ShowAdvancedSearch
            // setting. This must follow InitializeMainFormElement, which is expected to create the
            // search widget read here.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            this.SetGridState();
            AddExtraFolders();
            this.OnAfterInitializeElements();
        }


        /// <summary>
        /// Method SupplierEvaluationManagementControllerGenerated.InitializePerspectivePlaceholderValue() encapsulates the code need to initialize MVC view elements.
        /// </summary>
        /// <param name="key">
        /// Translate String that represents a unique id of the
        /// element being manipulated.
        /// </param>
        /// <param name="element">
        /// MVCViewElement object being manipulated.
        /// </param>
        /// <returns>
        /// IValueWrapper of type string that represents a value wrapped into a concrete object. In this case is a StringValueWrapper or 
        /// DBValueWrapper that has a value to be placed in the passed element. If return is null the element will be initialized with 
        /// the default value defined in model.   
        /// </returns>
        /// <remarks>
        /// This method cannot be modified for any reason.
        /// </remarks>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            // A null result tells the caller to fall back to the model default, which happens for
            // the Default perspective and for any key other than "GridTitle".
            switch (Model.CurrentPerspective)
            {
                case SupplierEvaluationManagementPerspectiveEnum.LastModifiedSupplierEvaluations:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("LAST MODIFIED SUPPLIER EVALUATIONS");
                        if ((element != null))
                        {
                            // The sentence code lets the title be translated; the literal string
                            // above is the text used when no translation is found. The element may
                            // be null when only the value is wanted.
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationManagement.LastModifiedSupplierEvaluations_GridTitle");
                        }
                    }
                    break;
                case SupplierEvaluationManagementPerspectiveEnum.AllSupplierEvaluations:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("ALL SUPPLIER EVALUATIONS");
                        if ((element != null))
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationManagement.AllSupplierEvaluations_GridTitle");
                        }
                    }
                    break;
                case SupplierEvaluationManagementPerspectiveEnum.Default:
                default:
                    break;
            }
            return result;
        }


        /// <summary>
        /// Method SupplierEvaluationManagementControllerGenerated.InitializePerspectivePlaceholderHelpText() encapsulates the code need to initialize the Help Text placeholder value.
        /// </summary>
        /// <param name="key">Translate String that represents a unique id of the element being manipulated.</param>
        /// <returns>
        /// IValueWrapper of type string that represents a value for the element ToolTip. This value is the element ToolTip value. It can be a
        /// StringValueWrapper or a DBValueWrapper.If return is null the text will not be initialized.   
        /// </returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case SupplierEvaluationManagementPerspectiveEnum.LastModifiedSupplierEvaluations:
                    if ((key == "GridTitle"))
                    {
                        // An empty wrapper, not null, so the help text is set to blank for the
                        // grid title instead of being left uninitialized.
                        result = new StringValueWrapper("");
                    }
                    break;
                case SupplierEvaluationManagementPerspectiveEnum.AllSupplierEvaluations:
                    if ((key == "GridTitle"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case SupplierEvaluationManagementPerspectiveEnum.Default:
                default:
                    break;
            }
            return result;
        }


        /// <summary>
        /// Method SupplierEvaluationManagementControllerGenerated.InitializePerspectivePlaceholderToolTip() encapsulates the code need to initialize the Tool Tip placeholder value.
        /// </summary>
        /// <param name="key">Translate String that represents a unique id of the element being manipulated.</param>
        /// <returns>
        /// IValueWrapper of type string that represents a value for the element ToolTip. This value is the element ToolTip value.
        /// It can be a StringValueWrapper or a DBValueWrapper.If return is null the text will not be initialized. 
        /// </returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case SupplierEvaluationManagementPerspectiveEnum.LastModifiedSupplierEvaluations:
                    if ((key == "GridTitle"))
                    {
                        // An empty wrapper, not null, so the tooltip is cleared for the grid
                        // title; a null would leave it uninitialized.
                        result = new StringValueWrapper("");
                    }
                    break;
                case SupplierEvaluationManagementPerspectiveEnum.AllSupplierEvaluations:
                    if ((key == "GridTitle"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case SupplierEvaluationManagementPerspectiveEnum.Default:
                default:
                    break;
            }
            return result;
        }


        /// <summary>
        /// Method SupplierEvaluationManagementControllerGenerated.CleanElements() encapsulates the code
        /// used to clean up the controller elements.
        /// </summary>
        /// <returns > This method does not return a value. </returns>
        /// <remarks>
        /// This method should generally not be modified for any reason as for some framework features to work properly. Any modifications may cause
        /// side effects with your own code.
        /// </remarks>
        protected virtual void CleanElements()
        {
            // Resets every cached element so the next InitializeElements rebuilds them; each lazy
            // Initialize method only builds when its field is null, so a field missed here would
            // keep a stale element.
            _frmMainForm = null;
            _tblMainTable = null;
            #region RowTop
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            #endregion //RowTop

            #region RowMiddle
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
	            #region SearchWidgetsRow
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
                #region OpenedSearchWidget
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtUniqueIdentifier = null;
            _txtReference = null;
            _selEvaluationLocation = null;
            _txtRequestName = null;
            _txtSupplierCompany = null;
            _txtDocumentUniqueIdentifier = null;
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
                #endregion //OpenedSearchWidget
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
                #endregion //SearchWidgetsRow
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
                #region SearchResultFriendlyText
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
                #endregion //SearchResultFriendlyText
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            #endregion //RowMiddle

            #region RowBottom
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _lnkDeleteBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink = null;
            // Resetting the perspective links also forces their click arguments to be rebuilt from
            // the current model values.
            _lnkAllSupplierEvaluationsPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
            #endregion //RowBottom
        }
        
        
        /// <summary>
        /// Method SupplierEvaluationManagementControllerGenerated.SetModelDefaultValues() set the default values for attributes that are considered required.
        /// </summary>
        /// <returns> This method does not return a value. </returns>
        protected override void SetModelDefaultValues()
        {
            if (!this.Model.CustomSearchMode.HasValue)
            {
                // Each default applies only when the value is missing, so values posted back by
                // the client are never overwritten here.
                this.Model.CustomSearchMode.Value = false;
            }
            if (!this.Model.CurrentPagingStyle.Value.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if (!this.Model.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = false;
            }
            if (!this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if (!this.Model.StartIndex.Value.HasValue)
            {
                // StartIndex is one-based: the first row of the first page is 1.
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.Value.HasValue)
            {
                // Reads DefaultGridPageSize from appSettings only when EndIndex is unset;
                // Int32.Parse throws if the key is absent or not an integer, so a missing config
                // entry fails every request that reaches this default. With StartIndex defaulting
                // to 1 and a page size of 20, the first page covers rows 1 through 20.
                this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.Value.HasValue)
            {
                // PageNumber starts at 0 while StartIndex starts at 1, so the page number is
                // zero-based and the row index is one-based; keep the two conventions apart when
                // computing offsets.
                this.Model.PageNumber.Value = 0;
            }
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                // The default sort depends on the current perspective name, so this must run after
                // CurrentPerspective is set; switching between "AllSupplierEvaluations" and
                // "LastModifiedSupplierEvaluations" can yield a different default order.
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        #endregion
    }
}
