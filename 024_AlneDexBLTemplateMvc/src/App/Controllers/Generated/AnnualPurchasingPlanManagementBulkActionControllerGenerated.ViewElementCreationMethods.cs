/*
 * Builds the cell content for one row of the result list grid: a container div holding two links,
 * each of which calls an action on this controller over Ajax. The container method creates the
 * div, then passes the same row item and row index to the two link factories and adds the links as
 * its children. Each link factory uses one string wrapper for the link's text, title and help
 * text. It then attaches a GET call-action trigger whose arguments are read from the row item, and
 * registers the service actions the link depends on. The row index is appended to every element
 * id, so elements in different rows get distinct ids.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.ExtensionMethods;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Libs;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Evaluation;
    using Fenlalio.CommonLibrary.MetaModels.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.STS;
    using Fenlalio.CommonLibrary.Services.Context;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Base.Messages.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ContextMenu;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Permissions;
    using Fenlalio.CommonLibrary.MvcLib.Registrations;
    using Fenlalio.CommonLibrary.MvcLib.State;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Base.Messages.Generated;
    using AlneDex.Mvc.Community;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Base.Messages.Generated;
    using global::AlneDex.Services.Marketplace.Contracts;
    using global::AlneDex.Services.Marketplace.Contracts.Base.Messages.Generated;
    using AlneDex.BLTemplate.Mvc.App.Controllers.Triggers;
    using AlneDex.BLTemplate.Mvc.Shared;
    using AlneDex.BLTemplate.Mvc.Shared.Generated;
    using App = global::AlneDex.BLTemplate.Mvc.App;

    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel>
    {
        #region View Element Creation Methods

        /// <summary>
        /// Builds the per-row container div for the app detail column. appDetailColColumn becomes
        /// the div's parent, and item and rowIdxResultList are passed unchanged to both child link
        /// factories.
        /// </summary>
        public virtual MVCViewDiv InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAppDetailColAppDetailContainerDivElement(MVCViewElement appDetailColColumn, global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Visibility is a delegate, so it is worked out from the user context whenever the
            // value is read, not fixed at creation. Because object.Equals compares with true, a
            // null or false InAnAdministratorMode leaves the div visible, and only true hides it.
            MVCViewDiv appDetailContainerDivDiv = new MVCViewDiv()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAppDetailCol_divAppDetailContainerDiv_{0}", rowIdxResultList),
                IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true)),
                ParentElement = appDetailColColumn
            };
            // The collection must exist before the Add calls below. Children are added in order:
            // the detail link first, then the previous-version link.
            appDetailContainerDivDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The div is passed as parent, so each link's ParentElement points back to this
            // container.
            var lnkAppDetail = InitializelnkAppDetailElement(parent: appDetailContainerDivDiv, item: item, rowIdxResultList: rowIdxResultList);
            appDetailContainerDivDiv.ChildElements.Add(lnkAppDetail);

            var lnkAppPreviousVersion = InitializelnkAppPreviousVersionElement(parent: appDetailContainerDivDiv, item: item, rowIdxResultList: rowIdxResultList);
            appDetailContainerDivDiv.ChildElements.Add(lnkAppPreviousVersion);

            return appDetailContainerDivDiv;
        }

        /// <summary>
        /// Creates the "Detail" link for one result row. Its visibility depends on the row item and
        /// on the page model, and clicking it requests AppDetail with the row's Id.
        /// </summary>
        public virtual MVCViewLink InitializelnkAppDetailElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            //Creates the element and manually sets up its properties
            var lnkAppDetailValue = new StringValueWrapper("Detail");
            // The visibility delegate is true only when the row's PublishVersionId differs from
            // Model.PublishVersionIdCompare and the row's Id equals its own PublishVersionId. For
            // example, with Id 7, PublishVersionId 7 and a compare value of 5, the link shows.
            // With a compare value of 7, it hides. With Id 8 and PublishVersionId 7, it hides
            // whatever the compare value is.
            var lnkAppDetail = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.lnklnkAppDetail@")
            {

                Controller = this,
                Id = string.Format("lnklnkAppDetail_{0}", rowIdxResultList),
                IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(item.Value.PublishVersionId.Value, this.Model.PublishVersionIdCompare.Value) && object.Equals(item.Value.Id.Value, item.Value.PublishVersionId.Value)),
                ParentElement = parent,
                HelpText = lnkAppDetailValue,
                Title = lnkAppDetailValue,
                Text = lnkAppDetailValue,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // When the text is a format wrapper, its placeholder values are exposed to the page.
            // Each value becomes a Key/Value pair, and a wrapper without a value contributes an
            // empty string, so the list keeps one entry per format value.
            if (lnkAppDetail.Text is StringFormatValueWrapper)
            {
                var sentenceWrappers = new List<object>();
                var stringFormatWrapper = lnkAppDetail.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> valueWrapper in stringFormatWrapper.Values)
                    sentenceWrappers.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                // The pairs are serialized into a data-sentencevalues HTML attribute on the link,
                // in the same order as the wrapper's Values.
                lnkAppDetail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrappers);
            }
            //Adds button actions
            lnkAppDetail.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = App.Controllers.Generated.AnnualPurchasingPlanManagementBulkActionControllerGenerated.AREA_NAME,
                ControllerName = "AnnualPurchasingPlanManagementBulkAction",
                ActionName = "AppDetail",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // The argument value is the row's Id wrapper itself, not a string copy,
                        // and it is sent as the "id" parameter of the Ajax GET.
                        Name = "id",
                        Value = item.Value.Id
                    }
                })
            });

            //Registers the dependent services
            base.GetServiceActionConfiguration(new List<string> { "AnnualPurchasingPlanManagementBulkAction.AppDetail" }, lnkAppDetail);

            // The caller adds the returned link to the container's children. This method does not
            // add it itself.
            return lnkAppDetail;
        }

        /// <summary>
        /// Creates the "Previous version" link for one result row. Its structure matches the detail
        /// link, but it targets AppPreviousVersions and sends different arguments.
        /// </summary>
        public virtual MVCViewLink InitializelnkAppPreviousVersionElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            //Creates the element and manually sets up its properties
            var lnkAppPreviousVersionValue = new StringValueWrapper("Previous version");
            // The visibility delegate returns false for every row, so this link is built, wired
            // and registered but is not shown.
            var lnkAppPreviousVersion = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.lnklnkAppPreviousVersion@")
            {

                Controller = this,
                Id = string.Format("lnklnkAppPreviousVersion_{0}", rowIdxResultList),
                IsVisible = new DelegateValueWrapper<bool?>(() => false),
                ParentElement = parent,
                HelpText = lnkAppPreviousVersionValue,
                Title = lnkAppPreviousVersionValue,
                Text = lnkAppPreviousVersionValue,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Same handling as for the detail link: format-wrapper values become Key/Value pairs,
            // with missing values as empty strings, and are then serialized into
            // data-sentencevalues.
            if (lnkAppPreviousVersion.Text is StringFormatValueWrapper)
            {
                var sentenceWrappers = new List<object>();
                var stringFormatWrapper = lnkAppPreviousVersion.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> valueWrapper in stringFormatWrapper.Values)
                    sentenceWrappers.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                lnkAppPreviousVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrappers);
            }
            //Adds button actions
            lnkAppPreviousVersion.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = App.Controllers.Generated.AnnualPurchasingPlanManagementBulkActionControllerGenerated.AREA_NAME,
                ControllerName = "AnnualPurchasingPlanManagementBulkAction",
                ActionName = "AppPreviousVersions",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // This link sends the row's PublishVersionId as "id", whereas the detail
                        // link sends Id. The second argument adds the fixed string "1" as
                        // hidePreviousVersionsStep.
                        Name = "id",
                        Value = item.Value.PublishVersionId
                    },
                    new MVCViewArgument()
                    {
                        Name = "hidePreviousVersionsStep",
                        Value = new StringValueWrapper("1")
                    }
                })
            });

            //Registers the dependent services
            base.GetServiceActionConfiguration(new List<string> { "AnnualPurchasingPlanManagementBulkAction.AppPreviousVersions" }, lnkAppPreviousVersion);

            // The returned link is added after the detail link in the container's child
            // collection.
            return lnkAppPreviousVersion;
        }

        #endregion
    }
}
