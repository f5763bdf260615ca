/*
 * Builds, for one row of the result grid, the view elements of five cells: text spans for the
 * item's name, code and description, and links to the item's edit and detail pages. Every method
 * takes the parent column element, the row's value node and the row index. It sets the element's
 * controller, parent and an id ending in the row index, then fills its text, and adds serialized
 * sentence values when that text is a format wrapper. Span methods also tag an enabled value node
 * with an identifier named like the span. Link methods build a URL from the item id and the
 * current page context, then pass the target action to GetServiceActionConfiguration.
 */
#pragma warning disable
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Mvc.Core.Models;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Mvc.Community.Administration.Controllers;
    using AlneDex.Mvc.Community;
    
    
    public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<ScopeManagementModel>
    {
        
        /// <summary>
        /// Creates the span showing the row item's name. Appending the row index makes each row's
        /// id distinct; for example, row 3 gives an id ending in "_spnMatchingResultName_3".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, HorizontalLanguageSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan nameColMatchingResultName = new MVCViewSpan(null);
            nameColMatchingResultName.Controller = this;
            nameColMatchingResultName.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_" + rowIdxResultList + "";
            // The lambda reads item.Value.Name each time it is invoked, not when the span is
            // built, so it sees the node as it is at that moment.
            nameColMatchingResultName.ValueNode = () =>
            {
                return item.Value.Name;
            };
            nameColMatchingResultName.ParentElement = nameColColumn;
            // The name wrapper becomes the text only when both the item and its name have a value;
            // otherwise the text is null. A null text makes the following type test false, so no
            // sentence values are written.
            nameColMatchingResultName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Each value of a format wrapper becomes an entry with an empty name and either its
            // value or an empty string. For example, values "a" and one without a value serialize
            // to [{name:"",value:"a"},{name:"",value:""}] in data-sentencevalues.
            if (nameColMatchingResultName.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var wrapper = nameColMatchingResultName.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                }
                nameColMatchingResultName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only a non-null, enabled name node gets an identifier. Its Name repeats the span's
            // id, the same prefix plus the row index, which ties the node to this row's span.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier nameColMatchingResultNameNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                          nameColMatchingResultNameNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = nameColMatchingResultNameNodeId;
            }
            return nameColMatchingResultName;
        }
        
        /// <summary>
        /// Creates the span for the row item's code, following the same steps as the name span with
        /// the code node in place of the name.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(MVCViewElement codeColColumn, HorizontalLanguageSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan codeColMatchingResultCode = new MVCViewSpan(null);
            codeColMatchingResultCode.Controller = this;
            codeColMatchingResultCode.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_" + rowIdxResultList + "";
            // The code node is read when the delegate runs, not when the span is created.
            codeColMatchingResultCode.ValueNode = () =>
            {
                return item.Value.Code;
            };
            codeColMatchingResultCode.ParentElement = codeColColumn;
            // Text is null unless both the item and its code have a value.
            codeColMatchingResultCode.Text = item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null;
            if (codeColMatchingResultCode.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var wrapper = codeColMatchingResultCode.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                }
                codeColMatchingResultCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The identifier name matches this span's id, so code nodes of different rows stay
            // distinct by row index.
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                MVCViewElementNodeIdentifier codeColMatchingResultCodeNodeId = new MVCViewElementNodeIdentifier(item.Value.Code);
                          codeColMatchingResultCodeNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList);
                item.Value.Code.NodeId = codeColMatchingResultCodeNodeId;
            }
            return codeColMatchingResultCode;
        }
        
        /// <summary>
        /// Creates the span for the row item's description, using the same text, sentence-value and
        /// node-identifier steps as the other two spans.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, HorizontalLanguageSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan descriptionColMatchingResultDescription = new MVCViewSpan(null);
            descriptionColMatchingResultDescription.Controller = this;
            descriptionColMatchingResultDescription.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_" + rowIdxResultList + "";
            descriptionColMatchingResultDescription.ValueNode = () =>
            {
                return item.Value.Description;
            };
            descriptionColMatchingResultDescription.ParentElement = descriptionColColumn;
            // A description without a value leaves the text null, and that also skips the
            // sentence-value block.
            descriptionColMatchingResultDescription.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            if (descriptionColMatchingResultDescription.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var wrapper = descriptionColMatchingResultDescription.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                }
                descriptionColMatchingResultDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The identifier is attached only when the description node exists and is enabled;
            // otherwise the node is left unchanged.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier descriptionColMatchingResultDescriptionNodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                          descriptionColMatchingResultDescriptionNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
                item.Value.Description.NodeId = descriptionColMatchingResultDescriptionNodeId;
            }
            return descriptionColMatchingResultDescription;
        }
        
        /// <summary>
        /// Creates the "Edit" link for a row. One wrapper instance serves as help text, title and
        /// text, so all three show the same string.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, HorizontalLanguageSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            StringValueWrapper locEditColLink = new StringValueWrapper("Edit");
            // The constructor string is the same for every row and ends in "@"; only the Id below
            // carries the row index.
            MVCViewLink editColEditColLink = new MVCViewLink("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@");
            editColEditColLink.Controller = this;
            editColEditColLink.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_" + rowIdxResultList + "";
            editColEditColLink.ParentElement = editColColumn;
            editColEditColLink.HelpText = locEditColLink;
            editColEditColLink.Title = locEditColLink;
            editColEditColLink.Text = locEditColLink;
            // Opening in a new window is a delegate that returns false every time it is called.
            editColEditColLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
            {
                return false;
            });
            // This branch adds sentence values only if the text wrapper is a format wrapper, as in
            // the span methods.
            if (editColEditColLink.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var wrapper = editColEditColLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                }
                editColEditColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The URL carries the row item's id along with the current page name and URL taken
            // from the model.
            var locEditColLinkArguments = new MVCViewArgumentCollection(
                            new MVCViewArgument{Name = "id", Value = item.Value.Id,},
                            new MVCViewArgument{Name = "prevCtxLbl", Value = Model.CurrentPageName,},
                            new MVCViewArgument{Name = "prevCtxUrl", Value = Model.CurrentUrl,});
            // The href points to the Update action of ScopeEdit in this controller's area, with
            // the arguments collected above.
            editColEditColLink.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "ScopeEdit", "Update", locEditColLinkArguments, false));
            // The action key "ScopeEdit.Update" names the same controller and action as the href,
            // and the link is passed in with it.
            GetServiceActionConfiguration(new[] {"ScopeEdit.Update",}, editColEditColLink);
            return editColEditColLink;
        }
        
        /// <summary>
        /// Creates the "Detail" link for a row. Its steps match the edit link, but it targets the
        /// Index action of ScopeDisplay.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement(MVCViewElement displayColColumn, HorizontalLanguageSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            StringValueWrapper locDisplayColLink = new StringValueWrapper("Detail");
            MVCViewLink displayColDisplayColLink = new MVCViewLink("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink@");
            displayColDisplayColLink.Controller = this;
            displayColDisplayColLink.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink_" + rowIdxResultList + "";
            displayColDisplayColLink.ParentElement = displayColColumn;
            displayColDisplayColLink.HelpText = locDisplayColLink;
            displayColDisplayColLink.Title = locDisplayColLink;
            displayColDisplayColLink.Text = locDisplayColLink;
            // Always false, so the detail page opens in the same window.
            displayColDisplayColLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
            {
                return false;
            });
            if (displayColDisplayColLink.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var wrapper = displayColDisplayColLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                }
                displayColDisplayColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The same three arguments as the edit link: item id, current page name and current
            // URL.
            var locDisplayColLinkArguments = new MVCViewArgumentCollection(
                            new MVCViewArgument{Name = "id", Value = item.Value.Id,},
                            new MVCViewArgument{Name = "prevCtxLbl", Value = Model.CurrentPageName,},
                            new MVCViewArgument{Name = "prevCtxUrl", Value = Model.CurrentUrl,});
            // The detail URL is built in the same area, with ScopeDisplay as the controller and
            // Index as the action.
            displayColDisplayColLink.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "ScopeDisplay", "Index", locDisplayColLinkArguments, false));
            // The key "ScopeDisplay.Index" matches the href's controller and action, and the link
            // is passed with it as for the edit link.
            GetServiceActionConfiguration(new[] {"ScopeDisplay.Index",}, displayColDisplayColLink);
            return displayColDisplayColLink;
        }
    }
}
