/*
 * Builds, on first request, the view elements for part of an auction settings table on the
 * opportunity detail page: one info label and two table rows whose cells hold a label, a field and
 * a validation slot. Each Initialize method checks its backing field for null, creates the element
 * only once, and gives it the controller, an Id and a parent. Container methods call their child
 * initializers in a set order and add each result, so a parent's field is already assigned when a
 * child reads it as ParentElement. Labels whose text is a format wrapper also get a JSON
 * data-sentencevalues attribute. Both rows hang under _tblAuctionSettingsTable and are shown only
 * while the auction has more than zero rounds.
 */
using System.Collections.Generic;
using System.Web;
using System.ServiceModel;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using System.Xml.XPath;
using System.Web.Mvc;
using System.Web.Mvc.Html;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        #region UI Element Fields
        #region trAllowInfoRow
        #endregion trAllowInfoRow
        #region trAllowEachBidderToViewTheirCurrentSubmitedValuesRow
        #endregion trAllowEachBidderToViewTheirCurrentSubmitedValuesRow
        #region trAllowEachBidderToViewTheirRankingPositionRow
        #endregion trAllowEachBidderToViewTheirRankingPositionRow
        #endregion UI Element Fields

        #region UI Element Methods
        #region trAllowInfoRow

        /// <summary>
        /// Creates the info label once and leaves it unchanged on later calls. ParentElement takes
        /// whatever _trAllowInfoRowTdAllowInfoLabelCell holds at call time, so that cell has to be
        /// created first or the label gets a null parent.
        /// </summary>
        public virtual void InitializeAllowInfoLabelElement()
        {
            if (_lblAllowInfoLabel == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same sentence.
                StringValueWrapper allowInfoLabelHelp = new StringValueWrapper("Allow each bidder to know...");

                _lblAllowInfoLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAllowInfoLabel")
                {
                    Controller = this,
                    Id = "lblAllowInfoLabel",
                    ParentElement = _trAllowInfoRowTdAllowInfoLabelCell,
                    HelpText = allowInfoLabelHelp,
                    Title = allowInfoLabelHelp,
                    Text = allowInfoLabelHelp,
                };
                // The as cast yields null unless the label's Text wrapper is a
                // StringFormatValueWrapper; in the null case no sentence values are attached.
                var className = _lblAllowInfoLabel.Text as StringFormatValueWrapper;
                if(className != null)
                    {
                        List<object> SentenceValues = new List<object>();
                        // Each format value becomes an object with an empty
                        // PreviousTranslationText; a value without HasValue becomes an empty
                        // string, so values "5" and an empty one give Value "5" and Value "".
                        foreach (var item in className.Values)
                        {
                        SentenceValues.Add(new {
                            PreviousTranslationText = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The list is serialized for an HTML attribute and stored under
                    // data-sentencevalues, replacing any value already at that key.
                    _lblAllowInfoLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValues);
                }
            }
        }
        #endregion trAllowInfoRow

        #region trAllowEachBidderToViewTheirCurrentSubmitedValuesRow
        /// <summary>
        /// Builds the row for the submitted-values setting once, then creates its three cells in
        /// order and adds each to the row's Cells.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement()
        {
            if (_trAllowEachBidderToViewTheirCurrentSubmitedValuesRow == null)
            {
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.Auction.Value.NumberOfRounds.Value > 0),
                    ParentElement = _tblAuctionSettingsTable,
                };
                // The collection must exist before the Add calls below, and the row field is
                // already assigned, so each cell initializer sees this row as its parent.
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells = new MVCViewTableCellCollection();

                // Call order sets the column order: label cell, then field cell, then validation
                // cell.
                InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement();
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell);

                InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement();
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell);

                InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement();
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell);
            }
        }
        #region trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.tdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell

        /// <summary>
        /// Creates the label cell with CSS class Label, then the label inside it; the cell field is
        /// assigned before the label initializer runs, so the label gets this cell as its parent.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement()
        {
            if (_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell == null)
            {
                // The Id joins the row Id and the cell name with an underscore, which keeps it
                // distinct from the same cell name in other rows.
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell",
                    CssClass = "Label",
                    ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow,
                };

                // ChildElements is created here because the Add below needs a collection to add
                // the label to.
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement();
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements.Add(_lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel);

            }
        }
        #endregion trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.tdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell

        #region trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.tdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel

        /// <summary>
        /// Creates the submitted-values label once, with the same sentence for help, title and
        /// text.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement()
        {
            if (_lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel == null)
            {
                StringValueWrapper allowEachBidderToViewTheirCurrentSubmitedValuesLabelHelp = new StringValueWrapper("Their own currently submitted values during auction round?");

                // This key string is reused as the SentenceCode of the node identifier set in the
                // field initializer.
                _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel")
                {
                    Controller = this,
                    Id = "lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel",
                    ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell,
                    HelpText = allowEachBidderToViewTheirCurrentSubmitedValuesLabelHelp,
                    Title = allowEachBidderToViewTheirCurrentSubmitedValuesLabelHelp,
                    Text = allowEachBidderToViewTheirCurrentSubmitedValuesLabelHelp,
                    AssociatedElementId = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField",
                };
                // Same sentence-values step as the info label: it runs only when the Text wrapper
                // is a StringFormatValueWrapper.
                var className = _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Text as StringFormatValueWrapper;
                if(className != null)
                    {
                        List<object> SentenceValues = new List<object>();
                        foreach (var item in className.Values)
                        {
                        SentenceValues.Add(new {
                            PreviousTranslationText = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValues);
                }
            }
        }
        #endregion trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.tdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel

        #region trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.tdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell

        /// <summary>
        /// Creates the field cell with CSS class Field and puts the radio button group in it; the
        /// cell is assigned before the group initializer reads it as parent.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement()
        {
            if (_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell == null)
            {
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell",
                    CssClass = "Field",
                    ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow,
                };

                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement();
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.ChildElements.Add(_rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField);

            }
        }
        #endregion trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.tdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell

        #region trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.tdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField

        /// <summary>
        /// Creates the radio button group for the submitted-values setting once, then sets its
        /// label link, its yes/no item creator and, when the node allows it, the node's identifier.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement()
        {
            if (_rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField == null)
            {
                StringValueWrapper allowEachBidderToViewTheirCurrentSubmitedValuesFieldHelp = new StringValueWrapper("");

                // The constructor gets the FalseText key, the same string passed as
                // localeIdFalseText to the item creator below.
                _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField",
                    Name = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField",
                    ValueNode = () => Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues,
                    IsEnabled = false,
                    ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell,
                    HelpText = allowEachBidderToViewTheirCurrentSubmitedValuesFieldHelp,
                    Title = allowEachBidderToViewTheirCurrentSubmitedValuesFieldHelp,
                };
                // The label field is only non-null if the label initializer has already run; in
                // the row's order the label cell is built before the field cell, so it is set on
                // that path.
                _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField.AssociatedLabel = _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel;
                // Unlike ValueNode, the model node is read at this point and handed to the creator
                // along with Yes and No texts and a locale key for each.
                _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField,
                    Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues,
                    new StringValueWrapper("Yes"),
                    new StringValueWrapper("No"),
                    localeIdTrueText: "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldTrueText",
                    localeIdFalseText: "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText"
                );
                // NodeId is assigned only when the auction has a value, the node is non-null and
                // the node is enabled; otherwise the node keeps whatever identifier it had.
                if (Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues != null && Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.IsEnabled)
                {
                    // The identifier carries the same name as the group, the label's sentence and
                    // the label's key, so the node can be matched to this field and its label.
                    var allowEachBidderToViewTheirCurrentSubmitedValuesFieldNodeId = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues)
                    {
                        Name = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField",
                        Label = new StringValueWrapper("Their own currently submitted values during auction round?"),
                        SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel"),
                    };
                    Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.NodeId = allowEachBidderToViewTheirCurrentSubmitedValuesFieldNodeId;
                }
            }
        }
        #endregion trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.tdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField

        #region trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.tdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell

        /// <summary>
        /// Creates the validation cell with CSS class Validation; no ChildElements collection is
        /// made here, so the cell starts with no child list.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement()
        {
            if (_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell == null)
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
        #endregion trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.tdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell
        #endregion trAllowEachBidderToViewTheirCurrentSubmitedValuesRow

        #region trAllowEachBidderToViewTheirRankingPositionRow
        /// <summary>
        /// Builds the ranking-position row once, with the same visibility rule as the
        /// submitted-values row, so both rows show or hide together as the number of rounds
        /// changes.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowElement()
        {
            if (_trAllowEachBidderToViewTheirRankingPositionRow == null)
            {
                _trAllowEachBidderToViewTheirRankingPositionRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirRankingPositionRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.Auction.Value.NumberOfRounds.Value > 0),
                    ParentElement = _tblAuctionSettingsTable,
                };
                // Cells must exist before the three Add calls; the row field is assigned first so
                // each cell initializer sees this row as its parent.
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells = new MVCViewTableCellCollection();

                // Call order again sets the columns: label cell, then the setting cell, then the
                // validation cell.
                InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionLabelCellElement();
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell);

                InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionCellElement();
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell);

                InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionValidationCellElement();
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell);
            }
        }
        #region trAllowEachBidderToViewTheirRankingPositionRow.tdAllowEachBidderToViewTheirRankingPositionLabelCell

        /// <summary>
        /// Creates the ranking-position label cell with CSS class Label, assigning the field before
        /// the label initializer so the label can use it as its parent.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionLabelCellElement()
        {
            if (_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell == null)
            {
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRankingPositionLabelCell",
                    CssClass = "Label",
                    ParentElement = _trAllowEachBidderToViewTheirRankingPositionRow,
                };

                // The child collection is created before adding the label; the Add then uses
                // whatever the label initializer left in
                // _lblAllowEachBidderToViewTheirRankingPositionLabel.
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAllowEachBidderToViewTheirRankingPositionLabelElement();
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell.ChildElements.Add(_lblAllowEachBidderToViewTheirRankingPositionLabel);

            }
        }
        #endregion trAllowEachBidderToViewTheirRankingPositionRow.tdAllowEachBidderToViewTheirRankingPositionLabelCell
        #endregion trAllowEachBidderToViewTheirRankingPositionRow
        #endregion UI Element Methods
    }
}
