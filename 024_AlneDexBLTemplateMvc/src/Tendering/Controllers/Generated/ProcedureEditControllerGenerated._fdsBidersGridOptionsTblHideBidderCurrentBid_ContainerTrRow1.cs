/*
 * Builds, on demand, part of the procedure edit form's view tree as table rows, cells, a label and
 * yes/no radio groups, each held in a protected field and registered with the controller under a
 * string key. Each Initialize method builds its element only while its field is still null, so
 * repeated calls reuse the first instance. Parent methods store their own element in its field
 * before calling the child initializers. Each child reads that field as its ParentElement and is
 * then added to the parent's ChildElements or Cells in call order. The radio groups read their
 * values from Model.CurrentEAuctionRequest.
 */
#region Using directives

using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grid.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Private fields

        /// <remarks />
        protected MVCViewTableRow _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1;

        /// <remarks />
        protected MVCViewTableCell _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell2;

        /// <remarks />
        protected MVCViewRadioButtonGroup _rdbgHideBidderCurrentBid_Field;

        /// <remarks />
        protected MVCViewTableCell _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell3;

        /// <remarks />
        protected MVCViewTableRow _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1;

        /// <remarks />
        protected MVCViewTableCell _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1;

        /// <remarks />
        protected MVCViewLabel _lblOnlyAllowBidsBellowBest_Label;

        /// <remarks />
        protected MVCViewTableCell _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2;

        /// <remarks />
        protected MVCViewRadioButtonGroup _rdbgOnlyAllowBidsBellowBest_Field;

        /// <remarks />
        protected MVCViewTableCell _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell3;

        #endregion Private fields

        #region InitializeComponent

        /// <remarks />
        public virtual void InitializeHideBidderCurrentBid_FieldElement()
        {
            // The null check makes this idempotent: once the field is set, later calls do nothing
            // and the first radio group, with its bindings, stays in place.
            if (this._rdbgHideBidderCurrentBid_Field == null)
            {
                // A single wrapper instance is shared by HelpText and Title, so both always show
                // the same text.
                StringValueWrapper title = new StringValueWrapper("");

                // The key passed to the constructor is the same string later given as the
                // false-text key to the boolean item creator.
                var rdbgHideBidderCurrentBid_Field = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgHideBidderCurrentBid_FieldFalseText");
                rdbgHideBidderCurrentBid_Field.Controller = this;
                rdbgHideBidderCurrentBid_Field.Id = "rdbgHideBidderCurrentBid_Field";
                rdbgHideBidderCurrentBid_Field.Name = "rdbgHideBidderCurrentBid_Field";

                // The lambda is stored, not run, so the model is read whenever the group asks for
                // its value node rather than once here.
                rdbgHideBidderCurrentBid_Field.ValueNode = () => Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid;

                // The parent is read from the cell field at the moment this runs, so the caller
                // must have built and stored that cell first for the link to be set.
                rdbgHideBidderCurrentBid_Field.ParentElement = _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell2;

                rdbgHideBidderCurrentBid_Field.HelpText = title;
                rdbgHideBidderCurrentBid_Field.Title = title;
                // The field is assigned before the item creator is built so the creator below
                // receives the finished group through the field.
                this._rdbgHideBidderCurrentBid_Field = rdbgHideBidderCurrentBid_Field;
                // Unlike ValueNode, this reads the model value immediately and hands it to the
                // creator with "Yes" and "No" captions, the true-text key first and the false-text
                // key second.
                _rdbgHideBidderCurrentBid_Field.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgHideBidderCurrentBid_Field, this.Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgHideBidderCurrentBid_FieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgHideBidderCurrentBid_FieldFalseText");
                // The node identifier is attached only when a request exists, its
                // HideBidderCurrentBid node is non-null and that node is enabled; otherwise the
                // node keeps whatever NodeId it already had.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid != null && Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid.IsEnabled)
                {
                    // The node is cast to INode because the identifier is built from the
                    // tree-model node interface.
                    var nodeId_rdbgHideBidderCurrentBid_Field = new MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid);
                    nodeId_rdbgHideBidderCurrentBid_Field.Name = "rdbgHideBidderCurrentBid_Field";
                    // Writing NodeId back onto the model node links that node to the view element
                    // named "rdbgHideBidderCurrentBid_Field", matching the Id and Name set above.
                    Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid.NodeId = nodeId_rdbgHideBidderCurrentBid_Field;
                }
                // The registration key differs from the element Id, so code that looks the element
                // up must use this key.
                this.AddViewElementInstance("HideBidderCurrentBid_Field", this._rdbgHideBidderCurrentBid_Field);
            }
        }

        /// <remarks />
        public virtual void InitializeBidersGridOptionsHideBidderCurrentBid_ContainerRow1Cell3Element()
        {
            // Builds the third cell of the hide-bidder row once; it has no children of its own
            // here.
            if (this._fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell3 == null)
            {
                var fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell3 = new MVCViewTableCell();
                fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell3.Controller = this;
                fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell3.Id = "fdsBidersGridOptions_tblHideBidderCurrentBid_Container_trRow1_tdCell3";
                // The "Validation" class is on the third cell, while the label and field cells of
                // the sibling row use "Label" and "Field".
                fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell3.CssClass = "Validation";
                // The row field must already be set by the row initializer, or this cell gets
                // whatever the field holds at call time.
                fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell3.ParentElement = _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1;
                this._fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell3 = fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell3;
                this.AddViewElementInstance("BidersGridOptionsHideBidderCurrentBid_ContainerRow1Cell3", this._fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell3);
            }
        }

        /// <remarks />
        public virtual void InitializeBidersGridOptionsOnlyAllowBidsBellowBest_ContainerElement()
        {
            // Builds the table that holds the single row for the "bids below best" option and
            // attaches it under the grid options element.
            if (this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container == null)
            {
                var fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container = new MVCViewTable();
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container.Controller = this;
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container.Id = "fdsBidersGridOptions_tblOnlyAllowBidsBellowBest_Container";
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container.CssClass = "Form";
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container.ParentElement = _fdsBidersGridOptions;
                // Storing the table before building its row matters: the row initializer reads
                // this field as its ParentElement.
                this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container = fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container;

                // The collection is created before the row initializer runs and before Add, so the
                // row can be added directly after it is built.
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Adds the field after building the row, so a row already built by an earlier call
                // is reused rather than rebuilt.
                InitializeBidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1Element();
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container.ChildElements.Add(this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1);

                this.AddViewElementInstance("BidersGridOptionsOnlyAllowBidsBellowBest_Container", this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container);
            }
        }

        /// <remarks />
        public virtual void InitializeBidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1Element()
        {
            // Builds the row and its three cells in a fixed order: label cell, field cell, then
            // third cell.
            if (this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1 == null)
            {
                var fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1 = new MVCViewTableRow();
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1.Controller = this;
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1.Id = "fdsBidersGridOptions_tblOnlyAllowBidsBellowBest_Container_trRow1";

                // Visibility is wrapped in a delegate, so it follows the model node's IsVisible
                // each time it is read and is not fixed when the row is built.
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest.IsVisible);
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1.ParentElement = _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container;
                // Assigned before the cell initializers so each cell can read this row as its
                // parent.
                this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1 = fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1;

                // The order of the Add calls below sets the column order of the cells in the row.
                _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeBidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1Cell1Element();
                _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1.Cells.Add(_fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1);

                InitializeBidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1Cell2Element();
                _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1.Cells.Add(_fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2);

                InitializeBidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1Cell3Element();
                _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1.Cells.Add(_fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell3);

                // The row is registered only after all three cells are attached, so a lookup by
                // this key finds a complete row.
                this.AddViewElementInstance("BidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1", this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1);
            }
        }

        /// <remarks />
        public virtual void InitializeBidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1Cell1Element()
        {
            // Builds the label cell and, through the label initializer, the label it contains.
            if (this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1 == null)
            {
                var fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1 = new MVCViewTableCell();
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1.Controller = this;
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1.Id = "fdsBidersGridOptions_tblOnlyAllowBidsBellowBest_Container_trRow1_tdCell1";
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1.CssClass = "Label";
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1.ParentElement = _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1;
                // The cell is stored before the label is built because the label takes this field
                // as its ParentElement.
                this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1 = fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1;

                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOnlyAllowBidsBellowBest_LabelElement();
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1.ChildElements.Add(this._lblOnlyAllowBidsBellowBest_Label);

                this.AddViewElementInstance("BidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1Cell1", this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1);
            }
        }

        /// <remarks />
        public virtual void InitializeOnlyAllowBidsBellowBest_LabelElement()
        {
            // Builds the caption label for the "bids below best" option once.
            if (this._lblOnlyAllowBidsBellowBest_Label == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // caption.
                StringValueWrapper onlyAllowBidsBellowBest_Label_Text = new StringValueWrapper("Allow Bids below best");
                var lblOnlyAllowBidsBellowBest_Label = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblOnlyAllowBidsBellowBest_Label");
                lblOnlyAllowBidsBellowBest_Label.Controller = this;
                lblOnlyAllowBidsBellowBest_Label.Id = "lblOnlyAllowBidsBellowBest_Label";
                lblOnlyAllowBidsBellowBest_Label.ParentElement = _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell1;
                lblOnlyAllowBidsBellowBest_Label.HelpText = onlyAllowBidsBellowBest_Label_Text;
                lblOnlyAllowBidsBellowBest_Label.Title = onlyAllowBidsBellowBest_Label_Text;
                lblOnlyAllowBidsBellowBest_Label.Text = onlyAllowBidsBellowBest_Label_Text;
                this._lblOnlyAllowBidsBellowBest_Label = lblOnlyAllowBidsBellowBest_Label;

                // The sentence data is added only when Text is a StringFormatValueWrapper, so a
                // label with plain text gets no data-sentencevalues attribute.
                if (_lblOnlyAllowBidsBellowBest_Label.Text is StringFormatValueWrapper)
                {
                    List<object> onlyAllowBidsBellowBest_Label_DataSentenceValues = new List<object>();
                    var sentenceFormat = _lblOnlyAllowBidsBellowBest_Label.Text as StringFormatValueWrapper;
                    // One entry is produced per format value, in the same order as the values.
                    foreach (var valueWrapper in sentenceFormat.Values)
                    {
                        // Each entry pairs an empty localization key with the value or, when the
                        // wrapper has none, an empty string; values "5" and an unset one give
                        // sentenceValue "5" then "".
                        onlyAllowBidsBellowBest_Label_DataSentenceValues.Add(new { localizationKey = string.Empty, sentenceValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
				
                    // The list is serialized as JSON for an HTML attribute, which puts the
                    // sentence values in the rendered markup.
                    _lblOnlyAllowBidsBellowBest_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(onlyAllowBidsBellowBest_Label_DataSentenceValues);
                }

                this.AddViewElementInstance("OnlyAllowBidsBellowBest_Label", this._lblOnlyAllowBidsBellowBest_Label);
            }
        }

        /// <remarks />
        public virtual void InitializeBidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1Cell2Element()
        {
            // Builds the field cell and, through the field initializer, the radio group for the
            // option.
            if (this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2 == null)
            {
                var fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2 = new MVCViewTableCell();
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2.Controller = this;
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2.Id = "fdsBidersGridOptions_tblOnlyAllowBidsBellowBest_Container_trRow1_tdCell2";
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2.CssClass = "Field";
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2.ParentElement = _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1;
                this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2 = fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2;

                // The collection exists before the field initializer runs, so its result can be
                // added right after.
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOnlyAllowBidsBellowBest_FieldElement();
                fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2.ChildElements.Add(this._rdbgOnlyAllowBidsBellowBest_Field);

                // The cell is registered last, after its radio group is attached.
                this.AddViewElementInstance("BidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1Cell2", this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2);
            }
        }

        #endregion InitializeComponent
    }
}
