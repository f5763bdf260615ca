/*
 * Builds the per-row elements of an annual purchasing plan result grid, each keyed by the row
 * index so that element ids stay unique across rows. The "Previous version" link sends an Ajax GET
 * to AppPreviousVersions with the row's PublishVersionId. A container div, shown only to users in
 * administrator mode, holds a "View" link that redirects to AnnualPurchasingPlanEdit.Update with
 * the row's Id. Each link is finished by passing it to GetServiceActionConfiguration with the
 * service action its trigger calls, after the trigger has been attached.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using J = Fenlalio.CommonLibrary.Helpers.JsonHelper;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;


    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// Initializes element <br />Text: 'Previous version' <br />HelpText: 'Previous version'
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializelnkAppPreviousVersionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance serves as help text, title and visible text, so all three
            // always show the same string.
            var helpText = new StringValueWrapper("Previous version");
            // The visibility delegate returns false unconditionally, so the link and its trigger
            // are built but the link is not shown; for row 3 the id becomes
            // "lnklnkAppPreviousVersion_3".
            var newLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.lnklnkAppPreviousVersion@") { Controller = this, Id = string.Format("lnklnkAppPreviousVersion_{0}", rowIdxResultList), IsVisible = new DelegateValueWrapper<System.Boolean?>(() => { return false; }), ParentElement = parent, HelpText = helpText, Title = helpText, Text = helpText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
            var link = newLink;
            // Only a format wrapper carries substitution values; when present they are exposed to
            // the client as a serialized data-sentencevalues attribute, otherwise no attribute is
            // added.
            if (link.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = link.Text as StringFormatValueWrapper;
                foreach (var v in formatWrapper.Values)
                {
                    // A value that has none becomes an empty string, so the array keeps one entry
                    // per format value in their original order, each with an empty valueId.
                    sentenceValues.Add(new { valueId = string.Empty, value = v.HasValue ? v.Value : string.Empty });
                }

                link.Attributes["data-sentencevalues"] = J.SerializeToHtmlAttribute(sentenceValues);
            }

            // The call is made through Ajax with the form blocked until it returns, and it sends
            // hidePreviousVersionsStep as the fixed string "1" beside the id.
            link.OnClick.Add(
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "AnnualPurchasingPlanManagement",
                ActionName = "AppPreviousVersions",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "id", Value = item.Value.PublishVersionId }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "hidePreviousVersionsStep", Value = new StringValueWrapper("1") } })
            });
            // Runs after OnClick is filled, so the base method sees the link with its trigger
            // already attached.
            base.GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanManagement.AppPreviousVersions" }, link);
            return link;
        }

        /// <summary>
        /// Initializes element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAppViewColAppEditContainerDivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement appViewColColumn, AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Visibility is a delegate evaluated when read, not when built; object.Equals with
            // true matches only a boxed true, so false or null hides the div.
            var newDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAppViewCol_divAppEditContainerDiv_{0}", rowIdxResultList), IsVisible = new DelegateValueWrapper<System.Boolean?>(() => { return object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true); }), ParentElement = appViewColColumn };
            var div = newDiv;
            // The child collection is created here before anything is added, since the constructor
            // is given null.
            div.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The child link receives this div as its parent and the same row index, so its id
            // suffix matches the container's.
            var childElement = this.InitializelnkViewEditElement(div, item, rowIdxResultList);
            div.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)childElement);
            return div;
        }

        /// <summary>
        /// Initializes element <br />Text: 'View' <br />HelpText: 'View'
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializelnkViewEditElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var helpText = new StringValueWrapper("View");
            // Unlike the previous-version link, no IsVisible is assigned here.
            var newLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnklnkViewEdit@") { Controller = this, Id = string.Format("lnklnkViewEdit_{0}", rowIdxResultList), ParentElement = parent, HelpText = helpText, Title = helpText, Text = helpText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
            var link = newLink;
            // Same sentence-value serialization as in the previous-version link, applied to this
            // link's text.
            if (link.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = link.Text as StringFormatValueWrapper;
                foreach (var v in formatWrapper.Values)
                {
                    sentenceValues.Add(new { valueId = string.Empty, value = v.HasValue ? v.Value : string.Empty });
                }

                link.Attributes["data-sentencevalues"] = J.SerializeToHtmlAttribute(sentenceValues);
            }

            // This is a redirect to another controller rather than an Ajax call, and it passes the
            // row's Id, not its PublishVersionId.
            link.OnClick.Add(
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "AnnualPurchasingPlanEdit",
                ActionName = "Update",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "id", Value = item.Value.Id } })
            });
            // The action name given here names the edit controller's Update action, matching the
            // redirect target above.
            base.GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEdit.Update" }, link);
            return link;
        }
    }
}
