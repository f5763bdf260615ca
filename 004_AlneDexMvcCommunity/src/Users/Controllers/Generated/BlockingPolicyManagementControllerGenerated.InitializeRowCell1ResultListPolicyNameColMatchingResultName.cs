/*
 * Builds the per-row view elements for the result grid's policy name, companies, state, edit and
 * detail columns. Each method takes the column element, the row's value node and the row index,
 * and returns one span or link whose Id ends with that index, so each row gets its own ids. The
 * span builders bind the element to one field of the row value and use that field as text. When
 * the text is a StringFormatValueWrapper, they store its format values as JSON in a
 * data-sentencevalues attribute. The link builders use fixed texts, build an href that carries the
 * row id plus the current page name and URL, and then pass the link to
 * GetServiceActionConfiguration under its target action.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;

using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
        /// <summary>
        /// Initializes the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPolicyNameColMatchingResultNameElement.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPolicyNameColMatchingResultNameElement(MVCViewElement policyNameColColumn, BlockingPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The span is built with a null constructor argument, unlike the state span, which
            // gets a key. ValueNode is a lambda, so item.Value.Name is read when the element
            // evaluates it, not here.
            MVCViewSpan vblmainSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPolicyNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = policyNameColColumn,
            };
            // Text becomes null when the row has no value or the name has no value, so an empty
            // row renders no name text.
            vblmainSpan.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only a format wrapper gets the extra attribute; plain text leaves the span's
            // attributes untouched.
            if (vblmainSpan.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var wrapper = vblmainSpan.Text as StringFormatValueWrapper;
                // Each format value becomes one entry with an empty prefix, and a value without
                // HasValue becomes an empty string, so the list keeps one entry per value in
                // order. For example, values "a" and a missing one give
                // [{prefix:"",value:"a"},{prefix:"",value:""}].
                foreach (var val in wrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        prefix = "",
                        value = val.HasValue ? val.Value : string.Empty
                    });
                }

                // The serialized list is stored under data-sentencevalues on the span.
                vblmainSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // This test uses != null rather than HasValue, so an enabled Name node with no value
            // still gets a NodeId. The NodeId name reuses the span's Id string, which links the
            // model node to this row's element.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
                item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPolicyNameCol_spnMatchingResultName_{0}", rowIdxResultList) };
            // The caller receives the span; it is not added to the column here beyond setting
            // ParentElement.
            return vblmainSpan;
        }

        /// <summary>
        /// Initializes the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompaniesElement.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompaniesElement(MVCViewElement companyColColumn, BlockingPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same construction as the name span, but bound to the Companies field and given the
            // companies column's id prefix.
            MVCViewSpan vblmainSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol_spnMatchingResultCompanies_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Companies,
                ParentElement = companyColColumn,
            };
            // Null text for an empty row or a Companies field without a value.
            vblmainSpan.Text = item.HasValue && item.Value.Companies.HasValue ? item.Value.Companies : null;
            if (vblmainSpan.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var wrapper = vblmainSpan.Text as StringFormatValueWrapper;
                foreach (var val in wrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        prefix = "",
                        value = val.HasValue ? val.Value : string.Empty
                    });
                }

                vblmainSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // As with the name, an enabled Companies node gets a NodeId named after this row's
            // span Id.
            if (item.HasValue && item.Value.Companies != null && item.Value.Companies.IsEnabled)
                item.Value.Companies.NodeId = new MVCViewElementNodeIdentifier(item.Value.Companies) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol_spnMatchingResultCompanies_{0}", rowIdxResultList) };
            return vblmainSpan;
        }

        /// <summary>
        /// Initializes the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, BlockingPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Runs on every row and adds the BaseState screen code to the controller's included
            // codes, which the span key below refers to.
            this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.BaseState");
            // The key is "CommonLibrary.Common.BaseState." followed by the state's ToString. A
            // state whose ToString is X gives "CommonLibrary.Common.BaseState.X". With no row
            // value or no state, the key ends at the trailing dot.
            MVCViewSpan vblmainColumnEnum = new MVCViewSpan(@"CommonLibrary.Common.BaseState." + (item.HasValue && item.Value.State.HasValue ? item.Value.State.Value.ToString() : string.Empty))
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn,
            };
            // Text is also set to the state node itself, so the span carries both the key built
            // from the state and the state value.
            vblmainColumnEnum.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            if (vblmainColumnEnum.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var wrapper = vblmainColumnEnum.Text as StringFormatValueWrapper;
                foreach (var val in wrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        prefix = "",
                        value = val.HasValue ? val.Value : string.Empty
                    });
                }

                vblmainColumnEnum.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // An enabled State node gets a NodeId that matches this span's Id for the row.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
                item.Value.State.NodeId = new MVCViewElementNodeIdentifier(item.Value.State) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList) };
            return vblmainColumnEnum;
        }

        /// <summary>
        /// Initializes the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, BlockingPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single wrapper instance serves as help text, title and text, so changing it
            // changes all three.
            StringValueWrapper editColLinkText = new StringValueWrapper(@"Edit");
            // OpenInNewWindow is a delegate that returns false, so the edit page opens in the same
            // window.
            MVCViewLink vblmainLinkPrototype = new MVCViewLink("Community.Users.BlockingPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = editColLinkText,
                Title = editColLinkText,
                Text = editColLinkText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // Same sentence-values handling as the spans, applied to the link text.
            if (vblmainLinkPrototype.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var wrapper = vblmainLinkPrototype.Text as StringFormatValueWrapper;
                foreach (var val in wrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        prefix = "",
                        value = val.HasValue ? val.Value : string.Empty
                    });
                }

                vblmainLinkPrototype.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The href arguments carry the row's Id as "id", plus the current page name and URL as
            // prevCtxLbl and prevCtxUrl.
            MVCViewArgumentCollection vblmainLinkPrototypeHrefArgs = new MVCViewArgumentCollection(new MVCViewArgument[]{
                new MVCViewArgument()
                {
                    Name = "id",
                    Value = item.Value.Id,
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName,
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl,
                },
            });
            // The URL points to the Update action of BlockingPolicyEdit inside this controller's
            // AREA_NAME, with the three arguments above.
            vblmainLinkPrototype.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, BlockingPolicyManagementControllerGenerated.AREA_NAME, "BlockingPolicyEdit", "Update", vblmainLinkPrototypeHrefArgs, false, null));
            // The action key "BlockingPolicyEdit.Update" names the same controller and action as
            // the href. The call gets the link only after Href has been set.
            GetServiceActionConfiguration(new string[] { @"BlockingPolicyEdit.Update" }, vblmainLinkPrototype);
            // The finished link goes back to the caller for the edit column of this row.
            return vblmainLinkPrototype;
        }

        /// <summary>
        /// Initializes the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, BlockingPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same shared-wrapper setup as the edit link, using the text "Detail".
            StringValueWrapper detailColLinkText = new StringValueWrapper(@"Detail");
            // This link also keeps OpenInNewWindow false, so the detail page opens in the same
            // window.
            MVCViewLink vblmainLinkPrototype = new MVCViewLink("Community.Users.BlockingPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = detailColLinkText,
                Title = detailColLinkText,
                Text = detailColLinkText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // Same sentence-values handling as the other elements.
            if (vblmainLinkPrototype.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var wrapper = vblmainLinkPrototype.Text as StringFormatValueWrapper;
                foreach (var val in wrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        prefix = "",
                        value = val.HasValue ? val.Value : string.Empty
                    });
                }

                vblmainLinkPrototype.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Same three arguments as the edit link: row id, current page name and current URL.
            MVCViewArgumentCollection vblmainLinkPrototypeHrefArgs = new MVCViewArgumentCollection(new MVCViewArgument[]{
                new MVCViewArgument()
                {
                    Name = "id",
                    Value = item.Value.Id,
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName,
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl,
                },
            });
            // The URL targets the Index action of BlockingPolicyDisplay in the same area, so this
            // row opens a read-only view rather than the Update action.
            vblmainLinkPrototype.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, BlockingPolicyManagementControllerGenerated.AREA_NAME, "BlockingPolicyDisplay", "Index", vblmainLinkPrototypeHrefArgs, false, null));
            // The action key "BlockingPolicyDisplay.Index" matches the href target, just as the
            // edit link's key matches its own.
            GetServiceActionConfiguration(new string[] { @"BlockingPolicyDisplay.Index" }, vblmainLinkPrototype);
            // Returns the detail link for this row's detail column.
            return vblmainLinkPrototype;
        }

    }
}
