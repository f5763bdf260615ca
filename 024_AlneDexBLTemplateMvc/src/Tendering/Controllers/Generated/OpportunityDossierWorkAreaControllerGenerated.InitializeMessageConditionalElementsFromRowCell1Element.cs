/*
 * Builds, for one message row inside a repeater, a narrow table cell holding a set of status
 * icons, each shown only when the message's state and reply flag match it. The cell method creates
 * the cell, gives it a fresh child collection and calls one builder per icon, passing along the
 * cell as parent, the message node and both row indices. Each image builder sets an ID made from
 * the two indices, one help text used as both help text and title, an alt text, a content URL and
 * a visibility delegate that reads the message model when it is evaluated. Every method is
 * virtual, so a subclass can replace a single icon or the whole cell.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;

    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        
        /// <summary>
        /// The InitializeMessageConditionalElementsFromRowCell1Element element will be primarily a container element that will initialize collection of child widgets for display.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageConditionalElementsFromRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            // Setting Controller and ParentElement links the cell both to this controller and to
            // the enclosing element it was built for.
            result.Controller = this;
            // The widget row index comes first and the message row index second; for example,
            // rowIdxWidgets 2 and rowIdxMessageRepeater 5 give
            // "rpteMessageConditionalElements_2_trFromRow_5_tdCell1", which keeps the cell ID
            // distinct for each pair of rows.
            result.Id = string.Format("rpteMessageConditionalElements_{0}_trFromRow_{1}_tdCell1", rowIdxWidgets, rowIdxMessageRepeater);
            // A width of 1 percent keeps the icon column as narrow as the layout allows.
            result.Width = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Percentage);
            result.ParentElement = parent;
            // The cell spans four rows of the enclosing table.
            result.RowSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell containerElement = result;
            // A new collection is created on each call, so every cell starts with no children and
            // the Add calls below have a collection to fill.
            containerElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            {
                // Each block gets its own child variable through its braces, passes the cell as
                // the icon's parent along with the same row data, and adds the icon; the block
                // order is the order the collection holds them in.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage child = this.InitializeNewMessageIconP2GenElement(containerElement, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                containerElement.ChildElements.Add(child);
            }
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage child = this.InitializeNewMessageReplyIconP2GenElement(containerElement, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                containerElement.ChildElements.Add(child);
            }
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage child = this.InitializeReadMessageIconP2GenElement(containerElement, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                containerElement.ChildElements.Add(child);
            }
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage child = this.InitializeReadMessageReplyIconP2GenElement(containerElement, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                containerElement.ChildElements.Add(child);
            }
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage child = this.InitializeSentMessageIconP2GenElement(containerElement, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                containerElement.ChildElements.Add(child);
            }
            {
                // Built and added the same way as the other icons, so it is the last child of the
                // cell.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage child = this.InitializeDraftMessageIconP2GenElement(containerElement, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                containerElement.ChildElements.Add(child);
            }
            result.RowSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
            return result;
        }
        
        /// <summary>
        /// Builds the icon for a message in the New state that is not a reply; the item parameter
        /// is accepted to match the other builders' signatures.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeNewMessageIconP2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance is assigned to both HelpText and Title, so the two always show
            // the same text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
            // The constructor receives a key string that is separate from the Alt wrapper set
            // further down.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgNewMessageIconP2Gen@@Alt");
            result.Controller = this;
            // With rowIdxWidgets 2 and rowIdxMessageRepeater 5 the ID is
            // "imgNewMessageIconP2Gen_2_5"; each icon uses its own prefix, so IDs do not collide
            // within one cell.
            result.Id = string.Format("imgNewMessageIconP2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            result.CssClass = "WidgetIcon";
            // The lambda captures messageRepeaterItem and casts its Value to the generated
            // result-set model each time it runs. object.Equals returns false rather than throwing
            // when MessageState.Value is null. Because && short-circuits, IsReply is read only
            // when the state is New, and the double .Value unwraps the flag, so it must hold a
            // value at that point.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New) && !((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).IsReply.Value.Value);
            result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
            result.ParentElement = parent;
            result.HelpText = helpText;
            result.Title = helpText;
            // The relative image path is handed to the base class's GenerateContentUrl, and the
            // returned URL becomes the image source.
            result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\new.png"));
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage newMessageIconP2GenElement = result;
            return newMessageIconP2GenElement;
        }
        
        /// <summary>
        /// Builds the icon for a message in the New state that is a reply; it is the counterpart of
        /// the New icon, differing only in the reply test.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeNewMessageReplyIconP2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgNewMessageReplyIconP2Gen@@Alt");
            result.Controller = this;
            result.Id = string.Format("imgNewMessageReplyIconP2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            result.CssClass = "WidgetIcon";
            // Same test as the New icon but without the negation, so for a message in the New
            // state exactly one of the two icons is visible: IsReply true shows this one, false
            // shows the plain New icon.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New) && ((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).IsReply.Value.Value);
            result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply");
            result.ParentElement = parent;
            result.HelpText = helpText;
            result.Title = helpText;
            result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\newReply.png"));
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage newMessageReplyIconP2GenElement = result;
            return newMessageReplyIconP2GenElement;
        }
        
        /// <summary>
        /// Builds the icon for a message in the Read state that is not a reply, mirroring the New
        /// icon with the Read state.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeReadMessageIconP2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgReadMessageIconP2Gen@@Alt");
            result.Controller = this;
            result.Id = string.Format("imgReadMessageIconP2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            result.CssClass = "WidgetIcon";
            // For a Read message with IsReply false this evaluates to true and the Read Reply
            // condition to false; a message in any other state fails the first comparison, and
            // IsReply is not read.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read) && !((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).IsReply.Value.Value);
            result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read");
            result.ParentElement = parent;
            result.HelpText = helpText;
            result.Title = helpText;
            result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\read.png"));
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage readMessageIconP2GenElement = result;
            return readMessageIconP2GenElement;
        }
        
        /// <summary>
        /// Builds the icon for a message in the Read state that is a reply.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeReadMessageReplyIconP2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgReadMessageReplyIconP2Gen@@Alt");
            result.Controller = this;
            result.Id = string.Format("imgReadMessageReplyIconP2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            result.CssClass = "WidgetIcon";
            // Together with the Read icon this splits every Read message by its reply flag, so one
            // of the two is visible for it.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read) && ((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).IsReply.Value.Value);
            result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
            result.ParentElement = parent;
            result.HelpText = helpText;
            result.Title = helpText;
            result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\readReply.png"));
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage readMessageReplyIconP2GenElement = result;
            return readMessageReplyIconP2GenElement;
        }
        
        /// <summary>
        /// Builds the icon for a message in the Sent state; unlike the New and Read icons it has no
        /// reply variant.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeSentMessageIconP2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgSentMessageIconP2Gen@@Alt");
            result.Controller = this;
            result.Id = string.Format("imgSentMessageIconP2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            result.CssClass = "WidgetIcon";
            // Only the state is compared, so IsReply is never read here and a sent reply shows
            // this same icon. Because the New, New Reply, Read and Read Reply conditions all
            // require another state, at most one of these five icons is visible for any message.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(((Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Sent));
            result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
            result.ParentElement = parent;
            result.HelpText = helpText;
            result.Title = helpText;
            // Each icon points to its own file under the same Mail images folder, passed through
            // the same URL helper as the others.
            result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\sent.png"));
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage sentMessageIconP2GenElement = result;
            return sentMessageIconP2GenElement;
        }
    }
}
