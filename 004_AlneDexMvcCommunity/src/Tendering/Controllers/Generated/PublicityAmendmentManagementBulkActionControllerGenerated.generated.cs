/*
 * Builds the view elements for one row of a publicity amendment result grid: a company-name span,
 * two read-only date-time boxes, a translated state span and a detail link. Each initializer
 * receives the parent column element, the row's value node and the row index, and appends the
 * index to element ids so every row gets distinct ids. When the row's model field exists and is
 * enabled, the initializer also gives that field a NodeId whose name ties it to the element it
 * renders in. The methods are virtual, so a derived controller can override any single cell.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.Views.Models;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Receiver.Client;
using Fenlalio.ReferenceData.Mvc.Contracts;
using Fenlalio.Translator.Mvc.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for MVC page PublicityAmendmentManagementBulkAction.
    /// </summary>
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionModel>
    {
        #region View element initializers

        /// <summary>
        /// Creates the company-name cell for one row, with no resource key passed to the span. The
        /// ValueNode lambda is deferred, so item.Value is read only when the node is evaluated, not
        /// at construction.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompanyNameElement(MVCViewElement companyColColumn, PublicityAmendmentSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {

            var span = new MVCViewSpan((string)null) 
            {
                Controller = this, 
                Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol_spnMatchingResultCompanyName_" + rowIdxResultList, 
                ValueNode = () => item.Value.CompanyName, 
                ParentElement = companyColColumn
            };
            // The text is null when the row is empty or CompanyName has no value; item.HasValue is
            // checked first, so item.Value is never read for an empty row.
            span.Text = item.HasValue && item.Value.CompanyName.HasValue ? item.Value.CompanyName : null;

            // A format wrapper's placeholder values go into a data-sentencevalues attribute, each
            // with an empty Key. A missing value becomes an empty string, so values "A" and a
            // missing one serialize as [{Key:"",Value:"A"},{Key:"",Value:""}].
            if (span.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = span.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The null check guards the IsEnabled read. The NodeId name is the same string as the
            // span Id, including the row index suffix.
            if (item.HasValue && item.Value.CompanyName != null && item.Value.CompanyName.IsEnabled)
            {
                item.Value.CompanyName.NodeId = new MVCViewElementNodeIdentifier(item.Value.CompanyName)
                {
                    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol_spnMatchingResultCompanyName_" + rowIdxResultList
                };
            }

            return span;

        }

        /// <summary>
        /// Creates a disabled date-time box for the activation date. One empty wrapper instance
        /// serves as both help text and title. Value reads item.Value.ActivationDate at
        /// construction, while ValueNode reads it lazily.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeActivationDateElement(MVCViewElement activationDateColColumn, PublicityAmendmentSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var name = new StringValueWrapper("");
            var dateTimeBox = new MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentManagement.dtmbActivationDate@") 
            {
                Controller = this, 
                Id="dtmbActivationDate_" + rowIdxResultList, 
                Name="dtmbActivationDate_" + rowIdxResultList, 
                ValueNode = () => item.Value.ActivationDate, 
                IsEnabled = false, 
                ParentElement = activationDateColColumn, 
                HelpText = name, 
                Title = name, 
                Value = item.Value.ActivationDate, 
                Pattern = MVCViewDateBox.DatePattern.Default
            };
            // The working-hours check runs once here, with the key "item_ActivationDate", and its
            // result is stored as a fixed boolean rather than re-evaluated later.
            dateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dateTimeBox, "item_ActivationDate"));

            if (item.HasValue && item.Value.ActivationDate != null && item.Value.ActivationDate.IsEnabled)
            {
                // The node name uses "dtmbActivationDate_txt_" + index, which differs from the box
                // Id by the "_txt_" segment; row 3 gives "dtmbActivationDate_txt_3".
                item.Value.ActivationDate.NodeId = new MVCViewElementNodeIdentifier(item.Value.ActivationDate)
                {
                    Name = "dtmbActivationDate_txt_" + rowIdxResultList
                };
            }

            return dateTimeBox;

        }

        /// <summary>
        /// Same construction as the activation date box, applied to the expiration date. Ids and
        /// names carry the "4" suffix before the row index, for example "dtmbExpirationDate4_0" for
        /// the first row.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeExpirationDate4Element(MVCViewElement expirationDateColColumn, PublicityAmendmentSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var name = new StringValueWrapper("");
            var dateTimeBox = new MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentManagement.dtmbExpirationDate4@") 
            {
                Controller = this, 
                Id="dtmbExpirationDate4_" + rowIdxResultList, 
                Name="dtmbExpirationDate4_" + rowIdxResultList, 
                ValueNode = () => item.Value.ExpirationDate, 
                IsEnabled = false, 
                ParentElement = expirationDateColColumn, 
                HelpText = name, 
                Title = name, 
                Value = item.Value.ExpirationDate, 
                Pattern = MVCViewDateBox.DatePattern.Default
            };
            // Evaluated once with the key "item_ExpirationDate" and wrapped as a constant boolean.
            dateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dateTimeBox, "item_ExpirationDate"));

            if (item.HasValue && item.Value.ExpirationDate != null && item.Value.ExpirationDate.IsEnabled)
            {
                // As with the activation date, the node name inserts "_txt_", so it does not equal
                // the box Id.
                item.Value.ExpirationDate.NodeId = new MVCViewElementNodeIdentifier(item.Value.ExpirationDate)
                {
                    Name = "dtmbExpirationDate4_txt_" + rowIdxResultList
                };
            }

            return dateTimeBox;

        }

        /// <summary>
        /// Creates the state cell, whose display text comes from a resource key built from the
        /// row's state value.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, PublicityAmendmentSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew keeps the BaseState screen code registered only once, even though this runs
            // for every row.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            
            // The key is the prefix plus the state value's string form: a value printing as X
            // gives "CommonLibrary.Common.BaseState.X". This reads item.Value.State.Value
            // directly, before any HasValue check on the row.
            var span = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString()) 
            {
                Controller = this, 
                Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_" + rowIdxResultList, 
                ValueNode = () => item.Value.State, 
                ParentElement = stateColColumn
            };
            // Same null rule as the company name: the text is null when the row or its state has
            // no value.
            span.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;

            if (span.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = span.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The NodeId name matches the span Id for this row.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                item.Value.State.NodeId = new MVCViewElementNodeIdentifier(item.Value.State)
                {
                    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_" + rowIdxResultList
                };
            }

            return span;

        }

        /// <summary>
        /// Creates the per-row detail link, with "Detail" as its text, title and help text.
        /// OpenInNewWindow is a delegate that always yields false.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, PublicityAmendmentSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var name = new StringValueWrapper("Detail");
            var link = new MVCViewLink("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") 
            {
                Controller = this, 
                Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_" + rowIdxResultList, 
                ParentElement = detailColColumn, 
                HelpText = name, 
                Title = name, 
                Text = name, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // The text here is a plain string wrapper, so this block only runs if an override or
            // the base replaces it with a format wrapper.
            if (link.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = link.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The target page receives the row's Id together with the current page name and URL,
            // passed as prevCtxLbl and prevCtxUrl.
            var arguments = new MVCViewArgumentCollection(new[]
            {
                new MVCViewArgument { Name = "id", Value = item.Value.Id },
                new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }
            });
            // The URL points to the Index action of PublicityAmendmentDisplay in this controller's
            // AREA_NAME, built with the arguments above.
            link.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "PublicityAmendmentDisplay", "Index", arguments, false, null));
            // The link is passed with the "PublicityAmendmentDisplay.Index" action name to
            // GetServiceActionConfiguration after its Href is set.
            GetServiceActionConfiguration(new[] { "PublicityAmendmentDisplay.Index" }, link);

            return link;

        }

        #endregion
    }
}
