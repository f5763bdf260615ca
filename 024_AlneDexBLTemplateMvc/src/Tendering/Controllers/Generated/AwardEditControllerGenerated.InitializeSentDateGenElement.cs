/*
 * Builds part of the award edit screen's view-element tree for one objection row nested inside one
 * preliminary-report row: a read-only date box bound to the objection's message date, a table cell
 * holding the objection's state span, and a table cell holding three buttons and a link. Each
 * method receives the parent element, the objection item with its row index and the
 * preliminary-report item with its row index. It sets this controller and the parent on a new
 * element and returns the element for the caller to add. Every id puts the preliminary-report
 * index before the objection index, so each nested row gets distinct ids. Where a model value node
 * exists and is enabled, a node identifier named after the element is stored on that node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> {

        /// <summary>
        /// Initializes the 'sentDateGen' element.
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="objectionsListRepeaterItem">The model item of the objectionsListRepeater</param>
        /// <param name="item">The model item of the preliminaryReportsRepeater</param>
        /// <returns>The 'sentDateGen' element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeSentDateGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater) {
            // A single empty-string wrapper is shared as both HelpText and Title, so the box gets
            // a blank help text and a blank title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbSentDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.AwardEdit.dtmbSentDateGen@@");
            dtmbSentDateGen.Controller = this;
            // Id and Name use the same format, with the preliminary-report index first even though
            // the objection parameters come first in the signature. For preliminary-report row 2
            // and objection row 0, both become "dtmbSentDateGen_2_0".
            dtmbSentDateGen.Id = string.Format("dtmbSentDateGen_{0}_{1}", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
            dtmbSentDateGen.Name = string.Format("dtmbSentDateGen_{0}_{1}", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
            // The lambda reads MessageDate each time it is invoked, while Value below is assigned
            // from MessageDate once, at build time.
            dtmbSentDateGen.ValueNode = () => { return objectionsListRepeaterItem.Value.MessageDate; };
            // The box is disabled, so the message date is shown but cannot be edited.
            dtmbSentDateGen.IsEnabled = false;
            dtmbSentDateGen.ParentElement = parent;
            dtmbSentDateGen.HelpText = stringValueWrapper;
            dtmbSentDateGen.Title = stringValueWrapper;
            dtmbSentDateGen.Value = objectionsListRepeaterItem.Value.MessageDate;
            // The pattern comes from MVCViewDateBox's DatePattern, shown as day, month, year.
            dtmbSentDateGen.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DayMonthYear;
            // The alias refers to the same element and is handed to ValidateWorkingHours together
            // with a key naming the model path.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox __tempElem_objectionsListRepeaterItem_MessageDate = dtmbSentDateGen;
            // The boolean result of the controller's ValidateWorkingHours check is wrapped and
            // stored on the element, so it is fixed at build time.
            dtmbSentDateGen.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(__tempElem_objectionsListRepeaterItem_MessageDate, "objectionsListRepeaterItem_MessageDate"));
            // The identifier is attached only when the objection item has a value, MessageDate is
            // non-null, and MessageDate.IsEnabled compares equal to true. In every other case the
            // node is left untouched.
            if ((objectionsListRepeaterItem.HasValue && (objectionsListRepeaterItem.Value.MessageDate != null))) {
                if ((objectionsListRepeaterItem.Value.MessageDate.IsEnabled == true)) {
                    // The identifier's name adds "_txt" to the element's id pattern. For
                    // preliminary-report row 2 and objection row 0 it is
                    // "dtmbSentDateGen_txt_2_0".
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __tempElem_objectionsListRepeaterItem_MessageDate_IsEnabled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(objectionsListRepeaterItem.Value.MessageDate);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifierBase)(__tempElem_objectionsListRepeaterItem_MessageDate_IsEnabled)).Name = string.Format("dtmbSentDateGen_txt_{0}_{1}", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
                    // Storing the identifier on the model node ties that value to this element by
                    // name.
                    objectionsListRepeaterItem.Value.MessageDate.NodeId = __tempElem_objectionsListRepeaterItem_MessageDate_IsEnabled;
                }
            }
            return dtmbSentDateGen;
        }
        
        /// <summary>
        /// Initializes the 'objectionElementsRow1Cell4' element.
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="objectionsListRepeaterItem">The model item of the objectionsListRepeater</param>
        /// <param name="item">The model item of the preliminaryReportsRepeater</param>
        /// <returns>The 'objectionElementsRow1Cell4' element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeObjectionsListRepeaterObjectionElementsRow1Cell4Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater) {
            // The cell is constructed with a null argument, unlike the span and date box, which
            // receive keys.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell4.Controller = this;
            // The two indexes sit in different positions of the id. For preliminary-report row 1
            // and objection row 3, the id is
            // "rptObjectionsListRepeater_1_rpteObjectionElements_trRow1_3_tdCell4".
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell4.Id = string.Format("rptObjectionsListRepeater_{0}_rpteObjectionElements_trRow1_{1}_tdCell4", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
            // The cell takes 20% of the row's width.
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell4.Width = new System.Web.UI.WebControls.Unit("20%");
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell4.ParentElement = parent;
            // The child collection has to exist before the Add call below, which would otherwise
            // run against an unset collection.
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span receives this cell as its parent, and the same items and row indexes are
            // passed through unchanged.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan objectionsStateSpan = InitializeObjectionsStateSpanElement(rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell4, objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell4.ChildElements.Add(objectionsStateSpan);
            return rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell4;
        }
        
        /// <summary>
        /// Initializes the 'objectionsStateSpan' element.
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="objectionsListRepeaterItem">The model item of the objectionsListRepeater</param>
        /// <param name="item">The model item of the preliminaryReportsRepeater</param>
        /// <returns>The 'objectionsStateSpan' element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeObjectionsStateSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater) {
            // AddIfNew registers the state screen code for the page. Building this span for many
            // rows still records the code only once.
            base.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ObjectionDecisionState");
            // The span's key is the screen code plus a dot plus State's value as a string. If that
            // value prints as X, the key is "Marketplace.Tendering.ObjectionDecisionState.X".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnObjectionsStateSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(("Marketplace.Tendering.ObjectionDecisionState." + objectionsListRepeaterItem.Value.State.Value.ToString()));
            spnObjectionsStateSpan.Controller = this;
            spnObjectionsStateSpan.Id = string.Format("spnObjectionsStateSpan_{0}_{1}", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
            // The lambda returns the State node each time the element asks for its value node.
            spnObjectionsStateSpan.ValueNode = () => { return objectionsListRepeaterItem.Value.State; };
            spnObjectionsStateSpan.ParentElement = parent;
            // Text is the State node only when both the objection item and State have values;
            // otherwise it is null, and the check below then fails.
            spnObjectionsStateSpan.Text = (((objectionsListRepeaterItem.HasValue && (objectionsListRepeaterItem.Value.State.HasValue))) ? objectionsListRepeaterItem.Value.State : null);
            // Only a StringFormatValueWrapper text has its format values exported. Any other text,
            // or null, adds no data-sentencevalues attribute.
            if ((spnObjectionsStateSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValues_spnObjectionsStateSpan = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper_spnObjectionsStateSpan = spnObjectionsStateSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceWrapper_spnObjectionsStateSpan.Values) {
                    // Each format value becomes an entry with an empty ScreenCode, and a value
                    // without a value becomes empty text. Values "5" and an empty one give two
                    // entries with texts "5" and "".
                    sentenceValues_spnObjectionsStateSpan.Add(new {ScreenCode=string.Empty, Text=(value.HasValue ? value.Value : string.Empty)});
                }
                // The list is serialized with JsonHelper into an HTML attribute, in the same order
                // as the wrapper's Values.
                spnObjectionsStateSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_spnObjectionsStateSpan);
            }
            // This follows the same pattern as the date box: the identifier is attached only for
            // an existing item with a non-null State whose IsEnabled equals true.
            if ((objectionsListRepeaterItem.HasValue && (objectionsListRepeaterItem.Value.State != null))) {
                if ((objectionsListRepeaterItem.Value.State.IsEnabled == true)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __tempElem_objectionsListRepeaterItem_State_IsEnabled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(objectionsListRepeaterItem.Value.State);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifierBase)(__tempElem_objectionsListRepeaterItem_State_IsEnabled)).Name = string.Format("spnObjectionsStateSpan_{0}_{1}", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
                    objectionsListRepeaterItem.Value.State.NodeId = __tempElem_objectionsListRepeaterItem_State_IsEnabled;
                }
            }
            return spnObjectionsStateSpan;
        }
        
        /// <summary>
        /// Initializes the 'objectionElementsRow1Cell5' element.
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="objectionsListRepeaterItem">The model item of the objectionsListRepeater</param>
        /// <param name="item">The model item of the preliminaryReportsRepeater</param>
        /// <returns>The 'objectionElementsRow1Cell5' element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeObjectionsListRepeaterObjectionElementsRow1Cell5Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5.Controller = this;
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5.Id = string.Format("rptObjectionsListRepeater_{0}_rpteObjectionElements_trRow1_{1}_tdCell5", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
            // This cell takes 25% of the row's width, wider than the 20% state cell.
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5.Width = new System.Web.UI.WebControls.Unit("25%");
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5.ParentElement = parent;
            // The collection is created before any child is added, for the same reason as in the
            // state cell.
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The children are built and added in a fixed order: remove, accept and reply buttons,
            // then the view link. The order of these Add calls is the order of ChildElements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton removeObjectionAction = InitializeRemoveObjectionActionElement(rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5, objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5.ChildElements.Add(removeObjectionAction);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton acceptObjectionAction = InitializeAcceptObjectionActionElement(rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5, objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5.ChildElements.Add(acceptObjectionAction);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton replyObjectionAction = InitializeReplyObjectionActionElement(rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5, objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5.ChildElements.Add(replyObjectionAction);
            // The view action is built as a link rather than a button, but it receives the same
            // parent, items and row indexes as the three buttons.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewObjectionAction = InitializeViewObjectionActionElement(rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5, objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
            rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5.ChildElements.Add(viewObjectionAction);
            // The cell is returned with all four children attached, so the caller only needs to
            // add the cell itself.
            return rptObjectionsListRepeater_rpteObjectionElements_trRow1_tdCell5;
        }
    }
}
