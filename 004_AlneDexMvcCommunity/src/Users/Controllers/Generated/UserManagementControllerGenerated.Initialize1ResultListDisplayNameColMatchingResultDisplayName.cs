/*
 * Builds the per-row view elements for one result grid. The cells are two text spans, a read-only
 * date box, a state span whose constructor key is built from the row's state, and a lock icon.
 * Each method receives the parent column element, the row's value node and the row index. The
 * index is appended to every element id, so ids differ from row to row. The span methods share one
 * sequence: take the row's wrapper only when it holds a value, add a sentence-values attribute
 * when that wrapper is a StringFormatValueWrapper, and give an enabled source node a NodeId
 * carrying a name tied to the element. Every method is virtual, so a derived controller can
 * replace a single cell without touching the others.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /* ------------------------------------------------------------------- */

    /// <summary>
    /// Generated base controller implementation for UserManagementController.
    /// </summary>
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {

        /* --------------------------------------------------------------- */
        /*
         InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayNameColMatchingResultDisplayNameElement
         */
        /// <summary>
        /// Called to create MVCViewSpan element  DisplayName
        /// defined in MVC File\Control Tree for tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_* columns .
        /// </summary>
        /// <param name="displayNameColColumn">The parent column element.</param>
        /// <param name="item">The result row.</param>
        /// <param name="rowIdxResultList">The row index.</param>
        /// <returns>Composed MVCViewSpan element.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayNameColMatchingResultDisplayNameElement(MVCViewElement displayNameColColumn, UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The row index makes the id unique per row; row 3 yields an id ending in
            // "_spnMatchingResultDisplayName_3". ValueNode is a lambda, so item.Value.DisplayName
            // is read only when the element invokes it, not during construction.
            MVCViewSpan displayNameColMatchingResultDisplayNameElement = new MVCViewSpan()
            {
                Controller = this,

                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayNameCol_spnMatchingResultDisplayName_{0}",
                rowIdxResultList),
                ValueNode = () => item.Value.DisplayName,
                ParentElement = displayNameColColumn
            };

            // The Func is created and invoked at once, so Text receives a wrapper evaluated now
            // rather than a deferred delegate. When the row has no value, or DisplayName has no
            // value, Text is null and the next type check fails.
            displayNameColMatchingResultDisplayNameElement.Text =
            (new Func<IValueWrapper<string>>(() => item.HasValue && item.Value.DisplayName.HasValue ? item.Value.DisplayName : (IValueWrapper<string>)null))();

            // Setting IsSentenceValue attribute for sentence values support
            if (displayNameColMatchingResultDisplayNameElement.Text is StringFormatValueWrapper)
            {
                // Each entry pairs an empty ExpressionOfControl with the name of one format
                // argument.
                var sentenceValues = new List<object>();
                // The is-check above guarantees this cast succeeds, so sentenceValue is not null
                // here.
                StringFormatValueWrapper sentenceValue = displayNameColMatchingResultDisplayNameElement.Text as StringFormatValueWrapper;
                // The loop visits the Values in order, so the JSON entries keep the same positions
                // as the format arguments.
                foreach (IValueWrapper<string> value in sentenceValue.Values)
                {
                    // An argument without a value still adds an entry with an empty Name, so the
                    // entry count always equals the Values count.
                    sentenceValues.Add(new { ExpressionOfControl = string.Empty, Name = value.HasValue ? value.Value : string.Empty });
                }

                // JsonHelper.SerializeToHtmlAttribute turns the list into the data-sentencevalues
                // attribute string. The attribute is only present on elements whose text is a
                // format wrapper.
                displayNameColMatchingResultDisplayNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The null test runs before IsEnabled, so a missing node is skipped rather than
            // dereferenced. Disabled nodes receive no identifier.
            if ((item.HasValue && item.Value.DisplayName != null && item.Value.DisplayName.IsEnabled))
            {
                // The identifier wraps the row's DisplayName node itself.
                MVCViewElementNodeIdentifier displayNameColMatchingResultDisplayNameIdentifier = new MVCViewElementNodeIdentifier(item.Value.DisplayName);
                // The name is formatted exactly like the element Id above, so for row 3 both
                // strings end in "_3" and are identical.
                displayNameColMatchingResultDisplayNameIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayNameCol_spnMatchingResultDisplayName_{0}", rowIdxResultList);
                // Storing the identifier on the node ties the model value to this rendered span by
                // name.
                item.Value.DisplayName.NodeId = displayNameColMatchingResultDisplayNameIdentifier;
            }

            return displayNameColMatchingResultDisplayNameElement;
        }

        /* --------------------------------------------------------------- */
        /*
         InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmailColMatchingResultEmailAddressElement
         */
        /// <summary>
        /// Called to create MVCViewSpan element  EmailAddress
        /// defined in MVC File\Control Tree for tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_* columns .
        /// </summary>
        /// <param name="emailColColumn">The parent column element.</param>
        /// <param name="item">The result row.</param>
        /// <param name="rowIdxResultList">The row index.</param>
        /// <returns>Composed MVCViewSpan element.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmailColMatchingResultEmailAddressElement(MVCViewElement emailColColumn, UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same construction as the display-name cell, but bound to EmailAddress, with its own
            // id prefix and row suffix.
            MVCViewSpan emailColMatchingResultEmailAddressElement = new MVCViewSpan()
            {
                Controller = this,

                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol_spnMatchingResultEmailAddress_{0}",
                rowIdxResultList),
                ValueNode = () => item.Value.EmailAddress,
                ParentElement = emailColColumn
            };

            // Evaluated immediately, like the display-name text; Text is null when the row or
            // EmailAddress has no value.
            emailColMatchingResultEmailAddressElement.Text =
            (new Func<IValueWrapper<string>>(() => item.HasValue && item.Value.EmailAddress.HasValue ? item.Value.EmailAddress : (IValueWrapper<string>)null))();

            // Setting IsSentenceValue attribute for sentence values support
            if (emailColMatchingResultEmailAddressElement.Text is StringFormatValueWrapper)
            {
                // The sentence-value handling matches the display-name cell: one entry per format
                // argument.
                var sentenceValues = new List<object>();
                // The cast is safe because of the is-check above.
                StringFormatValueWrapper sentenceValue = emailColMatchingResultEmailAddressElement.Text as StringFormatValueWrapper;
                // Entry order follows the order of the format arguments.
                foreach (IValueWrapper<string> value in sentenceValue.Values)
                {
                    // Arguments without a value contribute an empty Name rather than being
                    // dropped.
                    sentenceValues.Add(new { ExpressionOfControl = string.Empty, Name = value.HasValue ? value.Value : string.Empty });
                }

                // The attribute exists only when Text is a StringFormatValueWrapper.
                emailColMatchingResultEmailAddressElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Only an existing, enabled EmailAddress node gets an identifier.
            if ((item.HasValue && item.Value.EmailAddress != null && item.Value.EmailAddress.IsEnabled))
            {
                // The identifier wraps the EmailAddress node.
                MVCViewElementNodeIdentifier emailColMatchingResultEmailAddressIdentifier = new MVCViewElementNodeIdentifier(item.Value.EmailAddress);
                // The name equals the element Id for the same row.
                emailColMatchingResultEmailAddressIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol_spnMatchingResultEmailAddress_{0}", rowIdxResultList);
                // The node now points back to this span by name.
                item.Value.EmailAddress.NodeId = emailColMatchingResultEmailAddressIdentifier;
            }

            // The span is returned whether or not an identifier was assigned.
            return emailColMatchingResultEmailAddressElement;
        }

        /* --------------------------------------------------------------- */
        /*
         InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRegistrationDateColMatchingResultVersionDateElement
         */
        /// <summary>
        /// Called to create MVCViewDateTimeBox element  VersionDate
        /// defined in MVC File\Control Tree for tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_* columns .
        /// </summary>
        /// <param name="registrationDateColColumn">The parent column element.</param>
        /// <param name="item">The result row.</param>
        /// <param name="rowIdxResultList">The row index.</param>
        /// <returns>Composed MVCViewDateTimeBox element.</returns>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRegistrationDateColMatchingResultVersionDateElement(MVCViewElement registrationDateColColumn, UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single empty-string wrapper instance is shared by HelpText and Title.
            StringValueWrapper emptyResult = new StringValueWrapper("");
            // Unlike the spans, this element gets both Id and Name from the same row-suffixed
            // string. IsEnabled = false makes the element itself disabled, independent of whether
            // the node is enabled.
            MVCViewDateTimeBox registrationDateColMatchingResultVersionDateElement = new MVCViewDateTimeBox("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRegistrationDateCol_dtmbMatchingResultVersionDate@")
            {
                Controller = this,

                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRegistrationDateCol_dtmbMatchingResultVersionDate_{0}",
                rowIdxResultList),
                Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRegistrationDateCol_dtmbMatchingResultVersionDate_{0}",
                rowIdxResultList),
                ValueNode = () => item.Value.VersionDate,
                IsEnabled = false,
                ParentElement = registrationDateColColumn,
                HelpText = emptyResult,
                Title = emptyResult,
            };
            // The Func is invoked at once, so Value holds the node object taken now. ValueNode, in
            // contrast, re-reads the node lazily.
            registrationDateColMatchingResultVersionDateElement.Value =
            (new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode>(() => item.Value.VersionDate))();

            //Setting working hours, for "item_VersionDate" control
            registrationDateColMatchingResultVersionDateElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(registrationDateColMatchingResultVersionDateElement, "item_VersionDate"));


            // The null and IsEnabled guard mirrors the spans, but it tests the node's IsEnabled,
            // not the element's, which is always false here.
            if ((item.HasValue && item.Value.VersionDate != null && item.Value.VersionDate.IsEnabled))
            {
                // The identifier wraps the VersionDate node.
                MVCViewElementNodeIdentifier registrationDateColMatchingResultVersionDateIdentifier = new MVCViewElementNodeIdentifier(item.Value.VersionDate);
                // This name inserts "_txt" before the index, so it differs from the element Id.
                // Row 2 gives "..._dtmbMatchingResultVersionDate_txt_2", while the Id ends in
                // "_dtmbMatchingResultVersionDate_2".
                registrationDateColMatchingResultVersionDateIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRegistrationDateCol_dtmbMatchingResultVersionDate_txt_{0}", rowIdxResultList);
                // The node records the "_txt" name, not the element Id.
                item.Value.VersionDate.NodeId = registrationDateColMatchingResultVersionDateIdentifier;
            }

            // The date box is returned with its working-hours flag already set.
            return registrationDateColMatchingResultVersionDateElement;
        }

        /* --------------------------------------------------------------- */
        /*
         InitializeStateSpanElement
         */
        /// <summary>
        /// Called to create MVCViewSpan element  StateSpan
        /// defined in MVC File\Control Tree for tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol. 
        /// </summary>
        /// <param name="stateColColumn">The parent column element.</param>
        /// <param name="item">The result row.</param>
        /// <param name="rowIdxResultList">The row index.</param>
        /// <returns>Composed MVCViewSpan element.</returns>
        public virtual MVCViewSpan InitializeStateSpanElement(MVCViewElement stateColColumn, UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The available values for this control
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

            // The constructor key is "CommonLibrary.Common.BaseState." followed by the state
            // value's ToString(). That value is read during construction, not lazily. The id uses
            // the short form "spnStateSpan_{row}" rather than the long path used by the other
            // cells.
            MVCViewSpan stateSpan = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString())
            {
                Controller = this,

                Id = string.Format("spnStateSpan_{0}", rowIdxResultList),
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn
            };

            // Text is the State wrapper itself when it holds a value, and null otherwise.
            stateSpan.Text =
            (new Func<IValueWrapper<string>>(() => item.HasValue && item.Value.State.HasValue ? item.Value.State : (IValueWrapper<string>)null))();

            // Setting IsSentenceValue attribute for sentence values support
            if (stateSpan.Text is StringFormatValueWrapper)
            {
                // Same sentence-value handling as the other spans.
                var sentenceValues = new List<object>();
                // Guaranteed non-null by the is-check above.
                StringFormatValueWrapper sentenceValue = stateSpan.Text as StringFormatValueWrapper;
                // One entry is added per format argument, in order.
                foreach (IValueWrapper<string> value in sentenceValue.Values)
                {
                    // A missing argument value becomes an empty Name.
                    sentenceValues.Add(new { ExpressionOfControl = string.Empty, Name = value.HasValue ? value.Value : string.Empty });
                }

                // This sets the same data-sentencevalues attribute used by the other spans.
                stateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The State node gets an identifier only when it exists and is enabled.
            if ((item.HasValue && item.Value.State != null && item.Value.State.IsEnabled))
            {
                // The identifier wraps the State node.
                MVCViewElementNodeIdentifier stateSpanIdentifier = new MVCViewElementNodeIdentifier(item.Value.State);
                // The name matches the short element Id, for example "spnStateSpan_4" for row 4.
                stateSpanIdentifier.Name = string.Format("spnStateSpan_{0}", rowIdxResultList);
                // This links the State node to the span.
                item.Value.State.NodeId = stateSpanIdentifier;
            }

            // The span is returned whether or not the node was tagged.
            return stateSpan;
        }

        /* --------------------------------------------------------------- */
        /*
         InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColPhaseLockedElement
         */
        /// <summary>
        /// Called to create MVCViewImage element  PhaseLocked
        /// defined in MVC File\Control Tree for tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_imgPhaseLocked. 
        /// </summary>
        /// <param name="stateColColumn">The parent column element.</param>
        /// <param name="item">The result row.</param>
        /// <param name="rowIdxResultList">The row index.</param>
        /// <returns>Composed MVCViewImage element.</returns>
        public virtual MVCViewImage InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColPhaseLockedElement(MVCViewElement stateColColumn, UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance is shared by HelpText and Title. Alt gets a separate wrapper
            // with the same text.
            StringValueWrapper helpAndAltTextResultValue = new StringValueWrapper("Account Locked"); ;

            // IsVisible is a delegate, so blocking is checked when visibility is read. The icon
            // shows only when IsBlocked has a value and that value is true. Source comes from
            // GenerateContentUrl applied to a relative icon path.
            MVCViewImage phaseLocked = new MVCViewImage("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_imgPhaseLocked@Alt")
            {
                Controller = this,

                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_imgPhaseLocked_{0}",
                rowIdxResultList),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.IsBlocked.HasValue && item.Value.IsBlocked.Value.Value),
                Alt = new StringValueWrapper("Account Locked"),

                ParentElement = stateColColumn,
                HelpText = helpAndAltTextResultValue,
                Title = helpAndAltTextResultValue,

                Source = new StringValueWrapper(GenerateContentUrl("Images/Icons/lock-small.png")),
            };
            // Unlike the other methods, the image assigns no node identifier and sets no
            // ValueNode; it is returned as built.
            return phaseLocked;
        }
    }
}
