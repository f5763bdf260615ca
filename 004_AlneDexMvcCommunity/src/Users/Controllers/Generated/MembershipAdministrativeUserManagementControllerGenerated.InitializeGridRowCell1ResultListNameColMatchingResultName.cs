/*
 * Builds the read-only display elements for the name, company name, administrative-user, portals
 * and date cells of one row in the result-list grid, each method taking the column element that
 * becomes the new element's parent, the row's result item and the zero-based-or-otherwise row
 * index supplied by the caller. Every method follows the same order: create the element with a
 * row-specific Id, attach a lazy ValueNode accessor, fill the displayed value, and finally stamp a
 * node identifier onto the model field. The row index is the only thing that keeps element Ids and
 * node identifiers distinct between rows, so callers must pass a different index for each row. The
 * model fields are mutated through their NodeId, which ties each field back to the element built
 * for it.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementModel> {

        /// <summary>
        /// Returns a span for the row's Name field; the span's Id and the field's node identifier
        /// share one formatted string, so for rowIdxResultList 3 both end in
        /// "_spnMatchingResultName_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // ValueNode is a lambda, so item.Value.Name is read only when the framework evaluates
            // it, not while the element is constructed here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan MVCViewSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
 Controller = this, 
 Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList), 
 ValueNode = () => item.Value.Name, 
 ParentElement = nameColColumn };
            // Text stays null when the row has no value or the Name field reports no value,
            // leaving the span empty rather than showing a placeholder.
            MVCViewSpanElement.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            // Only a format-string wrapper carries separate argument values; any other wrapper
            // type skips the attribute entirely.
            if (MVCViewSpanElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> valuesList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString = (MVCViewSpanElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatString.Values) {
                    // Each format argument becomes a Key/Value pair with an empty Key, and an
                    // argument without a value is written as an empty string so the list keeps one
                    // entry per placeholder in order.
                    valuesList.Add(new {
                        Key = string.Empty, 
                        Value = (value.HasValue ? value.Value : string.Empty)});
                }
                // The pairs are serialized into a data attribute, letting client-side code see the
                // individual format arguments alongside the rendered text.
                MVCViewSpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            // The node identifier is assigned only for an existing, non-null and enabled field, so
            // disabled fields keep whatever NodeId they already had.
            if (item.HasValue && (item.Value.Name != null) && item.Value.Name.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingresultnameIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier name repeats the span Id exactly, which is what links the model
                // field to this particular row's element.
                matchingresultnameIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = matchingresultnameIdentifier;
            }
            return MVCViewSpanElement;
        }

        /// <summary>
        /// Same construction as the Name cell but reading CompanyName, with its own Id prefix
        /// ending in "_spnMatchingResultCompanyName_" plus the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyNameColMatchingResultCompanyNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyNameColColumn, AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan MVCViewSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
 Controller = this, 
 Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyNameCol_spnMatchingResultCompanyName_{0}", rowIdxResultList), 
 ValueNode = () => item.Value.CompanyName, 
 ParentElement = companyNameColColumn };
            // As with Name, an absent row or an absent CompanyName leaves the span text null.
            MVCViewSpanElement.Text = (item.HasValue && item.Value.CompanyName.HasValue ? item.Value.CompanyName : null);
            if (MVCViewSpanElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> valuesList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString = (MVCViewSpanElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatString.Values) {
                    valuesList.Add(new {
                        Key = string.Empty, 
                        Value = (value.HasValue ? value.Value : string.Empty)});
                }
                MVCViewSpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            // Links the CompanyName field to this row's span only when the field exists and is
            // enabled.
            if (item.HasValue && (item.Value.CompanyName != null) && item.Value.CompanyName.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingresultcompanynameIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CompanyName);
                matchingresultcompanynameIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyNameCol_spnMatchingResultCompanyName_{0}", rowIdxResultList);
                item.Value.CompanyName.NodeId = matchingresultcompanynameIdentifier;
            }
            return MVCViewSpanElement;
        }

        /// <summary>
        /// Builds the span for the boolean AdministrativeUser field, turning the stored flag into
        /// translated text instead of showing the raw value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAdministrativeUserColMatchingResultAdministrativeUserElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement administrativeUserColColumn, AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan MVCViewSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
 Controller = this, 
 Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAdministrativeUserCol_spnMatchingResultAdministrativeUser_{0}", rowIdxResultList), 
 ValueNode = () => item.Value.AdministrativeUser, 
 ParentElement = administrativeUserColColumn };
            // A true flag selects the "Global.Actions.Yes" screen sentence with "Yes" as fallback
            // text, a false flag selects "Global.Actions.No" with "No"; a missing row or missing
            // flag yields null text.
            MVCViewSpanElement.Text = (item.HasValue && item.Value.AdministrativeUser.HasValue ? (item.Value.AdministrativeUser.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
 
ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")} : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
 
// The cast to the string value-wrapper interface gives both branches of the inner conditional a
// common type so the expression compiles.
ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")}) : null);
            if (MVCViewSpanElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> valuesList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString = (MVCViewSpanElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatString.Values) {
                    valuesList.Add(new {
                        Key = string.Empty, 
                        Value = (value.HasValue ? value.Value : string.Empty)});
                }
                MVCViewSpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            // The node identifier goes on the AdministrativeUser field itself, not on the
            // translated wrapper shown in the span.
            if (item.HasValue && (item.Value.AdministrativeUser != null) && item.Value.AdministrativeUser.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingresultadministrativeuserIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.AdministrativeUser);
                matchingresultadministrativeuserIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAdministrativeUserCol_spnMatchingResultAdministrativeUser_{0}", rowIdxResultList);
                item.Value.AdministrativeUser.NodeId = matchingresultadministrativeuserIdentifier;
            }
            return MVCViewSpanElement;
        }

        /// <summary>
        /// Same span construction for the Portals field, with an Id ending in
        /// "_spnMatchingResultPortals_" plus the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPortalsColMatchingResultPortalsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement portalsColColumn, AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan MVCViewSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
 Controller = this, 
 Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPortalsCol_spnMatchingResultPortals_{0}", rowIdxResultList), 
 ValueNode = () => item.Value.Portals, 
 ParentElement = portalsColColumn };
            // Portals is shown as-is when present; an absent row or absent Portals value leaves
            // the text null.
            MVCViewSpanElement.Text = (item.HasValue && item.Value.Portals.HasValue ? item.Value.Portals : null);
            if (MVCViewSpanElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> valuesList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString = (MVCViewSpanElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatString.Values) {
                    valuesList.Add(new {
                        Key = string.Empty, 
                        Value = (value.HasValue ? value.Value : string.Empty)});
                }
                MVCViewSpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            // Links the Portals field to this row's span only when the field exists and is
            // enabled.
            if (item.HasValue && (item.Value.Portals != null) && item.Value.Portals.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingresultportalsIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Portals);
                matchingresultportalsIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPortalsCol_spnMatchingResultPortals_{0}", rowIdxResultList);
                item.Value.Portals.NodeId = matchingresultportalsIdentifier;
            }
            return MVCViewSpanElement;
        }

        /// <summary>
        /// Returns a date-time box rather than a span, created disabled so the grid shows the date
        /// without allowing edits.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDateColMatchingResultDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement dateColColumn, AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One empty wrapper serves as both help text and title, so the box has neither a
            // tooltip nor help content.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Id and Name are both the row-indexed string, so for row 2 each ends in
            // "_dtmbMatchingResultDate_2"; unlike the spans, Value is assigned directly from
            // item.Value.Date at construction.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox MVCViewDateTimeBoxElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDateCol_dtmbMatchingResultDate@") {
 Controller = this, 
 Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDateCol_dtmbMatchingResultDate_{0}", rowIdxResultList), 
 Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDateCol_dtmbMatchingResultDate_{0}", rowIdxResultList), 
 ValueNode = () => item.Value.Date, 
 IsEnabled = false, 
 ParentElement = dateColColumn, 
 HelpText = HelpText, 
 Title = HelpText, 
 Value = item.Value.Date};
            // The working-hours flag is computed once by the controller's ValidateWorkingHours for
            // this element and the "item_Date" key, then wrapped as a fixed boolean value.
            MVCViewDateTimeBoxElement.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(MVCViewDateTimeBoxElement, "item_Date"));
            // The Date field receives its node identifier only when the row exists and the field
            // is non-null and enabled.
            if (item.HasValue && (item.Value.Date != null) && item.Value.Date.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingresultdateIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Date);
                // This identifier name adds a "_txt" segment before the row index, so for row 2 it
                // ends in "_dtmbMatchingResultDate_txt_2" and does not equal the box's own Id.
                matchingresultdateIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDateCol_dtmbMatchingResultDate_txt_{0}", rowIdxResultList);
                item.Value.Date.NodeId = matchingresultdateIdentifier;
            }
            // The caller receives the configured box; the model field's NodeId has already been
            // updated as a side effect.
            return MVCViewDateTimeBoxElement;
        }
    }
}
