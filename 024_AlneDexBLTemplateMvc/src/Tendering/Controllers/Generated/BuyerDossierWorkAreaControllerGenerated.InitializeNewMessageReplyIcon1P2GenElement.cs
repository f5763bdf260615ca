/*
 * Builds the view elements for one message row inside one widget row: five status icons whose
 * visibility depends on the message's state and reply flag, a table cell whose span shows the
 * message's From value, and a table row holding a subject cell. Each method creates one element,
 * links it to this controller and to the given parent, and returns it to the caller. Ids are built
 * from the widget row index and then the message row index, so each repeated row gets distinct
 * ids. Container methods create their child collection first, then call the child's initializer
 * with themselves as parent and add the result. Building a cell or row therefore builds its whole
 * subtree.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        
        /// <summary>
        /// Returns the icon shown for a message that is in the New state and is a reply. Within
        /// each widget row, rowIdxMessageRepeater tells the message rows apart. The item parameter
        /// is only passed through.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeNewMessageReplyIcon1P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The same wrapper instance is assigned to both HelpText and Title below, so the
            // tooltip and help text share the same value.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hintAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage class_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgNewMessageReplyIcon1P2Gen@@Alt");
            class_.Controller = this;
            // The widget index comes first and the message index second; for example,
            // rowIdxWidgets 3 and rowIdxMessageRepeater 0 give "imgNewMessageReplyIcon1P2Gen_3_0".
            class_.Id = string.Format("imgNewMessageReplyIcon1P2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            class_.CssClass = "WidgetIcon";
            // The lambda captures messageRepeaterItem, so the message state is read each time the
            // delegate runs, not when the element is built.
            class_.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                    () =>
                    {
                        // The node's Value is cast to the generated result-set model, and a node
                        // of another type throws InvalidCastException. Because && short-circuits,
                        // IsReply is read only when MessageState equals New. The comparison uses
                        // object.Equals, which boxes both enum values and compares them by value.
                        return (bool?)(object.Equals(((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New) && ((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).IsReply.Value.Value);
                    });
            // Alt gets its own wrapper holding the same text as hintAndTitle rather than sharing
            // that instance.
            class_.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply");
            class_.ParentElement = parent;
            class_.HelpText = hintAndTitle;
            class_.Title = hintAndTitle;
            // The relative image path uses backslashes and is passed as written to
            // GenerateContentUrl, whose result becomes the image source.
            class_.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\Mail\\newReply.png"));
            return class_;
        }
        
        /// <summary>
        /// Returns the icon for a message that is OpenNotDelegated and not a reply; it is the
        /// counterpart of the read-reply icon, which checks the same state with the reply flag set.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeReadMessageIcon1P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hintAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage class_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgReadMessageIcon1P2Gen@@Alt");
            class_.Controller = this;
            class_.Id = string.Format("imgReadMessageIcon1P2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            class_.CssClass = "WidgetIcon";
            class_.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                    () =>
                    {
                        // The negated IsReply test separates this icon from the read-reply icon,
                        // so for an OpenNotDelegated message exactly one of the two passes.
                        // IsReply is read only after the state check succeeds.
                        return (bool?)(object.Equals(((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.OpenNotDelegated) && !((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).IsReply.Value.Value);
                    });
            class_.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read");
            class_.ParentElement = parent;
            class_.HelpText = hintAndTitle;
            class_.Title = hintAndTitle;
            class_.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\Mail\\read.png"));
            return class_;
        }
        
        /// <summary>
        /// Returns the icon for a message that is OpenNotDelegated and is a reply. Among the five
        /// icons here, any given state and reply flag makes at most one of them visible.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeReadMessageReplyIcon1P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hintAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage class_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgReadMessageReplyIcon1P2Gen@@Alt");
            class_.Controller = this;
            class_.Id = string.Format("imgReadMessageReplyIcon1P2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            class_.CssClass = "WidgetIcon";
            class_.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                    () =>
                    {
                        // This condition is identical to the read-icon test except that IsReply is
                        // not negated; keep the two in step if either changes.
                        return (bool?)(object.Equals(((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.OpenNotDelegated) && ((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).IsReply.Value.Value);
                    });
            class_.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
            class_.ParentElement = parent;
            class_.HelpText = hintAndTitle;
            class_.Title = hintAndTitle;
            class_.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\Mail\\readReply.png"));
            return class_;
        }
        
        /// <summary>
        /// Returns the icon for a message in the Sent state, whatever its reply flag.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeSentMessageIcon1P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hintAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage class_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgSentMessageIcon1P2Gen@@Alt");
            class_.Controller = this;
            class_.Id = string.Format("imgSentMessageIcon1P2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            class_.CssClass = "WidgetIcon";
            class_.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                    () =>
                    {
                        // Only MessageState is compared here, so IsReply is never read for this
                        // icon.
                        return (bool?)object.Equals(((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Sent);
                    });
            class_.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
            class_.ParentElement = parent;
            class_.HelpText = hintAndTitle;
            class_.Title = hintAndTitle;
            class_.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\Mail\\sent.png"));
            return class_;
        }
        
        /// <summary>
        /// Returns the icon for a message in the Draft state, whatever its reply flag.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeDraftMessageIcon1P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hintAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage class_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgDraftMessageIcon1P2Gen@@Alt");
            class_.Controller = this;
            class_.Id = string.Format("imgDraftMessageIcon1P2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            class_.CssClass = "WidgetIcon";
            class_.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                    () =>
                    {
                        // As with the sent icon, visibility depends on MessageState alone.
                        return (bool?)object.Equals(((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft);
                    });
            class_.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft");
            class_.ParentElement = parent;
            class_.HelpText = hintAndTitle;
            class_.Title = hintAndTitle;
            class_.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\Mail\\draft.png"));
            return class_;
        }
        
        /// <summary>
        /// Builds the table cell that holds the From span; the id nests the widget index and then
        /// the message index inside the row and cell names.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageConditionalElementsFromRowcellFromElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell class_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            class_.Controller = this;
            class_.Id = string.Format("rpteMessageConditionalElements_{0}_trFromRow_{1}_tdcellFrom", rowIdxWidgets, rowIdxMessageRepeater);
            class_.ParentElement = parent;
            // The collection must exist before the Add below, because a new cell is created here
            // without one.
            class_.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is built with this cell as its parent, so its ParentElement points back at
            // the cell it is added to.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanFrom = InitializeMessageConditionalElementsFromRowcellFromspanFromElement(class_, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            class_.ChildElements.Add(spanFrom);
            return class_;
        }
        
        /// <summary>
        /// Builds the span showing the message's From value and, when that value is a format
        /// expression, also attaches the expression's values as a data attribute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMessageConditionalElementsFromRowcellFromspanFromElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan class_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            class_.Controller = this;
            class_.Id = string.Format("rpteMessageConditionalElements_{0}_trFromRow_{1}_tdcellFrom_spnspanFrom", rowIdxWidgets, rowIdxMessageRepeater);
            class_.ParentElement = parent;
            // Text is set to the From wrapper itself, not a string copy. It is null if the node
            // has no value or From has none, and then the type test below fails and no attribute
            // is added.
            class_.Text = messageRepeaterItem.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).From.HasValue ? ((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).From : null;
            // Only a StringFormatValueWrapper carries a Values list, so other wrapper types skip
            // the attribute.
            if (class_.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                var expression = class_.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in expression.Values)
                {
                    // Each value becomes an entry whose key is always empty; a value without a
                    // value becomes an empty string. For example, values "A" and an empty wrapper
                    // yield entries with values "A" and "". The list keeps the order of
                    // expression.Values.
                    values.Add(new {key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }
                // The entry list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                // as data-sentencevalues, overwriting any earlier value under that key.
                class_.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            return class_;
        }
        
        /// <summary>
        /// Builds the table row for one message and gives it a subject cell built with this row as
        /// its parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeMessageConditionalElementsMessageRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow class_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            class_.Controller = this;
            class_.Id = string.Format("rpteMessageConditionalElements_{0}_trMessageRow_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            class_.ParentElement = parent;
            // AddAttributes is keyed by a StringValueWrapper rather than a plain string; here it
            // sets an inline line-height of 10px on the row.
            class_.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("line-height:10px");
            // The cell collection is created before the subject cell is added, and in the code
            // shown that cell is the row's only cell.
            class_.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell subjectCell = InitializeMessageConditionalElementsMessageRowSubjectCellElement(class_, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            class_.Cells.Add(subjectCell);
            return class_;
        }
    }
}
