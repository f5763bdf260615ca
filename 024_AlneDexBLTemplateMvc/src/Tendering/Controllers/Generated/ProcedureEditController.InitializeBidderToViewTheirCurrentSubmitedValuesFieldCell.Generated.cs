/*
 * Builds, on demand, the view elements for two rows of the more-auction-settings table on the
 * procedure edit page: the field and validation cells of the current-submitted-values row, and the
 * ranking-position row together with its label cell, label and field cell. Each Initialize method
 * creates its element only when the backing field is still null. It sets Controller and
 * ParentElement, fills any child collection by calling each child's initializer and then adding
 * that child's field, and hands the element to AddViewElementInstance with a key. Parents are
 * assigned to their fields before their children are initialized, which is how each child reads a
 * non-null parent for its ParentElement.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated
        : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Creates the "Field" cell of the current-submitted-values row, whose only child is the
        /// radio button group. The null guard makes later calls do nothing, so every caller shares
        /// the one cell instance.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement()
        {
            if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell == null)
            {
                // ParentElement copies whatever the row field holds right now. If this runs before
                // the row has been initialized, the cell keeps a null parent even after the row is
                // created.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell = new MVCViewTableCell(
                    null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow
                };

                // A fresh collection is needed before the Add below, because the cell is
                // constructed without one here.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The group's initializer runs after the cell field is assigned, so the group
                // picks up this cell as its ParentElement. If the group was created earlier, the
                // call skips and the existing instance, with its earlier parent, is added instead.
                this.InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement();
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell
                    .ChildElements
                        .Add(this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField);

                // The key is produced by nameof from a property name, so renaming that property
                // changes the registered key string.
                this.AddViewElementInstance(
                    nameof(this.MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell),
                    this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell);
            }
        }

        /// <summary>
        /// Creates the radio button group bound to the
        /// AllowEachBidderToViewTheirCurrentSubmitedValues node of the auction model, supplies
        /// Yes/No items through a boolean item creator, and stamps a node identifier on the model
        /// node when that node is usable.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement()
        {
            if (this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField == null)
            {
                // The same empty wrapper instance is shared by HelpText and Title below.
                StringValueWrapper currentStringEmptyWrapper = new StringValueWrapper(
                    value: string.Empty);

                this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField = new MVCViewRadioButtonGroup(
                    "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField",
                    Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField",
                    ValueNode = () => this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues,
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell,
                    HelpText = currentStringEmptyWrapper,
                    Title = currentStringEmptyWrapper
                };
                
                // This copies the label field's current value, so if the label has not been
                // initialized yet the group gets a null AssociatedLabel.
                this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField.AssociatedLabel = this._lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel;
                // Unlike the ValueNode lambda above, which reads the model node each time it is
                // invoked, node is read from Model.Auction.Value once, here. The creator receives
                // the group itself plus "Yes"/"No" texts and the true/false sentence codes.
                this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    group: this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField,
                    node: this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues,
                    trueText: new StringValueWrapper("Yes"),
                    falseText: new StringValueWrapper("No"),
                    trueSentenceCode: "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldTrueText",
                    falseSentenceCode: "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText");

                // All three tests must pass, left to right with short-circuiting: the auction must
                // have a value, the node must not be null, and the node must be enabled.
                // ReferenceEquals tests for null without going through any overloaded equality
                // operator.
                if (this.Model.Auction.HasValue &&
                        !object.ReferenceEquals(this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues, null) &&
                        this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.IsEnabled)
                {
                    // The identifier repeats the group's Name, so the model node and the rendered
                    // group share that name. It also carries the question text and the label's
                    // sentence code.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(
                        node: this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues)
                    {
                        Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField",
                        Label = new StringValueWrapper(value: "Their own currently submitted values during auction round?"),
                        SentenceCode = new StringValueWrapper(value: "BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel")
                    };
                    
                    // Only a present, enabled node gets a NodeId here. A disabled node keeps
                    // whatever NodeId it already had.
                    this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.NodeId = nodeIdentifier;
                }

                // The group is passed to AddViewElementInstance last, after its label, item
                // creator and the node identifier have been set.
                this.AddViewElementInstance(
                    nameof(this.MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField),
                    this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField);
            }
        }

        /// <summary>
        /// Creates the "Validation" cell of the current-submitted-values row. Unlike the field
        /// cell, it receives no ChildElements collection and no children here.
        /// </summary>
        public virtual void
            InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement()
        {

            if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell == null)
            {
                // The parent is again read from the row field at this moment, so the row should be
                // initialized first.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell = new MVCViewTableCell(
                    null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell",
                    CssClass = "Validation",
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow
                };

                // The key comes from nameof, matching the pattern used for the field cell.
                this.AddViewElementInstance(
                    nameof(this.MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell),
                    this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell);
            }
        }

        /// <summary>
        /// Creates the ranking-position row and its three cells, then passes the row to
        /// AddViewElementInstance. The row is added to the table's row collection only by whatever
        /// code adds it there.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowElement()
        {
            if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow == null)
            {
                // IsVisible wraps a delegate, so the node's IsVisible is read when the wrapper is
                // evaluated rather than at initialization. Its ParentElement is whatever the table
                // field holds now.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow = new MVCViewTableRow(
                    null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: () => this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.IsVisible),
                    ParentElement = this._tblMoreAuctionSettingsTable
                };

                // The order of the Add calls below fixes the cell order: label first, then field,
                // then validation.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow.Cells = new MVCViewTableCellCollection();

                // The row field was assigned above, so each cell initializer finds the row and
                // sets it as ParentElement. Each initializer must run before its Add so that the
                // cell field is not null when added.
                this.InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCellElement();
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow
                    .Cells
                        .Add(this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell);

                this.InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCellElement();
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow
                    .Cells
                        .Add(this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell);

                this.InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCellElement();
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow
                    .Cells
                        .Add(this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell);

                // Here the key is a string literal, not nameof, so a property rename does not
                // update it.
                this.AddViewElementInstance(
                    "MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow",
                    this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow);
            }
        }

        /// <summary>
        /// Creates the "Label" cell of the ranking-position row, holding the row's label as its
        /// only child.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCellElement()
        {
            if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell == null)
            {
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell = new MVCViewTableCell(
                    null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow
                };

                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label initializer runs after this cell field is set, so the label takes this
                // cell as its parent.
                this.InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelElement();
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell
                    .ChildElements
                        .Add(this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel);

                // Registered under a literal key made of the row name followed by the cell name.
                this.AddViewElementInstance(
                    "MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell",
                    this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell);

            }
        }

        /// <summary>
        /// Creates the label for the ranking-position question. If its Text is a format wrapper,
        /// the label also gets a data-sentencevalues attribute listing the substitution values.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelElement()
        {
            if (this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel == null)
            {   StringValueWrapper stringEmptyWrapper = new StringValueWrapper("Their current ranking position in the auction round?");
                // The local named stringEmptyWrapper holds the question text, not an empty string.
                // One instance is used for HelpText, Title and Text. AssociatedElementId is the Id
                // string of the radio group this label points at.
                this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel = new MVCViewLabel(
                    "BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel")
                {
                    Controller = this,
                    Id = "lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel",
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell,
                    HelpText = stringEmptyWrapper,
                    Title = stringEmptyWrapper,
                    Text = stringEmptyWrapper,
                    AssociatedElementId = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField"
                };

                // The branch runs only when the runtime type of Text is StringFormatValueWrapper
                // or a type derived from it. The as cast below therefore cannot yield null inside
                // the branch.
                if (this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel.Text is StringFormatValueWrapper)
                {
                    List<object> formatSubstitutions = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel.Text as StringFormatValueWrapper;

                    // Each format value becomes an object with an empty code and the value's text,
                    // or an empty string when HasValue is false. For example, values "5" and one
                    // without a value give {code:"",value:"5"} and {code:"",value:""}, in the same
                    // order.
                    foreach (IValueWrapper<string> formatValueieat in stringFormatValueWrapper.Values)
                    {
                        formatSubstitutions.Add(new { code = string.Empty, value = formatValueieat.HasValue ? formatValueieat.Value : string.Empty });
                    }

                    // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute
                    // string. Any earlier value of data-sentencevalues is overwritten by the
                    // indexer.
                    this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSubstitutions);
                }

                // The label is registered after the optional attribute is set, so the registered
                // instance already carries it.
                this.AddViewElementInstance(
                    "MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel",
                    this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel);
            }
        }

        /// <summary>
        /// Creates the "Field" cell of the ranking-position row, holding that row's radio button
        /// group as its only child.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCellElement()
        {
            if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell == null)
            {
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell = new MVCViewTableCell(
                    null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell",
                    CssClass = "Field",
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow
                };

                // A new collection is required before the Add below, since the cell is built
                // without one.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The field initializer runs after this cell is assigned, so the group it creates
                // can use this cell as its parent. If the group already exists, the existing
                // instance is added unchanged.
                this.InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldElement();
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell
                    .ChildElements
                        .Add(this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField);

                // Registered under a literal key, so renaming the related property leaves this key
                // as it is.
                this.AddViewElementInstance(
                    "MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell",
                    this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell);
            }
        }
    }
}
