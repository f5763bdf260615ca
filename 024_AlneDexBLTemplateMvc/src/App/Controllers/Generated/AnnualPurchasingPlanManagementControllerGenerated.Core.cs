/*
 * Builds the per-row action cells of the annual purchasing plan result list grid: each of the two
 * container methods creates a div for one row and fills it with two links, in a fixed order,
 * through the link initializers. Every element id ends with the row index, so ids stay distinct
 * across rows. Visibility is supplied as delegates, so it depends on the row data, the user
 * context and the Model at the time the wrappers are read, not when the elements are built. Each
 * link gets a click trigger that sends the row's Id, then is passed to
 * GetServiceActionConfiguration with a matching action key.
 */
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.App;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// Main resultList app edit column element initialization method.
        /// </summary>
        public virtual MVCViewDiv InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAppEditColAppEditContainerDivElement(MVCViewElement appEditColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Hidden when InAnAdministratorMode is true; object.Equals makes a null value count as
            // not administrator, so with null the test is Equals(null, true) == false, which gives
            // true and shows the div.
            var appEditContainerDiv = new MVCViewDiv(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAppEditCol_divAppEditContainerDiv_{rowIdxResultList}",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true) == false),
                ParentElement = appEditColColumn
            };
            // Child elements of .main table row middle cell 1 form grid row cell 1 resultList appEditColumn appEditContainer.
            appEditContainerDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The Edit link is added before the Modify link, which sets their order among the
            // div's children; both receive the same row item and index.
            var _AppEdit = InitializelnkAppEditElement(parent: appEditContainerDiv, item, rowIdxResultList);
            appEditContainerDiv.ChildElements.Add(_AppEdit);
            var _AppModify = InitializelnkAppModifyElement(parent: appEditContainerDiv, item, rowIdxResultList);
            appEditContainerDiv.ChildElements.Add(_AppModify);
            return appEditContainerDiv;
        }

        /// <summary>
        /// Main resultList app edit column applink element initialization method.
        /// </summary>
        public virtual MVCViewLink InitializelnkAppEditElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so the three always
            // carry the same value.
            var textWrapper = new StringValueWrapper("Edit");
            // Visibility casts item.Value with 'as' to
            // AnnualPurchasingPlanSearchQueryResultSetModelGenerated and reads BaseState.Value, so
            // the row must hold that type. Edit shows for any state other than Developed, which is
            // the exact opposite of the Modify link's condition.
            var lnkAppEdit = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnklnkAppEdit@")
            {
                Controller = this,
                Id = $"lnklnkAppEdit_{rowIdxResultList}",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals((item.Value as AnnualPurchasingPlanSearchQueryResultSetModelGenerated).BaseState.Value, AppStateDataContract.Developed) == false),
                ParentElement = parent,
                HelpText = textWrapper,
                Title = textWrapper,
                Text = textWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // This runs only when Text is a StringFormatValueWrapper. Each of its values becomes
            // an object with an empty Condition and the value, or an empty string when the value
            // is missing.
            if (lnkAppEdit.Text is StringFormatValueWrapper)
            {
                var serialized = new List<object>();
                StringFormatValueWrapper sentenceTextWrapper = (lnkAppEdit.Text as StringFormatValueWrapper);
                foreach (var itemValue in sentenceTextWrapper.Values)
                {
                    // Example: values "A" and a missing one give [{Condition:"", Value:"A"},
                    // {Condition:"", Value:""}].
                    serialized.Add(new { Condition = "", Value = itemValue.HasValue ? itemValue.Value : string.Empty });
                }
                // The list is stored as an HTML-attribute-encoded JSON string under
                // data-sentencevalues on the link.
                lnkAppEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serialized);
            }
            // lnkAppEdit OnClick events
            var lnkAppEditCallActionTrigger = new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "AnnualPurchasingPlanManagement",
                ActionName = "AppEdit",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument() { Name = "id", Value = (item.Value as AnnualPurchasingPlanSearchQueryResultSetModelGenerated).Id },
                }
            };
            // -> Action Button Configuration
            lnkAppEdit.OnClick.Add(lnkAppEditCallActionTrigger);
            // Called after the click trigger is attached. The key names the same action as the
            // trigger, a GET over Ajax to AppEdit that blocks the form and passes the row's Id
            // wrapper as "id".
            base.GetServiceActionConfiguration(new List<string> { "AnnualPurchasingPlanManagement.AppEdit" }, lnkAppEdit);
            return lnkAppEdit;
        }

        /// <summary>
        /// Main resultList app edit column applink element initialization method.
        /// </summary>
        public virtual MVCViewLink InitializelnkAppModifyElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same shared-wrapper pattern as the Edit link, with the text "Modify".
            var textWrapper = new StringValueWrapper("Modify");
            // Visible only when the row's BaseState equals Developed. For any one state value,
            // exactly one of the Edit and Modify conditions is true, though the parent div's
            // visibility still applies.
            var lnkAppModify = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnklnkAppModify@")
            {
                Controller = this,
                Id = $"lnklnkAppModify_{rowIdxResultList}",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals((item.Value as AnnualPurchasingPlanSearchQueryResultSetModelGenerated).BaseState.Value, AppStateDataContract.Developed) == true),
                ParentElement = parent,
                HelpText = textWrapper,
                Title = textWrapper,
                Text = textWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Same sentence-value serialization as in the Edit link; it applies only to a format
            // wrapper.
            if (lnkAppModify.Text is StringFormatValueWrapper)
            {
                var serialized = new List<object>();
                StringFormatValueWrapper sentenceTextWrapper = (lnkAppModify.Text as StringFormatValueWrapper);
                foreach (var itemValue in sentenceTextWrapper.Values)
                {
                    // A missing value is written as an empty string, so the serialized list has
                    // one entry per value, in the same order.
                    serialized.Add(new { Condition = "", Value = itemValue.HasValue ? itemValue.Value : string.Empty });
                }
                // Stored under the same data-sentencevalues attribute name as the other links.
                lnkAppModify.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serialized);
            }
            // lnkAppModify OnClick events
            // -> Action Button Configuration
            lnkAppModify.OnClick.Add(
                new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ClonePAA",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument { Name = "id", Value = (item.Value as AnnualPurchasingPlanSearchQueryResultSetModelGenerated).Id },
                    }
                }
            );
            // Unlike Edit, the trigger here is a postback to ClonePAA with BypassFormSubmit false,
            // so the form is posted with the call. It takes area and controller from the AreaName
            // and ControllerName properties rather than from AREA_NAME and a literal name.
            base.GetServiceActionConfiguration(new List<string> { "AnnualPurchasingPlanManagement.ClonePAA" }, lnkAppModify);
            return lnkAppModify;
        }

        /// <summary>
        /// Main resultList app detail column element initialization method.
        /// </summary>
        public virtual MVCViewDiv InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAppDetailColAppDetailContainerDivElement(MVCViewElement appDetailColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same administrator-mode rule as the edit container: hidden only when
            // InAnAdministratorMode equals true, shown when it is false or null.
            var appDetailContainerDiv = new MVCViewDiv(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAppDetailCol_divAppDetailContainerDiv_{rowIdxResultList}",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true) == false),
                ParentElement = appDetailColColumn
            };
            // Child elements of .main table row middle cell 1 form grid row cell 1 resultList appDetailColumn appDetailContainer.
            appDetailContainerDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Detail is added first and the previous-version link second; both get this div as
            // parent plus the same row item and index.
            var _AppDetail = InitializelnkAppDetailElement(parent: appDetailContainerDiv, item, rowIdxResultList);
            appDetailContainerDiv.ChildElements.Add(_AppDetail);
            var _AppPreviousVersion = InitializelnkAppPreviousVersionElement(parent: appDetailContainerDiv, item, rowIdxResultList);
            appDetailContainerDiv.ChildElements.Add(_AppPreviousVersion);
            return appDetailContainerDiv;
        }

        /// <summary>
        /// Main resultList app detail column applink element initialization method.
        /// </summary>
        public virtual MVCViewLink InitializelnkAppDetailElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper holds "Detail" for the help text, title and text alike.
            var textWrapper = new StringValueWrapper("Detail");
            // Visible only when the row's PublishVersionId differs from
            // Model.PublishVersionIdCompare and the row's Id equals its own PublishVersionId.
            // Example: with Id 7, PublishVersionId 7 and compare value 5 it shows; with compare
            // value 7 it hides; with Id 8 and PublishVersionId 7 it hides. The key prefix here is
            // AnnualPurchasingPlanManagementBulkAction, unlike the Edit and Modify keys.
            var lnkAppDetail = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.lnklnkAppDetail@")
            {
                Controller = this,
                Id = $"lnklnkAppDetail_{rowIdxResultList}",
                IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals((item.Value as AnnualPurchasingPlanSearchQueryResultSetModelGenerated).PublishVersionId.Value, Model.PublishVersionIdCompare.Value) && object.Equals((item.Value as AnnualPurchasingPlanSearchQueryResultSetModelGenerated).Id.Value, (item.Value as AnnualPurchasingPlanSearchQueryResultSetModelGenerated).PublishVersionId.Value)),
                ParentElement = parent,
                HelpText = textWrapper,
                Title = textWrapper,
                Text = textWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Same conditional sentence-value serialization as the other links; it runs only for a
            // format wrapper.
            if (lnkAppDetail.Text is StringFormatValueWrapper)
            {
                var serialized = new List<object>();
                StringFormatValueWrapper sentenceTextWrapper = (lnkAppDetail.Text as StringFormatValueWrapper);
                foreach (var itemValue in sentenceTextWrapper.Values)
                {
                    serialized.Add(new { Condition = "", Value = itemValue.HasValue ? itemValue.Value : string.Empty });
                }
                // The attribute holds the encoded JSON list built from the wrapper's values.
                lnkAppDetail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serialized);
            }
            // lnkAppDetail OnClick events
            var lnkAppDetailCallActionTrigger = new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "AnnualPurchasingPlanManagement",
                ActionName = "AppDetail",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument() { Name = "id", Value = (item.Value as AnnualPurchasingPlanSearchQueryResultSetModelGenerated).Id },
                }
            };
            // -> Action Button Configuration
            lnkAppDetail.OnClick.Add(lnkAppDetailCallActionTrigger);
            // The AppDetail key matches the trigger, a blocking Ajax GET to AppDetail with the
            // row's Id as "id".
            base.GetServiceActionConfiguration(new List<string> { "AnnualPurchasingPlanManagement.AppDetail" }, lnkAppDetail);
            // Returned to the detail container, which adds it as its first child.
            return lnkAppDetail;
        }
    }
}
