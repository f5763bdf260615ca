/*
 * Builds, on first use, the view elements of a company type profile search screen: a search button
 * that sends the search form's fields to an AJAX action, two links that switch between the quick
 * and advanced parameter rows, and the rows and cells of the form's separator and title lines.
 * Each Initialize method checks its backing field for null first, so repeated calls keep the first
 * instance and never rebuild it. Buttons and links are stored in ViewData under their Id and
 * passed to GetServiceActionConfiguration with an action key. Row initializers build their cell
 * through a second initializer and then add it to the row, and every parent link is read from a
 * field at construction time.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.ContentHandling;
using Fenlalio.CommonLibrary.Common.DataTypes;
using Fenlalio.CommonLibrary.Common.History;
using Fenlalio.CommonLibrary.Common.IO;
using Fenlalio.CommonLibrary.Common.SearchQueryParameters;
using Fenlalio.CommonLibrary.Common.Testing;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Administration;
using Fenlalio.CommonLibrary.DocumentsManager.Authorization;
using Fenlalio.CommonLibrary.DocumentsManager.Cluster;
using Fenlalio.CommonLibrary.DocumentsManager.History;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ListHandling;
using Fenlalio.CommonLibrary.MvcLib.MenuAndNavigation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Service;
using Fenlalio.CommonLibrary.MvcLib.WorkingContext;
using Fenlalio.CommonLibrary.Publication;
using Fenlalio.CommonLibrary.Publication.MultiSite;
using Fenlalio.CommonLibrary.SearchEngine.Client;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Security.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SystemError;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.CommonLibrary.Xml;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;

using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// This partial class represents the generated code part of the controller CompanyTypeProfileManagementController
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {

        #region Protected virtual methods
        #region SearchButton
        
        /// <summary>
        /// Creates the search button once and wires its click to a GET AJAX call carrying the
        /// search state. Some arguments are fixed strings taken from Model now, through ToString at
        /// build time. Others are read from form elements through lambdas when the trigger is
        /// evaluated.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            
            // Because of this guard, a later change to Model.PageNumber, StartIndex and the other
            // fixed values is not reflected in the button's arguments once it has been built.
            if (_btnSearchButton == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                var localizedText_0 = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Community.Companies.CompanyTypeProfileManagement.btnSearchButton")
                                       {
                                           Controller = this,
                                           Id = "btnSearchButton",
                                           CssClass = "btn btn-main btn-sm",
                                           HelpText = localizedText_0,
                                           Title = localizedText_0,
                                           Text = localizedText_0
                                       };
                // Runs only when the text wrapper is a StringFormatValueWrapper. Each of its
                // format values becomes a {key, value} pair with an empty key, and the list is
                // stored as JSON in the data-sentencevalues attribute.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var stringValueWrapperItemValues = new List<object>();
                    var stringValueWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var value in stringValueWrapper.Values)
                    {
                        // A value without HasValue is written as an empty string, so values ["3",
                        // none] give [{key:"",value:"3"},{key:"",value:""}] and keep their
                        // positions.
                        stringValueWrapperItemValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValueWrapperItemValues);
                }
                // The trigger calls AdvancedSearchAjax with BlockForm set.
                // Model.SearchCriteria.Value must be non-null here, because OrderParam is read
                // while the button is built. The reference, name, state and allWords2Search
                // arguments use lambdas, so the text boxes and select list may be initialized
                // after this button. displayAdvancedParams is a literal jQuery expression sent
                // unencoded, which reports whether the advanced parameter row is visible at click
                // time.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                                                 {
                                                     AreaName = AREA_NAME,
                                                     ControllerName = "CompanyTypeProfileManagement",
                                                     ActionName = "AdvancedSearchAjax",
                                                     UseAjax = true,
                                                     BlockForm = true,
                                                     Method = System.Web.Mvc.HttpVerbs.Get,
                                                     Arguments = new MVCViewArgumentCollection(
                                                         new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = ()=> _txtAllWords2SearchAdvanced, AddEncodeUri = true } },
                    new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                    new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                    new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                    new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                    new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                    new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                    new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                    new MVCViewArgument { Name = "reference", Value = new MVCViewFormElementArgumentValue { Element = ()=> _txtReference, AddEncodeUri = true } },
                    new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = ()=> _txtName, AddEncodeUri = true } },
                    new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = ()=> _selState, AddEncodeUri = true } }
                )
                                                 });
                // The ViewData key equals the button's Id, so a view can look the element up by
                // the same name it renders with.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The key passed here names the same controller and action pair that the click
                // trigger above calls.
                GetServiceActionConfiguration(
                    new List<string> { "CompanyTypeProfileManagement.AdvancedSearchAjax" }
                    , _btnSearchButton
                                              );
            }
            
        }
        
        #endregion
        #region lnkCollapseFields
        
        /// <summary>
        /// Builds the "back to simple search" link once. On click it toggles both parameter rows,
        /// so whichever row was visible is hidden and the other one is shown.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            
            if (_lnkCollapseFields == null)
            {
                // One wrapper is again shared by the help text, title and link text.
                var localizedText_0 = new StringValueWrapper("(Back to simple search)");
                _lnkCollapseFields = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.lnkCollapseFields")
                                         {
                                             Controller = this,
                                             Id = "lnkCollapseFields",
                                             HelpText = localizedText_0,
                                             Title = localizedText_0,
                                             Text = localizedText_0,
                                             OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() => false)
                                         };
                // Same conversion as on the search button: format values become empty-key pairs in
                // data-sentencevalues, with missing values turned into empty strings.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var stringValueWrapperItemValues = new List<object>();
                    var stringValueWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var value in stringValueWrapper.Values)
                    {
                        stringValueWrapperItemValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValueWrapperItemValues);
                }
                // Toggles the quick search parameter row. The trigger added next toggles the
                // advanced row, and the two run in the order they are added.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                                                   {
                                                       MethodName = "toggleVisibility",
                                                       Arguments = new MVCViewArgumentCollection(
                                                           new MVCViewArgument()
                                                               {
                                                                   Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                                                               }
                                                                                                    )
                                                   });
                // Toggles the advanced parameter row, completing the swap started by the trigger
                // before it.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                                                   {
                                                       MethodName = "toggleVisibility",
                                                       Arguments = new MVCViewArgumentCollection(
                                                           new MVCViewArgument()
                                                               {
                                                                   Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                                                               }
                                                                                                    )
                                                   });
                // The key "toggleadvancedsearch" is also used by lnkAdvancedSearch, so both links
                // share one service action configuration name.
                GetServiceActionConfiguration(
                    new List<string> { "toggleadvancedsearch" }
                    , _lnkCollapseFields
                                              );
                // Unlike the search button, this link is put into ViewData after
                // GetServiceActionConfiguration is called rather than before it.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
            
        }
        
        #endregion
        #region lnkAdvancedSearch
        
        /// <summary>
        /// Builds the "advanced search" link once. Its two toggle triggers are the same as those of
        /// lnkCollapseFields; only its text and CssClass differ. Either link therefore flips both
        /// rows, and the search button's displayAdvancedParams argument reads the result.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            
            if (_lnkAdvancedSearch == null)
            {
                // One wrapper is shared by the help text, title and link text.
                var localizedText_0 = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.lnkAdvancedSearch")
                                         {
                                             Controller = this,
                                             Id = "lnkAdvancedSearch",
                                             CssClass = "AdvancedSearchText",
                                             HelpText = localizedText_0,
                                             Title = localizedText_0,
                                             Text = localizedText_0,
                                             OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() => false)
                                         };
                // Same sentence-values conversion as on the other two elements.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var stringValueWrapperItemValues = new List<object>();
                    var stringValueWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var value in stringValueWrapper.Values)
                    {
                        stringValueWrapperItemValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValueWrapperItemValues);
                }
                // Toggles the quick search parameter row first.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                                                   {
                                                       MethodName = "toggleVisibility",
                                                       Arguments = new MVCViewArgumentCollection(
                                                           new MVCViewArgument()
                                                               {
                                                                   Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                                                               }
                                                                                                    )
                                                   });
                // Toggles the advanced parameter row second, mirroring lnkCollapseFields.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                                                   {
                                                       MethodName = "toggleVisibility",
                                                       Arguments = new MVCViewArgumentCollection(
                                                           new MVCViewArgument()
                                                               {
                                                                   Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                                                               }
                                                                                                    )
                                                   });
                // Registers the same "toggleadvancedsearch" key used by lnkCollapseFields.
                GetServiceActionConfiguration(
                    new List<string> { "toggleadvancedsearch" }
                    , _lnkAdvancedSearch
                                              );
                // Stored in ViewData under its Id, after GetServiceActionConfiguration is called.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
            
        }
        
        #endregion
        #region tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
        
        /// <summary>
        /// Creates the form's first separator row with one cell. The parent is read from
        /// _tblMainTableTrRowMiddleTdCell1TblForm at this moment, so if that form table field is
        /// still null, the row's ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // Rows and cells are constructed with null, where buttons and links pass a dotted
                // name.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                                                                             {
                                                                                 Controller = this,
                                                                                 Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                                                                                 ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                                                                             };
                // Cells must be assigned before the Add call below, because a new row object is
                // created with no collection set here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                #region tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1
                
                // The cell initializer runs after the row field is assigned, so a newly built cell
                // takes this row as its ParentElement. If the cell already existed, that instance
                // is added unchanged.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The cell field is non-null here because the call above either built it or found
                // it already built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
                #endregion
                
            }
            
        }
        
        /// <summary>
        /// Builds the single separator cell. If this runs before the row initializer, the cell's
        /// ParentElement is read from a null row field and stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The "FormSeparator" CSS class is the only styling given to the separator line.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                                                                                    {
                                                                                        Controller = this,
                                                                                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                                                                                        CssClass = "FormSeparator",
                                                                                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                                                                                    };
            }
            
        }
        
        #endregion
        #region tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
        
        /// <summary>
        /// Creates the form's title row with one cell, using the same pattern as the separator row.
        /// Its parent is also taken from the form table field when the row is created.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // The parent reference is copied from _tblMainTableTrRowMiddleTdCell1TblForm now,
                // so that field must be set first for the row to have a non-null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                                                                       {
                                                                           Controller = this,
                                                                           Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                                                                           ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                                                                       };
                // The collection is created before the title cell is added, as the row starts
                // without one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                #region tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                
                // The row field is already assigned at this point, so a cell built now gets the
                // title row as its parent before it is added.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // Adds the title cell to the row, whether it was built by the call above or had
                // been built earlier.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
                #endregion
                
            }
            
        }
        
        #endregion
       
        #endregion
        
        
    }
}
