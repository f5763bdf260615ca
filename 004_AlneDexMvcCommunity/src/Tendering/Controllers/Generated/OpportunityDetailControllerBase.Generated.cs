/*
 * Builds, on demand, the view elements for part of an opportunity detail screen: the contract
 * duration value followed by its duration type in parentheses, a validation cell, and a contract
 * end date row with label and field cells. Each initializer creates its element only when the
 * backing field is still null, so calling it again keeps the existing instance. A parent is stored
 * in its field before its child initializers run, because each child reads its ParentElement from
 * that field when it is built. Spans bound to model values register the element Id on the model
 * node, and format-wrapped text is copied into a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Resources;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ClientSide;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        
        /// <summary>
        /// Generates "_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDuration" element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowContractDurationCell2ContractDurationElement()
        {
            // The null test makes this idempotent, so a second call leaves the existing span
            // alone. The enclosing cell 2 field should be set first, or ParentElement is null.
            if (_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDuration == null)
            {
                OpportunityDetailControllerGenerated viewModel = this;
                
                // ValueNode is a lambda, so it reads the current Model.ContractDuration each time
                // it runs rather than the value captured here. The null resource key leaves the
                // text to come from the model node.
                _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDuration = new MVCViewSpan(null){Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell2_spnContractDuration", ValueNode = () => base.Model.ContractDuration, ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2};
                // The model node becomes the span's text only when it holds a value. Otherwise
                // Text is null, so an empty duration shows no text instead of a placeholder.
                _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDuration.Text = Model.ContractDuration.HasValue ? Model.ContractDuration : null;
                
                // Only text of type StringFormatValueWrapper has format arguments to expose. Any
                // other text skips this block and gets no data-sentencevalues attribute.
                if (_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDuration.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var spanExp = _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDuration.Text as StringFormatValueWrapper;

                    foreach (var value in spanExp.Values)
                    {
                        // Each argument becomes a pair with an empty Name. An argument without a
                        // value becomes an empty string, so the list has one entry per argument
                        // and keeps their order.
                        valuesList.Add(new { Name = string.Empty, Value =  value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized with the HTML-attribute helper, so it can sit inside
                    // the attribute value. It replaces any earlier data-sentencevalues value.
                    _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDuration.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                // A node that is missing or disabled gets no NodeId. The reference check comes
                // first because short-circuit evaluation then skips IsEnabled on null.
                if (!ReferenceEquals(viewModel.Model.ContractDuration, null) && viewModel.Model.ContractDuration.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(viewModel.Model.ContractDuration);
                    nodeId.Name = "fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell2_spnContractDuration";
                    // The node identifier's Name matches the span's Id exactly, which ties this
                    // model node to this rendered element.
                    viewModel.Model.ContractDuration.NodeId = nodeId;
                }
            }
        }
    
        /// <summary>
        /// Generates "_spnparenthesis1Gen" element.
        /// </summary>
        public virtual void Initializeparenthesis1GenElement()
        {
            if (_spnparenthesis1Gen == null)
            {
                var spnparenthesis1GenValueExp = new StringValueWrapper(" (");
                // One wrapper instance holding " (" is used as HelpText, Title and Text, so all
                // three show the same literal. The resource key is passed to the constructor
                // alongside it.
                _spnparenthesis1Gen = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnparenthesis1Gen"){Controller = this, Id = "spnparenthesis1Gen", ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2, HelpText = spnparenthesis1GenValueExp, Title = spnparenthesis1GenValueExp, Text = spnparenthesis1GenValueExp};
                if (_spnparenthesis1Gen.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var spanExp = _spnparenthesis1Gen.Text as StringFormatValueWrapper;

                    foreach (var value in spanExp.Values)
                    {
                        valuesList.Add(new { Name = string.Empty, Value =  value.HasValue ? value.Value : string.Empty });
                    }

                    _spnparenthesis1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }
    
        /// <summary>
        /// Generates "_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDurationType" element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowContractDurationCell2ContractDurationTypeElement()
        {
            if (_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDurationType == null)
            {
                // AddIfNew registers the duration-type screen code with the controller. Its name
                // suggests repeated initializations do not add a second copy.
                IncludedScreenCodes.AddIfNew("Community.Tendering.DurationType");
                OpportunityDetailControllerGenerated viewModel = this;
                
                // The resource key is built from the duration type value. For example, a value V
                // gives "Community.Tendering.DurationType.V". Value is read here even when
                // HasValue is false on the next line.
                _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDurationType = new MVCViewSpan(string.Format("Community.Tendering.DurationType.{0}", Model.ContractDurationType.Value)){Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell2_spnContractDurationType", ValueNode = () => base.Model.ContractDurationType, ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2};
                // This follows the same rule as the duration span: the type's model node is the
                // text only when it has a value, otherwise the text is null.
                _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDurationType.Text = Model.ContractDurationType.HasValue ? Model.ContractDurationType : null;
                
                if (_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDurationType.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var spanExp = _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDurationType.Text as StringFormatValueWrapper;

                    foreach (var value in spanExp.Values)
                    {
                        valuesList.Add(new { Name = string.Empty, Value =  value.HasValue ? value.Value : string.Empty });
                    }

                    _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDurationType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                // This registers the duration-type node under its own element Id, parallel to the
                // duration span. So both spans in cell 2 can be traced back to their model nodes.
                if (!ReferenceEquals(viewModel.Model.ContractDurationType, null) && viewModel.Model.ContractDurationType.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(viewModel.Model.ContractDurationType);
                    nodeId.Name = "fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell2_spnContractDurationType";
                    viewModel.Model.ContractDurationType.NodeId = nodeId;
                }
            }
        }
    
        /// <summary>
        /// Generates "_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2Spnparenthesis2" element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowContractDurationCell2parenthesis2Element()
        {
            if (_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2Spnparenthesis2 == null)
            {
                // Unlike the opening parenthesis, this span has no resource key, title or help
                // text. Its text is assigned after construction.
                _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2Spnparenthesis2 = new MVCViewSpan(null){Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell2_spnparenthesis2", ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2};
                // The closing ")" pairs with the " (" span created earlier. Together they wrap the
                // duration type when the spans are added to cell 2 in order.
                _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2Spnparenthesis2.Text = new StringValueWrapper(")");
                if (_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2Spnparenthesis2.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var spanExp = _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2Spnparenthesis2.Text as StringFormatValueWrapper;

                    foreach (var value in spanExp.Values)
                    {
                        valuesList.Add(new { Name = string.Empty, Value =  value.HasValue ? value.Value : string.Empty });
                    }

                    _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2Spnparenthesis2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }
    
        /// <summary>
        /// Generates "_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell3" element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowContractDurationCell3Element()
        {
            if (_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell3 == null)
            {
                // The third cell of the duration row has the "Validation" CSS class and no child
                // elements. Its parent is the duration row field, which must already exist.
                _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell3 = new MVCViewTableCell(null){Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell3", CssClass = "Validation", ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractDuration};
            }
        }
    
        /// <summary>
        /// Generates "_fdsObjectOfTheContractTblDetailTrRowContractEndDate" element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowContractEndDateElement()
        {
            if (_fdsObjectOfTheContractTblDetailTrRowContractEndDate == null)
            {
                OpportunityDetailControllerGenerated viewModel = this;
                // Visibility is a delegate evaluated at render time. The row shows only when
                // CurrentNotice's ContractEndDate has a value, so a notice without an end date
                // hides the whole row.
                _fdsObjectOfTheContractTblDetailTrRowContractEndDate = new MVCViewTableRow(null){Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowContractEndDate", IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(Model.CurrentNotice.Value.ContractEndDate.HasValue)), ParentElement = _fdsObjectOfTheContractTblDetail};
                // A fresh cell collection is assigned before any Add call. The row is already
                // stored in its field, so the cell initializers below pick it up as their parent.
                _fdsObjectOfTheContractTblDetailTrRowContractEndDate.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized before it is added, because Add reads the field. If the
                // cell already existed, the existing instance is added. Cells are added in order
                // 1, 2, 3, so the label, field and validation columns appear left to right.
                InitializeObjectOfTheContractDetailRowContractEndDateCell1Element();
                _fdsObjectOfTheContractTblDetailTrRowContractEndDate.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell1);
                InitializeObjectOfTheContractDetailRowContractEndDateCell2Element();
                _fdsObjectOfTheContractTblDetailTrRowContractEndDate.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell2);
                InitializeObjectOfTheContractDetailRowContractEndDateCell3Element();
                _fdsObjectOfTheContractTblDetailTrRowContractEndDate.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell3);
            }
        }
    
        /// <summary>
        /// Generates "_fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell1" element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowContractEndDateCell1Element()
        {
            if (_fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell1 == null)
            {
                _fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell1 = new MVCViewTableCell(null){Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowContractEndDate_tdCell1", CssClass = "Label", ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractEndDate};
                // The cell is stored before its child collection is built, so the label created
                // next gets this cell as its parent.
                _fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractEndDateGenElement();
                _fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell1.ChildElements.Add(_lblContractEndDateGen);
            }
        }
        
        /// <summary>
        /// Generates "_lblContractEndDateGen" element.
        /// </summary>
        public virtual void InitializeContractEndDateGenElement()
        {
            if (_lblContractEndDateGen == null)
            {
                // The literal "Contract End Date:" is used as HelpText, Title and Text through one
                // shared wrapper. The resource key in the constructor identifies the label.
                var lblContractEndDateGenValueExp = new StringValueWrapper("Contract End Date:");
                _lblContractEndDateGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblContractEndDateGen"){Controller = this, Id = "lblContractEndDateGen", ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell1, HelpText = lblContractEndDateGenValueExp, Title = lblContractEndDateGenValueExp, Text = lblContractEndDateGenValueExp};
                if (_lblContractEndDateGen.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var spanExp = _lblContractEndDateGen.Text as StringFormatValueWrapper;

                    foreach (var value in spanExp.Values)
                    {
                        valuesList.Add(new { Name = string.Empty, Value =  value.HasValue ? value.Value : string.Empty });
                    }

                    _lblContractEndDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }

        /// <summary>
        /// Generates "_fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell2" element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowContractEndDateCell2Element()
        {
            if (_fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell2 == null)
            {
                // The field cell for the end date has the "Field" CSS class, matching the "Label"
                // cell before it.
                _fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell2 = new MVCViewTableCell(null){Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowContractEndDate_tdCell2", CssClass = "Field", ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractEndDate};
                _fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The date element is added before the NA2 span, and that order is the order of
                // the children in the cell. Each child is initialized just before it is added so
                // the field is not null when Add reads it.
                InitializeContractEndDateElement();
                _fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell2.ChildElements.Add(_dtmbContractEndDate);
                InitializeContractEndDateNA2GenElement();
                _fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell2.ChildElements.Add(_spnContractEndDateNA2Gen);
            }
        }
    }
}
