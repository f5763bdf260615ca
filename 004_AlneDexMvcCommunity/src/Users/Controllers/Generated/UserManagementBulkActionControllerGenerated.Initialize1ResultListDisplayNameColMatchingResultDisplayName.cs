/*
 * Builds the view elements for one row of the user search result grid: text spans for display
 * name, email and registration date, a state span, a lock icon and a link to the user's detail
 * page. Each initializer takes the row's result node and the row index, and uses the index as a
 * suffix so element ids stay unique across rows. The span initializers share one pattern: set the
 * text from a model value wrapper, copy any format values into a data-sentencevalues attribute,
 * then stamp the model node with an identifier matching the element id. The link initializer also
 * builds the target URL and passes the link to the service action configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// The UserManagementBulkActionController generated controller
    /// </summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_DisplayNameCol_MatchingResult_DisplayName_Element
        /// </summary>
        /// <param name="displayNameColColumn">The displayNameColColumn element for this element</param>
        /// <param name="item">The item for this element</param>
        /// <param name="rowIdxResultList">The rowIdxResultList argument</param>
        /// <returns>The initialized element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayNameColMatchingResultDisplayNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement displayNameColColumn, AlneDex.Mvc.Community.Users.Models.UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The Id is the column path plus the row index, so row 3 gets
            // "..._spnMatchingResultDisplayName_3". ValueNode is a lambda, so it reads
            // item.Value.DisplayName when invoked rather than when the span is built.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayNameCol_spnMatchingResultDisplayName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.DisplayName,
                ParentElement = displayNameColColumn,
            };
            // Text receives the model's wrapper object itself, not a copied string, so formatting
            // data stays on it. It is null when the row node or the display name has no value.
            result.Text = item.HasValue && item.Value.DisplayName.HasValue ? item.Value.DisplayName : null;
            // This branch runs only when the wrapper's runtime type is StringFormatValueWrapper; a
            // plain value or null skips it and no data-sentencevalues attribute is written.
            if (result.Text is StringFormatValueWrapper)
            {
                // Format arguments are collected in the same order that formattedValue.Values
                // yields them, so the attribute keeps their positions.
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formattedValue = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> args in formattedValue.Values)
                {
                    // Each argument becomes a pair with an empty first string and its value, or an
                    // empty string when it has none. For example, arguments "Ann" and a missing
                    // one give [("", "Ann"), ("", "")].
                    sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, args.HasValue ? args.Value : string.Empty));
                }

                // The list is serialized through JsonHelper for use as an HTML attribute value, so
                // the page gets the format arguments next to the rendered text.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The node identifier is set only for a row with a value whose display name node is
            // non-null and enabled; otherwise NodeId on the model node is left untouched.
            if (item.HasValue && item.Value.DisplayName != null && item.Value.DisplayName.IsEnabled)
            {
                // The identifier wraps the same DisplayName node the span reads through ValueNode,
                // which ties the model node to this element.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DisplayName);
                // Name must match the span's Id exactly, including the row suffix, or the model
                // node and the rendered element would carry different identifiers.
                id.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayNameCol_spnMatchingResultDisplayName_{0}", rowIdxResultList);
                item.Value.DisplayName.NodeId = id;
            }

            return result;
        }

        /// <summary>
        /// Initializes MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_EmailCol_MatchingResult_EmailAddress_Element
        /// </summary>
        /// <param name="emailColColumn">The emailColColumn element for this element</param>
        /// <param name="item">The item for this element</param>
        /// <param name="rowIdxResultList">The rowIdxResultList argument</param>
        /// <returns>The initialized element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmailColMatchingResultEmailAddressElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement emailColColumn, AlneDex.Mvc.Community.Users.Models.UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This is the display-name pattern applied to the email column: the row index makes
            // the Id unique, and ValueNode reads EmailAddress lazily.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol_spnMatchingResultEmailAddress_{0}", rowIdxResultList),
                ValueNode = () => item.Value.EmailAddress,
                ParentElement = emailColColumn,
            };
            // When the row or the email address has no value, Text is null, which also skips the
            // format branch below.
            result.Text = item.HasValue && item.Value.EmailAddress.HasValue ? item.Value.EmailAddress : null;
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formattedValue = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> args in formattedValue.Values)
                {
                    sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, args.HasValue ? args.Value : string.Empty));
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The guard is the same as for the display name: NodeId is assigned only for an
            // enabled, non-null EmailAddress node on a row that has a value.
            if (item.HasValue && item.Value.EmailAddress != null && item.Value.EmailAddress.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.EmailAddress);
                id.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol_spnMatchingResultEmailAddress_{0}", rowIdxResultList);
                item.Value.EmailAddress.NodeId = id;
            }

            return result;
        }

        /// <summary>
        /// Initializes MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_RegistrationDateCol_MatchingResult_VersionDate_Element
        /// </summary>
        /// <param name="registrationDateColColumn">The registrationDateColColumn element for this element</param>
        /// <param name="item">The item for this element</param>
        /// <param name="rowIdxResultList">The rowIdxResultList argument</param>
        /// <returns>The initialized element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRegistrationDateColMatchingResultVersionDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement registrationDateColColumn, AlneDex.Mvc.Community.Users.Models.UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Unlike the other spans, no ValueNode is set here, and the model node never gets a
            // NodeId, so this span is display only.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRegistrationDateCol_spnMatchingResultVersionDate_{0}", rowIdxResultList),
                ParentElement = registrationDateColColumn,
            };
            // Text comes from DateHelper converting VersionDate's value into a string wrapper
            // rather than from the model wrapper directly. The value is read without the HasValue
            // check that the other columns use.
            result.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.VersionDate.Value);
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formattedValue = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> args in formattedValue.Values)
                {
                    sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, args.HasValue ? args.Value : string.Empty));
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return result;
        }

        /// <summary>
        /// Initializes StateSpan element
        /// </summary>
        /// <param name="stateColColumn">The stateColColumn element for this element</param>
        /// <param name="item">The item for this element</param>
        /// <param name="rowIdxResultList">The rowIdxResultList argument</param>
        /// <returns>The initialized element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeStateSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, AlneDex.Mvc.Community.Users.Models.UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Runs for every row; AddIfNew is relied on to keep this screen code from being listed
            // once per row in IncludedScreenCodes.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The constructor argument joins the prefix registered above with the state's string
            // form; a state whose ToString gives "Active" yields
            // "CommonLibrary.Common.BaseState.Active". This reads State.Value before the HasValue
            // test below. The Id here uses the short spnStateSpan_ prefix and not the column path.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString())
            {
                Controller = this,
                Id = string.Format("spnStateSpan_{0}", rowIdxResultList),
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn,
            };
            // Text holds the State wrapper itself, or null when the row or the state has no value.
            result.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formattedValue = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> args in formattedValue.Values)
                {
                    sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, args.HasValue ? args.Value : string.Empty));
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // NodeId is set only for a non-null, enabled State node on a row that has a value.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);
                // This name repeats the "spnStateSpan_{0}" format of the span's Id, so changing
                // one format without the other breaks the match.
                id.Name = string.Format("spnStateSpan_{0}", rowIdxResultList);
                item.Value.State.NodeId = id;
            }

            return result;
        }

        /// <summary>
        /// Initializes MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_StateCol_PhaseLocked_Element
        /// </summary>
        /// <param name="stateColColumn">The stateColColumn element for this element</param>
        /// <param name="item">The item for this element</param>
        /// <param name="rowIdxResultList">The rowIdxResultList argument</param>
        /// <returns>The initialized element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColPhaseLockedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, AlneDex.Mvc.Community.Users.Models.UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance serves as both HelpText and Title below, so the tooltip and
            // help text always show the same string.
            StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Account Locked");
            // IsVisible is a delegate, so IsBlocked is read when visibility is evaluated, not when
            // the image is built. The icon shows only when IsBlocked has a value and its inner
            // value is true. Source resolves the relative icon path through GenerateContentUrl.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_imgPhaseLocked@Alt")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_imgPhaseLocked_{0}", rowIdxResultList),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.IsBlocked.HasValue && item.Value.IsBlocked.Value.Value),
                Alt = new StringValueWrapper("Account Locked"),
                ParentElement = stateColColumn,
                HelpText = helpTextValueWrapper,
                Title = helpTextValueWrapper,
                Source = new StringValueWrapper(GenerateContentUrl("Images/Icons/lock-small.png")),
            };
            return result;
        }

        /// <summary>
        /// Initializes MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_DetailCol_DetailColLink_Element
        /// </summary>
        /// <param name="detailColColumn">The detailColColumn element for this element</param>
        /// <param name="item">The item for this element</param>
        /// <param name="rowIdxResultList">The rowIdxResultList argument</param>
        /// <returns>The initialized element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Community.Users.Models.UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // HelpText, Title and Text on the link all share this one wrapper, so all three show
            // the same "Detail" string.
            StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Detail");
            // The link is created under a UserManagementBulkAction key, while the lock image above
            // uses a UserManagement key. OpenInNewWindow is a delegate that always returns false.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.UserManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = helpTextValueWrapper,
                Title = helpTextValueWrapper,
                Text = helpTextValueWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // Text was set from a StringValueWrapper instance, so this branch adds the attribute
            // only if that instance is also a StringFormatValueWrapper at run time.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formattedValue = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> args in formattedValue.Values)
                {
                    sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, args.HasValue ? args.Value : string.Empty));
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The query arguments carry the row's Id and the current page's name and URL, all read
            // when the row is built. The row id comes from item.Value with no HasValue check.
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(
                new MVCViewArgument
                {
                    Name = "id", Value = item.Value.Id
                },
                new MVCViewArgument
                {
                    Name = "prevCtxLbl", Value = this.Model.CurrentPageName
                },
                new MVCViewArgument
                {
                    Name = "prevCtxUrl", Value = this.Model.CurrentUrl
                });
            // The URL targets the UserDisplay controller's Index action in this controller's
            // AREA_NAME, with the three arguments above. It is computed once per row, after Text
            // and the attribute are set.
            result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "UserDisplay", "Index", arguments, false));
            // The link is passed with the single action key "UserDisplay.Index", which names the
            // same controller and action as the Href. This call comes after Href is assigned.
            GetServiceActionConfiguration(
                new List<string>
                {
                    "UserDisplay.Index",
                },
                result);
            // The returned link has its Href and attributes set. The caller attaches it to the
            // grid, since ParentElement only records the detail column.
            return result;
        }
    }
}
