/*
 * Copies the values captured for the index request from the controller's _index fields and
 * _givenPerspective into the model's value nodes. The perspective is the one value that may be
 * left as it was. Every other field is overwritten, including identity, paging, order, flags, text
 * filters and the six date bounds. Each criteria field is reached through SearchCriteria's Value,
 * so SearchCriteria must already hold an object before this runs, and the fields must be filled
 * before the call.
 */
#pragma warning disable 108, 109
using System.Security.Principal;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Security.Claims;
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Management;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Mvc.Routing.Constraints;
using System.Web.Routing;
using System.Web.SessionState;
using System.Web.UI;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Controller = System.Web.Mvc.Controller;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {
        /// <summary>
        /// Each line casts a model member to ValueNodeBase with a type argument that must match
        /// that member's value type: string, int?, long?, bool?, DateTime? or one of the nullable
        /// contract enums. If the two do not match, the cast throws InvalidCastException at run
        /// time, not at compile time. A null field still replaces the stored value. For example, a
        /// request that gives only a page number of 3 sets PageNumber to 3, and StartIdx, EndIdx
        /// and every filter to null, which wipes the criteria the model held before.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is the only argument treated as optional. When the request does not
            // give one, the model keeps the perspective it already has, instead of being cleared
            // as the other fields are.
            if ((this._givenPerspective.HasValue == true))
            {
                // Reading Value is only reached after HasValue was checked, so it cannot throw
                // InvalidOperationException here.
                base.Model.CurrentPerspective = this._givenPerspective.Value;
            }
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ExternalId)).Value = this._indexExternalId;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.LogicalId)).Value = this._indexLogicalId;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CompanyCode)).Value = this._indexCompanyCode;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.LanguageCode)).Value = this._indexLanguageCode;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.AuthorityVatNumbers)).Value = this._indexAuthorityVat;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.AllWords2Search)).Value = this._indexAllWords2Search;
            ((ValueNodeBase<Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).Value = this._indexPageNumber;
            ((ValueNodeBase<Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.StartIdx)).Value = this._indexStartIdx;
            ((ValueNodeBase<Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.EndIdx)).Value = this._indexEndIdx;
            ((ValueNodeBase<Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).Value = this._indexCurrentPagingStyle;
            ((ValueNodeBase<Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).Value = this._indexDisplayAdvancedParams;
            ((ValueNodeBase<Nullable<ContractNoticePublicSearchOrderParamDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.OrderParam)).Value = this._indexOrderParam;
            ((ValueNodeBase<Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value = this._indexSearchExecuted;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.AuthorityName)).Value = this._indexAuthorityName;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.Reference)).Value = this._indexReference;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.Description)).Value = this._indexDescription;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.MainCategory)).Value = this._indexMainCategory;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.MainCategoryText)).Value = this._indexMainCategoryText;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.CategorizationSystemCode)).Value = this._indexCategorizationSystemCode;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.Country)).Value = this._indexCountry;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.Region)).Value = this._indexRegion;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.Regulation)).Value = this._indexRegulation;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.RequestType)).Value = this._indexRequestType;
            ((ValueNodeBase<Nullable<ContractNoticeStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.RequestStatus)).Value = this._indexRequestStatus;
            ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.ProcedureType)).Value = this._indexProcedureType;
            ((ValueNodeBase<Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.PublishDateFrom)).Value = this._indexPublishDateFrom;
            ((ValueNodeBase<Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.PublishDateTo)).Value = this._indexPublishDateTo;
            ((ValueNodeBase<Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.TendersDeadlineFrom)).Value = this._indexTendersDeadlineFrom;
            ((ValueNodeBase<Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.TendersDeadlineTo)).Value = this._indexTendersDeadlineTo;
            ((ValueNodeBase<Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.OpenDateFrom)).Value = this._indexOpenDateFrom;
            ((ValueNodeBase<Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((ValueNodeBase<ContractNoticePublicSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value.OpenDateTo)).Value = this._indexOpenDateTo;
        }
    }
}
