/*
 * Builds the cells of one row in the matching-results grid for credit packs: read-only spans for
 * start date, end date, number of days and status, plus an edit link. Each method receives the
 * column element, the row's value node and the row index. It builds element ids from a fixed
 * prefix plus that index, so callers must pass the same index for every cell of a row. Spans show
 * the row's field when it has a value; when the text is a format wrapper, its parts are copied
 * into a JSON data attribute. Enabled fields get a node identifier named after their span, which
 * ties the model node to the rendered element. The edit link sends the user to the Update action
 * of the CreditPackEdit controller with the pack id.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Modals;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Mvc.Community.Credits.Models;

    public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel> {
        /// <summary>
        /// The id and text are fixed when the span is built, but the ValueNode lambda reads
        /// item.Value.StartDate only when it is invoked. For row index 3 the id is
        /// "grdMatchingResults_tdStartDate_spnStartDate_3". Text is null when the row has no value
        /// or StartDate has none.
        /// </summary>
        public virtual MVCViewSpan InitializeStartDateElement(MVCViewElement startDateColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults) {
            MVCViewSpan startDateSpan = new MVCViewSpan() {
                Controller = this,
                Id = string.Format("grdMatchingResults_tdStartDate_spnStartDate_{0}", rowIdxMatchingResults),
                ValueNode = () => item.Value.StartDate,
                ParentElement = startDateColumn,
                Text = (item.HasValue && item.Value.StartDate.HasValue) ? item.Value.StartDate : null
            };
            // This branch runs only when the text is a StringFormatValueWrapper. Each wrapped
            // value becomes an object with an empty Id and its value as Text. A value that is
            // absent becomes an empty string, so it still keeps its place in the list.
            if (startDateSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var itemValues = new List<object>();
                var wrapper = startDateSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var itemValue in wrapper.Values) {
                    itemValues.Add(new {
                        Id = string.Empty,
                        Text = itemValue.HasValue ? itemValue.Value : string.Empty
                    });
                }
                // JsonHelper serializes the list for use as an HTML attribute, and the result is
                // stored under data-sentencevalues on the span.
                startDateSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemValues);
            }
            // The node identifier's Name uses the same string as the span's Id, so the model node
            // and the rendered span share one name. Rows without a value, and fields that are null
            // or disabled, get no identifier.
            if (item.HasValue && item.Value.StartDate != null && item.Value.StartDate.IsEnabled) {
                var startDateNodeId = new MVCViewElementNodeIdentifier(item.Value.StartDate) {
                    Name = string.Format("grdMatchingResults_tdStartDate_spnStartDate_{0}", rowIdxMatchingResults)
                };
                item.Value.StartDate.NodeId = startDateNodeId;
            }
            return startDateSpan;
        }
        /// <summary>
        /// This follows the same pattern as the start date cell, bound to EndDate. For row 0 the id
        /// is "grdMatchingResults_tdEndDate_spnEndDate_0".
        /// </summary>
        public virtual MVCViewSpan InitializeEndDateElement(MVCViewElement endDateColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults) {
            MVCViewSpan endDateSpan = new MVCViewSpan() {
                Controller = this,
                Id = string.Format("grdMatchingResults_tdEndDate_spnEndDate_{0}", rowIdxMatchingResults),
                ValueNode = () => item.Value.EndDate,
                ParentElement = endDateColumn,
                Text = (item.HasValue && item.Value.EndDate.HasValue) ? item.Value.EndDate : null
            };
            if (endDateSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var itemValues = new List<object>();
                var wrapper = endDateSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var itemValue in wrapper.Values) {
                    itemValues.Add(new {
                        Id = string.Empty,
                        Text = itemValue.HasValue ? itemValue.Value : string.Empty
                    });
                }
                endDateSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemValues);
            }
            // Only an enabled EndDate receives a node identifier whose name matches the span id
            // above.
            if (item.HasValue && item.Value.EndDate != null && item.Value.EndDate.IsEnabled) {
                var endDateNodeId = new MVCViewElementNodeIdentifier(item.Value.EndDate) {
                    Name = string.Format("grdMatchingResults_tdEndDate_spnEndDate_{0}", rowIdxMatchingResults)
                };
                item.Value.EndDate.NodeId = endDateNodeId;
            }
            return endDateSpan;
        }
        /// <summary>
        /// This follows the same pattern again, bound to NrDays. Its text is null unless the row
        /// and the NrDays field both have values.
        /// </summary>
        public virtual MVCViewSpan InitializeNrDaysElement(MVCViewElement nrDaysColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults) {
            MVCViewSpan nrDaysSpan = new MVCViewSpan() {
                Controller = this,
                Id = string.Format("grdMatchingResults_tdNrDays_spnNrDays_{0}", rowIdxMatchingResults),
                ValueNode = () => item.Value.NrDays,
                ParentElement = nrDaysColumn,
                Text = (item.HasValue && item.Value.NrDays.HasValue) ? item.Value.NrDays : null
            };
            if (nrDaysSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var itemValues = new List<object>();
                var wrapper = nrDaysSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var itemValue in wrapper.Values) {
                    itemValues.Add(new {
                        Id = string.Empty,
                        Text = itemValue.HasValue ? itemValue.Value : string.Empty
                    });
                }
                nrDaysSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemValues);
            }
            // Only an enabled NrDays field receives a node identifier whose name matches the span
            // id above.
            if (item.HasValue && item.Value.NrDays != null && item.Value.NrDays.IsEnabled) {
                var nrDaysNodeId = new MVCViewElementNodeIdentifier(item.Value.NrDays) {
                    Name = string.Format("grdMatchingResults_tdNrDays_spnNrDays_{0}", rowIdxMatchingResults)
                };
                item.Value.NrDays.NodeId = nrDaysNodeId;
            }
            return nrDaysSpan;
        }
        /// <summary>
        /// Status is shown through a text key, unlike the plain value spans above.
        /// </summary>
        public virtual MVCViewSpan InitializeStatusElement(MVCViewElement statusColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults) {
            // AddIfNew registers the BaseState screen code once, however many rows call this
            // method.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The constructor key joins the screen code and the status value with a dot, giving
            // "CommonLibrary.Common.BaseState.<value>". Status.Value is read here, before the
            // HasValue check used for Text.
            MVCViewSpan statusSpan = new MVCViewSpan(string.Format("{0}.{1}", "CommonLibrary.Common.BaseState", item.Value.Status.Value.ToString())) {
                Controller = this,
                Id = string.Format("grdMatchingResults_tdStatus_spnStatus_{0}", rowIdxMatchingResults),
                ValueNode = () => item.Value.Status,
                ParentElement = statusColumn,
                Text = (item.HasValue && item.Value.Status.HasValue) ? item.Value.Status : null
            };
            if (statusSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var itemValues = new List<object>();
                var wrapper = statusSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var itemValue in wrapper.Values) {
                    itemValues.Add(new {
                        Id = string.Empty,
                        Text = itemValue.HasValue ? itemValue.Value : string.Empty
                    });
                }
                statusSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemValues);
            }
            // Only an enabled Status field receives a node identifier whose name matches the span
            // id.
            if (item.HasValue && item.Value.Status != null && item.Value.Status.IsEnabled) {
                var statusNodeId = new MVCViewElementNodeIdentifier(item.Value.Status) {
                    Name = string.Format("grdMatchingResults_tdStatus_spnStatus_{0}", rowIdxMatchingResults)
                };
                item.Value.Status.NodeId = statusNodeId;
            }
            return statusSpan;
        }
        /// <summary>
        /// The help text, title and link text are all the fixed word "Edit". Only the id varies by
        /// row, so for row 2 the id ends in "_2".
        /// </summary>
        public virtual MVCViewLink InitializeEditElement(MVCViewElement editColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults) {
            var helpText = new StringValueWrapper("Edit");
            var title = new StringValueWrapper("Edit");
            var text = new StringValueWrapper("Edit");
            MVCViewLink editLink = new MVCViewLink("Community.Credits.CreditPackManagement.grdMatchingResults_tdEdit_lnkEdit@") {
                Controller = this,
                Id = string.Format("grdMatchingResults_tdEdit_lnkEdit_{0}", rowIdxMatchingResults),
                ParentElement = editColumn,
                HelpText = helpText,
                Title = title,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    // This delegate always returns false, so the link opens in the current window.
                    return false;
                })
            };
            // The same format-wrapper copy into data-sentencevalues used by the spans is applied
            // to the link text.
            if (editLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var itemValues = new List<object>();
                var wrapper = editLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var itemValue in wrapper.Values) {
                    itemValues.Add(new {
                        Id = string.Empty,
                        Text = itemValue.HasValue ? itemValue.Value : string.Empty
                    });
                }
                editLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemValues);
            }
            // A click triggers a redirect to the Credits area, CreditPackEdit controller, Update
            // action.
            editLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                Controller = this,
                AreaName = "Credits",
                ControllerName = "CreditPackEdit",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // The row's PackId is passed as the objectId argument, so each link
                            // opens the edit screen for its own pack.
                            Name = "objectId",
                            Value = item.Value.PackId
                        }})
            });
            // The link and the "CreditPackEdit.Update" action key are passed to
            // GetServiceActionConfiguration. This is the last step, after the texts and the click
            // trigger are already in place.
            this.GetServiceActionConfiguration(new List<string> {
                    "CreditPackEdit.Update"}, editLink);
            return editLink;
        }
    }
}
