/*
 * Builds the per-row view elements of a user's membership list: two spans for company VAT and
 * company name, two disabled date boxes for request and evaluation dates, and a span for the
 * membership state. Each initializer takes the parent column element, the row's membership node
 * and the row index, builds its element with an Id suffixed by that index, and wires a ValueNode
 * delegate that reads the matching field of the row. When that field's node is non-null and
 * enabled, the initializer also stamps it with an identifier naming the element, linking the model
 * node to what is rendered. InitializeElements runs the base setup, the main form, the step
 * manager and the after-initialization hook in that order, while the three perspective placeholder
 * hooks return null unless overridden.
 */
using System;
using System.Linq;
using System.Web;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using System.ServiceModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Perspectives;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BaseElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// This partial class is auto generated. Do not make any manual changes in it.
    /// </summary>
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        #region Public virtual Methods

        #region Initializers of the fields

        /// <summary>
        /// The row index keeps ids unique per row: for row 3 the Id is
        /// "tdCompanyVATP2Gen_spnMembershipFiscalID_3". The same format string is reused for the
        /// node identifier name below, so the two must be changed together.
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyVATP2GenMembershipFiscalIDElement(MVCViewElement companyVATColumn, MembershipDetailGetByUserQueryResultSetModelValueNode item, int rowIdxUserMembershipStatus)
        {
            // Unlike the membership-state span, no resource key is passed here; the displayed text
            // comes from the Text assignment after construction.
            var result = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = String.Format("tdCompanyVATP2Gen_spnMembershipFiscalID_{0}", rowIdxUserMembershipStatus), 
                ValueNode = delegate()
                {
              
              // The anonymous delegate captures item, so CompanyVAT is read each time the delegate
              // is invoked, not once when the span is built.
              return item.Value.CompanyVAT;
            }, 
                ParentElement = companyVATColumn
            };
            // Text is set only when the row has a value and its CompanyVAT node has a value, and
            // is null otherwise; the explicit cast means the node must implement
            // IValueWrapper<string> at run time or an InvalidCastException is thrown.
            result.Text = (IValueWrapper<string>) (item.HasValue && item.Value.CompanyVAT.HasValue ? (item.Value.CompanyVAT) : null);
            // A format wrapper carries argument values separately, so they are exported to the
            // client in an attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                var list = new List<Object>();
                var formattedString = result.Text as StringFormatValueWrapper;
                foreach (var itm in formattedString.Values)
                {
                    // Each argument becomes a pair with an empty key; an argument without a value
                    // is sent as an empty string, so arguments "A" and a valueless one yield
                    // values "A" and "".
                    list.Add(new { key = String.Empty, value = itm.HasValue ? itm.Value : String.Empty });
                }

                // The list is serialized in HTML-attribute form into data-sentencevalues on this
                // span.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(list);
            }
            // The null test runs before IsEnabled, so a missing node is skipped without a
            // dereference; disabled nodes are left without an identifier.
            if (item.HasValue && item.Value.CompanyVAT != null && item.Value.CompanyVAT.IsEnabled)
            {
                var modelNodeId = new MVCViewElementNodeIdentifier(item.Value.CompanyVAT);
                // The identifier name equals the span Id exactly, which is what ties this model
                // node to this element.
                modelNodeId.Name = String.Format("tdCompanyVATP2Gen_spnMembershipFiscalID_{0}", rowIdxUserMembershipStatus);
                item.Value.CompanyVAT.NodeId = modelNodeId;
            }
            return result;
        }

        /// <summary>
        /// Same steps as the VAT span, applied to CompanyName with the
        /// tdCompanyNameP2Gen_spnMembershipCompany_ prefix and the same row-index suffix.
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyNameP2GenMembershipCompanyElement(MVCViewElement companyNameColumn, MembershipDetailGetByUserQueryResultSetModelValueNode item, int rowIdxUserMembershipStatus)
        {
            var result = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = String.Format("tdCompanyNameP2Gen_spnMembershipCompany_{0}", rowIdxUserMembershipStatus), 
                ValueNode = delegate()
                {
              
              return item.Value.CompanyName;
            }, 
                ParentElement = companyNameColumn
            };
            // Null unless both the row and its CompanyName node have values.
            result.Text = (IValueWrapper<string>) (item.HasValue && item.Value.CompanyName.HasValue ? (item.Value.CompanyName) : null);
            if (result.Text is StringFormatValueWrapper)
            {
                var list = new List<Object>();
                var formattedString = result.Text as StringFormatValueWrapper;
                foreach (var itm in formattedString.Values)
                {
                    list.Add(new { key = String.Empty, value = itm.HasValue ? itm.Value : String.Empty });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(list);
            }
            // Only an existing, enabled CompanyName node receives the identifier.
            if (item.HasValue && item.Value.CompanyName != null && item.Value.CompanyName.IsEnabled)
            {
                var modelNodeId = new MVCViewElementNodeIdentifier(item.Value.CompanyName);
                modelNodeId.Name = String.Format("tdCompanyNameP2Gen_spnMembershipCompany_{0}", rowIdxUserMembershipStatus);
                item.Value.CompanyName.NodeId = modelNodeId;
            }
            return result;
        }

        /// <summary>
        /// Date boxes take a resource key and set both Id and Name from the row index; IsEnabled is
        /// false, so the box only displays the date.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMembershipRequestElement(MVCViewElement requestDateColumn, MembershipDetailGetByUserQueryResultSetModelValueNode item, int rowIdxUserMembershipStatus)
        {
            // One empty wrapper is shared by HelpText and Title so that neither shows text.
            var emptyMessage = new StringValueWrapper("");
            // Value is assigned from RequestDate at construction, while ValueNode reads it again
            // whenever the delegate runs.
            var result = new MVCViewDateTimeBox("Community.Users.UserDisplay.dtmbMembershipRequest@"){Controller = this, Id = String.Format("dtmbMembershipRequest_{0}", rowIdxUserMembershipStatus), Name = String.Format("dtmbMembershipRequest_{0}", rowIdxUserMembershipStatus), ValueNode = delegate()
                {
              
              return item.Value.RequestDate;
            }, IsEnabled = false, ParentElement = requestDateColumn, HelpText = emptyMessage, Title = emptyMessage, Value = item.Value.RequestDate};
            // ValidateWorkingHours is called with the already built box and the field key
            // "item_RequestDate", and its boolean result is wrapped as the box's flag, so the box
            // must exist before this call.
            result.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(result, "item_RequestDate"));
            if (item.HasValue && item.Value.RequestDate != null && item.Value.RequestDate.IsEnabled)
            {
                var modelNodeId = new MVCViewElementNodeIdentifier(item.Value.RequestDate);
                // The name inserts "_txt_", so for row 2 it is "dtmbMembershipRequest_txt_2" while
                // the Id is "dtmbMembershipRequest_2"; unlike the spans, the identifier name
                // differs from the element Id.
                modelNodeId.Name = String.Format("dtmbMembershipRequest_txt_{0}", rowIdxUserMembershipStatus);
                item.Value.RequestDate.NodeId = modelNodeId;
            }
            return result;
        }

        /// <summary>
        /// Mirrors the request-date box for EvaluationDate, with its own resource key, id prefix
        /// and validation key.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMembershipEvaluationElement(MVCViewElement evaluationDateColumn, MembershipDetailGetByUserQueryResultSetModelValueNode item, int rowIdxUserMembershipStatus)
        {
            var emptyMessage = new StringValueWrapper("");
            var result = new MVCViewDateTimeBox("Community.Users.UserDisplay.dtmbMembershipEvaluation@"){Controller = this, Id = String.Format("dtmbMembershipEvaluation_{0}", rowIdxUserMembershipStatus), Name = String.Format("dtmbMembershipEvaluation_{0}", rowIdxUserMembershipStatus), ValueNode = delegate()
                {
              
              return item.Value.EvaluationDate;
            }, IsEnabled = false, ParentElement = evaluationDateColumn, HelpText = emptyMessage, Title = emptyMessage, Value = item.Value.EvaluationDate};
            // The field key "item_EvaluationDate" selects the evaluation date for the
            // working-hours check.
            result.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(result, "item_EvaluationDate"));
            if (item.HasValue && item.Value.EvaluationDate != null && item.Value.EvaluationDate.IsEnabled)
            {
                var modelNodeId = new MVCViewElementNodeIdentifier(item.Value.EvaluationDate);
                // For row 0 this gives "dtmbMembershipEvaluation_txt_0", against the Id
                // "dtmbMembershipEvaluation_0".
                modelNodeId.Name = String.Format("dtmbMembershipEvaluation_txt_{0}", rowIdxUserMembershipStatus);
                item.Value.EvaluationDate.NodeId = modelNodeId;
            }
            return result;
        }

        public virtual MVCViewSpan InitializeMembershipStateP2GenMembershipStateElement(MVCViewElement membershipStateColumn, MembershipDetailGetByUserQueryResultSetModelValueNode item, int rowIdxUserMembershipStatus)
        {
            // Registers the screen code whose text forms the prefix of the span's resource key
            // built on the next line.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MembershipState");
            // The resource key is the prefix plus the state value's string form, so a value
            // printing as Active gives "CommonLibrary.Common.MembershipState.Active".
            var result = new MVCViewSpan(string.Concat("CommonLibrary.Common.MembershipState.", item.Value.MembershipState.Value.ToString()))
            {
                Controller = this, 
                Id = String.Format("tdMembershipStateP2Gen_spnMembershipState_{0}", rowIdxUserMembershipStatus), 
                ValueNode = delegate()
                {
              
              return item.Value.MembershipState;
            }, 
                ParentElement = membershipStateColumn
            };
            // As with the other spans, Text is null unless both the row and its MembershipState
            // node have values.
            result.Text = (IValueWrapper<string>) (item.HasValue && item.Value.MembershipState.HasValue ? (item.Value.MembershipState) : null);
            if (result.Text is StringFormatValueWrapper)
            {
                var list = new List<Object>();
                var formattedString = result.Text as StringFormatValueWrapper;
                foreach (var itm in formattedString.Values)
                {
                    list.Add(new { key = String.Empty, value = itm.HasValue ? itm.Value : String.Empty });
                }

                // Format arguments of the state text are exported the same way as for the company
                // spans.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(list);
            }
            if (item.HasValue && item.Value.MembershipState != null && item.Value.MembershipState.IsEnabled)
            {
                var modelNodeId = new MVCViewElementNodeIdentifier(item.Value.MembershipState);
                // The identifier name matches the span Id built with the same prefix and row
                // index.
                modelNodeId.Name = String.Format("tdMembershipStateP2Gen_spnMembershipState_{0}", rowIdxUserMembershipStatus);
                item.Value.MembershipState.NodeId = modelNodeId;
            }
            return result;
        }
        #endregion

        public override void InitializeElements()
        {
            // Base initialization runs first, so the elements created below are added on top of
            // whatever the base class sets up.
            base.InitializeElements();
            // Initialize the MainForm, which contains everything on this page
            InitializeMainFormElement();
            // The step manager is initialized after the main form, which the preceding comment
            // describes as containing everything on the page.
            InitializeStepManagerElement();
            // The hook runs last, after the main form and step manager have been initialized.
            OnAfterInitializeElements();
        } // end InitializeElements
        #endregion

        #region Protected Virtual Methods

        /// <summary>
        /// This method is responsible to initialize the value of the value wrapper node depending on (ware) Perspective
        /// </summary>
        /// <param name="key"></param>
        /// <param name="element"></param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The result is never assigned in this class, so callers receive null unless a derived
            // controller overrides this method.
            IValueWrapper<string> result = null;
            var perspective = this.Model.CurrentPerspective;
            return result;
        } // end InitializePerspectivePlaceholderValue

        /// <summary>
        /// This method is responsible to initialize the help text value of the value wrapper node depending on (ware) Perspective
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns null here; a derived controller can override this to supply help text for
            // the current perspective.
            IValueWrapper<string> result = null;
            var perspective = this.Model.CurrentPerspective;
            return result;
        } // end InitializePerspectivePlaceholderHelpText

        /// <summary>
        /// This method is responsible to initialize the tooltip value of the value wrapper node depending on (ware) Perspective
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Returns null here; a derived controller can override this to supply a tooltip for
            // the current perspective.
            IValueWrapper<string> result = null;
            var perspective = this.Model.CurrentPerspective;
            return result;
        } // end InitializePerspectivePlaceholderToolTip

        #endregion
    } // end UserDisplayControllerGenerated
} // end AlneDex.Mvc.Community.Users.Controllers.Generated
