using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Security;
using System.Security.Permissions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.TypeConverters;
using Fenlalio.CommonLibrary.TypeConvertersNonGeneric;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Templates.Service;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.Mapping;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.SchemaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.WrappedValues;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.Coding;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Threading;
using Fenlalio.CommonLibrary.MvcLib.Callbacks;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Objects;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Web;
#if !DISABLE_REFERENCE_DATA
using Fenlalio.ReferenceData.Services.Contracts;
#endif

#if !DISABLE_TRANSLATOR
using Fenlalio.Translator.Mvc.Translator.TranslatorManagementScreen.TypeConverters;
#endif

using AlneDex.Mvc.Community.Categories;
using AlneDex.Mvc.Community.Categories.Controllers;
using AlneDex.Mvc.Community.Categories.Controllers.Generated;
using AlneDex.Mvc.Community.Categories.Models;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    /// <summary>
    /// <para>
    /// This file was auto-generated from a template. Do not modify it manually.
    /// </para>
    /// <para>
    /// To provide your own logic to this class, please derive from this class and override its methods.
    /// </para>
    /// </summary>
    public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
    {
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListGroupNameMatchingResultNameElement(MVCViewElement groupNameColumn, CategoriesGroupsSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            MVCViewSpan groupName = new MVCViewSpan(null);

            groupName.Controller = this;
            groupName.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupName_spnMatchingResultName_{0}", rowIdxResultList);
            groupName.ValueNode = () => item.Value.Name;
            groupName.ParentElement = groupNameColumn;
            groupName.Text = item.HasValue && item.Value.Name.HasValue
                ? (IValueWrapper<string>)item.Value.Name
                : null;

            if (groupName.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var format = groupName.Text as StringFormatValueWrapper;
                foreach (var v in format.Values)
                {
                    values.Add(new { t = String.Empty, v = v.HasValue ? v.Value : String.Empty });
                }

                groupName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier groupName_nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                groupName_nodeIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupName_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = groupName_nodeIdentifier;
            }

            return groupName;
        }

        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListGroupActiveMatchingResultStateElement(MVCViewElement groupActiveColumn, CategoriesGroupsSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

            MVCViewSpan groupActive = new MVCViewSpan(item.HasValue && item.Value.State.HasValue
                ? "CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString()
                : null);

            groupActive.Controller = this;
            groupActive.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupActive_spnMatchingResultState_{0}", rowIdxResultList);
            groupActive.ValueNode = () => item.Value.State;
            groupActive.ParentElement = groupActiveColumn;
            groupActive.Text = item.HasValue && item.Value.State.HasValue
                ? (IValueWrapper<string>)item.Value.State
                : null;

            if (groupActive.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var format = groupActive.Text as StringFormatValueWrapper;
                foreach (var v in format.Values)
                {
                    values.Add(new { t = String.Empty, v = v.HasValue ? v.Value : String.Empty });
                }

                groupActive.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                MVCViewElementNodeIdentifier groupActive_nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.State);
                groupActive_nodeIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupActive_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = groupActive_nodeIdentifier;
            }

            return groupActive;
        }

        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, CategoriesGroupsSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            var editColItemHelpText = new StringValueWrapper("Edit");
            var editColItemTitle = new StringValueWrapper("Edit");
            var editColItemText = new StringValueWrapper("Edit");

            MVCViewLink editColItem = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@");
            editColItem.Controller = this;
            editColItem.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
            editColItem.ParentElement = editColColumn;
            editColItem.HelpText = editColItemHelpText;
            editColItem.Title = editColItemTitle;
            editColItem.Text = editColItemText;
            editColItem.OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false);

            if (editColItem.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var format = editColItem.Text as StringFormatValueWrapper;
                foreach (var v in format.Values)
                {
                    values.Add(new { t = String.Empty, v = v.HasValue ? v.Value : String.Empty });
                }

                editColItem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            MVCViewArgumentCollection editColItemMVCArguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument() 
                {
                    Name = "id", 
                    Value = item.Value.Id
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl", 
                    Value = Model.CurrentPageName
                },
                new MVCViewArgument() 
                {
                    Name = "prevCtxUrl", 
                    Value = Model.CurrentUrl
                },
            };

            editColItem.Href = new StringValueWrapper(
                MVCHelper.CreateUrl(
                    null,
                    AREA_NAME,
                    "CategoriesGroupEdit",
                    "Edit",
                    arguments: editColItemMVCArguments
                ));
            GetServiceActionConfiguration(new string[] { "CategoriesGroupEdit.Edit" }, editColItem);

            return editColItem;
        }

        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, CategoriesGroupsSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            var detailColItemHelpText = new StringValueWrapper("Detail");
            var detailColItemTitle = new StringValueWrapper("Detail");
            var detailColItemText = new StringValueWrapper("Detail");

            MVCViewLink detailColItem = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@");
            detailColItem.Controller = this;
            detailColItem.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList);
            detailColItem.ParentElement = detailColColumn;
            detailColItem.HelpText = detailColItemHelpText;
            detailColItem.Title = detailColItemTitle;
            detailColItem.Text = detailColItemText;
            detailColItem.OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false);

            if (detailColItem.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var format = detailColItem.Text as StringFormatValueWrapper;
                foreach (var v in format.Values)
                {
                    values.Add(new { t = String.Empty, v = v.HasValue ? v.Value : String.Empty });
                }

                detailColItem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            MVCViewArgumentCollection detailColItemMVCArguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument() 
                {
                    Name = "id", 
                    Value = item.Value.Id
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl", 
                    Value = Model.CurrentPageName
                },
                new MVCViewArgument() 
                {
                    Name = "prevCtxUrl", 
                    Value = Model.CurrentUrl
                },
            };

            detailColItem.Href = new StringValueWrapper(
                MVCHelper.CreateUrl(
                    null,
                    AREA_NAME,
                    "CategoriesGroupEdit",
                    "View",
                    arguments: detailColItemMVCArguments
                ));
            GetServiceActionConfiguration(new string[] { "CategoriesGroupEdit.View" }, detailColItem);

            return detailColItem;
        }

    }
}
