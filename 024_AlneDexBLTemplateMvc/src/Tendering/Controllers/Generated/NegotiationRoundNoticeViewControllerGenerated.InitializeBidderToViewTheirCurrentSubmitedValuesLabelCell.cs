/*
 * Lazily builds part of a read-only auction-settings view tree: the label, field and validation
 * cells of the "current submitted values" row, and the start of the "ranking position" row. Each
 * Initialize method first checks whether its backing field is null, so it does its work once. When
 * it does, it creates the element, sets Controller, Id and ParentElement, and stores it in the
 * field. Container methods create their collection, call each child initializer and then add the
 * stored child. Parents must be stored before children are built, because each child copies its
 * parent field's value when it is created.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;

    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
    {
        /// <summary>
        /// Builds the label cell of the current-submitted-values row.
        /// _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow should already be set before this
        /// runs, because ParentElement takes that field's value at this moment.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement()
        {
            if (_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell == null)
            {
                // so is only another reference to this, so assigning through it sets this
                // instance's own field.
                NegotiationRoundNoticeViewControllerGenerated so = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                temp.Controller = this;
                temp.Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell";
                temp.CssClass = "Label";
                temp.ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow;
                // The cell is stored before the label initializer runs because that initializer
                // reads this field as the label's ParentElement; if the order were swapped, the
                // label would get a null parent.
                so._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell = temp;
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement();
                // If the label already existed, the call above does nothing and the existing label
                // is added here; the outer null guard means this Add runs only once per created
                // cell.
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements.Add(_lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel);
            }
        }
        /// <summary>
        /// Creates the row's label, whose Text, Title and HelpText all come from one string
        /// wrapper.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement()
        {
            if (_lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Their own currently submitted values during auction round?");
                NegotiationRoundNoticeViewControllerGenerated so = this;
                // The constructor key is the same dotted string the field initializer later puts
                // in the model node's SentenceCode.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel");
                temp.Controller = this;
                temp.Id = "lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel";
                temp.ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell;
                temp.HelpText = label;
                temp.Title = label;
                temp.Text = label;
                // This id equals the radio group's Id set in
                // InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement, which
                // links label and field by id.
                temp.AssociatedElementId = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField";
                so._lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel = temp;
                // When Text is a format wrapper, its values are turned into one entry per value,
                // each with an empty Key, and stored as JSON in a data attribute. For example, a
                // value "A" and a value with HasValue false give entries with Values "A" and an
                // empty string.
                if (_lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (_lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in format.Values)
                    {
                        // A wrapper with no value contributes an empty string, so the list keeps
                        // the same count and order as format.Values.
                        sentenceValues.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds the field cell of the same row, with CssClass "Field" and the same parent row.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement()
        {
            if (_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell == null)
            {
                NegotiationRoundNoticeViewControllerGenerated so = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                temp.Controller = this;
                temp.Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell";
                temp.CssClass = "Field";
                temp.ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow;
                // Stored before the field initializer runs, since the radio group reads this field
                // as its ParentElement.
                so._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell = temp;
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement();
                _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.ChildElements.Add(_rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField);
            }
        }
        /// <summary>
        /// Creates a disabled yes/no radio group bound to the auction's
        /// AllowEachBidderToViewTheirCurrentSubmitedValues node, and registers a node id on that
        /// node.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement()
        {
            if (_rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField == null)
            {
                // helpText is shared by HelpText and Title, so both show the same value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                NegotiationRoundNoticeViewControllerGenerated so = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText");
                temp.Controller = this;
                temp.Id = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField";
                temp.Name = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField";
                // ValueNode is a lambda, so the model is read each time it is invoked rather than
                // now; ItemCreator below reads the node immediately instead.
                temp.ValueNode = () => base.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues;
                // Created with IsEnabled false, so the group starts out disabled.
                temp.IsEnabled = false;
                temp.ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell;
                temp.HelpText = helpText;
                temp.Title = helpText;
                so._rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField = temp;
                // The label field is read at this moment. In the row's order, the label cell and
                // its label are built before the field cell, so the label is normally set here. If
                // this method is called first, AssociatedLabel is null.
                _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField.AssociatedLabel = _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel;
                // The boolean creator receives the group, the model node as it is now, "Yes" and
                // "No" display wrappers, and one key each for the true text and the false text.
                _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField, base.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText");
                // A node id is attached only when Auction has a value, the node is not null, and
                // the node's IsEnabled is true. Otherwise the node's NodeId is left as it was.
                if ((base.Model.Auction.HasValue && !object.ReferenceEquals(base.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues, null)) &&
                base.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.IsEnabled)
                {
                    // The node id's Name matches the radio group's Id and Name, and its Label and
                    // SentenceCode repeat the label's text and constructor key. This lets the
                    // model node be traced back to this field and label.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues);
                    viewNodeId.Name = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField";
                    viewNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Their own currently submitted values during auction round?");
                    viewNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel");
                    base.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.NodeId = viewNodeId;
                }
            }
        }
        /// <summary>
        /// Builds the validation cell with CssClass "Validation". Unlike the label and field cells,
        /// it gets no ChildElements collection here and has no child added.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement()
        {
            if (_trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell == null)
            {
                NegotiationRoundNoticeViewControllerGenerated so = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                temp.Controller = this;
                temp.Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell";
                temp.CssClass = "Validation";
                temp.ParentElement = _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow;
                so._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell = temp;
            }
        }
        /// <summary>
        /// Builds the ranking-position row under the auction settings table and fills it with three
        /// cells.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowElement()
        {
            if (_trAllowEachBidderToViewTheirRankingPositionRow == null)
            {
                NegotiationRoundNoticeViewControllerGenerated so = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                temp.Controller = this;
                temp.Id = "trAllowEachBidderToViewTheirRankingPositionRow";
                // IsVisible is a delegate wrapper, so it is evaluated when read. Because
                // ProcessWillAllowAuction.Value is compared with true, a null value hides the row
                // just as false does.
                temp.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (base.Model.ProcessWillAllowAuction.Value == true); });
                // _tblAuctionSettingsTable should already be set, since its current value becomes
                // the row's parent.
                temp.ParentElement = _tblAuctionSettingsTable;
                // The row is stored before its cells are built because each cell initializer reads
                // this field as its ParentElement.
                so._trAllowEachBidderToViewTheirRankingPositionRow = temp;
                // The Cells collection is created first. The three initializer-and-Add pairs then
                // fix the column order as label, value cell, validation cell.
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionLabelCellElement();
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell);
                InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionCellElement();
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell);
                InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionValidationCellElement();
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell);
            }
        }
        /// <summary>
        /// Builds the ranking row's label cell with CssClass "Label", following the same pattern as
        /// the current-submitted-values label cell.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionLabelCellElement()
        {
            if (_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell == null)
            {
                NegotiationRoundNoticeViewControllerGenerated so = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                temp.Controller = this;
                temp.Id = "trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRankingPositionLabelCell";
                temp.CssClass = "Label";
                temp.ParentElement = _trAllowEachBidderToViewTheirRankingPositionRow;
                // Stored before the label initializer runs because the label reads this field as
                // its ParentElement.
                so._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell = temp;
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAllowEachBidderToViewTheirRankingPositionLabelElement();
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell.ChildElements.Add(_lblAllowEachBidderToViewTheirRankingPositionLabel);
            }
        }
        /// <summary>
        /// Creates the ranking row's label. Its AssociatedElementId points at
        /// rdbgAllowEachBidderToViewTheirRankingPositionField, so it links to that field's id.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionLabelElement()
        {
            if (_lblAllowEachBidderToViewTheirRankingPositionLabel == null)
            {
                // As in the other label, one wrapper is shared by HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Their current ranking position in the auction round?");
                NegotiationRoundNoticeViewControllerGenerated so = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewTheirRankingPositionLabel");
                temp.Controller = this;
                temp.Id = "lblAllowEachBidderToViewTheirRankingPositionLabel";
                temp.ParentElement = _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell;
                temp.HelpText = label;
                temp.Title = label;
                temp.Text = label;
                temp.AssociatedElementId = "rdbgAllowEachBidderToViewTheirRankingPositionField";
                so._lblAllowEachBidderToViewTheirRankingPositionLabel = temp;
                // Same step as for the other label: a format-wrapper Text gives one entry per
                // value, each with an empty Key and the value or an empty string. The list is then
                // serialized into the data-sentencevalues attribute.
                if (_lblAllowEachBidderToViewTheirRankingPositionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (_lblAllowEachBidderToViewTheirRankingPositionLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in format.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _lblAllowEachBidderToViewTheirRankingPositionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    }
}
