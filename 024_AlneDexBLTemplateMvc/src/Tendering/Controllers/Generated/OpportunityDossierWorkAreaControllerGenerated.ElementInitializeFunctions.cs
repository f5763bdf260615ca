/*
 * Builds part of the view-element tree for the opportunity dossier work area: a button that
 * creates a reply, and a budget area made of a table row, a cell, a summary widget whose header
 * holds a create-budget button and whose body holds a budget table with a repeater that draws one
 * row per budget. Each named element has an initializer that builds it only while its backing
 * field is null, sets ParentElement from the parent's field, runs its children's initializers
 * before adding their fields to its collections, and registers itself through
 * AddViewElementInstance. A parent must assign its own field before calling a child initializer,
 * because the child reads that field as its ParentElement. Repeater rows are built per item by a
 * creator delegate, and each row's Ids carry that item's row index.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Types;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
    using Fenlalio.CommonLibrary.Helpers;

    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {

        #region Element initialize functions

        #region CreateReply

        /// <summary>
        /// Builds the create-reply button once and caches it in _btnCreateReply, so later calls
        /// return without doing anything. ParentElement takes whatever
        /// _trRepliesAreaTdCell1SumReplies holds when this runs, so that field needs to be set
        /// first.
        /// </summary>
        public virtual void InitializeCreateReplyElement()
        {
            if (_btnCreateReply == null)
            {
                // One wrapper instance is shared as the help text, the title and the visible text
                // of the button.
                var _textAux = new StringValueWrapper("Create new");
                
                // Button: btnCreateReply
                var _btnCreateReplyButton = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnCreateReply")
                {
                    Controller = this,
                    Id = "btnCreateReply",
                    CssClass = "btn btn-sm btn-secondary",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                        
                            Model.HasAccessToContractNotice.Value.Value
                            && (Model.IsCreateReplyActionAvailable.HasValue && Model.IsCreateReplyActionAvailable.Value.Value == true)
                        
                        ),
                        IsEnabled = (Model.CurrentDossier.Value.InterestState.Value == RelatedPPIStateDataContract.Interested)
                    ,
                    ParentElement = _trRepliesAreaTdCell1SumReplies,
                    HelpText = _textAux,
                    Title = _textAux,
                    Text = _textAux
                };
                this._btnCreateReply = _btnCreateReplyButton;

                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes a pair with an empty Key, and a value with no HasValue becomes an empty
                // string. For example, values "A" and one that is unset become
                // [{Key:"",Value:"A"},{Key:"",Value:""}], which is serialized into the
                // data-sentencevalues attribute.
                if (_btnCreateReply.Text is StringFormatValueWrapper)
                {
                    var _values =
                        new List<object>();

                    var _textEx =
                        _btnCreateReply.Text as StringFormatValueWrapper;

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _val in _textEx.Values)
                    {
                        _values.Add(new { Key = String.Empty, Value = _val.HasValue ? _val.Value : String.Empty });
                    }
                    _btnCreateReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_values);
                }


                
                    // A click calls the CreateReply action of the OpportunityDossierWorkArea
                    // controller in AREA_NAME by an AJAX GET, with BlockForm set.
                    _btnCreateReply.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName =  AREA_NAME,
                        ControllerName = "OpportunityDossierWorkArea",
                        ActionName = "CreateReply",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                

                

                // The button is passed along with the service action key
                // "OpportunityDossierWorkArea.CreateReply"; this key differs from the
                // "CreateReply" name used to register the element on the next line.
                this.GetServiceActionConfiguration(new[] { "OpportunityDossierWorkArea.CreateReply" }, _btnCreateReply);
                this.AddViewElementInstance("CreateReply", _btnCreateReply);
            
            }
        }


        #endregion


        #region BudgetArea

        /// <summary>
        /// Builds the budget area row once. Its only cell comes from
        /// InitializeBudgetAreaCell1Element, which reads _trBudgetArea as its parent, so the row is
        /// assigned to the field before the cell is built.
        /// </summary>
        public virtual void InitializeBudgetAreaElement()
        {
            if (_trBudgetArea == null)
            {
                _trBudgetArea = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trBudgetArea",
                    ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContent
                };

                // The collection has to exist before the cell is added. The cell's initializer
                // sets _trBudgetAreaTdCell1, and that field is what gets added.
                _trBudgetArea.Cells = new MVCViewTableCellCollection();
                
                     InitializeBudgetAreaCell1Element();
                    _trBudgetArea.Cells.Add(_trBudgetAreaTdCell1);
                

                this.AddViewElementInstance("BudgetArea", _trBudgetArea);
            }
        }





        #region BudgetAreaCell1

        /// <summary>
        /// Builds the single cell of the budget row once, and places the budget summary widget
        /// inside it.
        /// </summary>
        public virtual void InitializeBudgetAreaCell1Element()
        {
            if (_trBudgetAreaTdCell1 == null)
            {
                _trBudgetAreaTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBudgetArea_tdCell1",
                    ParentElement = _trBudgetArea
                };

                _trBudgetAreaTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                    // The widget's initializer reads _trBudgetAreaTdCell1 as its parent, and that
                    // field was assigned above.
                    InitializeBudgetAreaCell1BudgetElement();
                    _trBudgetAreaTdCell1.ChildElements.Add(_trBudgetAreaTdCell1SumBudget);

                this.AddViewElementInstance("BudgetAreaCell1", _trBudgetAreaTdCell1);
            }
        }



        #region BudgetAreaCell1Budget

        /// <summary>
        /// Builds the "My Budgets" summary widget once. It is visible only while
        /// Model.HasAccessToContractNotice holds true, and the delegate reads that flag each time
        /// visibility is evaluated, not only at build time.
        /// </summary>
        public virtual void InitializeBudgetAreaCell1BudgetElement()
        {

            if (_trBudgetAreaTdCell1SumBudget == null)
            {
                var _textAux = new StringValueWrapper("My Budgets");

                // Summary: sumBudget
                var _trBudgetAreaTdCell1SumBudgetSummary = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trBudgetArea_tdCell1_sumBudget")
                {
                    Controller = this,
                    Id = "trBudgetArea_tdCell1_sumBudget",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                        
                            Model.HasAccessToContractNotice.Value.Value
                        
                        ),
                    ParentElement = _trBudgetAreaTdCell1,
                    HelpText = _textAux,
                    Title = _textAux
                };
                // The field is assigned before the header and body collections are filled, because
                // the child initializers called below read it as their parent.
                this._trBudgetAreaTdCell1SumBudget = _trBudgetAreaTdCell1SumBudgetSummary;

                // There are two separate collections: HeaderChildElements gets the create-budget
                // button and ChildElements gets the budget table.
                _trBudgetAreaTdCell1SumBudget.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                _trBudgetAreaTdCell1SumBudget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _trBudgetAreaTdCell1SumBudget.WidgetTitle = new StringValueWrapper("My Budgets");
                _trBudgetAreaTdCell1SumBudget.UseElevator = BooleanValueWrapper.FALSE;
                _trBudgetAreaTdCell1SumBudget.ShowTitle = BooleanValueWrapper.TRUE;
                // With ContentStartsClosed set to false the widget starts open.
                // OpenContentPosition places the open content at the header.
                _trBudgetAreaTdCell1SumBudget.ContentStartsClosed = new BooleanValueWrapper(false);
                _trBudgetAreaTdCell1SumBudget.OpenContentPosition = SummaryWidgetOpenContentPosition.Header;
                
                	// The button's initializer assigns _btnCreateBudget, and that field is what
                	// gets added to the header.
                	InitializeCreateBudgetElement();
                	_trBudgetAreaTdCell1SumBudget.HeaderChildElements.Add(_btnCreateBudget);
                
                	InitializeBudgetListElement();
                	_trBudgetAreaTdCell1SumBudget.ChildElements.Add(_tblBudgetList);
                

                this.AddViewElementInstance("BudgetAreaCell1Budget", _trBudgetAreaTdCell1SumBudget);
            }
        }






        #region BudgetList

        /// <summary>
        /// Builds the budget table once, with the budget repeater as its only child.
        /// </summary>
        public virtual void InitializeBudgetListElement()
        {
            if (_tblBudgetList == null)
            {
                _tblBudgetList = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblBudgetList",
                    CssClass = "PaddingTable",
                    ParentElement = _trBudgetAreaTdCell1SumBudget
                };

                _tblBudgetList.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
                    InitializeBudgetListBudgetListElement();
                    _tblBudgetList.ChildElements.Add(_tblBudgetListRptBudgetList);
                

                this.AddViewElementInstance("BudgetList", _tblBudgetList);
            }
        }



        #region BudgetListBudgetList
        /// <summary>
        /// Builds the repeater that turns Model.BudgetList into rows, once.
        /// </summary>
        public virtual void InitializeBudgetListBudgetListElement()
        {
           

            
            if (_tblBudgetListRptBudgetList == null)
            {
                _tblBudgetListRptBudgetList = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "tblBudgetList_rptBudgetList",
                        ValueNode = () =>
                        
                            Model.BudgetList
                        
                        ,
                    ParentElement = _tblBudgetList
                };

                // The creator delegate gets each row's index and item. It wraps them in a repeater
                // element holding one item, and that item holds a single table row.
                var _rowItemValueWrapper = new MVCViewRepeaterElementCreator<BudgetSearchQueryResultSetModelValueNode>((int rowIdxBudgetList, BudgetSearchQueryResultSetModelValueNode item) =>
                {
                    MVCViewRepeaterElement _elem;

                    _elem = new MVCViewRepeaterElement(_tblBudgetListRptBudgetList, rowIdxBudgetList)
                    {
                        Controller = this
                    };

                    MVCViewRepeaterElementItem _item;
                    _item = new MVCViewRepeaterElementItem(_elem)
                    {
                        ParentElement = _elem

                    };
                    _elem.Items.Add(_item);

                    	MVCViewTableRow _trBudgetListBudgetListElementsRow1Element;
						// The row index is passed down so that every Id in the row is unique per
						// budget.
						_trBudgetListBudgetListElementsRow1Element = InitializeBudgetListBudgetListElementsRow1Element(_item, item, rowIdxBudgetList);
						_item.Elements.Add(_trBudgetListBudgetListElementsRow1Element);
		

                    return _elem;
                });

                _tblBudgetListRptBudgetList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<BudgetSearchQueryResultSetModelValueNode, BudgetSearchQueryResultSetModel>(Model.BudgetList, _rowItemValueWrapper);

                // The cast to object makes this a plain reference check against null that skips
                // any overloaded == on the node type. A NodeId named after the repeater's Id is
                // given only to a list that exists and is enabled.
                if ((object)Model.BudgetList != null && Model.BudgetList.IsEnabled)
                {
                    Model.BudgetList.NodeId = new MVCViewElementNodeIdentifier(Model.BudgetList) { Name = "tblBudgetList_rptBudgetList" };
                }

                this.AddViewElementInstance("BudgetListBudgetList", _tblBudgetListRptBudgetList);
            }

        }

            

        #region _trBudgetListBudgetListElementsRow1

		/// <summary>
		/// Unlike the named elements above, this method has no null guard and keeps no field. Each
		/// call builds a new row, and the row is not registered through AddViewElementInstance. For
		/// row index 2 the Id is "tblBudgetList_rptBudgetList_rpteElements_trRow1_2".
		/// </summary>
		public virtual MVCViewTableRow InitializeBudgetListBudgetListElementsRow1Element(MVCViewElement parent, BudgetSearchQueryResultSetModelValueNode item, int rowIdxBudgetList)
		{
			var _element = new MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format("tblBudgetList_rptBudgetList_rpteElements_trRow1_{0}", rowIdxBudgetList),
				ParentElement = parent
			};

            // The row gets exactly one cell, built for the same item and index.
            _element.Cells = new MVCViewTableCellCollection();
            
                    MVCViewTableCell _tdCell1;
                    _tdCell1 = InitializeBudgetListBudgetListElementsRow1Cell1Element(_element, item, rowIdxBudgetList);
                    _element.Cells.Add(_tdCell1);
            

			return _element;
		}
        

        #region _tdCell1

		/// <summary>
		/// Builds the cell for one budget row. For index 2 its Id is
		/// "tblBudgetList_rptBudgetList_rpteElements_trRow1_2_tdCell1".
		/// </summary>
		public virtual MVCViewTableCell InitializeBudgetListBudgetListElementsRow1Cell1Element(MVCViewElement parent, BudgetSearchQueryResultSetModelValueNode item, int rowIdxBudgetList)
		{
			var _element = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("tblBudgetList_rptBudgetList_rpteElements_trRow1_{0}_tdCell1", rowIdxBudgetList),
				ParentElement = parent
			};

			_element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
                    // Children are added in a fixed order: a link, a state span, a line break, a
                    // unique-identifier span and a second line break. Each child gets this cell as
                    // its parent, along with the same item and index.
                    MVCViewLink _viewLinkBudgetListBudgetListElementsRow1Cell1Element;
                    _viewLinkBudgetListBudgetListElementsRow1Cell1Element = InitializeBudgetListBudgetListElementsRow1Cell1ViewLinkElement(_element, item, rowIdxBudgetList);
                    _element.ChildElements.Add(_viewLinkBudgetListBudgetListElementsRow1Cell1Element);
            
                    MVCViewSpan _spanBudgetListBudgetListElementsRow1Cell1Element;
                    _spanBudgetListBudgetListElementsRow1Cell1Element = InitializeBudgetListBudgetListElementsRow1Cell1BudgetStateElement(_element, item, rowIdxBudgetList);
                    _element.ChildElements.Add(_spanBudgetListBudgetListElementsRow1Cell1Element);
            
                    MVCViewBreakline _br0BudgetListBudgetListElementsRow1Cell1Element;
                    _br0BudgetListBudgetListElementsRow1Cell1Element = InitializeBudgetListBudgetListElementsRow1Cell1br0Element(_element, item, rowIdxBudgetList);
                    _element.ChildElements.Add(_br0BudgetListBudgetListElementsRow1Cell1Element);
            
                    MVCViewSpan _spanUniqueIdentifierBudgetListBudgetListElementsRow1Cell1Element;
                    _spanUniqueIdentifierBudgetListBudgetListElementsRow1Cell1Element = InitializeBudgetListBudgetListElementsRow1Cell1UniqueIdentifierElement(_element, item, rowIdxBudgetList);
                    _element.ChildElements.Add(_spanUniqueIdentifierBudgetListBudgetListElementsRow1Cell1Element);
            
                    MVCViewBreakline _br1BudgetListBudgetListElementsRow1Cell1Element;
                    _br1BudgetListBudgetListElementsRow1Cell1Element = InitializeBudgetListBudgetListElementsRow1Cell1br1Element(_element, item, rowIdxBudgetList);
                    _element.ChildElements.Add(_br1BudgetListBudgetListElementsRow1Cell1Element);
            

			return _element;
		}
        

        #endregion
        
        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
