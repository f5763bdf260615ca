/*
 * Builds the view elements for one row of a search result grid, with one method per column: name,
 * description and state become text spans, and the creation date becomes a read-only date-time
 * box. Each method takes the column element that becomes the new element's parent, the row's value
 * node and the row index. The row index is appended to every element id, which keeps ids distinct
 * across rows. Each element is linked to its model field in two ways: through a ValueNode lambda,
 * and, when the field is enabled, by stamping a node identifier onto the field itself. The state
 * and date methods also use the controller, to register a screen code or to compute a
 * working-hours flag. Every method is virtual, so a derived controller can override how a single
 * column is built.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using AlneDex.Mvc.Community.Companies.Models;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    
    /// <summary>
    /// Controller for view(s) in CompanyRegistrationConfirmationManagement group.
    /// </summary>
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationManagementModel>
    {
        
        /// <summary>
        /// Builds the name cell's span for the given row; for row 4, the Id ends in
        /// "_spnMatchingResultName_4".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode is a lambda, so item.Value.Name is read whenever the span evaluates it,
            // not at construction.
            MVCViewSpan __ResultSpan = new MVCViewSpan() {
                        Controller = this,
                        Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                        ValueNode = () => item.Value.Name, 
                        ParentElement = nameColColumn,
            };
            // Text falls back to null when the row has no value or the name has none.
            __ResultSpan.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            // A formatted-sentence value carries its placeholder parts separately, and those parts
            // are exposed to the page as JSON.
            if(__ResultSpan.Text is StringFormatValueWrapper)
            {
                List<Object> __ResultValuesList = new List<Object>();
                StringFormatValueWrapper __ResultStringValueWrapper = __ResultSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> __StringValueWrapper in __ResultStringValueWrapper.Values)
                {
                    // Each part becomes a Key/Value pair with an empty key, and a part without a
                    // value is written as an empty string, so the list keeps one entry per part.
                    // For example, parts "A" and missing give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    __ResultValuesList.Add(new { Key = String.Empty, Value = __StringValueWrapper.HasValue ? __StringValueWrapper.Value : String.Empty });
                }
                // The helper serializes for HTML attribute use, so the JSON can be stored in
                // data-sentencevalues directly.
                __ResultSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(__ResultValuesList);
            }
            // Only enabled fields get an identifier, and the null check runs before IsEnabled is
            // read.
            if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier __ResultIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier name equals the span's Id, which ties the model field to this
                // row's element only.
                __ResultIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = __ResultIdentifier;
            }
            return __ResultSpan;
        }
        
        /// <summary>
        /// Follows the same steps as the name column, applied to Description, with ids ending in
        /// "_spnMatchingResultDescription_" plus the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan __ResultSpan = new MVCViewSpan() {
                        Controller = this,
                        Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList),
                        ValueNode = () => item.Value.Description, 
                        ParentElement = descriptionColColumn,
            };
            __ResultSpan.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
            if(__ResultSpan.Text is StringFormatValueWrapper)
            {
                List<Object> __ResultValuesList = new List<Object>();
                StringFormatValueWrapper __ResultStringValueWrapper = __ResultSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> __StringValueWrapper in __ResultStringValueWrapper.Values)
                {
                    __ResultValuesList.Add(new { Key = String.Empty, Value = __StringValueWrapper.HasValue ? __StringValueWrapper.Value : String.Empty });
                }
                __ResultSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(__ResultValuesList);
            }
            if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier __ResultIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                __ResultIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
                item.Value.Description.NodeId = __ResultIdentifier;
            }
            return __ResultSpan;
        }
        
        /// <summary>
        /// Follows the same steps as the name column, applied to State, and also registers a screen
        /// code and gives the span a state-specific key.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew keeps the controller's screen code list free of duplicates even though this
            // runs once per row.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The key appends the state value's text to the registered screen code; for example, a
            // state value X yields "CommonLibrary.Common.BaseState.X".
            MVCViewSpan __ResultSpan = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString()) {
                        Controller = this,
                        Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                        ValueNode = () => item.Value.State, 
                        ParentElement = stateColColumn,
            };
            __ResultSpan.Text = (item.HasValue && item.Value.State.HasValue ? item.Value.State : null);
            if(__ResultSpan.Text is StringFormatValueWrapper)
            {
                List<Object> __ResultValuesList = new List<Object>();
                StringFormatValueWrapper __ResultStringValueWrapper = __ResultSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> __StringValueWrapper in __ResultStringValueWrapper.Values)
                {
                    __ResultValuesList.Add(new { Key = String.Empty, Value = __StringValueWrapper.HasValue ? __StringValueWrapper.Value : String.Empty });
                }
                __ResultSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(__ResultValuesList);
            }
            // As with the other spans, the identifier is attached only when the state field exists
            // and is enabled.
            if(item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                MVCViewElementNodeIdentifier __ResultIdentifier = new MVCViewElementNodeIdentifier(item.Value.State);
                __ResultIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = __ResultIdentifier;
            }
            return __ResultSpan;
        }
        
        /// <summary>
        /// Builds a disabled date-time box that shows the row's creation date.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(MVCViewElement createDateColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty wrapper is shared by HelpText and Title, so both are left blank.
            StringValueWrapper __NullString = new StringValueWrapper("");            
            // The constructor key ends in "@" and has no row index, so every row uses the same
            // key, while Id and Name are unique per row. IsEnabled is false, which makes the date
            // display-only.
            MVCViewDateTimeBox __DateTimeElement = new MVCViewDateTimeBox("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate@") {
                        Controller = this,
                        Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_{0}", rowIdxResultList),
                        Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_{0}", rowIdxResultList),
                            ValueNode = () => item.Value.CreateDate,
                            IsEnabled = false,
                            ParentElement = createDateColColumn,
                            HelpText = __NullString,
                            Title = __NullString,
                        Value = item.Value.CreateDate,
            };
            // The working-hours flag comes from the controller's own ValidateWorkingHours, called
            // with this element and "item_CreateDate", and is then wrapped for the element.
            __DateTimeElement.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(__DateTimeElement, "item_CreateDate"));
            if(item.HasValue && item.Value.CreateDate != null && item.Value.CreateDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier __DateTimeIdentifier = new MVCViewElementNodeIdentifier(item.Value.CreateDate);
                // Unlike the element Id, the identifier name inserts "_txt_" before the row index.
                // For example, row 2 gives a name ending in "_dtmbMatchingResultCreateDate_txt_2",
                // while the Id ends in "_dtmbMatchingResultCreateDate_2".
                __DateTimeIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_txt_{0}", rowIdxResultList);
                item.Value.CreateDate.NodeId = __DateTimeIdentifier;
            }
            // The box is returned with its identifier already set on the model field when that
            // field was enabled.
            return __DateTimeElement;
        }
    }
}
