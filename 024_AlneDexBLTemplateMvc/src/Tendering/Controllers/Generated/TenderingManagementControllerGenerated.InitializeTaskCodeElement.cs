/*
 * Builds the per-row view elements for the cells of the task list grid: read-only spans for a
 * task's code, subject and state, and a disabled date-time box for its limit date. Each method
 * takes the cell element, the row's result node and the row index, and returns a new element whose
 * Id ends with that index so every row's controls stay distinct. The spans copy a field into their
 * text only when the row and the field both carry a value, and add its format arguments as a JSON
 * attribute when the text is a format wrapper. When the field is enabled, each method also gives
 * the field a node identifier named after the element.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts.DataProvider;
using AlneDex.Services.Community.Contracts.DataProvider.DefaultSVCProvidersMigrated;
using Fenlalio.CommonLibrary.EntitiesBase.Paging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CollectionTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.CollectionTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.GoogleMap;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.PagedGridView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.RY.ShortCalendar;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.SeparatorRow;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.WrappedFunctions;
using AlneDex.CommonBusiness.Mvc.CommonBusinessObjectsWrappers.CommonReportsWrappers;
using AlneDex.CommonBusiness.MvcLib.Userstatuses.Models;
using AlneDex.CommonBusiness.Services.Contracts.Userstatuses;
using AlneDex.CommonBusiness.Services.Contracts.Userstatuses.WebMethodResultSets;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.DataSheetManager.Services.Contracts.WcfMethodResultSets.MVC;
using AlneDex.DataSheetManager.Services.Contracts.WebMethodResultSets;
using AlneDex.BLTemplate.Services.Contracts.Tendering.WebMethodsResultSets;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemShotCuts;
using AlneDex.CommonBusiness.Mvc.CommonBusinessObjectsWrappers;
using AlneDex.CommonBusiness.MvcLib.Notifications;
using AlneDex.CommonBusiness.MvcLib.Notifications.Models;
using AlneDex.CommonBusiness.Mvc.CommonBusinessObjectsWrappers.CommonControlsWrappers.MVC.GenericFileUplaod;
using AlneDex.DataSheetManager.Mvc.DataSheetTemplates;
using Fenlalio.ReferenceData.Mvc.BusinessObjectsWrappers;
using AlneDex.Mvc.Marketplace.Tendering.BusinessWrappers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Objects.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.MvcLib.DataGridActions;
using Fenlalio.BI.Services.Contracts.MvcExecutor;
using Fenlalio.BI.Services.Contracts.MvcExecutor.WcfMethodResultSets.MVC;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Predicates;
using Fenlalio.CommonLibrary.ServiceExpressions;
using Fenlalio.CommonLibrary.SessionCache;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.ReferenceData.Services.Contracts.Marketplace.Reports.CalendarsReportControlData.WebMethodResultSets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// <para>Defines Mvc controller for web page 'Tendering-TenderingManagement'</para>
    /// </summary>
    public abstract partial class TenderingManagementControllerGenerated : BusinessLineControllerBase<TenderingManagementModel>
    {
        /// <summary>
        /// Builds the task code span for one row; the whole pattern (text guarded by HasValue,
        /// format-argument attribute, node identifier for enabled fields) is repeated by the
        /// subject and state methods below.
        /// </summary>
        public virtual MVCViewSpan InitializeTaskCodeElement(
            MVCViewElement taskCodeColColumn,
            UserTaskSearchQueryResultSetModelValueNode item,
            int rowIdxTaskList)
        {
            // For row 3 the Id is "grdTaskList_tdTaskCodeCol_spnTaskCode_3"; Text stays null when
            // the row or its TaskCode has no value, while ValueNode is a lambda and reads
            // item.Value only when it is invoked.
            var localInstanceOfMVCViewSpan = new MVCViewSpan
            {
                Controller = this,
                Id = $"grdTaskList_tdTaskCodeCol_spnTaskCode_{rowIdxTaskList}",
                ValueNode = () => item.Value.TaskCode,
                ParentElement = taskCodeColColumn,
                Text = item.HasValue && item.Value.TaskCode.HasValue ? item.Value.TaskCode : null
            };

            // A null Text fails this type test, so rows without a task code never get the
            // data-sentencevalues attribute.
            if (localInstanceOfMVCViewSpan.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var localSentenceStringFormat = localInstanceOfMVCViewSpan.Text as StringFormatValueWrapper;
                foreach (var sentence in localSentenceStringFormat.Values)
                {
                    // Each format argument becomes an entry with an empty Name, and an argument
                    // without a value becomes an empty string, so two arguments where only the
                    // first has a value "x" give [{Name:"",Value:"x"},{Name:"",Value:""}].
                    sentenceValues.Add(new {Name = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty});
                }

                // The list is serialized through the helper meant for HTML attributes, which keeps
                // the JSON usable inside the attribute value.
                localInstanceOfMVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // This guard tests TaskCode for null rather than HasValue, so an enabled field with no
            // value still gets an identifier even though its span text was left null.
            if (item.HasValue && item.Value.TaskCode != null && item.Value.TaskCode.IsEnabled)
            {
                var localNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.TaskCode);
                // The identifier name is the same string as the span Id, which ties the field back
                // to the element of its row.
                localNodeIdentifier.Name = $"grdTaskList_tdTaskCodeCol_spnTaskCode_{rowIdxTaskList}";
                item.Value.TaskCode.NodeId = localNodeIdentifier;
            }

            return localInstanceOfMVCViewSpan;
        }

        /// <summary>
        /// Same construction as the task code span, applied to the Subject field and the subject
        /// column, with ids built from "tdTaskSubjectCol_spnTaskSubject" and the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeTaskSubjectElement(
            MVCViewElement taskSubjectColColumn,
            UserTaskSearchQueryResultSetModelValueNode item,
            int rowIdxTaskList)
        {
            var localInstanceOfMVCViewSpan = new MVCViewSpan
            {
                Controller = this,
                Id = $"grdTaskList_tdTaskSubjectCol_spnTaskSubject_{rowIdxTaskList}",
                ValueNode = () => item.Value.Subject,
                ParentElement = taskSubjectColColumn,
                Text = item.HasValue && item.Value.Subject.HasValue ? item.Value.Subject : null
            };

            // Only a subject held as a format wrapper gets its arguments written out; plain text
            // and null text skip this block.
            if (localInstanceOfMVCViewSpan.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var localSentenceStringFormat = localInstanceOfMVCViewSpan.Text as StringFormatValueWrapper;
                foreach (var sentence in localSentenceStringFormat.Values)
                {
                    sentenceValues.Add(new {Name = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty});
                }

                localInstanceOfMVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Marks an enabled Subject with an identifier matching the span Id for this row.
            if (item.HasValue && item.Value.Subject != null && item.Value.Subject.IsEnabled)
            {
                var localNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Subject);
                localNodeIdentifier.Name = $"grdTaskList_tdTaskSubjectCol_spnTaskSubject_{rowIdxTaskList}";
                item.Value.Subject.NodeId = localNodeIdentifier;
            }

            return localInstanceOfMVCViewSpan;
        }

        /// <summary>
        /// Builds the task state span, which unlike the other two spans is created with a text key
        /// derived from the state value as well as the state itself as Text.
        /// </summary>
        public virtual MVCViewSpan InitializeTaskStateElement(
            MVCViewElement taskStateColColumn,
            UserTaskSearchQueryResultSetModelValueNode item,
            int rowIdxTaskList)
        {
            // Runs for every row, but AddIfNew keeps the screen code in the list only once no
            // matter how many rows are built.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.UserTaskState");
            // The key is the screen code plus the state value, so each state gets its own text
            // entry; an item without a value or without a TaskState gets no key and an empty cell.
            var localInstanceOfMVCViewSpan = new MVCViewSpan(item.HasValue && item.Value.TaskState.HasValue ? "Marketplace.Tendering.UserTaskState." + item.Value.TaskState.Value.ToString() : (string)null)
            {
                Controller = this,
                Id = $"grdTaskList_tdTaskStateCol_spnTaskState_{rowIdxTaskList}",
                ValueNode = () => item.Value.TaskState,
                ParentElement = taskStateColColumn,
                Text = item.HasValue && item.Value.TaskState.HasValue ? item.Value.TaskState : null
            };

            if (localInstanceOfMVCViewSpan.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var localSentenceStringFormat = localInstanceOfMVCViewSpan.Text as StringFormatValueWrapper;
                foreach (var sentence in localSentenceStringFormat.Values)
                {
                    sentenceValues.Add(new {Name = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty});
                }

                localInstanceOfMVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            if (item.HasValue && item.Value.TaskState != null && item.Value.TaskState.IsEnabled)
            {
                var localNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.TaskState);
                localNodeIdentifier.Name = $"grdTaskList_tdTaskStateCol_spnTaskState_{rowIdxTaskList}";
                item.Value.TaskState.NodeId = localNodeIdentifier;
            }

            return localInstanceOfMVCViewSpan;
        }

        /// <summary>
        /// Builds the limit date cell as a date-time box that is shown but not editable, since
        /// IsEnabled is set to false.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeLimitDateElement(
            MVCViewElement taskDateColColumn,
            UserTaskSearchQueryResultSetModelValueNode item,
            int rowIdxTaskList)
        {
            // One empty wrapper instance is shared as both HelpText and Title, so the box shows no
            // help or title text.
            var localEmptyString = new StringValueWrapper("");
            var localInstanceOfMVCViewDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.TenderingManagement.grdTaskList_tdTaskDateCol_dtmbLimitDate@")
            {
                Controller = this,
                Id = $"grdTaskList_tdTaskDateCol_dtmbLimitDate_{rowIdxTaskList}",
                Name = $"grdTaskList_tdTaskDateCol_dtmbLimitDate_{rowIdxTaskList}",
                ValueNode = () => item.Value.LimitDate,
                IsEnabled = false,
                ParentElement = taskDateColColumn,
                HelpText = localEmptyString,
                Title = localEmptyString,
                Value = item.Value.LimitDate,
            };
            // Set after construction because ValidateWorkingHours needs the finished box as its
            // first argument, together with the "item_LimitDate" name.
            localInstanceOfMVCViewDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(localInstanceOfMVCViewDateBox, "item_LimitDate"));

            if (item.HasValue && item.Value.LimitDate != null && item.Value.LimitDate.IsEnabled)
            {
                var localNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.LimitDate);
                // The identifier name adds "_txt" before the row index, so for row 3 it is
                // "grdTaskList_tdTaskDateCol_dtmbLimitDate_txt_3" and differs from the box Id
                // "grdTaskList_tdTaskDateCol_dtmbLimitDate_3".
                localNodeIdentifier.Name = $"grdTaskList_tdTaskDateCol_dtmbLimitDate_txt_{rowIdxTaskList}";
                item.Value.LimitDate.NodeId = localNodeIdentifier;
            }

            // The caller receives the box with its working-hours flag already set, and the row's
            // LimitDate carries a node identifier only when that field was enabled.
            return localInstanceOfMVCViewDateBox;
        }
    }
}
