/*
 * Builds, on first request, the view elements for two rows of the auction settings table of a
 * contract notice view. The first row holds a label and a read-only Yes/No radio group about
 * bidders viewing their own submitted values. The second row is about bidders viewing their
 * ranking position. Each initializer creates its element only while the backing field is null,
 * sets its parent, then calls the initializers for its children and adds the results, so the tree
 * is built top-down from the row initializers. Both rows share one visibility rule that is read
 * from the model when it is evaluated, and the radio group is tied to the auction's model node in
 * both directions.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
        #endregion

        #region Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
        /// <summary>
        /// Root of the submitted-values row. It stays null until its initializer runs, and that
        /// null state is what the initializer tests so the row is built at most once.
        /// </summary>
        protected MVCViewTableRow _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow;
        #endregion

        #region Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        /// <summary>
        /// Label cell of the submitted-values row. The label initializer uses this field as the
        /// label's ParentElement, so it must be assigned before that initializer runs.
        /// </summary>
        protected MVCViewTableCell _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell;
        #endregion

        #region Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel
        protected MVCViewLabel _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel;
        #endregion

        #region Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        protected MVCViewTableCell _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell;
        #endregion

        #region Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup
        /// <summary>
        /// Read-only radio group bound to the auction's submitted-values node. Its AssociatedLabel
        /// is copied from the label field at build time.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField;
        #endregion

        #region Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        /// <summary>
        /// Third cell of the submitted-values row. Its initializer gives it no child elements.
        /// </summary>
        protected MVCViewTableCell _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell;
        #endregion

        #region Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
        /// <summary>
        /// Root of the ranking-position row. It is built the same way as the submitted-values row
        /// and is shown under the same condition.
        /// </summary>
        protected MVCViewTableRow _trAllowEachBidderToViewTheirRankingPositionRow;
        #endregion

        #region Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        protected MVCViewTableCell _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell;
        #endregion

        #region Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        protected MVCViewTableCell _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell;
        #endregion

        #region Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        protected MVCViewTableCell _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell;
        #endregion

        #region Element Initializers

        /// <summary>
        /// Builds the submitted-values row once. A second call finds the field set and returns
        /// without adding cells again, so the cell list never gets duplicates. Every initializer
        /// here is virtual, so a derived controller can replace this step or any child step it
        /// calls.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement()
        {      
            if(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRow == null)
            {      
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.ProcessWillAllowAuction.Value.HasValue
                            && Model.ProcessWillAllowAuction.Value.Value 
                            && Model.Auction.Value.NumberOfRounds.Value > 0),
                    ParentElement = _tblAuctionSettingsTable,
            };                
       
        //---------------------------------- Columns ------------------------------------
        _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells = new MVCViewTableCellCollection();
        // Cells are built and added in label, field, validation order, which is also their column
        // order. The row field is already assigned at this point, so each cell's ParentElement
        // gets the row rather than null. The label cell must come before the field cell, because
        // the radio group initializer copies the label field into AssociatedLabel.
        InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement();
        _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell);
        InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement();
        _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell);
        InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement();
        _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell);
            }
	}

        /// <summary>
        /// Builds the label cell once, with CSS class Label, and fills its fresh child list with
        /// the label element.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement()
        {      
            if(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell == null)
            {      
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell",
                    CssClass = "Label",
                    ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow,
            };                
      
        //---------------------------------- Controls -----------------------------------
        _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // This must run before the Add below, which adds whatever the label field holds at that
        // moment.
        InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement();
        _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements.Add(_lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel);
            }
	}

        /// <summary>
        /// Builds the label once. Its constructor string is the same code that the radio group
        /// initializer stores as SentenceCode on the node identifier, so the two should be changed
        /// together.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement()
        {      
            // One wrapper instance supplies HelpText, Title and Text, so all three show the same
            // text. The same English text is repeated as the node identifier's Label in the radio
            // group initializer.
            StringValueWrapper AllowEachBidderToViewTheirCurrentSubmitedValuesLabelValueWrapper = new StringValueWrapper("Their own currently submitted values during auction round?");
            if(_lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel == null)
            {      
                // AssociatedElementId must equal the radio group's Id set in the field
                // initializer. Renaming one without the other breaks the link between the label
                // and its control.
                _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel")
                {
                    Controller = this,
                    Id = "lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel",
                    ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell,
                    HelpText = AllowEachBidderToViewTheirCurrentSubmitedValuesLabelValueWrapper,
                    Title = AllowEachBidderToViewTheirCurrentSubmitedValuesLabelValueWrapper,
                    Text = AllowEachBidderToViewTheirCurrentSubmitedValuesLabelValueWrapper,
                    AssociatedElementId = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField",
            };                
            // Runs only when Text is a StringFormatValueWrapper. Each of its values becomes an
            // object with an empty Name and the value's text, or an empty string when the value is
            // absent. The list is then serialized into the data-sentencevalues attribute. Example:
            // values "5" and an absent one give two entries whose Values are "5" and "".
            if (_lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Text is StringFormatValueWrapper)
            {
                List<object> _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel_combinedValues = new List<object>();
                StringFormatValueWrapper _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel_StringFormatValueWrapper = _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel_Value in _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel_StringFormatValueWrapper.Values)
                {
                    _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel_combinedValues.Add(new { Name = String.Empty, Value = _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel_Value.HasValue ? _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel_Value.Value : String.Empty });
                }
                _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Attributes["data-sentencevalues"] = _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel_combinedValues.SerializeToHtmlAttribute();
            }
            }
	}

        /// <summary>
        /// Builds the field cell once, with CSS class Field, and places the radio group in its
        /// fresh child list.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement()
        {      
            if(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell == null)
            {      
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell",
                    CssClass = "Field",
                    ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow,
            };                
      
        //---------------------------------- Controls -----------------------------------
        _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // This must run before the Add below, or the cell would receive a null radio group.
        InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement();
        _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.ChildElements.Add(_rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField);
            }
	}

        /// <summary>
        /// Builds the radio group once. IsEnabled false makes it a display of the stored choice
        /// rather than an editable input. Name and Id are the same string, and both the label's
        /// AssociatedElementId and the node identifier's Name refer to it.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement()
        {    
			StringValueWrapper AllowEachBidderToViewTheirCurrentSubmitedValuesFieldValueWrapper = new StringValueWrapper("");
            if(_rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField == null)
            {      
                // The constructor receives the false-text sentence code, the same code later
                // passed to the boolean item creator. ValueNode is a lambda, so the bound node is
                // looked up when the value is read, not during initialization.
                _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField",
                    Name = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField",
                    ValueNode = () => Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues,
                    IsEnabled = false,
                    ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell,
                    HelpText = AllowEachBidderToViewTheirCurrentSubmitedValuesFieldValueWrapper,
                    Title = AllowEachBidderToViewTheirCurrentSubmitedValuesFieldValueWrapper,
            };                
            // Relies on the label having been built earlier in the row sequence. If this
            // initializer is called on its own first, AssociatedLabel is set to null.
            _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField.AssociatedLabel = _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel;
            // Unlike ValueNode, this reads the model node immediately, so Model.Auction.Value must
            // be non-null whenever this runs. The creator gets the group, the node, the Yes and No
            // texts, and the true and false sentence codes.
            _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField,Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues, new StringValueWrapper("Yes"), new StringValueWrapper("No"), 
						"BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldTrueText","BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText");
            // Attaches an identifier only when the auction has a value and its node exists and is
            // enabled. The identifier carries the control name, the label text and the label's
            // sentence code, and it is stored on the model node, tying that node to this control.
            // Otherwise the node's NodeId is left untouched.
            if (Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues != null && Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.IsEnabled)
            {
                MVCViewElementNodeIdentifier _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldNodeID = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues);
                _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldNodeID.Name = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField";
                _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldNodeID.Label =  new StringValueWrapper("Their own currently submitted values during auction round?");
                _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldNodeID.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel");
                Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.NodeId = _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldNodeID;
            }
            }
	}

        /// <summary>
        /// Builds the validation cell once, with CSS class Validation. Unlike the other two cells,
        /// it gets no ChildElements collection here.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement()
        {      
            if(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell == null)
            {      
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell",
                    CssClass = "Validation",
                    ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow,
            };                
             }
	}

        /// <summary>
        /// Follows the same pattern as the submitted-values row: it is built once and parented to
        /// the auction settings table. It uses an identical visibility delegate, so the two rows
        /// are shown and hidden together.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowElement()
        {      
            if(_trAllowEachBidderToViewTheirRankingPositionRow == null)
            {      
                _trAllowEachBidderToViewTheirRankingPositionRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirRankingPositionRow",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.ProcessWillAllowAuction.Value.HasValue
                            && Model.ProcessWillAllowAuction.Value.Value 
                            && Model.Auction.Value.NumberOfRounds.Value > 0),
                    ParentElement = _tblAuctionSettingsTable,
            };                
       
        //---------------------------------- Columns ------------------------------------
        _trAllowEachBidderToViewTheirRankingPositionRow.Cells = new MVCViewTableCellCollection();
        // Adds the label, middle and validation cells in that order. Each Add uses the field that
        // the initializer just before it is expected to have set.
        InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionLabelCellElement();
        _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell);
        InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionCellElement();
        _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell);
        InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionValidationCellElement();
        _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell);
            }
	}
        #endregion
    }
}
