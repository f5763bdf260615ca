using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extentions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Mvc.Models;
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementModel>
    {

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColumnCountryElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement countryColumnColumn, AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var txtCountryToolTip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            var txtCountry = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry_{0}", rowIdxResultList),
                Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn_txtCountry_{0}", rowIdxResultList),
                ValueNode = () => item.Value.ProcedureCountryCode,
                IsEnabled = false,
                ParentElement = countryColumnColumn,
                HelpText = txtCountryToolTip,
                Title = txtCountryToolTip,
                Value = new StringValueWrapper(item.Value.ProcedureCountryCode.HasValue && item.Value.ProcedureCountryCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get((System.String)item.Value.ProcedureCountryCode.Value).HtmlCode.Value : ""),
                MaxLength = 100,
            };
            if (item.HasValue && item.Value.ProcedureCountryCode != null && item.Value.ProcedureCountryCode.IsEnabled)
            {
                var txtCountryNodeId = new MVCViewElementNodeIdentifier(item.Value.ProcedureCountryCode);
                txtCountryNodeId.Name = txtCountry.Name;
                item.Value.ProcedureCountryCode.NodeId = txtCountryNodeId;
            }
            return txtCountry;
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAuthorityNameColMatchingResultAuthorityNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement authorityNameColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var spnMatchingResultAuthorityName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAuthorityNameCol_spnMatchingResultAuthorityName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.AuthorityName,
                ParentElement = authorityNameColColumn,
                Text = (item.HasValue && item.Value.AuthorityName.HasValue ? item.Value.AuthorityName : null),
            };
            if (spnMatchingResultAuthorityName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fmt0)
            {
                var sentenceValues = new List<object>();
                foreach (var v in fmt0.Values)
                {
                    sentenceValues.Add(new { sentenceID = string.Empty, text = v.HasValue ? v.Value : string.Empty });
                }
                spnMatchingResultAuthorityName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && item.Value.AuthorityName != null && item.Value.AuthorityName.IsEnabled)
            {
                var spnMatchingResultAuthorityNameNodeId = new MVCViewElementNodeIdentifier(item.Value.AuthorityName);
                spnMatchingResultAuthorityNameNodeId.Name = spnMatchingResultAuthorityName.Id;
                item.Value.AuthorityName.NodeId = spnMatchingResultAuthorityNameNodeId;
            }
            return spnMatchingResultAuthorityName;
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultReferenceElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement uniqueIdentifierColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var spnMatchingResultReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultReference_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Reference,
                ParentElement = uniqueIdentifierColColumn,
                Text = (item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null),
            };
            if (spnMatchingResultReference.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fmt0)
            {
                var sentenceValues = new List<object>();
                foreach (var v in fmt0.Values)
                {
                    sentenceValues.Add(new { sentenceID = string.Empty, text = v.HasValue ? v.Value : string.Empty });
                }
                spnMatchingResultReference.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
            {
                var spnMatchingResultReferenceNodeId = new MVCViewElementNodeIdentifier(item.Value.Reference);
                spnMatchingResultReferenceNodeId.Name = spnMatchingResultReference.Id;
                item.Value.Reference.NodeId = spnMatchingResultReferenceNodeId;
            }
            return spnMatchingResultReference;
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var spnMatchingResultDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Description,
                ParentElement = descriptionColColumn,
                Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null),
            };
            if (spnMatchingResultDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fmt0)
            {
                var sentenceValues = new List<object>();
                foreach (var v in fmt0.Values)
                {
                    sentenceValues.Add(new { sentenceID = string.Empty, text = v.HasValue ? v.Value : string.Empty });
                }
                spnMatchingResultDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var spnMatchingResultDescriptionNodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                spnMatchingResultDescriptionNodeId.Name = spnMatchingResultDescription.Id;
                item.Value.Description.NodeId = spnMatchingResultDescriptionNodeId;
            }
            return spnMatchingResultDescription;
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCurrentPhaseColMatchingResultPhaseCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement currentPhaseColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var spnMatchingResultPhaseCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCurrentPhaseCol_spnMatchingResultPhaseCode_{0}", rowIdxResultList),
                ValueNode = () => item.Value.PhaseCode,
                ParentElement = currentPhaseColColumn,
                Text = (item.HasValue && item.Value.PhaseCode.HasValue ? item.Value.PhaseCode : null),
            };
            if (spnMatchingResultPhaseCode.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fmt0)
            {
                var sentenceValues = new List<object>();
                foreach (var v in fmt0.Values)
                {
                    sentenceValues.Add(new { sentenceID = string.Empty, text = v.HasValue ? v.Value : string.Empty });
                }
                spnMatchingResultPhaseCode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && item.Value.PhaseCode != null && item.Value.PhaseCode.IsEnabled)
            {
                var spnMatchingResultPhaseCodeNodeId = new MVCViewElementNodeIdentifier(item.Value.PhaseCode);
                spnMatchingResultPhaseCodeNodeId.Name = spnMatchingResultPhaseCode.Id;
                item.Value.PhaseCode.NodeId = spnMatchingResultPhaseCodeNodeId;
            }
            return spnMatchingResultPhaseCode;
        }

    }
    
}
