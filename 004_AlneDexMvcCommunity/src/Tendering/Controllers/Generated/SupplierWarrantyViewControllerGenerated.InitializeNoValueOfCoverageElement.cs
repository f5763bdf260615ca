/*
 * Builds the per-row cells of a warranty purposes grid: a dash span and a read-only currency box
 * that share the coverage column, a read-only end-date box, and an edit link that opens a modal
 * dialog. Each method takes the parent column element, the row's purpose node and the row index.
 * The index is appended to every id and name, so each row's elements stay distinct. Visibility is
 * given as a delegate over the row's nodes rather than as a fixed flag. The span shows only for an
 * amount of exactly zero and the box only for an amount above zero, so a missing or negative
 * amount shows neither.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Exceptions;
    using System.Dynamic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantyViewModel>
    {
        /// <summary>
        /// The same area name is reused for the modal trigger, so the update dialog is always
        /// served from this area.
        /// </summary>
        /// <summary>
        /// Builds the dash shown in the coverage column when the amount is zero.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNoValueOfCoverageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement valueOfCoverageColColumn, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode item, int rowIdxPurposesGrid)
        {
            // Only the id depends on the row, so row 3 gets "spnNoValueOfCoverage_3". Help text,
            // title and text are the same literal dash for every row.
            var innerDivSpn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnNoValueOfCoverage@")
            {
                Controller = this,
                Id = string.Format("spnNoValueOfCoverage_{0}", rowIdxPurposesGrid),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate()
                {
                    // HasValue is tested first, and && short-circuits, so the inner amount is
                    // never read when the coverage node holds no value. The test is strict
                    // equality with zero, which is the exact opposite case of the currency box's
                    // "> 0" test.
                    var _rtnValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value.Value.Value == 0;
                    return _rtnValue;
                }),
                ParentElement = valueOfCoverageColColumn,
                HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-"),
                Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-"),
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-")
            };
            // Runs only when the text is a format sentence rather than a plain string. Its
            // parameters are then copied into the data-sentencevalues HTML attribute as JSON, so
            // the page gets the sentence values along with the element.
            if ((innerDivSpn.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                var _values = new List<object>();
                var _sentence = innerDivSpn.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var _sentenceParameter in _sentence.Values)
                {
                    // Each entry carries an empty Type. A parameter whose HasValue is null or
                    // false is written as an empty string rather than omitted, so the list keeps
                    // one entry per sentence parameter, in order.
                    _values.Add(new
                    {
                        Type = "",
                        Value = _sentenceParameter.HasValue == true ? _sentenceParameter.Value : ""
                    });
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)innerDivSpn).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_values);
            }
            return innerDivSpn;
        }
        /// <summary>
        /// Read-only currency box bound to the row's coverage node. Besides the value, it copies
        /// the node's optional min and max bounds, takes its decimal places and currency from the
        /// view model, and tags the node with an identifier named after the box.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeValueOfCoverageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement valueOfCoverageColColumn, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode item, int rowIdxPurposesGrid)
        {
            var innerNbxValueOfCoverage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("Community.Tendering.SupplierWarrantyView.cbxValueOfCoverage@")
            {
                Controller = this,
                Id = string.Format("cbxValueOfCoverage_{0}", rowIdxPurposesGrid),
                Name = string.Format("cbxValueOfCoverage_{0}", rowIdxPurposesGrid),
                ValueNode = delegate()
                {
                    // The delegate returns the coverage node itself, not its number. The box is
                    // therefore bound to the node, while Value below receives the same node
                    // directly.
                    return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value;
                },
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate()
                {
                    // Strictly positive amounts only. Zero is shown by the dash span instead, and
                    // a null or negative amount leaves both hidden.
                    var _rtnValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value.Value.Value > 0;
                    return _rtnValue;
                }),
                IsEnabled = false,
                ParentElement = valueOfCoverageColColumn,
                HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
                Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
            };
            // Assigned directly as well as through the ValueNode delegate, so the box has its
            // value as soon as this method returns.
            innerNbxValueOfCoverage.Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value;
            // The node is cast to NodeBase to reach its MinValue. The bound is copied only when
            // the node exists and its MinValue is both non-null and set, otherwise the box keeps
            // whatever minimum it already has.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value).MinValue != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value).MinValue.HasValue)
            {
                innerNbxValueOfCoverage.MinValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value).MinValue;
            }
            // Same guard as the minimum, applied to MaxValue. The two bounds are checked
            // independently, so a node can give the box only one of them.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value).MaxValue != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value).MaxValue.HasValue)
            {
                innerNbxValueOfCoverage.MaxValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value).MaxValue;
            }
            // Decimal places and currency code come from the view model, not the row, so every
            // row's box is formatted the same way.
            innerNbxValueOfCoverage.DecimalDigits = this.Model.TotalDecimalPlaces;
            innerNbxValueOfCoverage.CurrencyCode = this.Model.CurrencyCode;
            // The identifier is attached only when the row node has a value, its coverage node is
            // non-null and that node is enabled. The box itself is always built with IsEnabled
            // false.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value).IsEnabled)
            {
                // The identifier wraps the coverage node. Its name is then overwritten with the
                // box's field name, so the node and the rendered field share one name, e.g.
                // "cbxValueOfCoverage_2" for row 2.
                var _nodeId = new MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value);
                _nodeId.Name = string.Format("cbxValueOfCoverage_{0}", rowIdxPurposesGrid);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Value).NodeId = _nodeId;
            }
            return innerNbxValueOfCoverage;
        }
        /// <summary>
        /// Read-only date box for the row's EndDate node. It has no visibility condition, so it
        /// appears on every row, empty or not.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeValidUntilDateBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement validationColColumn, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode item, int rowIdxPurposesGrid)
        {
            var innerDtmValidUntilDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.SupplierWarrantyView.dtmbValidUntilDateBox@")
            {
                Controller = this,
                Id = string.Format("dtmbValidUntilDateBox_{0}", rowIdxPurposesGrid),
                Name = string.Format("dtmbValidUntilDateBox_{0}", rowIdxPurposesGrid),
                ValueNode = delegate()
                {
                    // As with the currency box, the delegate hands over the EndDate node itself,
                    // and the same node is assigned to Value right after construction.
                    return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.EndDate;
                },
                IsEnabled = false,
                ParentElement = validationColColumn,
                HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
                Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
            };
            innerDtmValidUntilDateBox.Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.EndDate;
            // Dates are shown and parsed day first, then month, then year.
            innerDtmValidUntilDateBox.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.ddmmyyyy;
            // ValidateWorkingHours is called once, here, with the box and the key "item_EndDate".
            // Its result is frozen into a constant wrapper, so the flag does not follow later
            // changes during this request.
            innerDtmValidUntilDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(innerDtmValidUntilDateBox, "item_EndDate"));
            // Same three-part guard as the coverage box, applied to EndDate: the row has a value,
            // the node is non-null, and the node is enabled.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.EndDate != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.EndDate).IsEnabled)
            {
                var _nodeId = new MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.EndDate);
                // Unlike the box's Name, this name has an extra "_txt" part. For row 2 the box is
                // "dtmbValidUntilDateBox_2" while the node identifier is
                // "dtmbValidUntilDateBox_txt_2".
                _nodeId.Name = string.Format("dtmbValidUntilDateBox_txt_{0}", rowIdxPurposesGrid);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.EndDate).NodeId = _nodeId;
            }
            return innerDtmValidUntilDateBox;
        }
        /// <summary>
        /// Edit link for a row. It is visible only under a model-wide condition that is the same
        /// for every row, and a click opens the purpose update dialog for that row's purpose type.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEditPurposeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColColumn, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode item, int rowIdxPurposesGrid)
        {
            var innerLoadWarrantyPurposeLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.SupplierWarrantyView.lnkEditPurpose@")
            {
                Controller = this,
                Id = string.Format("lnkEditPurpose_{0}", rowIdxPurposesGrid),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate()
                {
                    // The current warranty's Purposes collection node must be enabled, and
                    // IsBuyerSide must hold false. IsBuyerSide is checked for a value before being
                    // read, so an unknown side hides the link, just as a buyer side does.
                    var _rtnValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode>>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantiesModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentWarranty).Value.Purposes).IsEnabled && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.IsBuyerSide).HasValue && !((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.IsBuyerSide).Value.Value;
                    return _rtnValue;
                }),
                ParentElement = editColColumn,
                HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit"),
                Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit"),
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit"),
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate()
                {
                    // The delegate always yields false, so the link never opens in a new window.
                    var _rtnValue = false;
                    return _rtnValue;
                })
            };
            // Same sentence-parameter export as the dash span. With the plain "Edit" text this
            // branch runs only if Text is replaced by a format sentence.
            if ((innerLoadWarrantyPurposeLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                var _values = new List<object>();
                var _sentence = innerLoadWarrantyPurposeLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var _sentenceParameter in _sentence.Values)
                {
                    _values.Add(new
                    {
                        Type = "",
                        Value = _sentenceParameter.HasValue == true ? _sentenceParameter.Value : ""
                    });
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)innerLoadWarrantyPurposeLink).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_values);
            }
            #region // Update
            // The trigger goes into the link's OnClick collection, so it fires when the link is
            // clicked and runs alongside any triggers already in that collection.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection updateDoCollection = innerLoadWarrantyPurposeLink.OnClick;
            {
                var update = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger();
                // ------------------------------ General ------------------------------------------
                update.ModalDialogId = "WarrantyPurposeUpdateModal";
                // The title is read from the model when the link is built, so every row's dialog
                // gets the same title text.
                update.Title = this.Model.WarrantyPurposeModalTitle.Value;
                // A fixed 300 by 800 dialog. The outer scroll bar is off and the iframe scroll bar
                // is on. Esc does not close the dialog, while ModalClose is set to true.
                update.DialogHeight = 300;
                update.DialogWidth = 800;
                update.ScrollBar = false;
                update.EscClose = false;
                update.ModalClose = true;
                update.ShowTitle = true;
                update.IframeScrollBar = true;
                // ------------------------------ Ajax Call ----------------------------------------
                update.AreaName = AREA_NAME;
                // The dialog content is requested from the Update action of the
                // WarrantyPurposeUpdateSupport controller, in this controller's area.
                update.ControllerName = "WarrantyPurposeUpdateSupport";
                update.ActionName = "Update";
                // ------------------------------ Arguments ----------------------------------------
                update.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        // The only argument passed to the dialog is named purposeUniqueIdentifier,
                        // and its value is the row's WarrantyPurposeType node.
                        Name = "purposeUniqueIdentifier", 
                        Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.WarrantyPurposeType
                    }
                });
                // The trigger is added only after all of its settings are filled in, so the
                // collection never holds a half-configured dialog.
                updateDoCollection.Add(update);
            }
            #endregion
            return innerLoadWarrantyPurposeLink;
        }
    }
}
