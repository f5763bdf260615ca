/*
 * Builds the per-row view elements for one row of a company feedback result grid: a placeholder
 * label and a read-only date box for the end date, a span showing the state, and cancel and edit
 * links. Each method takes the parent column element, the row's value node and the row index, and
 * appends the row index to ids so that elements in different rows do not collide. Visibility is
 * given as delegates, so the row's value node is read when visibility is evaluated, not when the
 * element is built. The label and the date box test EndDate.HasValue in opposite ways, so only one
 * of their visibility delegates returns true for a given row. Both links pass the row id plus the
 * current page label and URL to CompanyFeedbackReview actions, and both register a service action
 * name through GetServiceActionConfiguration.
 */
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.ReferenceData.Mvc.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Directory;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinder;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    /// <summary>
    /// This is the Generated controller class for the CompanyFeedbackManagement page.
    /// </summary>
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        #region Elements 

        /// <summary>
        // lblEmptyValidUntilLbl ( Label ) 
        /// </summary>
        /// <param name="validUntilDateColColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxResultList"></param>
        /// <returns></returns>
        public virtual MVCViewLabel InitializeEmptyValidUntilLblElement(MVCViewElement validUntilDateColColumn, CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance holding "-" is shared as help text, tooltip and visible text,
            // so the label shows a dash wherever the end date is missing.
            StringValueWrapper dummyText = new StringValueWrapper("-");

            // The id carries the row index, so row 3 gets "lblEmptyValidUntilLbl_3". The IsVisible
            // lambda captures item, so it reflects EndDate as it stands whenever visibility is
            // evaluated.
            var emptyValidUntilLblElement = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.lblEmptyValidUntilLbl@")
            {
                Controller = this,
                Id = string.Format("lblEmptyValidUntilLbl_{0}", rowIdxResultList),
                IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.EndDate.HasValue),
                ParentElement = validUntilDateColColumn,
            
                HelpText = dummyText,
                // The Title is used as tooltip (when hovering over the control)
                Title = dummyText,

                Text = dummyText,
            
            };

            // When the text is a format wrapper, each format value becomes a pair with an empty
            // key, and a missing value becomes an empty string. For values "A" and a missing one
            // this gives ("", "A") and ("", ""), which are serialized into the data-sentencevalues
            // HTML attribute.
            if (emptyValidUntilLblElement.Text is StringFormatValueWrapper)
            {
                var attributes = new List<object>();
                var formatString = emptyValidUntilLblElement.Text as StringFormatValueWrapper;
                foreach (var value in formatString.Values)
                {
                    attributes.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                emptyValidUntilLblElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
            }

            return emptyValidUntilLblElement;
        }

        /// <summary>
        /// dtmbValidUntilDateBox ( DateBox ) 
        /// </summary>
        /// <param name="validUntilDateColColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxResultList"></param>
        /// <returns></returns>
        public virtual MVCViewDateTimeBox InitializeValidUntilDateBoxElement(MVCViewElement validUntilDateColColumn, CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // An empty wrapper is shared as help text and tooltip, so the date box shows neither.
            StringValueWrapper dummyText = new StringValueWrapper("");

            // ValueNode is a delegate read later, while Value copies EndDate into the element now.
            // IsEnabled is false, so the box only displays the date in the long date pattern. Name
            // matches Id, for example "dtmbValidUntilDateBox_0" for the first row.
            var validUntilDateBoxElement = new MVCViewDateTimeBox("Community.Directory.CompanyFeedbackManagement.dtmbValidUntilDateBox@")
            {
                Controller = this,
                Id = string.Format("dtmbValidUntilDateBox_{0}", rowIdxResultList),
                Name = string.Format("dtmbValidUntilDateBox_{0}", rowIdxResultList),
                ValueNode = () => item.Value.EndDate,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.EndDate.HasValue),

                IsEnabled = false,
                ParentElement = validUntilDateColColumn,
 
                HelpText = dummyText,
                // The Title is used as tooltip (when hovering over the control)
                Title = dummyText, 

                Value = item.Value.EndDate,
                Pattern = MVCViewDateTimeBox.DatePattern.LongDatePattern,
            };

            // This runs after the initializer because ValidateWorkingHours receives the finished
            // element together with the "item_EndDate" key, and its result is stored in a boolean
            // wrapper.
            validUntilDateBoxElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(validUntilDateBoxElement, "item_EndDate"));

            // Set the id of the value node to the id of the actual displayed value
            if (item.HasValue && item.Value.EndDate != null && item.Value.EndDate.IsEnabled)
            {
                // The EndDate node is given a new identifier only when the row has a value and
                // EndDate exists and is enabled. Its name inserts "_txt_" before the index, for
                // example "dtmbValidUntilDateBox_txt_2", so it differs from the element's own id.
                // This changes the shared value node, not just the element.
                var validUntilDateBoxElementTxtNodeId = new MVCViewElementNodeIdentifier(item.Value.EndDate);
                validUntilDateBoxElementTxtNodeId.Name = string.Format("dtmbValidUntilDateBox_txt_{0}", rowIdxResultList);
                item.Value.EndDate.NodeId = validUntilDateBoxElementTxtNodeId;
            }
            return validUntilDateBoxElement;
        }

        /// <summary>
        /// spnMatchingResultState ( Span ) 
        /// </summary>
        /// <param name="stateColColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxResultList"></param>
        /// <returns></returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The state screen code is registered before its keys are used. AddIfNew keeps
            // repeated calls, one per row, from adding it twice.
            IncludedScreenCodes.AddIfNew("Community.Directory.CompanyFeedbackState");

            // The resource key ends with the state's ToString text, so a Pending state gives
            // "Community.Directory.CompanyFeedbackState.Pending". When the row has no value, the
            // key ends with a bare dot.
            var matchingResultStateElement = new MVCViewSpan(string.Format("Community.Directory.CompanyFeedbackState.{0}", item.HasValue ? item.Value.State.Value.ToString() : string.Empty))
            {
                // ValueNode is bound to the State node. Text is assigned separately below, after
                // the initializer.
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn,
            };

             // Text is taken from the State value node only when the row has a value and the state
             // is set; otherwise it is null.
             matchingResultStateElement.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;

            // This uses the same format-value-to-attribute conversion as the label above, applied
            // here to the state text.
            if (matchingResultStateElement.Text is StringFormatValueWrapper)
            {
                var attributes = new List<object>();
                var formatString = matchingResultStateElement.Text as StringFormatValueWrapper;
                foreach (var value in formatString.Values)
                {
                    attributes.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                matchingResultStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
            }

            // Set the id of the value node to the id of the actual displayed value
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                // Here the node id name is exactly the span's Id, with no "_txt_" part, unlike the
                // date box.
                var matchingResultStateElementTxtNodeId = new MVCViewElementNodeIdentifier(item.Value.State);
                matchingResultStateElementTxtNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = matchingResultStateElementTxtNodeId;
            }
            return matchingResultStateElement;
        }

        /// <summary>
        /// lnkCancelLink ( Link ) 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="rowIdxResultList"></param>
        /// <returns></returns>
        public virtual MVCViewLink InitializeCancelLinkElement(MVCViewElement cancelColColumn, CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // "Cancel" serves as link text, help text and tooltip.
            StringValueWrapper dummyText = new StringValueWrapper("Cancel");

            // The link is visible only while the state is Pending or InReview. object.Equals
            // compares the state value with each contract value.
            var cancelLinkElement = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.lnkCancelLink@")
            {
                Controller = this,
                Id = string.Format("lnkCancelLink_{0}", rowIdxResultList),
                IsVisible = new DelegateValueWrapper<bool?>(() =>object.Equals(item.Value.State.Value, CompanyFeedbackStateDataContract.Pending) || object.Equals(item.Value.State.Value, CompanyFeedbackStateDataContract.InReview)),
                ParentElement = cancelColColumn,
            
                HelpText = dummyText,
                // The Title is used as tooltip (when hovering over the control)
                Title = dummyText,

                Text = dummyText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (cancelLinkElement.Text is StringFormatValueWrapper)
            {
                var attributes = new List<object>();
                var formatString = cancelLinkElement.Text as StringFormatValueWrapper;
                foreach (var value in formatString.Values)
                {
                    attributes.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                cancelLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
            }

            #region Click Navigation
            // Clicking adds a redirect to CompanyFeedbackReview/Cancel in this area. The id, the
            // current URL and the current page name are read from item and Model now, when the
            // element is built, and are not reread later.
            cancelLinkElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger
            {
                Controller = this,

                AreaName = AREA_NAME,
                ControllerName = "CompanyFeedbackReview",
                ActionName = "Cancel",
                
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument { 
                        Name = "id", 
                        Value = item.Value.Id 
                    },
                    new MVCViewArgument { 
                        Name = "prevCtxUrl", 
                        Value = Model.CurrentUrl 
                    },
                    new MVCViewArgument { 
                        Name = "prevCtxLbl", 
                        Value = Model.CurrentPageName 
                    }
                }),
            });

            // This passes the "CompanyFeedbackReview.Cancel" service action name along with the
            // link, in the same way the edit link does for Review.
            GetServiceActionConfiguration(new string[] { "CompanyFeedbackReview.Cancel" }, cancelLinkElement);
            #endregion

            return cancelLinkElement;
        }

        /// <summary>
        /// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink ( Link ) 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="rowIdxResultList"></param>
        /// <returns></returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn,CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // "Edit" serves as link text, help text and tooltip.
            StringValueWrapper dummyText = new StringValueWrapper("Edit");

            // The edit link is visible for every state except Cancelled and Closed. For example,
            // Pending and InReview rows show both edit and cancel links.
            var editColLinkElement = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(item.Value.State.Value, CompanyFeedbackStateDataContract.Cancelled) && !object.Equals(item.Value.State.Value, CompanyFeedbackStateDataContract.Closed)),                         
                ParentElement = editColColumn,
     
            
                HelpText = dummyText,
                // The Title is used as tooltip (when hovering over the control)
                Title = dummyText,

                Text = dummyText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (editColLinkElement.Text is StringFormatValueWrapper)
            {
                var attributes = new List<object>();
                var formatString = editColLinkElement.Text as StringFormatValueWrapper;
                foreach (var value in formatString.Values)
                {
                    attributes.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                editColLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
            }


            



            #region Click Navigation
            // These are the same three arguments as the cancel link, in a different order and
            // matched by name. They feed a URL built straight away rather than a click trigger.
            var editColArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument { 
                        Name = "id", 
                        Value = item.Value.Id 
                    },
                    new MVCViewArgument { 
                        Name = "prevCtxLbl", 
                        Value = Model.CurrentPageName 
                    },
                    new MVCViewArgument { 
                        Name = "prevCtxUrl", 
                        Value = Model.CurrentUrl 
                    }
                });

            // Unlike the cancel link, navigation goes through a fixed Href that CreateUrl builds
            // once for CompanyFeedbackReview/Review. The URL therefore holds the row id and
            // context values as they were at build time.
            editColLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "CompanyFeedbackReview", "Review", editColArguments, false, null));

            // This passes the "CompanyFeedbackReview.Review" service action name for the edit
            // link.
            GetServiceActionConfiguration(new string[] { "CompanyFeedbackReview.Review" }, editColLinkElement);
            #endregion

            return editColLinkElement;
        } 
        #endregion

    }
}
