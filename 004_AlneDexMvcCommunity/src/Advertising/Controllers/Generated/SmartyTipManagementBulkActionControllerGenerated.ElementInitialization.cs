using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Components;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts.Messages;
using AlneDex.Mvc.Community.Advertising.Models;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// <para>
    /// Generated code - do NOT edit! Edit the <see cref="SmartyTipManagementBulkActionController"/> instead
    /// </para>
    /// </summary>
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {
        #region Element Initialization

        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColMatchingResultTitleElement(MVCViewElement titleColColumn, SmartyTipIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            #region Element Initialization

            MVCViewSpan elem = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol_spnMatchingResultTitle_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Title,
                ParentElement = titleColColumn
            };
            elem.Text = (item.HasValue && item.Value.Title.HasValue ? item.Value.Title : null);

            if (elem.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper sentEnum = elem.Text as StringFormatValueWrapper;
                foreach (var val in sentEnum.Values)
                {
                    values.Add(new
                    {
                        literal = string.Empty,
                        value = val.HasValue ? val.Value : string.Empty
                    });
                }
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            if (item.HasValue && item.Value.Title != null && item.Value.Title.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Title);
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol_spnMatchingResultTitle_{0}", rowIdxResultList);
                item.Value.Title.NodeId = identifier;
            }

            return elem;

            #endregion
        }

        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLanguagesColMatchingResultLanguagesElement(MVCViewElement languagesColColumn, SmartyTipIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            #region Element Initialization

            MVCViewSpan elem = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguagesCol_spnMatchingResultLanguages_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Languages,
                ParentElement = languagesColColumn
            };
            elem.Text = (item.HasValue && item.Value.Languages.HasValue ? item.Value.Languages : null);

            if (elem.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper sentEnum = elem.Text as StringFormatValueWrapper;
                foreach (var val in sentEnum.Values)
                {
                    values.Add(new
                    {
                        literal = string.Empty,
                        value = val.HasValue ? val.Value : string.Empty
                    });
                }
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            if (item.HasValue && item.Value.Languages != null && item.Value.Languages.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Languages);
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguagesCol_spnMatchingResultLanguages_{0}", rowIdxResultList);
                item.Value.Languages.NodeId = identifier;
            }

            return elem;

            #endregion
        }

        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, SmartyTipIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

            #region Element Initialization

            MVCViewSpan elem = new MVCViewSpan("CommonLibrary.Common.BaseState." + (item.Value.State.Value).ToString())
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn
            };
            elem.Text = (item.HasValue && item.Value.State.HasValue ? item.Value.State : null);

            if (elem.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper sentEnum = elem.Text as StringFormatValueWrapper;
                foreach (var val in sentEnum.Values)
                {
                    values.Add(new
                    {
                        literal = string.Empty,
                        value = val.HasValue ? val.Value : string.Empty
                    });
                }
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.State);
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = identifier;
            }

            return elem;

            #endregion
        }

        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, SmartyTipIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            #region Element Initialization

            var linkText = new StringValueWrapper("Detail");
            MVCViewLink elem = new MVCViewLink("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = linkText,
                Title = linkText,
                Text = linkText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            if (elem.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper sentEnum = elem.Text as StringFormatValueWrapper;
                foreach (var val in sentEnum.Values)
                {
                    values.Add(new
                    {
                        literal = string.Empty,
                        value = val.HasValue ? val.Value : string.Empty
                    });
                }
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            MVCViewArgumentCollection eventArguments = new MVCViewArgumentCollection(new[] {
                new MVCViewArgument { Name = "id", Value = item.Value.Id },
                new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl } });
            elem.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "SmartyTipEdit", "Display", eventArguments, false, null));
            GetServiceActionConfiguration(new string[] { "SmartyTipEdit.Display" }, elem);
            return elem;

            #endregion
        }

        #endregion
    }
}
