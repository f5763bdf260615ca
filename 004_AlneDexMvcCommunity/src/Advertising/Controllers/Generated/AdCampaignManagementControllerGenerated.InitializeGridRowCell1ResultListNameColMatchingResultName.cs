/*
 * Builds the view elements for five cells of one row in the result-list grid: spans for the name,
 * owner name and target, and disabled date-time boxes for the start and end dates. Each method
 * takes the column element, the row's value node and the row index. It builds its element with an
 * id ending in that index and binds the element to one field of the row through a ValueNode
 * lambda. When that field is enabled, it also sets the field's NodeId to an identifier whose name
 * is built from the same index. The three span builders add a data-sentencevalues attribute when
 * their text is a StringFormatValueWrapper.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.Translator.Mvc;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Generated Controller from tempalte
    ///  => AdCampaignManagementControllerGenerated
    /// </summary>
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
    {

        /// <summary>
        /// Builds the name span for row rowIdxResultList; row 3, for example, gets an id ending in
        /// "_spnMatchingResultName_3", so ids stay distinct across rows.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Text is null when the row has no value or its name is not set. ValueNode is a
            // lambda, so item.Value is read when it is called, not here.
            MVCViewSpan retVal = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn,
                Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null)
            };
            // For a format wrapper, each inner value becomes a {Class, Value} entry, and a missing
            // value becomes an empty string. For example, values "a" and unset give entries with
            // Value "a" and "". The list is then serialized into the attribute.
            if (retVal.Text is StringFormatValueWrapper)
            {
                List<object> retValList = new List<object>();
                StringFormatValueWrapper wrapper = (retVal.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> w in wrapper.Values)
                {
                    retValList.Add(new { Class = string.Empty, Value = (w.HasValue ? w.Value : string.Empty) });
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(retValList);
            }

            // HasValue is tested before item.Value is read, and the null test comes before
            // IsEnabled, so a row without a value or a missing node gets no identifier.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier name equals the span's Id for the same row, tying the model node
                // to the rendered element.
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = identifier;
            }
            return retVal;
        }

        /// <summary>
        /// Builds the owner-name span the same way the name span is built, with ids ending in
        /// "_spnMatchingResultOwnerName_" plus the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOwnerColMatchingResultOwnerNameElement(MVCViewElement ownerColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan retVal = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOwnerCol_spnMatchingResultOwnerName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.OwnerName,
                ParentElement = ownerColColumn,
                Text = (item.HasValue && item.Value.OwnerName.HasValue ? item.Value.OwnerName : null)
            };
            // Same wrapper handling as for the name: each missing inner value is serialized as an
            // empty string.
            if (retVal.Text is StringFormatValueWrapper)
            {
                List<object> retValList = new List<object>();
                StringFormatValueWrapper wrapper = (retVal.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> w in wrapper.Values)
                {
                    retValList.Add(new { Class = string.Empty, Value = (w.HasValue ? w.Value : string.Empty) });
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(retValList);
            }

            // Only an enabled owner-name node gets an identifier; a disabled or missing one keeps
            // its NodeId untouched.
            if (item.HasValue && item.Value.OwnerName != null && item.Value.OwnerName.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.OwnerName);
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOwnerCol_spnMatchingResultOwnerName_{0}", rowIdxResultList);
                item.Value.OwnerName.NodeId = identifier;
            }
            return retVal;
        }

        /// <summary>
        /// Builds the target span, whose constructor key combines a fixed prefix with the row's
        /// target value.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetColMatchingResultTargetElement(MVCViewElement targetColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
			// Runs once for each row built; AddIfNew is called with the same screen code every
			// time.
			this.IncludedScreenCodes.AddIfNew("Community.Advertising.AdCampaignTargetType");
            // item.Value.Target.Value is read only when the row has a value; otherwise the key
            // suffix is empty.
            MVCViewSpan retVal = new MVCViewSpan("Community.Advertising.AdCampaignTargetType." + (item.HasValue ? item.Value.Target.Value.ToString() : string.Empty))
            {
                // The remaining settings follow the name span, keyed on Target instead of Name.
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol_spnMatchingResultTarget_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Target,
                ParentElement = targetColColumn,
                Text = (item.HasValue && item.Value.Target.HasValue ? item.Value.Target : null)
            };
            // Same wrapper handling as the other spans.
            if (retVal.Text is StringFormatValueWrapper)
            {
                List<object> retValList = new List<object>();
                StringFormatValueWrapper wrapper = (retVal.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> w in wrapper.Values)
                {
                    retValList.Add(new { Class = string.Empty, Value = (w.HasValue ? w.Value : string.Empty) });
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(retValList);
            }

            // Identifier naming matches the span Id for this row, as in the name cell.
            if (item.HasValue && item.Value.Target != null && item.Value.Target.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Target);
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol_spnMatchingResultTarget_{0}", rowIdxResultList);
                item.Value.Target.NodeId = identifier;
            }
            return retVal;
        }

        /// <summary>
        /// Builds the start-date box for a row, bound to item.Value.StartDate.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStartDateColMatchingResultStartDateElement(MVCViewElement startDateColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty wrapper instance is shared as both HelpText and Title.
            StringValueWrapper emptyHelp = new StringValueWrapper(""); 
            // IsEnabled is fixed to false on the box itself; the node's own IsEnabled only decides
            // whether a NodeId is set below.
            MVCViewDateTimeBox retVal = new MVCViewDateTimeBox("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStartDateCol_dtmbMatchingResultStartDate@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStartDateCol_dtmbMatchingResultStartDate_{0}", rowIdxResultList),
                Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStartDateCol_dtmbMatchingResultStartDate_{0}", rowIdxResultList),
                ValueNode = () => item.Value.StartDate,
                IsEnabled = false,
                ParentElement = startDateColColumn,
                HelpText = emptyHelp,
                Title = emptyHelp,
                Value = item.Value.StartDate
            };
            // ValidateWorkingHours receives the finished box and the key "item_StartDate", so this
            // step must follow the initializer; its result is wrapped as a BooleanValueWrapper.
            retVal.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(retVal, "item_StartDate"));
            if (item.HasValue && item.Value.StartDate != null && item.Value.StartDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.StartDate);
                // The identifier name puts "_txt_" before the row index, so it differs from the
                // box Id. Row 2 gives "..._dtmbMatchingResultStartDate_txt_2", while the Id ends
                // "..._dtmbMatchingResultStartDate_2".
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStartDateCol_dtmbMatchingResultStartDate_txt_{0}", rowIdxResultList);
                item.Value.StartDate.NodeId = identifier;
            }
            return retVal;
        }

        /// <summary>
        /// Builds the end-date box the same way the start-date box is built, bound to
        /// item.Value.EndDate.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(MVCViewElement endDateColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // As for the start date, one empty wrapper serves as both HelpText and Title.
            StringValueWrapper emptyHelp = new StringValueWrapper(""); 
            MVCViewDateTimeBox retVal = new MVCViewDateTimeBox("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate_{0}", rowIdxResultList),
                Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate_{0}", rowIdxResultList),
                ValueNode = () => item.Value.EndDate,
                IsEnabled = false,
                ParentElement = endDateColColumn,
                HelpText = emptyHelp,
                Title = emptyHelp,
                Value = item.Value.EndDate
            };
            // Same working-hours step as for the start date, with the key "item_EndDate"; it must
            // run after the box exists.
            retVal.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(retVal, "item_EndDate"));
            if (item.HasValue && item.Value.EndDate != null && item.Value.EndDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.EndDate);
                // As with the start date, the name carries "_txt_" before the row index and so
                // does not match the box Id.
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate_txt_{0}", rowIdxResultList);
                item.Value.EndDate.NodeId = identifier;
            }
            // The box is returned whether or not an identifier was assigned.
            return retVal;
        }


    }
}
