/*
 * Builds the view elements for one clarification message row inside a widget row, plus the button
 * that starts a new clarification. The row elements are a "No subject" link, a line break and a
 * read-only message date box. Each method creates its element, binds it to this controller and the
 * given parent, and gives it an Id built from the widget row index and, for per-message elements,
 * the clarification row index, so that repeated rows stay distinct. Visibility and value nodes are
 * delegates that read the message node or this.Model when they are evaluated, while click triggers
 * and enabled flags are decided when the element is built. Each method that attaches triggers ends
 * by passing the element and its target action names to GetServiceActionConfiguration.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Controller class for areas/Tendering/controllers/OpportunityDossierWorkAreaController.cs
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel> {
        
        /// <summary>
        /// Creates a new element for the clarificationConditionalElements.messageRow.detailCell.lnkDetailLinkNoSubject1P3Gen@ link.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDetailLinkNoSubject1P3GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // One wrapper instance is assigned to HelpText, Title and Text below, so the link's
            // label and tooltip both read "No subject".
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No subject");
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkArea.lnkDetailLinkNoSubject1P3Gen@@");
            element.Controller = this;
            // The widget row index comes first and the clarification row index second; for
            // example, widget row 2 and message row 5 give "lnkDetailLinkNoSubject1P3Gen_2_5",
            // which keeps links in different rows and widgets apart.
            element.Id = string.Format("lnkDetailLinkNoSubject1P3Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            element.CssClass = "FenlalioBlueButton";
            // Visibility is a delegate, so it is worked out each time the wrapper is read, not
            // here. The link shows only while the message's Subject has no value.
            element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate () {
                // The cast to the base message model is needed to reach Subject. If
                // clarificationsItem.Value is of another type, the cast throws when the delegate
                // runs, not when the element is built.
                return !((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(clarificationsItem.Value)).Subject.HasValue;
            });
            element.ParentElement = parent;
            element.HelpText = helpTextValue;
            element.Title = helpTextValue;
            element.Text = helpTextValue;
            // The delegate always returns false, so either redirect opens in the same window.
            element.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate () {
                return false;
            });
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink retVal = element;
            // When Text is a format wrapper, each of its values becomes a pair with an empty key,
            // and a value without HasValue becomes an empty string. The resulting list is
            // serialized into the data-sentencevalues attribute. For example, values "A" and an
            // unset one give a two-entry list whose second value is empty.
            if ((retVal.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> parameters = new System.Collections.Generic.List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (retVal.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueItem in valueWrapper.Values) {
                    parameters.Add(new {
                        key = string.Empty,
                        value = (valueItem.HasValue ? valueItem.Value : string.Empty)
                    });
                }
                retVal.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(parameters);
            }
            // This condition and the one further down are exact complements, so each link gets
            // exactly one redirect. A message whose state is not New opens
            // ProcedureMessageDisplay.Index, and a New message opens ProcedureMessage.Edit.
            // Object.Equals also sends a null state to the display action.
            if (!global::System.Object.Equals(((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(clarificationsItem.Value)).MessageState.Value, global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New)) {
                retVal.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureMessageDisplay",
                        ActionName = "Index",
                        Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The message id comes from the row. The dossier identifier
                                    // comes from this.Model.CurrentDossier, whose Value must be
                                    // non-null when this runs, or reading UniqueIdentifier throws.
                                    Name = "id",
                                    Value = ((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(clarificationsItem.Value)).Id},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // This trigger names the dossier argument
                                    // opDossierUniqueIdentifier, while the Edit trigger names it
                                    // opportunityDossierUniqueIdentifier. Each name is sent as
                                    // written, so the two are not interchangeable.
                                    Name = "opDossierUniqueIdentifier",
                                    Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(this.Model.CurrentDossier.Value)).UniqueIdentifier},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The current page URL and name travel with the redirect as
                                    // prevCtxUrl and prevCtxLbl, read from the model when the
                                    // trigger is built.
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName}})});
            }
            if (object.Equals(((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(clarificationsItem.Value)).MessageState.Value, global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New)) {
                retVal.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureMessage",
                        ActionName = "Edit",
                        Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "id",
                                    Value = ((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(clarificationsItem.Value)).Id},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "opportunityDossierUniqueIdentifier",
                                    Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(this.Model.CurrentDossier.Value)).UniqueIdentifier},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName}})});
            }
            // Both possible target actions are listed, matching the two mutually exclusive
            // triggers above, even though only one of them is attached to this element.
            this.GetServiceActionConfiguration(new string[] {
                        "ProcedureMessageDisplay.Index",
                        "ProcedureMessage.Edit"}, element);
            // retVal and element are the same object, so every setting above is on the returned
            // link.
            return retVal;
        }
        
        /// <summary>
        /// Creates a new element for the clarificationConditionalElements.messageRow.detailCell.brkBreakLine@ break line.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeClarificationConditionalElementsMessageRowDetailCellBreakLineElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // The break line gets a null key, unlike the other elements here, and has no text,
            // visibility or triggers.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(default(string));
            element.Controller = this;
            // For widget row 0 and message row 3, this gives
            // "rpteClarificationConditionalElements_0_trMessageRow_3_tdDetailCell_brkBreakLine".
            element.Id = string.Format("rpteClarificationConditionalElements_{0}_trMessageRow_{1}_tdDetailCell_brkBreakLine", rowIdxWidgets, rowIdxClarifications);
            element.ParentElement = parent;
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline retVal = element;
            return retVal;
        }
        
        /// <summary>
        /// Creates a new element for the clarificationConditionalElements.messageRow.detailCell.dtmbMessageDate2Gen@ date box.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMessageDate2GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // The empty help text is shared by HelpText and Title. The date box gets no Text.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbMessageDate2Gen@@");
            element.Controller = this;
            element.Id = string.Format("dtmbMessageDate2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            // Name uses the same format as Id, so both carry the same row indices.
            element.Name = string.Format("dtmbMessageDate2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            // ValueNode returns the row's current MessageDate node on each call. By contrast,
            // Value further down stores the node read once at build time.
            element.ValueNode = delegate () {
                return((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(clarificationsItem.Value)).MessageDate;
            };
            // The box is always disabled, so the date is shown but cannot be edited here.
            element.IsEnabled = false;
            element.ParentElement = parent;
            element.HelpText = helpTextValue;
            element.Title = helpTextValue;
            element.Value = ((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(clarificationsItem.Value)).MessageDate;
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox retVal = element;
            // The working-hours check runs now against the key "clarificationsItem_MessageDate",
            // and its result is stored as a fixed boolean, not re-evaluated later.
            retVal.ValidateWorkingHours = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(retVal, "clarificationsItem_MessageDate"));
            // The model node gets an identifier only when the row has a value and MessageDate is
            // not null. Otherwise the element is returned without that registration.
            if ((clarificationsItem.HasValue && !object.ReferenceEquals(((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(clarificationsItem.Value)).MessageDate, null))) {
                // This tests the model node's own IsEnabled flag, which is independent of the
                // element's IsEnabled set to false above.
                if (((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(clarificationsItem.Value)).MessageDate.IsEnabled) {
                    // The identifier is attached to the MessageDate model node, not to the
                    // element. Its name adds "_txt_" before the indices: for widget row 1 and
                    // message row 4 it is "dtmbMessageDate2Gen_txt_1_4", while the element's Name
                    // is "dtmbMessageDate2Gen_1_4".
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(clarificationsItem.Value)).MessageDate);
                    nodeIdentifier.Name = string.Format("dtmbMessageDate2Gen_txt_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
                    ((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(clarificationsItem.Value)).MessageDate.NodeId = nodeIdentifier;
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Creates a new element for the newClarification.btnNew2Gen@ button.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeNew2GenElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // "New" serves as help text, title and label, while Alt gets its own "New
            // Clarification" text.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnNew2Gen@");
            element.Controller = this;
            // Only the widget row index is used, because this button is built once per widget row,
            // not once per message.
            element.Id = string.Format("btnNew2Gen_{0}", rowIdxWidgets);
            element.CssClass = "btn btn-sm btn-secondary";
            // Visibility is evaluated when read. Object.Equals with true hides the button when the
            // inner value is false or null, but the outer IsCreateClarificationAvailable.Value
            // must exist or the access throws.
            element.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate () {
                return global::System.Object.Equals(this.Model.IsCreateClarificationAvailable.Value.Value, true);
            });
            // Enabled is fixed at build time. The button is enabled only when the current
            // dossier's InterestState equals PPIPartiallyCompleted, so it can be visible yet
            // disabled in every other state.
            element.IsEnabled = global::System.Object.Equals(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(this.Model.CurrentDossier.Value)).InterestState.Value, global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.PPIPartiallyCompleted);
            element.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Clarification");
            element.ParentElement = parent;
            element.HelpText = helpTextValue;
            element.Title = helpTextValue;
            element.Text = helpTextValue;
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton retVal = element;
            // This handles a format-wrapper Text the same way as the link above, writing the
            // collected values to data-sentencevalues.
            if ((retVal.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> parameters = new System.Collections.Generic.List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (retVal.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueItem in valueWrapper.Values) {
                    parameters.Add(new {
                        key = string.Empty,
                        value = (valueItem.HasValue ? valueItem.Value : string.Empty)
                    });
                }
                retVal.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(parameters);
            }
            // Unlike the link's redirects, the click calls CreateMessage on this same controller
            // area through an Ajax GET with BlockForm set. The arguments are built now from
            // this.Model, so CurrentDossier and CurrentContractNotice must both hold values when
            // the button is created.
            retVal.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunityDossierWorkArea",
                    ActionName = "CreateMessage",
                    UseAjax = true,
                    BlockForm = true,
                    Method = global::System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // The message box name is a fixed string, so this button always
                                // targets the "Clarifications" box.
                                Name = "messageBoxName",
                                Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Clarifications")},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "uniqueIdentifier",
                                Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(this.Model.CurrentDossier.Value)).UniqueIdentifier},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // The request identifier comes from the current contract notice,
                                // not from the dossier, whereas uniqueIdentifier and pPI come from
                                // the dossier.
                                Name = "requestUniqueIdentifier",
                                Value = ((global::AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(this.Model.CurrentContractNotice.Value)).RequestUniqueIdentifier},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "pPI",
                                Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(this.Model.CurrentDossier.Value)).PPI},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // The label passed back is fixed text instead of
                                // Model.CurrentPageName, and no prevCtxUrl argument is sent with
                                // this call.
                                Name = "prevCtxLbl",
                                Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opportunity Dossier WorkArea")}})});
            // Only CreateMessage is listed, since it is the button's single click action.
            this.GetServiceActionConfiguration(new string[] {
                        "OpportunityDossierWorkArea.CreateMessage"}, element);
            // The returned button is the same object that was configured above.
            return retVal;
        }
    }
}
