/*
 * Builds, on first use, part of a contract detail view's element tree: the post consumption
 * obligation row's label, read-only yes/no radio group and validation cell, plus the start-date
 * row with its label, field and validation cells. Each Initialize method creates its element only
 * while the backing field is null, wires Controller, Id and ParentElement, and container methods
 * call their children's initializers before adding the resulting fields to ChildElements or Cells.
 * A child reads its parent field when it is constructed, so the parent must be assigned first.
 * Value elements bind to members of Model.ContractDetail.Value and, when that node is enabled,
 * stamp it with an identifier naming the element.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Utilities = Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        /// <summary>
        /// Initializes the _lblPostConsumptionObligationLabel element
        /// </summary>
        public virtual void InitializePostConsumptionObligationLabelElement()
        {
            // The null check makes repeated calls keep the first instance instead of rebuilding
            // the label.
            if (_lblPostConsumptionObligationLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var stringValueWrapper_po3oe8tf = new StringValueWrapper("Post Consumption Obligation");
                // ParentElement copies whatever _trPostConsumptionObligationRowTdCell1 holds right
                // now; if this runs before that cell is assigned, the label gets a null parent.
                _lblPostConsumptionObligationLabel = new MVCViewLabel(@"Community.Tendering.ContractDetailView.lblPostConsumptionObligationLabel") { Controller = this, Id = @"lblPostConsumptionObligationLabel", ParentElement = this._trPostConsumptionObligationRowTdCell1, HelpText = stringValueWrapper_po3oe8tf, Title = stringValueWrapper_po3oe8tf, Text = stringValueWrapper_po3oe8tf };
                // This branch runs only when Text is a StringFormatValueWrapper; it turns the
                // format's values into entries for a data attribute.
                if (_lblPostConsumptionObligationLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceList = new List<object>();
                    var stringFormatValueWrapper = _lblPostConsumptionObligationLabel.Text as StringFormatValueWrapper;

                    foreach (var iValueWrapper in stringFormatValueWrapper.Values)
                    {
                        // Each value becomes an entry with an empty link; a value without content
                        // yields an empty linkName, so values "A" and an empty one give
                        // [{link:"",linkName:"A"},{link:"",linkName:""}].
                        sentenceList.Add(new { link = "", linkName = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                    }

                    // The list is serialized for HTML attribute use and stored under
                    // data-sentencevalues on the label.
                    _lblPostConsumptionObligationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
            }
        }

        /// <summary>
        /// Initializes the _trPostConsumptionObligationRowTdCell2 element
        /// </summary>
        public virtual void InitializePostConsumptionObligationRowCell2Element()
        {
            if (_trPostConsumptionObligationRowTdCell2 == null)
            {
                // The cell is stored in its field before the child initializer runs, so the radio
                // group's ParentElement picks up this cell rather than null; ChildElements is
                // created here so the Add below has a collection to use.
                _trPostConsumptionObligationRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = @"trPostConsumptionObligationRow_tdCell2", CssClass = @"Field", ParentElement = this._trPostConsumptionObligationRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };
                InitializePostConsumptionObligationValueElement();
                // The field is added after the call, so it holds either the new group or one built
                // by an earlier call.
                _trPostConsumptionObligationRowTdCell2.ChildElements.Add(_rdbgPostConsumptionObligationValue);
            }
        }

        /// <summary>
        /// Initializes the _rdbgPostConsumptionObligationValue element
        /// </summary>
        public virtual void InitializePostConsumptionObligationValueElement()
        {

            if (_rdbgPostConsumptionObligationValue == null)
            {
                // An empty wrapper is shared by HelpText and Title.
                var stringValueWrapper_vf2tge5b = new StringValueWrapper("");
                // ValueNode is a delegate, so the bound node is read whenever the library invokes
                // it, not at construction; IsEnabled false keeps the group read-only.
                _rdbgPostConsumptionObligationValue = new MVCViewRadioButtonGroup(@"Community.Tendering.ContractDetailView.rdbgPostConsumptionObligationValueFalseText") { Controller = this, Id = @"rdbgPostConsumptionObligationValue", Name = @"rdbgPostConsumptionObligationValue", ValueNode = () => Model.ContractDetail.Value.PostConsumptionObligation, IsEnabled = false, ParentElement = this._trPostConsumptionObligationRowTdCell2, HelpText = stringValueWrapper_vf2tge5b, Title = stringValueWrapper_vf2tge5b };
                // Unlike ValueNode, the creator receives the PostConsumptionObligation node
                // evaluated now, so Model and ContractDetail.Value must already be available; it
                // supplies the Yes and No captions with their resource keys for the true and false
                // items.
                _rdbgPostConsumptionObligationValue.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgPostConsumptionObligationValue, Model.ContractDetail.Value.PostConsumptionObligation, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "Community.Tendering.ContractDetailView.rdbgPostConsumptionObligationValueTrueText", "Community.Tendering.ContractDetailView.rdbgPostConsumptionObligationValueFalseText");

                // The node is stamped only when ContractDetail has a value, the node is not null
                // and the node is enabled; otherwise its NodeId is left as it was.
                if (Model.ContractDetail.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.PostConsumptionObligation, null) && Model.ContractDetail.Value.PostConsumptionObligation.IsEnabled)
                {
                    // The identifier is built from the node through its INode interface and
                    // renamed to the group's Name, linking the model node to this element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier((INode)Model.ContractDetail.Value.PostConsumptionObligation);
                    nodeIdentifier.Name = "rdbgPostConsumptionObligationValue";
                    Model.ContractDetail.Value.PostConsumptionObligation.NodeId = nodeIdentifier;
                }


            }
        }

        /// <summary>
        /// Initializes the _trPostConsumptionObligationRowTdCell3 element
        /// </summary>
        public virtual void InitializePostConsumptionObligationRowCell3Element()
        {
            if (_trPostConsumptionObligationRowTdCell3 == null)
            {
                // This validation cell gets no ChildElements collection, so anything added to it
                // later would first need one.
                _trPostConsumptionObligationRowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = @"trPostConsumptionObligationRow_tdCell3", CssClass = @"Validation", ParentElement = this._trPostConsumptionObligationRow };
            }
        }

        /// <summary>
        /// Initializes the _trPostConsumptionObligationStartDateRow element
        /// </summary>
        public virtual void InitializePostConsumptionObligationStartDateRowElement()
        {
            if (_trPostConsumptionObligationStartDateRow == null)
            {
                // IsVisible is evaluated lazily: the row shows only when the obligation node
                // exists, has a value and that value is true, so a null, unset or false obligation
                // hides the whole start-date row.
                _trPostConsumptionObligationStartDateRow = new MVCViewTableRow(null) { Controller = this, Id = @"trPostConsumptionObligationStartDateRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ContractDetail.Value.PostConsumptionObligation != null && this.Model.ContractDetail.Value.PostConsumptionObligation.Value.HasValue && this.Model.ContractDetail.Value.PostConsumptionObligation.Value.Value), ParentElement = this._tblContractOptionsTable, Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };
                // Cells are added in the order Cell1, Cell2, Cell3, and that is their order in the
                // row's collection; each cell initializer runs after the row field is set, so each
                // cell's ParentElement is this row.
                InitializePostConsumptionObligationStartDateRowCell1Element();
                _trPostConsumptionObligationStartDateRow.Cells.Add(_trPostConsumptionObligationStartDateRowTdCell1);
                InitializePostConsumptionObligationStartDateRowCell2Element();
                _trPostConsumptionObligationStartDateRow.Cells.Add(_trPostConsumptionObligationStartDateRowTdCell2);
                InitializePostConsumptionObligationStartDateRowCell3Element();
                _trPostConsumptionObligationStartDateRow.Cells.Add(_trPostConsumptionObligationStartDateRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the _trPostConsumptionObligationStartDateRowTdCell1 element
        /// </summary>
        public virtual void InitializePostConsumptionObligationStartDateRowCell1Element()
        {
            if (_trPostConsumptionObligationStartDateRowTdCell1 == null)
            {
                // Label cell; its ChildElements collection must exist before the label is added
                // below.
                _trPostConsumptionObligationStartDateRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = @"trPostConsumptionObligationStartDateRow_tdCell1", CssClass = @"Label", ParentElement = this._trPostConsumptionObligationStartDateRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };
                InitializePostConsumptionObligationStartDateLabelElement();
                _trPostConsumptionObligationStartDateRowTdCell1.ChildElements.Add(_lblPostConsumptionObligationStartDateLabel);
            }
        }

        /// <summary>
        /// Initializes the _lblPostConsumptionObligationStartDateLabel element
        /// </summary>
        public virtual void InitializePostConsumptionObligationStartDateLabelElement()
        {
            if (_lblPostConsumptionObligationStartDateLabel == null)
            {
                var stringValueWrapper_7k8u37jb = new StringValueWrapper("Post Consumption Obligation Start Date");
                // Same construction as the obligation label: one shared wrapper for HelpText,
                // Title and Text, with the parent read from the cell field at this moment.
                _lblPostConsumptionObligationStartDateLabel = new MVCViewLabel(@"Community.Tendering.ContractDetailView.lblPostConsumptionObligationStartDateLabel") { Controller = this, Id = @"lblPostConsumptionObligationStartDateLabel", ParentElement = this._trPostConsumptionObligationStartDateRowTdCell1, HelpText = stringValueWrapper_7k8u37jb, Title = stringValueWrapper_7k8u37jb, Text = stringValueWrapper_7k8u37jb };
                // As above, only a StringFormatValueWrapper Text produces the data-sentencevalues
                // attribute.
                if (_lblPostConsumptionObligationStartDateLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceList = new List<object>();
                    var stringFormatValueWrapper = _lblPostConsumptionObligationStartDateLabel.Text as StringFormatValueWrapper;

                    foreach (var iValueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceList.Add(new { link = "", linkName = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                    }

                    _lblPostConsumptionObligationStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
            }
        }

        /// <summary>
        /// Initializes the _trPostConsumptionObligationStartDateRowTdCell2 element
        /// </summary>
        public virtual void InitializePostConsumptionObligationStartDateRowCell2Element()
        {
            if (_trPostConsumptionObligationStartDateRowTdCell2 == null)
            {
                // The field cell holds two children, added in order: the date box first, then the
                // null-value span.
                _trPostConsumptionObligationStartDateRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = @"trPostConsumptionObligationStartDateRow_tdCell2", CssClass = @"Field", ParentElement = this._trPostConsumptionObligationStartDateRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };
                InitializePostConsumptionObligationStartDateValueElement();
                _trPostConsumptionObligationStartDateRowTdCell2.ChildElements.Add(_dtmbPostConsumptionObligationStartDateValue);
                // The span is created and appended after the date box, so it follows it in
                // ChildElements.
                InitializePostConsumptionObligationStartDateNullValueElement();
                _trPostConsumptionObligationStartDateRowTdCell2.ChildElements.Add(_spnPostConsumptionObligationStartDateNullValue);
            }
        }

        /// <summary>
        /// Initializes the _dtmbPostConsumptionObligationStartDateValue element
        /// </summary>
        public virtual void InitializePostConsumptionObligationStartDateValueElement()
        {
            if (_dtmbPostConsumptionObligationStartDateValue == null)
            {
                var stringValueWrapper_sctxtpmt = new StringValueWrapper("");
                // IsVisible is true only while the date node's Value has a value, so an empty date
                // hides the box; Value receives the node evaluated now, while ValueNode re-reads
                // it through its delegate.
                _dtmbPostConsumptionObligationStartDateValue = new MVCViewDateTimeBox(@"Community.Tendering.ContractDetailView.dtmbPostConsumptionObligationStartDateValue") { Controller = this, Id = @"dtmbPostConsumptionObligationStartDateValue", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ContractDetail.Value.PostConsumptionObligationDate.Value.HasValue), Name = @"dtmbPostConsumptionObligationStartDateValue", ValueNode = () => Model.ContractDetail.Value.PostConsumptionObligationDate, IsEnabled = false, ParentElement = this._trPostConsumptionObligationStartDateRowTdCell2, HelpText = stringValueWrapper_sctxtpmt, Value = Model.ContractDetail.Value.PostConsumptionObligationDate, Title = stringValueWrapper_sctxtpmt };
                // The working-hours flag is computed once here from ValidateWorkingHours with this
                // box and the model key, then wrapped as a constant, so later changes to its
                // inputs are not reflected.
                _dtmbPostConsumptionObligationStartDateValue.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbPostConsumptionObligationStartDateValue, "Model_ContractDetail_PostConsumptionObligationDate"));

                // Same guard as for the radio group: the date node is stamped only when
                // ContractDetail has a value and the node exists and is enabled.
                if (Model.ContractDetail.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.PostConsumptionObligationDate, null) && Model.ContractDetail.Value.PostConsumptionObligationDate.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier((INode)Model.ContractDetail.Value.PostConsumptionObligationDate);
                    // The identifier name carries a "_txt" suffix, unlike the radio group's which
                    // equals its Name.
                    nodeIdentifier.Name = "dtmbPostConsumptionObligationStartDateValue_txt";
                    Model.ContractDetail.Value.PostConsumptionObligationDate.NodeId = nodeIdentifier;
                }


            }
        }

    }
}
