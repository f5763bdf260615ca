/*
 * Builds the view elements for one row of a supplier's replies repeater: reject and accept
 * buttons, and a table row whose first cell holds a div with an icon, a spacer and a view link.
 * Every initializer takes the parent element, the reply's value node and the row index, and it
 * links the new element back to that parent. Each Id ends with the row index, so ids stay unique
 * across repeated rows. The row initializer calls the cell initializers in a fixed order, and the
 * reference cell builds its div, which builds its three children. The buttons attach an Ajax
 * trigger that carries the reply's UniqueIdentifier, and they register their service action key.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    /// <summary>
    /// This class contains all generated initializations, actions and properties of <see cref="WidgetRepliesForSupplierController"/>
    ///</summary>
    public abstract partial class WidgetRepliesForSupplierControllerGenerated :
              BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel>
        {


            #region Element Initializations

        /// <summary>
        /// Initializes a new instance of <see cref="MVCViewButton"/>.
        /// </summary>
        public virtual MVCViewButton InitializeNegotiationReplyNotAcceptedActionButtonRejectElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, title
            // and caption all show "Reject".
            var value = new StringValueWrapper("Reject");

            // The row index makes the Id unique per row; for example, row 3 gives
            // "btnNegotiationReplyNotAcceptedActionButtonReject_3".
            var element = new MVCViewButton("BusinessLine.Tendering.WidgetRepliesForSupplier.btnNegotiationReplyNotAcceptedActionButtonReject@")
            {
                /*Mandatory values*/
                Controller = this,
                Id = string.Format("btnNegotiationReplyNotAcceptedActionButtonReject_{0}", rowIdxRepliesRepeater),
                CssClass = "RejectButton",
                ParentElement = parent,
                HelpText = value,
                Title = value,
                Text = value,
                /*Mandatory values*/
            };

            #region Client Sentences

            // The as-cast yields null unless Text is a StringFormatValueWrapper, and in that case
            // no data-sentencevalues attribute is written.
            var formattedText = element.Text as StringFormatValueWrapper;

            if (formattedText != null)
            {
                var sentenceValues = new List<object>();

                // Each format value becomes one entry with an empty Type, and a value without
                // HasValue becomes an empty string, so the list keeps one entry per format value
                // and their order.
                foreach (var textItem in formattedText.Values)
                {
                    sentenceValues.Add(new
                    {
                        Type = string.Empty,
                        Value = textItem.HasValue ? textItem.Value : string.Empty
                    });
                }

                // The list is serialized with JsonHelper for use as an HTML attribute, so the
                // client side can read the sentence values from the rendered button.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            #endregion

            #region Triggers

            #region element.OnClick

            // A click calls RejectNegotiationInvite on the WidgetRepliesForSupplier controller in
            // this area, as an Ajax GET with BlockForm set.
            element.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    /*Mandatory values*/
                    AreaName = AREA_NAME,
                    ControllerName = "WidgetRepliesForSupplier",
                    ActionName = "RejectNegotiationInvite",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                            new MVCViewArgument
                            {
                                // item and item.Value must be non-null, and item.Value must be the
                                // generated reply model: a null throws NullReferenceException and
                                // another type throws InvalidCastException while the button is
                                // being built.
                                Name = "negotiationReplyUniqueIdentifier",
                                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)item.Value).UniqueIdentifier
                            },
                    }),
                    /*Mandatory values*/
                });


            // The key joins the controller and action names used by the trigger above, so renaming
            // the action means changing both places.
            GetServiceActionConfiguration(
                new[] { 
                    "WidgetRepliesForSupplier.RejectNegotiationInvite",
                },
                element);

            #endregion

            #endregion

            // The caller adds the returned button to its parent's collection; the constructor only
            // sets ParentElement.
            return element;
        }
        /// <summary>
        /// Initializes a new instance of <see cref="MVCViewButton"/>.
        /// </summary>
        public virtual MVCViewButton InitializeNegotiationReplyNotAcceptedActionButtonAcceptElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // Accept mirrors the reject button except for the caption, Id prefix, CssClass, action
            // name and service key; a change to one button's structure usually belongs in both.
            var value = new StringValueWrapper("Accept");

            // For example, row 0 gives the Id
            // "btnNegotiationReplyNotAcceptedActionButtonAccept_0", so it never clashes with the
            // reject button of the same row.
            var element = new MVCViewButton("BusinessLine.Tendering.WidgetRepliesForSupplier.btnNegotiationReplyNotAcceptedActionButtonAccept@")
            {
                /*Mandatory values*/
                Controller = this,
                Id = string.Format("btnNegotiationReplyNotAcceptedActionButtonAccept_{0}", rowIdxRepliesRepeater),
                CssClass = "AcceptButton",
                ParentElement = parent,
                HelpText = value,
                Title = value,
                Text = value,
                /*Mandatory values*/
            };

            #region Client Sentences

            // The same sentence-values step as the reject button; with a plain caption the cast is
            // null and no attribute is added.
            var formattedText = element.Text as StringFormatValueWrapper;

            if (formattedText != null)
            {
                var sentenceValues = new List<object>();

                foreach (var textItem in formattedText.Values)
                {
                    sentenceValues.Add(new
                    {
                        Type = string.Empty,
                        Value = textItem.HasValue ? textItem.Value : string.Empty
                    });
                }

                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            #endregion

            #region Triggers

            #region element.OnClick

            // The trigger targets AcceptNegotiationInvite with the same verb, Ajax and form
            // blocking as the reject button.
            element.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    /*Mandatory values*/
                    AreaName = AREA_NAME,
                    ControllerName = "WidgetRepliesForSupplier",
                    ActionName = "AcceptNegotiationInvite",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                            new MVCViewArgument
                            {
                                // The parameter name must match the action's parameter name for
                                // model binding to fill it from the GET query.
                                Name = "negotiationReplyUniqueIdentifier",
                                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)item.Value).UniqueIdentifier
                            },
                    }),
                    /*Mandatory values*/
                });


            // The key must stay in step with the ActionName of the trigger above.
            GetServiceActionConfiguration(
                new[] { 
                    "WidgetRepliesForSupplier.AcceptNegotiationInvite",
                },
                element);

            #endregion

            #endregion

            return element;
        }
        /// <summary>
        /// Initializes a new instance of <see cref="MVCViewTableRow"/>.
        /// </summary>
        public virtual MVCViewTableRow InitializeRowNegotiationRepliesAcceptedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            #region Element Initialization

            // The row gets the dotted-border widget style and an Id indexed by the repeater row.
            var element = new MVCViewTableRow()
            {
                /*Mandatory values*/
                Controller = this,
                Id = string.Format("trRowNegotiationRepliesAccepted_{0}", rowIdxRepliesRepeater),
                CssClass = "WidgetTableBorderDottedStyle",
                ParentElement = parent,
                /*Mandatory values*/
            };

            // The cell collection must exist before the Add calls. The order of the calls is the
            // column order: reference, modify date, submission date, state, buyer feedback and
            // total value.
            element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell nCell;
            // Each cell is given this row as its parent and the same row index, so the ids of its
            // child elements share the row's suffix.
            nCell = InitializeNegotiationReferenceCellElement(element, item, rowIdxRepliesRepeater);
            // A single variable is reused for every cell; each result is added before the variable
            // is overwritten.
            element.Cells.Add(nCell);
            nCell = InitializeNegotiationModifyDateCellElement(element, item, rowIdxRepliesRepeater);
            element.Cells.Add(nCell);
            nCell = InitializeNegotiationSubmissionDateCellElement(element, item, rowIdxRepliesRepeater);
            element.Cells.Add(nCell);
            nCell = InitializeNegotiationStateCellElement(element, item, rowIdxRepliesRepeater);
            element.Cells.Add(nCell);
            nCell = InitializeNegotiationBuyerFeedbackCellElement(element, item, rowIdxRepliesRepeater);
            element.Cells.Add(nCell);
            nCell = InitializeNegotiationTotalValueCellElement(element, item, rowIdxRepliesRepeater);
            element.Cells.Add(nCell);

            #endregion

            return element;
        }
        /// <summary>
        /// Initializes a new instance of <see cref="MVCViewTableCell"/>.
        /// </summary>
        public virtual MVCViewTableCell InitializeNegotiationReferenceCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            #region Element Initialization

            // This first column takes 25% of the table width.
            var element = new MVCViewTableCell()
            {
                /*Mandatory values*/
                Controller = this,
                Id = string.Format("tdNegotiationReferenceCell_{0}", rowIdxRepliesRepeater),
                Width = new Unit("25%"),
                ParentElement = parent,
                /*Mandatory values*/
            };

            // The cell's only child is the reference div, which lays out the icon, spacer and
            // link.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDiv nchElement;
            nchElement = InitializeNegotiationReferenceDivElement(element, item, rowIdxRepliesRepeater);
            element.ChildElements.Add(nchElement);

            #endregion

            // The returned cell is added to the row's Cells by
            // InitializeRowNegotiationRepliesAcceptedElement.
            return element;
        }
        /// <summary>
        /// Initializes a new instance of <see cref="MVCViewDiv"/>.
        /// </summary>
        public virtual MVCViewDiv InitializeNegotiationReferenceDivElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            #region Element Initialization

            // The AlignLeft class left-aligns the icon, spacer and link inside the cell.
            var element = new MVCViewDiv()
            {
                /*Mandatory values*/
                Controller = this,
                Id = string.Format("divNegotiationReferenceDiv_{0}", rowIdxRepliesRepeater),
                CssClass = "AlignLeft",
                ParentElement = parent,
                /*Mandatory values*/
            };

            // The children are added as icon, spacer, then view link, and that order is their
            // order inside the div.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage nchElement;
            nchElement = InitializeNegotiationIconElement(element, item, rowIdxRepliesRepeater);
            element.ChildElements.Add(nchElement);

            // Each child has its own typed variable because the three initializers return
            // different element types.
            MVCViewLiteral nchElement2;
            nchElement2 = InitializeNegotiationReferenceDivSpacer1Element(element, item, rowIdxRepliesRepeater);
            element.ChildElements.Add(nchElement2);

            MVCViewLink nchElement3;
            nchElement3 = InitializeNegotiationViewLinkElement(element, item, rowIdxRepliesRepeater);
            element.ChildElements.Add(nchElement3);


            #endregion

            return element;
        }
        /// <summary>
        /// Initializes a new instance of <see cref="MVCViewImage"/>.
        /// </summary>
        public virtual MVCViewImage InitializeNegotiationIconElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // The icon carries only an indexed Id and an image source; it has no text or trigger.
            var element = new MVCViewImage()
            {
                /*Mandatory values*/
                Controller = this,
                Id = string.Format("imgNegotiationIcon_{0}", rowIdxRepliesRepeater),
                ParentElement = parent,
                /*Mandatory values*/

                Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\arrow-curve-000-left.png")),
            };

            // The caller adds the returned image to the reference div's children.
            return element;
        }
        /// <summary>
        /// Initializes a new instance of <see cref="MVCViewLiteral"/>.
        /// </summary>
        public virtual MVCViewLiteral InitializeNegotiationReferenceDivSpacer1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // The HTML non-breaking space entity puts a visible gap between the icon and the view
            // link.
            var value = new StringValueWrapper("&nbsp;");

            // The Id extends the parent div's Id; for example, row 2 gives
            // "divNegotiationReferenceDiv_2_litSpacer1".
            var element = new MVCViewLiteral()
            {
                /*Mandatory values*/
                Controller = this,
                Id = string.Format("divNegotiationReferenceDiv_{0}_litSpacer1", rowIdxRepliesRepeater),
                ParentElement = parent,
                Text = value,
                /*Mandatory values*/
            };

            #region Client Sentences

            // With the fixed "&nbsp;" text the cast gives null here unless Text is replaced with a
            // format wrapper.
            var formattedText = element.Text as StringFormatValueWrapper;

            if (formattedText != null)
            {
                var sentenceValues = new List<object>();

                foreach (var textItem in formattedText.Values)
                {
                    sentenceValues.Add(new
                    {
                        Type = string.Empty,
                        Value = textItem.HasValue ? textItem.Value : string.Empty
                    });
                }

                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            #endregion

            // The caller places the returned literal between the icon and the link in the div's
            // children.
            return element;
        }



            #endregion
        }
}
