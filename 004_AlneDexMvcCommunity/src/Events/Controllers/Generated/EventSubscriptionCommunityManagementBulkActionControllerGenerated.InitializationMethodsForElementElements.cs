using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    #region Class EventSubscriptionCommunityManagementBulkActionControllerGenerated
    /// <summary>
    ///	Generated base controller class for EventSubscriptionCommunityManagementBulkAction.
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel>
    {
        #region Initialization methods for: Element Elements
        #region Method: InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultName
        /// <summary>
        ///	Initializes Name span element from EventCol column of ResultList grid, in FormGridRow row, Cell1 cell from Form form, in MainTableRowMiddle row, Cell1 cell from MainTable table.
        /// </summary>
        /// <returns>	Name span element from EventCol column of ResultList grid, in FormGridRow row, Cell1 cell from Form form, in MainTableRowMiddle row, Cell1 cell from MainTable table.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultNameElement(MVCViewElement eventColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The row index is appended to the element Id so that each row of the result list gets
            // a distinct Id, for example row 3 ends in spnMatchingResultName_3.
            var retVal = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = eventColColumn,
            };
            // The text stays null when the item or its Name has no value, so an empty row renders
            // an empty span instead of failing on a missing value.
            retVal.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            {
                List<object> sentenceValues;
                // Only a StringFormatValueWrapper carries format arguments; any other text gets no
                // data-sentencevalues attribute.
                if (retVal.Text is StringFormatValueWrapper)
                {
                    sentenceValues = new List<object>();
                    var wrapper = retVal.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        // Each format argument is stored with an empty name, and an argument
                        // without a value becomes an empty string so that the serialized list
                        // keeps one entry per placeholder in order.
                        sentenceValues.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    retVal.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
            // A node identifier is attached only to an enabled Name node, so disabled values are
            // never linked back to a view element.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier name repeats the span Id, including the row index, so the node
                // and the span on the same row can be matched; changing one format string without
                // the other breaks that link.
                mvcViewElementNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = mvcViewElementNodeIdentifier;
            }
            return retVal;
        }
        #endregion
        #region Method: InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventName
        /// <summary>
        ///	Initializes EventName span element from NameCol column of ResultList grid, in FormGridRow row, Cell1 cell from Form form, in MainTableRowMiddle row, Cell1 cell from MainTable table.
        /// </summary>
        /// <returns>	EventName span element from NameCol column of ResultList grid, in FormGridRow row, Cell1 cell from Form form, in MainTableRowMiddle row, Cell1 cell from MainTable table.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventNameElement(MVCViewElement nameColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The row index suffix keeps the EventName span Id unique per row; note this span sits
            // in the NameCol column while the subscription Name span sits in EventCol.
            var retVal = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultEventName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.EventName,
                ParentElement = nameColColumn,
            };
            // The text stays null when the item or its EventName has no value, so an empty row
            // renders an empty span.
            retVal.Text = (item.HasValue && item.Value.EventName.HasValue ? item.Value.EventName : null);
            {
                List<object> sentenceValues;
                if (retVal.Text is StringFormatValueWrapper)
                {
                    sentenceValues = new List<object>();
                    var wrapper = retVal.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    retVal.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
            // Only an enabled EventName node receives a node identifier.
            if (item.HasValue && item.Value.EventName != null && item.Value.EventName.IsEnabled)
            {
                var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EventName);
                // The identifier name must stay equal to the span Id built above for the same row
                // index.
                mvcViewElementNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultEventName_{0}", rowIdxResultList);
                item.Value.EventName.NodeId = mvcViewElementNodeIdentifier;
            }
            return retVal;
        }
        #endregion
        #region Method: InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobType
        /// <summary>
        ///	Initializes JobType span element from JobTypeCol column of ResultList grid, in FormGridRow row, Cell1 cell from Form form, in MainTableRowMiddle row, Cell1 cell from MainTable table.
        /// </summary>
        /// <returns>	JobType span element from JobTypeCol column of ResultList grid, in FormGridRow row, Cell1 cell from Form form, in MainTableRowMiddle row, Cell1 cell from MainTable table.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobTypeElement(MVCViewElement jobTypeColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The job type screen code is registered before the span is built so that its
            // translated texts are included for this screen; AddIfNew keeps repeated rows from
            // adding it more than once.
            this.IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscriptionJobType");
            // The resource key is built from item.Value.JobType.Value before any HasValue check,
            // so unlike the Name and EventName cells this cell does not tolerate an item without a
            // value or a job type without a value.
            var retVal = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionJobType." + item.Value.JobType.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol_spnMatchingResultJobType_{0}", rowIdxResultList),
                ValueNode = () => item.Value.JobType,
                ParentElement = jobTypeColColumn,
            };
            // The text falls back to null when the job type has no value, but the constructor call
            // above has already read that value.
            retVal.Text = (item.HasValue && item.Value.JobType.HasValue ? item.Value.JobType : null);
            {
                List<object> sentenceValues;
                if (retVal.Text is StringFormatValueWrapper)
                {
                    sentenceValues = new List<object>();
                    var wrapper = retVal.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    retVal.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
            // Only an enabled JobType node receives a node identifier.
            if (item.HasValue && item.Value.JobType != null && item.Value.JobType.IsEnabled)
            {
                var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.JobType);
                // The identifier name must stay equal to the span Id built above for the same row
                // index.
                mvcViewElementNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol_spnMatchingResultJobType_{0}", rowIdxResultList);
                item.Value.JobType.NodeId = mvcViewElementNodeIdentifier;
            }
            return retVal;
        }
        #endregion
        #region Method: InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBeginDateColMatchingResultBeginDate
        /// <summary>
        ///	Initializes BeginDate span element from BeginDateCol column of ResultList grid, in FormGridRow row, Cell1 cell from Form form, in MainTableRowMiddle row, Cell1 cell from MainTable table.
        /// </summary>
        /// <returns>	BeginDate span element from BeginDateCol column of ResultList grid, in FormGridRow row, Cell1 cell from Form form, in MainTableRowMiddle row, Cell1 cell from MainTable table.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBeginDateColMatchingResultBeginDateElement(MVCViewElement beginDateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Unlike the other cells, the date spans set no ValueNode and register no node
            // identifier, so they are display-only and are not bound back to the model.
            var retVal = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol_spnMatchingResultBeginDate_{0}", rowIdxResultList),
                ParentElement = beginDateColColumn,
            };
            // The begin date is read through item.Value.BeginDate.Value with no HasValue guard, so
            // this cell expects every result row to carry a begin date; the text is the date
            // converted to the user's time zone.
            retVal.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.BeginDate.Value);
            {
                List<object> sentenceValues;
                if (retVal.Text is StringFormatValueWrapper)
                {
                    sentenceValues = new List<object>();
                    var wrapper = retVal.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    retVal.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
            return retVal;
        }
        #endregion
        #region Method: InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDate
        /// <summary>
        ///	Initializes EndDate span element from EndDateCol column of ResultList grid, in FormGridRow row, Cell1 cell from Form form, in MainTableRowMiddle row, Cell1 cell from MainTable table.
        /// </summary>
        /// <returns>	EndDate span element from EndDateCol column of ResultList grid, in FormGridRow row, Cell1 cell from Form form, in MainTableRowMiddle row, Cell1 cell from MainTable table.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(MVCViewElement endDateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var retVal = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_spnMatchingResultEndDate_{0}", rowIdxResultList),
                ParentElement = endDateColColumn,
            };
            // As with the begin date, the end date is read without a HasValue guard and converted
            // to the user's time zone, so every result row is expected to carry an end date.
            retVal.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.EndDate.Value);
            {
                List<object> sentenceValues;
                if (retVal.Text is StringFormatValueWrapper)
                {
                    sentenceValues = new List<object>();
                    var wrapper = retVal.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    retVal.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
            return retVal;
        }
        #endregion
        #endregion
    }

    #endregion
}
