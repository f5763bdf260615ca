/*
 * Lazily builds the view elements for two rows of a header table: the state row (a label cell, a
 * field cell holding a span bound to the current list's state, and an empty validation cell) and
 * the publish-date row with its cells. Each initializer creates its element only when the backing
 * field is null, sets Controller to this controller, an Id, a CSS class where relevant and
 * ParentElement, then calls its children's initializers and adds them. Children are added only
 * after their initializer runs, so the child field is non-null at the Add. The publish-date row
 * stays hidden while the list state is Draft.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BiddersRepliesListControllerGenerated : BusinessLineControllerBase<BiddersRepliesListModel>
    {
        /// <summary>
        /// Method that initializes  element
        /// <see cref="_trStateRowTdCell1"/>
        /// </summary>
        public virtual void InitializeStateRowCell1Element() 
        {

            // The null guard makes repeated calls no-ops, so each element is built once per
            // controller instance and later calls keep the first instance.
            if ((_trStateRowTdCell1 == null)
            	)
            {
                _trStateRowTdCell1 = new MVCViewTableCell();
                _trStateRowTdCell1.Controller = this;
                _trStateRowTdCell1.Id = "trStateRow_tdCell1";
                _trStateRowTdCell1.CssClass = "Label";
                // ParentElement takes whatever _trStateRow holds at this moment, so calling this
                // before the row exists leaves the cell with a null parent.
                _trStateRowTdCell1.ParentElement = _trStateRow;				
				_trStateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label initializer must run before the Add; if the label already exists, that
				// existing instance is added instead of a new one.
				InitializeStateGenElement();
				_trStateRowTdCell1.ChildElements.Add(_lblStateGen);
            }
		}
        /// <summary>
        /// Method that initializes  element
        /// <see cref="_lblStateGen"/>
        /// </summary>
        public virtual void InitializeStateGenElement() 
        {

            if ((_lblStateGen == null)
            	)
            {
				// One wrapper instance is shared by HelpText, Title and Text, so all three refer
				// to the same object holding "State".
				StringValueWrapper _nllStateGenLabelFormatExpression = new StringValueWrapper("State");
                _lblStateGen = new MVCViewLabel("BusinessLine.Tendering.BiddersRepliesList.lblStateGen");
                _lblStateGen.Controller = this;
                _lblStateGen.Id = "lblStateGen";
                _lblStateGen.ParentElement = _trStateRowTdCell1;
				_lblStateGen.HelpText = _nllStateGenLabelFormatExpression;
				_lblStateGen.Title = _nllStateGenLabelFormatExpression;
				_lblStateGen.Text = _nllStateGenLabelFormatExpression;

				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an entry with an empty Key, and a value without HasValue becomes an
				// empty string. For example, values "a" and a missing one serialize as two
				// entries, with Values "a" and "".
				if (this._lblStateGen.Text is StringFormatValueWrapper)
				{
					List<object> _localSentenceCollection =  new List<object>();
					StringFormatValueWrapper labelFormatter = this._lblStateGen.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> value in labelFormatter.Values)
						{
							_localSentenceCollection.Add(new {Key = "", Value = value.HasValue ? value.Value : ""});
						}
					this._lblStateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_localSentenceCollection);
				}								
            }
		}
        /// <summary>
        /// Method that initializes  element
        /// <see cref="_trStateRowTdCell2"/>
        /// </summary>
        public virtual void InitializeStateRowCell2Element() 
        {

            if ((_trStateRowTdCell2 == null)
            	)
            {
                _trStateRowTdCell2 = new MVCViewTableCell();
                _trStateRowTdCell2.Controller = this;
                _trStateRowTdCell2.Id = "trStateRow_tdCell2";
                _trStateRowTdCell2.CssClass = "Field";
                _trStateRowTdCell2.ParentElement = _trStateRow;				
				_trStateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeStateRowCell2StateElement();
				_trStateRowTdCell2.ChildElements.Add(_trStateRowTdCell2SpnState);
            }
		}
        /// <summary>
        /// Method that initializes  element
        /// <see cref="_trStateRowTdCell2SpnState"/>
        /// </summary>
        public virtual void InitializeStateRowCell2StateElement() 
        {

            if ((_trStateRowTdCell2SpnState == null)
            	)
            {
				// AddIfNew registers the state screen code, and a second call adds no duplicate.
				IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ListToPublishState" );

                // The span's key is the prefix plus the state value's ToString, read directly, so
                // CurrentListDetail and its State must be present when this runs.
                _trStateRowTdCell2SpnState = new MVCViewSpan("Marketplace.Tendering.ListToPublishState."+Model.CurrentListDetail.Value.State.Value.ToString());
                _trStateRowTdCell2SpnState.Controller = this;
                _trStateRowTdCell2SpnState.Id = "trStateRow_tdCell2_spnState";		

				// ValueNode is a lambda evaluated when it is used, so it reflects the model at
				// that time rather than at initialization.
				_trStateRowTdCell2SpnState.ValueNode = () => Model.CurrentListDetail.Value.State;
                _trStateRowTdCell2SpnState.ParentElement = _trStateRowTdCell2;

				// Text is the State node itself when both the detail and its state have values;
				// otherwise it is null.
				_trStateRowTdCell2SpnState.Text = Model.CurrentListDetail.HasValue ? Model.CurrentListDetail.Value.State.HasValue ? Model.CurrentListDetail.Value.State : null : null; 
				if (this._trStateRowTdCell2SpnState.Text is StringFormatValueWrapper)
				{
					List<object> _localSentenceCollection =  new List<object>();
					StringFormatValueWrapper labelFormatter = this._trStateRowTdCell2SpnState.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> value in labelFormatter.Values)
						{
							_localSentenceCollection.Add(new {Key = "", Value = value.HasValue ? value.Value : ""});
						}
					this._trStateRowTdCell2SpnState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_localSentenceCollection);
				}
				// The node identifier is attached only when the detail is present, State is
				// non-null and the node is enabled; otherwise NodeId is left unchanged.
				if(Model.CurrentListDetail.HasValue && !ReferenceEquals(Model.CurrentListDetail.Value.State, null) && Model.CurrentListDetail.Value.State.IsEnabled)
				{
					var _localClientTypedNodeId = 
						new MVCViewElementNodeIdentifier(
							Model.CurrentListDetail.Value.State);
							// The Name is the same string as the span's Id, which ties the model
							// node to this element.
							_localClientTypedNodeId.Name = "trStateRow_tdCell2_spnState";			 			
					this.Model.CurrentListDetail.Value.State.NodeId = _localClientTypedNodeId;
				}
            }
		}
        /// <summary>
        /// Method that initializes  element
        /// <see cref="_trStateRowTdCell3"/>
        /// </summary>
        public virtual void InitializeStateRowCell3Element() 
        {

            // This "Validation" cell gets no ChildElements collection here, unlike the label and
            // field cells.
            if ((_trStateRowTdCell3 == null)
            	)
            {
                _trStateRowTdCell3 = new MVCViewTableCell();
                _trStateRowTdCell3.Controller = this;
                _trStateRowTdCell3.Id = "trStateRow_tdCell3";
                _trStateRowTdCell3.CssClass = "Validation";
                _trStateRowTdCell3.ParentElement = _trStateRow;				
            }
		}
        /// <summary>
        /// Method that initializes  element
        /// <see cref="_trPublishDateRow"/>
        /// </summary>
        public virtual void InitializePublishDateRowElement() 
        {

            if ((_trPublishDateRow == null)
            	)
            {
                _trPublishDateRow = new MVCViewTableRow();
                _trPublishDateRow.Controller = this;
                _trPublishDateRow.Id = "trPublishDateRow";

                // The delegate is evaluated whenever visibility is read, so the row hides while
                // State.Value equals Draft and shows for any other state. The static Equals
                // compares by value.
                _trPublishDateRow.IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentListDetail.Value.State.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ListToPublishStateDataContract.Draft) ) ;
                // The row's parent is the header table element, which is read from its field at
                // this moment.
                _trPublishDateRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTable;				
				_trPublishDateRow.Cells = new MVCViewTableCellCollection();
				// Cells are created and added in the order 1, 2, 3, which fixes their order in the
				// row's Cells collection.
				InitializePublishDateRowCell1Element();
				_trPublishDateRow.Cells.Add(_trPublishDateRowTdCell1);
				InitializePublishDateRowCell2Element();
				_trPublishDateRow.Cells.Add(_trPublishDateRowTdCell2);
				InitializePublishDateRowCell3Element();
				_trPublishDateRow.Cells.Add(_trPublishDateRowTdCell3);
            }
		}
        /// <summary>
        /// Method that initializes  element
        /// <see cref="_trPublishDateRowTdCell1"/>
        /// </summary>
        public virtual void InitializePublishDateRowCell1Element() 
        {

            // Same lazy pattern as the other cells: built once, with the "Label" class and
            // _trPublishDateRow as parent.
            if ((_trPublishDateRowTdCell1 == null)
            	)
            {
                _trPublishDateRowTdCell1 = new MVCViewTableCell();
                _trPublishDateRowTdCell1.Controller = this;
                _trPublishDateRowTdCell1.Id = "trPublishDateRow_tdCell1";
                _trPublishDateRowTdCell1.CssClass = "Label";
                _trPublishDateRowTdCell1.ParentElement = _trPublishDateRow;				
				_trPublishDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is created before the Add, so the cell always gets a non-null label.
				InitializePublishingDateGenElement();
				_trPublishDateRowTdCell1.ChildElements.Add(_lblPublishingDateGen);
            }
		}
        /// <summary>
        /// Method that initializes  element
        /// <see cref="_lblPublishingDateGen"/>
        /// </summary>
        public virtual void InitializePublishingDateGenElement() 
        {

            if ((_lblPublishingDateGen == null)
            	)
            {
				// As with the state label, one wrapper holding "Publishing Date" is shared by
				// HelpText, Title and Text.
				StringValueWrapper _nllPublishingDateGenLabelFormatExpression = new StringValueWrapper("Publishing Date");
                _lblPublishingDateGen = new MVCViewLabel("BusinessLine.Tendering.BiddersRepliesList.lblPublishingDateGen");
                _lblPublishingDateGen.Controller = this;
                _lblPublishingDateGen.Id = "lblPublishingDateGen";
                _lblPublishingDateGen.ParentElement = _trPublishDateRowTdCell1;
				_lblPublishingDateGen.HelpText = _nllPublishingDateGenLabelFormatExpression;
				_lblPublishingDateGen.Title = _nllPublishingDateGenLabelFormatExpression;
				_lblPublishingDateGen.Text = _nllPublishingDateGenLabelFormatExpression;

				// The sentence-values attribute is written only when Text is a format wrapper,
				// using the same mapping of missing values to empty strings.
				if (this._lblPublishingDateGen.Text is StringFormatValueWrapper)
				{
					List<object> _localSentenceCollection =  new List<object>();
					StringFormatValueWrapper labelFormatter = this._lblPublishingDateGen.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> value in labelFormatter.Values)
						{
							_localSentenceCollection.Add(new {Key = "", Value = value.HasValue ? value.Value : ""});
						}
					this._lblPublishingDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_localSentenceCollection);
				}								
            }
		}
        /// <summary>
        /// Method that initializes  element
        /// <see cref="_trPublishDateRowTdCell2"/>
        /// </summary>
        public virtual void InitializePublishDateRowCell2Element() 
        {

            // The field cell takes the "Field" class, which matches the state row's second cell.
            if ((_trPublishDateRowTdCell2 == null)
            	)
            {
                _trPublishDateRowTdCell2 = new MVCViewTableCell();
                _trPublishDateRowTdCell2.Controller = this;
                _trPublishDateRowTdCell2.Id = "trPublishDateRow_tdCell2";
                _trPublishDateRowTdCell2.CssClass = "Field";
                _trPublishDateRowTdCell2.ParentElement = _trPublishDateRow;				
				_trPublishDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child element is created by its own initializer first, so
				// _dtmbPublishDateGen is assigned by the time it is added.
				InitializePublishDateGenElement();
				_trPublishDateRowTdCell2.ChildElements.Add(_dtmbPublishDateGen);
            }
		}
    }
}
