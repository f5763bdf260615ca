/*
 * Builds, on first request only, the view elements for a document-catalog search form: a search
 * button, two links that switch between simple and advanced search, and a separator row holding
 * one cell. Each Initialize method checks its backing field, builds the element only when that
 * field is null, stores it in the field, and for the button and links also stores it in ViewData
 * under its Id. The search button's click sends the model's paging and search state plus the
 * values of several form inputs to AdvancedSearchAjax by Ajax GET. The separator row calls its
 * cell's initializer itself, so the row method is the one to call.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Application;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.MvcLib.StateManagement.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated{
public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated:AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogManagementModel>{
        #region Methods
        /// <summary>
        /// Initializes the MVCViewElement for btnSearchButton
        /// </summary>
        public virtual void InitializeSearchButtonElement(){
            // The null check makes repeated calls harmless: later calls leave the element built
            // first, including the model values copied into its arguments below, untouched.
            if(_btnSearchButton == null){
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                var helpText = new StringValueWrapper(@"Go");
                var thisController =  this;
                var __btnSearchButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.btnSearchButton");
                __btnSearchButton.Controller = thisController;
                __btnSearchButton.Id = "btnSearchButton";
                __btnSearchButton.CssClass = "btn btn-main btn-sm";
                __btnSearchButton.HelpText=helpText;
                __btnSearchButton.Title=helpText;
                __btnSearchButton.Text=helpText;
                _btnSearchButton = __btnSearchButton;
                // When the text is a format wrapper, each format value becomes an object with an
                // empty nextwordSufix and a prevwordSufix equal to the value, or empty when it has
                // none. For example, values "a" and none serialize as
                // [{nextwordSufix:"",prevwordSufix:"a"},{nextwordSufix:"",prevwordSufix:""}] into
                // the data-sentencevalues attribute.
                if (_btnSearchButton.Text is StringFormatValueWrapper){
                    List<object> sentenceValues = new List<object>();
                    var sentenceValue = (_btnSearchButton.Text as StringFormatValueWrapper);
                    foreach (var formatValue in sentenceValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            nextwordSufix = "",
                            prevwordSufix = formatValue.HasValue? formatValue.Value:string.Empty
                        });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                {
                    // The trigger targets AdvancedSearchAjax in this controller within AREA_NAME
                    // as an Ajax GET, with BlockForm set during the request.
                    var triggerRef = new MVCViewElementCallActionTrigger();
                    triggerRef.AreaName = AREA_NAME;
                    triggerRef.ControllerName = "ProcedureDocumentsCatalogManagement";
                    triggerRef.ActionName = "AdvancedSearchAjax";
                    triggerRef.UseAjax = true;
                    triggerRef.BlockForm = true;
                    triggerRef.Method = System.Web.Mvc.HttpVerbs.Get;
                    // Model-based arguments are turned into strings now, so they hold the
                    // perspective, paging and order values current at the first call. Form-element
                    // arguments read their field through a lambda only when invoked, so those
                    // inputs may be initialized after this method. Model, Model.SearchCriteria and
                    // Model.SearchCriteria.Value must be non-null here, or the ToString calls
                    // throw.
                    triggerRef.Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                        new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                        new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtAllWords2SearchAdvanced, AddEncodeUri=true}},
                        new MVCViewArgument{Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
                        new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                        new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                        new MVCViewArgument{Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                        new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, AvoidEncode = true},
                        new MVCViewArgument{Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                        new MVCViewArgument{Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                        new MVCViewArgument{Name = "catalogVersion", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtCatalogVersion, AddEncodeUri=true}},
                        new MVCViewArgument{Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue{Element=()=>_dtmbCreateDateFrom, AddEncodeUri=true}},
                        new MVCViewArgument{Name = "createDateTo", Value = new MVCViewFormElementArgumentValue{Element=()=>_dtmbCreateDateTo, AddEncodeUri=true}},
                    };
                    // The trigger is added through the local variable, which refers to the same
                    // object as _btnSearchButton.
                    __btnSearchButton.OnClick.Add(triggerRef);
                }
                // ViewData is filled before the service action configuration call, so ViewData
                // holds the same object that call receives.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The key passed here names the controller and action the click trigger calls.
                GetServiceActionConfiguration( new string[] {@"ProcedureDocumentsCatalogManagement.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }
        /// <summary>
        /// Initializes the MVCViewElement for lnkCollapseFields
        /// </summary>
        public virtual void InitializeCollapseFieldsElement(){
            // Same lazy pattern as the search button; this link goes back from the advanced to the
            // simple search fields.
            if(_lnkCollapseFields == null){
                var helpText = new StringValueWrapper(@"(Back to simple search)");
                var thisController =  this;
                var __lnkCollapseFields = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.lnkCollapseFields");
                __lnkCollapseFields.Controller = thisController;
                __lnkCollapseFields.Id = "lnkCollapseFields";
                __lnkCollapseFields.HelpText=helpText;
                __lnkCollapseFields.Title=helpText;
                __lnkCollapseFields.Text=helpText;
                // The delegate always yields false, so the link is set not to open a new window.
                __lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false);
                _lnkCollapseFields = __lnkCollapseFields;
                // Same sentence-values serialization as the search button, written to this link's
                // data-sentencevalues attribute.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper){
                    List<object> sentenceValues = new List<object>();
                    var sentenceValue = (_lnkCollapseFields.Text as StringFormatValueWrapper);
                    foreach (var formatValue in sentenceValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            nextwordSufix = "",
                            prevwordSufix = formatValue.HasValue? formatValue.Value:string.Empty
                        });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // This link and lnkAdvancedSearch register the same two toggleVisibility calls in
                // the same order, first the quick-search row and then the advanced row. The search
                // button's displayAdvancedParams argument reads the advanced row's visibility at
                // click time.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")})});
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")})});
                // Unlike the search button, the configuration call comes before the ViewData entry
                // is stored, and it uses the key "toggleadvancedsearch" rather than a controller
                // action name.
                GetServiceActionConfiguration( new string[] {"toggleadvancedsearch"}, _lnkCollapseFields);
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        /// <summary>
        /// Initializes the MVCViewElement for lnkAdvancedSearch
        /// </summary>
        public virtual void InitializeAdvancedSearchElement(){
            // Mirrors lnkCollapseFields, adding only the AdvancedSearchText CSS class; the two
            // links share the configuration key and the toggle calls.
            if(_lnkAdvancedSearch == null){
                var helpText = new StringValueWrapper(@"(Advanced search)");
                var thisController =  this;
                var __lnkAdvancedSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.lnkAdvancedSearch");
                __lnkAdvancedSearch.Controller = thisController;
                __lnkAdvancedSearch.Id = "lnkAdvancedSearch";
                __lnkAdvancedSearch.CssClass = "AdvancedSearchText";
                __lnkAdvancedSearch.HelpText=helpText;
                __lnkAdvancedSearch.Title=helpText;
                __lnkAdvancedSearch.Text=helpText;
                // Always false, as for lnkCollapseFields.
                __lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false);
                _lnkAdvancedSearch = __lnkAdvancedSearch;
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper){
                    List<object> sentenceValues = new List<object>();
                    var sentenceValue = (_lnkAdvancedSearch.Text as StringFormatValueWrapper);
                    foreach (var formatValue in sentenceValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            nextwordSufix = "",
                            prevwordSufix = formatValue.HasValue? formatValue.Value:string.Empty
                        });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Identical to the collapse link's triggers, so either link flips the same two
                // rows.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")})});
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")})});
                // Shares the "toggleadvancedsearch" key with lnkCollapseFields.
                GetServiceActionConfiguration( new string[] {"toggleadvancedsearch"}, _lnkAdvancedSearch);
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        /// <summary>
        /// Initializes the MVCViewElementTableRow for _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element(){
            // Builds the separator row of the form table with a null sentence code and no ViewData
            // entry.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null){
                var thisController =  this;
                var __tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(sentenceCode: null);
                __tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Controller = thisController;
                __tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                // The parent form table is read from its field now, not through a lambda, so it
                // must already be initialized or the parent stays null.
                __tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm;
                // The field is assigned before the cell initializer runs because that initializer
                // reads this field as the cell's parent; reversing the steps would leave the cell
                // with a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = __tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
                // A fresh collection is created on first build, so the row ends up holding exactly
                // one cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells=new MVCViewTableCellCollection();
                // If the cell was already built by an earlier direct call, this does nothing and
                // the cell keeps the parent it got then.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() ;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        /// <summary>
        /// Initializes the MVCViewElementTableCell for _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element(){
            // Builds the row's only cell; like the row, it has a null sentence code and is not
            // stored in ViewData.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null){
                var thisController =  this;
                var __tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(sentenceCode: null);
                __tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = thisController;
                __tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
               // The FormSeparator CSS class is this cell's only styling.
               __tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass="FormSeparator";
                // Reads the row field, which
                // InitializeMainTableRowMiddleCell1FormFormSeparator1Element assigns before
                // calling here; a call made before the row exists leaves the parent null.
                __tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = __tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
            }
        }
        #endregion//Methods
    }
}
