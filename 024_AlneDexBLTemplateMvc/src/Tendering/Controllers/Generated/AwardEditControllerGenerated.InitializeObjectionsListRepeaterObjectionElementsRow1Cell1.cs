/*
 * Builds the view-element tree for the first row of one objection inside one preliminary report,
 * for the award edit page. The row holds three table cells: the first holds a span showing the
 * objection's sender party, the second holds a link that opens the objection message in a modal
 * dialog, and the third holds the element returned by InitializeSentDateGenElement. Each
 * initializer creates its element, sets Controller to this controller, builds an Id from both
 * repeater row indexes and sets ParentElement. Each cell initializer then calls the next
 * initializer with itself as parent and adds the result to its ChildElements. Every method is
 * virtual, so a derived controller can replace any single element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    ///This class was generated automatically as a part of Code Generation System by Fenlalio.CommonLibrary.MVCCodeGeneration. It produces the base-class for the class in Tendering/Controllers/AwardEditController.cs
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> {

        /// <summary>
        ///Initializes a new instance of the ObjectionsListRepeaterObjectionElementsRow1Cell1Element class. This class was generated automatically as a part of Code Generation System by Fenlalio.CommonLibrary.MVCCodeGeneration.
        /// </summary>
        /// <param name="parent">The MVCViewElement that is this element's parent.</param>
        /// <param name="rowIdxObjectionsListRepeater">The Row Index of the repeater.</param>
        /// <param name="rowIdxPreliminaryReportsRepeater">The Row Index of the repeater.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeObjectionsListRepeaterObjectionElementsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater) {
            // A fresh cell is built on every call, so each repeater row gets its own instance and
            // no state is shared between rows.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            // The preliminary report index fills the first placeholder and the objection index the
            // second, so report 2 and objection 0 give
            // "rptObjectionsListRepeater_2_rpteObjectionElements_trRow1_0_tdCell1"; both indexes
            // are needed to keep Ids unique across the nested repeaters.
            element.Id = string.Format("rptObjectionsListRepeater_{0}_rpteObjectionElements_trRow1_{1}_tdCell1", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
            // Unit parses "20%" as a percentage width; together with the 20% second cell and the
            // 10% third cell this row claims 50% of the table width.
            element.Width = new System.Web.UI.WebControls.Unit("20%");
            element.ParentElement = parent;
            // The collection must exist before the Add below, because the child is appended to it
            // rather than assigned.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // The cell is passed as the parent, and the same item and row indexes are passed on,
            // so the span's Id extends this cell's Id and reads the same objection.
            var childElementUserName = this.InitializeObjectionsListRepeaterObjectionElementsRow1Cell1UserNameElement(element, objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
            element.ChildElements.Add(childElementUserName);
            
            return element;
        }
        
        
        
        /// <summary>
        ///Initializes a new instance of the ObjectionsListRepeaterObjectionElementsRow1Cell1UserNameElement class. This class was generated automatically as a part of Code Generation System by Fenlalio.CommonLibrary.MVCCodeGeneration.
        /// </summary>
        /// <param name="parent">The MVCViewElement that is this element's parent.</param>
        /// <param name="rowIdxObjectionsListRepeater">The Row Index of the repeater.</param>
        /// <param name="rowIdxPreliminaryReportsRepeater">The Row Index of the repeater.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeObjectionsListRepeaterObjectionElementsRow1Cell1UserNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater) {
            // Unlike the cells, the span sets no width and has no child collection.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            element.Controller = this;
            // Appending "_spnUserName" to the cell's Id format keeps the span Id unique per report
            // and objection pair.
            element.Id = string.Format("rptObjectionsListRepeater_{0}_rpteObjectionElements_trRow1_{1}_tdCell1_spnUserName", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
            // The delegate is run only when ValueNode is read, and it returns the SenderParty node
            // itself, read from the item's Value at that moment.
            element.ValueNode = delegate () {
                return  (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated)(objectionsListRepeaterItem.Value)).SenderParty);
            };
            element.ParentElement = parent;
            // Text is evaluated once, now: it gets the SenderParty node only when the item has a
            // value and SenderParty has a value, and otherwise null.
            element.Text = ((objectionsListRepeaterItem.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated)(objectionsListRepeaterItem.Value)).SenderParty.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated)(objectionsListRepeaterItem.Value)).SenderParty : null));
            // The block only runs when the assigned Text is a StringFormatValueWrapper; a null
            // Text or any other node fails the is test, and no attribute is added.
            if ((element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                // Each wrapped value becomes an entry with an empty OrigText and its Text, or an
                // empty string when the value is missing.
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                var valueWrapper = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in valueWrapper.Values) {
                    // For wrapped values "Ann" and one with no value, the list holds two entries,
                    // the second with an empty Text, in the same order as Values.
                    sentenceValues.Add(new { OrigText = string.Empty, Text = (value.HasValue ? (value.Value) : (string.Empty))});
                }
                // The list is serialized for use as an HTML attribute, so client-side code can
                // read the sentence parts from data-sentencevalues.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // This test differs from the Text test above: it asks for a non-null SenderParty that
            // is enabled, not for one with a value, so an enabled sender without a value still
            // gets an identifier.
            if (((objectionsListRepeaterItem.HasValue && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated)(objectionsListRepeaterItem.Value)).SenderParty != null)) 
                        && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated)(objectionsListRepeaterItem.Value)).SenderParty.IsEnabled)) {
                // The identifier wraps the SenderParty node, takes the span's Id as its Name and
                // is stored as that node's NodeId. The Name format repeats the Id format, so any
                // change to one must be made to the other.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated)(objectionsListRepeaterItem.Value)).SenderParty);
                identifier.Name = string.Format("rptObjectionsListRepeater_{0}_rpteObjectionElements_trRow1_{1}_tdCell1_spnUserName", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated)(objectionsListRepeaterItem.Value)).SenderParty.NodeId = identifier;
            }
            // The element is returned unattached; adding it to the cell's ChildElements is left to
            // the caller.
            return element;
        }
        
        /// <summary>
        ///Initializes a new instance of the ObjectionsListRepeaterObjectionElementsRow1Cell2Element class. This class was generated automatically as a part of Code Generation System by Fenlalio.CommonLibrary.MVCCodeGeneration.
        /// </summary>
        /// <param name="parent">The MVCViewElement that is this element's parent.</param>
        /// <param name="rowIdxObjectionsListRepeater">The Row Index of the repeater.</param>
        /// <param name="rowIdxPreliminaryReportsRepeater">The Row Index of the repeater.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeObjectionsListRepeaterObjectionElementsRow1Cell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater) {
            // Same shape as the first cell, with the tdCell2 suffix and the view-decision link as
            // its only child.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            element.Id = string.Format("rptObjectionsListRepeater_{0}_rpteObjectionElements_trRow1_{1}_tdCell2", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
            // A 20% width, matching the first cell.
            element.Width = new System.Web.UI.WebControls.Unit("20%");
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // The link gets this cell as its parent and the same row indexes, so it reads the same
            // objection.
            var childElementViewObjectionDecisionP3Gen = this.InitializeViewObjectionDecisionP3GenElement(element, objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
            element.ChildElements.Add(childElementViewObjectionDecisionP3Gen);
            
            return element;
        }
        
        /// <summary>
        ///Initializes a new instance of the ViewObjectionDecisionP3GenElement class. This class was generated automatically as a part of Code Generation System by Fenlalio.CommonLibrary.MVCCodeGeneration.
        /// </summary>
        /// <param name="parent">The MVCViewElement that is this element's parent.</param>
        /// <param name="rowIdxObjectionsListRepeater">The Row Index of the repeater.</param>
        /// <param name="rowIdxPreliminaryReportsRepeater">The Row Index of the repeater.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeViewObjectionDecisionP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater) {

            // The link builds no ChildElements; its content comes from Text and its behaviour from
            // OnClick.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
            element.Controller = this;

            // This Id does not repeat the repeater path: report 2 and objection 0 give
            // "lnkViewObjectionDecisionP3Gen_2_0", still unique per pair because both indexes are
            // kept.
            element.Id = string.Format("lnkViewObjectionDecisionP3Gen_{0}_{1}", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
            // Visibility is deferred, and the link shows only when the objection's Id has a value,
            // which is the same Id passed to the dialog below.
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                return (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated)(objectionsListRepeaterItem.Value)).Id.HasValue);
            });
            element.ParentElement = parent;
            // The link text is the objection's Subject node, read from the item's Value directly
            // without the HasValue test used for the sender span.
            element.Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated)(objectionsListRepeaterItem.Value)).Subject;
            // The delegate always yields false; the click trigger below opens a modal dialog
            // rather than a window.
            element.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate () {
                return false;
            });
            // Same sentence-value handling as the span: it runs only for a
            // StringFormatValueWrapper text and stores each part, or an empty string, in
            // data-sentencevalues.
            if ((element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                var valueWrapper = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in valueWrapper.Values) {
                    sentenceValues.Add(new { OrigText = string.Empty, Text = (value.HasValue ? (value.Value) : (string.Empty))});
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // A click opens the Index action of the ProcedureMessageDisplay controller in this
            // controller's area, inside the dialog with Id "DisplayMessageModal"; the dialog shows
            // a title and iframe scroll bars, EscClose is false and ModalClose is true.
            element.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger {
                ModalDialogId = "DisplayMessageModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ProcedureMessageDisplay",
                ActionName = "Index",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        // The argument carries the objection's Id node, the same value that
                        // controls visibility, under the name "id".
                        Name = "id",
                        Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated)(objectionsListRepeaterItem.Value)).Id
                    }
                })
            });
            
            // The string joins the trigger's ControllerName and ActionName with a dot, and the
            // link is passed with it, so renaming the target controller or action means changing
            // both places.
            base.GetServiceActionConfiguration(new string[] {
                        "ProcedureMessageDisplay.Index"}, element);
            // The link is returned after the trigger and the base-class call, so it reaches the
            // caller with both in place.
            return element;
        }
        
        /// <summary>
        ///Initializes a new instance of the ObjectionsListRepeaterObjectionElementsRow1Cell3Element class. This class was generated automatically as a part of Code Generation System by Fenlalio.CommonLibrary.MVCCodeGeneration.
        /// </summary>
        /// <param name="parent">The MVCViewElement that is this element's parent.</param>
        /// <param name="rowIdxObjectionsListRepeater">The Row Index of the repeater.</param>
        /// <param name="rowIdxPreliminaryReportsRepeater">The Row Index of the repeater.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeObjectionsListRepeaterObjectionElementsRow1Cell3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater) {
            // Same shape as the other cells, with the tdCell3 suffix and a narrower width.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            element.Id = string.Format("rptObjectionsListRepeater_{0}_rpteObjectionElements_trRow1_{1}_tdCell3", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
            // A 10% width, half that of each of the first two cells.
            element.Width = new System.Web.UI.WebControls.Unit("10%");
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // The child comes from InitializeSentDateGenElement, called with this cell as parent
            // and the same item and indexes, like the other children.
            var childSentDateGen = this.InitializeSentDateGenElement(element, objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
            element.ChildElements.Add(childSentDateGen);
            
            // The finished cell, with its one child, goes back to the caller, which places it in
            // the row.
            return element;
        }


    }
}
