/*
 * Builds part of the view-element tree for a bulk-action search screen over sales contract
 * integrations, plus the area and controller names used for routing. Most initializers create an
 * element once, keep it in a protected field and skip the work on later calls. Each new element
 * reads its parent's field when it is constructed, so parents must be initialized first or the
 * child gets a null parent. The grid's state-column span is the exception: it is built fresh for
 * every row and tagged with the row index. The change-paging link posts the current search
 * criteria and paging state by AJAX to the ChangePagingStyle action.
 */
using AlneDex.AlriTo.Mvc.Financial.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelSearcher;
using Fenlalio.CommonLibrary.MvcLib.ComponentHandlers.Security.ContextVariables;
using Fenlalio.CommonLibrary.MvcLib.ComponentHandlers.Routing.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ComponentHandlers.Security.Permissions;
using Fenlalio.CommonLibrary.MvcLib.ObjectMapper;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using Fenlalio.CommonLibrary.MvcLib.Configuration.CustomSections;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandler;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Security;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Caching;
using Fenlalio.CommonLibrary.MvcLib.ComponentHandlers.Caching;
using Fenlalio.CommonLibrary.MvcLib.ComponentHandlers.Configuration;
using Fenlalio.CommonLibrary.Interfaces.Service;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Export;
using AlneDex.AlriTo.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionModel>
    {
        #region Constants

        /// <summary>
        /// Returned by AreaName and also set on the paging link's trigger, so both routes point at
        /// the same area.
        /// </summary>
        private const string AREA_NAME = "Financial";
	
        #endregion
        #region MainTable elements

        /// <summary>
        /// Root table of the layout; the bottom row takes whatever this field holds as its parent.
        /// </summary>
        protected MVCViewTable _tblMainTable;

        /// <summary>
        /// Form table inside the middle cell; parent of the second separator row.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        /// <summary>
        /// Search inputs. The paging trigger reaches them through lambdas, so it reads whatever
        /// element these fields hold when its arguments are evaluated, not when the trigger is
        /// built.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtReference;
        protected MVCViewTextBox _txtState;
        protected MVCViewDateTimeBox _dtmbCreatedFrom;
        protected MVCViewDateTimeBox _dtmbCreatedTo;
        
        
        /// <summary>
        /// Result grid; the paging link takes it as its parent when the link is built.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        
        /// <summary>
        /// Cached paging link; a non-null value makes its initializer do nothing.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        
        /// <summary>
        /// Separator row and its single cell, built together by the separator initializers.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        

        
        
        /// <summary>
        /// Bottom row of the root table and its single cell.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        

        #endregion

        #region Initialization Methods
	
        #region MainTable Initialization Methods
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        /// <summary>
        /// This literal matches the trigger's ControllerName and the prefix of the
        /// "SalesContractIntegrationBulkAction.ChangePagingStyle" configuration key, so a rename
        /// must update all three.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return "SalesContractIntegrationBulkAction";
            }
        }

        /// <summary>
        /// Builds a new span on every call, with no caching, for one grid row. The row index
        /// becomes the Id suffix, so row 3 gives "..._spnMatchingResultState_3". ValueNode is a
        /// lambda and is read later, while Text is decided now: it is the row's State only when the
        /// item has a value and State has a value, otherwise a null wrapper.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractStateColMatchingResultStateElement(MVCViewElement contractStateColColumn, SalesContractIntegrationSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var retElement = new MVCViewSpan(null) 
            {
                Controller = this, 
                Id = String.Format("{0}_{1}", "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractStateCol_spnMatchingResultState", rowIdxResultList), 
                ValueNode = () => ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).State, 
                ParentElement = contractStateColColumn
                , Text = item.HasValue && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).State.HasValue ? ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).State : (IValueWrapper<String>)null};
					
            // When Text is a format wrapper, each of its values becomes an entry with an empty
            // VersionId and the value text, or an empty string when the value is missing. The
            // entries are serialized into data-sentencevalues. A null Text fails the type test and
            // adds no attribute.
            if(retElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var wrapper = retElement.Text as StringFormatValueWrapper;
                foreach(var textValue in  wrapper.Values)
                {
                    sentenceValues.Add(new 
                    {
                        VersionId = string.Empty, 
                        Value = textValue.HasValue ? textValue.Value : string.Empty
                    });
                }
                retElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
            }

            // For an enabled State node, gives that node an identifier named like the span Id,
            // tying the row's model node to its element. Each call replaces any NodeId the node
            // already had.
            if (item.HasValue && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).State != null && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).State.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).State)
                {
                    Name = String.Format("{0}_{1}", "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractStateCol_spnMatchingResultState", rowIdxResultList)
                };

                ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).State.NodeId = identifier;
            }
		
            return retElement;
        }
        
        /// <summary>
        /// Builds the link only while its field is null, so the trigger and configuration call
        /// below happen once per controller instance.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
			// One wrapper serves as help text, title and visible text, so all three always match.
			var tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkTextStr = new StringValueWrapper("Change paging style");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", 
                IsVisible = new DelegateValueWrapper<Boolean?>(() => new Boolean?(true)), 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
                HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkTextStr, 
                Title = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkTextStr
                , Text = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkTextStr
				,OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
            };
		
			// Same sentence-value serialization as the grid span, applied to the link's text.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
				foreach(var textValue in  wrapper.Values)
				{
					sentenceValues.Add(new 
					{
						VersionId = string.Empty, 
						Value = textValue.HasValue ? textValue.Value : string.Empty
					});
				}
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
			}
				
			// The trigger sends a blocking AJAX POST. Perspective, initAction, page number, start
			// and end index, paging style, orderParam and searchExecuted are turned into strings
			// from Model now, so they hold the values at first initialization. Model and
			// Model.SearchCriteria.Value must already be non-null, or the ToString calls throw.
			// The text and date inputs are read as form values when the trigger runs.
			// displayAdvancedParams is a jQuery expression that the browser evaluates; it is
			// passed unencoded and without commas so it runs as script rather than as a string.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
			{
                AreaName = AREA_NAME, 
				ControllerName = "SalesContractIntegrationBulkAction", 
				ActionName = "ChangePagingStyle", 
				UseAjax = true, 
				BlockForm = true, 
				Method = HttpVerbs.Post, 
                Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument
					{
						Name = "perspective", 
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
					}, new MVCViewArgument
					{
						Name = "initAction", 
						Value = new StringValueWrapper(Model.InitAction.ToString())
					}, new MVCViewArgument
					{
						Name = "allWords2Search", 
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _txtAllWords2SearchAdvanced
						}
					}, new MVCViewArgument
					{
						Name = "pageNumber", 
						Value = new StringValueWrapper(Model.PageNumber.ToString())
					}, new MVCViewArgument
					{
						Name = "startIndex", 
						Value = new StringValueWrapper(Model.StartIndex.ToString())
					}, new MVCViewArgument
					{
						Name = "endIndex", 
						Value = new StringValueWrapper(Model.EndIndex.ToString())
					}, new MVCViewArgument
					{
						Name = "currentPagingStyle", 
						Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
					}, new MVCViewArgument
					{
						Name = "displayAdvancedParams", 
						Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
						{
							AvoidCommas = true
						} 
						, AvoidEncode = true
					}, new MVCViewArgument
					{
						Name = "orderParam", 
						Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
					}, new MVCViewArgument
					{
						Name = "searchExecuted", 
						Value = new StringValueWrapper(Model.SearchExecuted.ToString())
					}, new MVCViewArgument
					{
						Name = "reference", 
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _txtReference
						}
					}, new MVCViewArgument
					{
						Name = "state", 
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _txtState
						}
					}, new MVCViewArgument
					{
						Name = "createdFrom", 
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _dtmbCreatedFrom
						}
					}, new MVCViewArgument
					{
						Name = "createdTo", 
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _dtmbCreatedTo
						}
					}
                )
			});
            // Passes the ChangePagingStyle action key together with the new link. It is reached
            // only on the first, element-creating call.
            GetServiceActionConfiguration(new [] 
            {
                "SalesContractIntegrationBulkAction.ChangePagingStyle"
            }, 
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        /// <summary>
        /// Assigns the row to its field before building the cell, because the cell initializer
        /// reads that field as the cell's parent. The cell collection is created before Add so the
        /// add has a target.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        /// <summary>
        /// Creates the cell only once; its FormSeparator class is the only styling set here. If
        /// this runs before the row initializer, the cell's parent is null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", 
                    CssClass = "FormSeparator", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        
        
        /// <summary>
        /// Same pattern as the separator row: the row takes _tblMainTable as it is now, so the root
        /// table must exist first.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom", 
                    ParentElement = _tblMainTable
                };

                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
			// The row field is already assigned, so the cell initializer can use it as the parent.
			// The Add below uses whatever the cell field holds after this call.
			InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
				}
        }
        
        
        #endregion
	
		#endregion
    }
}
