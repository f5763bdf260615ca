/*
 * Moves the Index action's search and paging state between controller fields, the model's value
 * nodes and a relative link. ProcessIndexBoundArguments copies the _index fields and an optional
 * perspective into the model. It writes search filters into the SearchCriteria parameters object
 * and paging or display flags onto the model itself. GetIndexHyperLink reads those same nodes back
 * as query pairs whose keys match the field suffixes, so a link built after binding carries the
 * same state. GetHyperLink hands out that link only while the model's InitAction is Index.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Services;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Directory;


namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    /// <summary>
    /// CompanyFeedbackManagement controller class which defines the actions that can be executed inside the Mvc web controller layer 
	/// using the <see cref="CompanyFeedbackManagementModel"/> model
    /// </summary>
    public abstract partial class CompanyFeedbackManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel>
    {

/// <summary>
/// Assigns every bound Index argument, including nulls, so a node whose field is null is assigned
/// null rather than left untouched; only the perspective is skipped when absent. Each cast must
/// match the node's real generic type, otherwise the assignment throws InvalidCastException.
/// </summary>
protected virtual void ProcessIndexBoundArguments()
{
          // With no perspective given, CurrentPerspective keeps whatever the model already holds,
          // and that value still opens the generated link.
          if(_givenPerspective.HasValue){
          Model.CurrentPerspective= _givenPerspective.Value;
      }
      // Every filter below is written through criteria.Value, so SearchCriteria must already hold
      // a parameters object when this runs. PageNumber, paging style, the advanced-params flag,
      // SearchExecuted and the two Text fields are set on the model instead.
      var criteria=(ValueNodeBase<CompanyFeedbackSearchQueryParametersModel, INode>)Model.SearchCriteria;
      ((ValueNodeBase<string, INode>)criteria.Value.AllWords2Search).Value=_indexAllWords2Search;
      ((ValueNodeBase<int?, INode>)Model.PageNumber).Value=_indexPageNumber;
      ((ValueNodeBase<long?, INode>)criteria.Value.StartIdx).Value=_indexStartIdx;
      ((ValueNodeBase<long?, INode>)criteria.Value.EndIdx).Value=_indexEndIdx;
      ((ValueNodeBase<int?, INode>)Model.CurrentPagingStyle).Value=_indexCurrentPagingStyle;
      ((ValueNodeBase<bool?, INode>)Model.DisplayAdvancedParams).Value=_indexDisplayAdvancedParams;
      ((ValueNodeBase<CompanyFeedbackSearchOrderParamDataContract?, INode>)criteria.Value.OrderParam).Value=_indexOrderParam;
      ((ValueNodeBase<bool?, INode>)Model.SearchExecuted).Value=_indexSearchExecuted;
      ((ValueNodeBase<string, INode>)criteria.Value.CompanyAuthorCode).Value=_indexCompanyAuthorCode;
      ((ValueNodeBase<string, INode>)Model.CompanyAuthorCodeText).Value=_indexCompanyAuthorCodeText;
      ((ValueNodeBase<string, INode>)criteria.Value.SelectedCompany).Value=_indexSelectedCompany;
      ((ValueNodeBase<string, INode>)Model.SelectedCompanyText).Value=_indexSelectedCompanyText;
      ((ValueNodeBase<string, INode>)criteria.Value.ActNumber).Value=_indexActNumber;
      ((ValueNodeBase<string, INode>)criteria.Value.ProcedureRequest).Value=_indexProcedureRequest;
      ((ValueNodeBase<string, INode>)criteria.Value.ProcurementContract).Value=_indexProcurementContract;
      ((ValueNodeBase<CompanyFeedbackStateDataContract?, INode>)criteria.Value.State).Value=_indexState;
      ((ValueNodeBase<CompanyFeedbackTypeDataContract?, INode>)criteria.Value.Type).Value=_indexType;
      ((ValueNodeBase<DateTime?, INode>)criteria.Value.IssueDateFrom).Value=_indexIssueDateFrom;
      ((ValueNodeBase<DateTime?, INode>)criteria.Value.IssueDateTo).Value=_indexIssueDateTo;
      ((ValueNodeBase<DateTime?, INode>)criteria.Value.ValidUntilDateFrom).Value=_indexValidUntilDateFrom;
      ((ValueNodeBase<DateTime?, INode>)criteria.Value.ValidUntilDateTo).Value=_indexValidUntilDateTo;
}
/// <summary>
/// Builds a relative path with no leading slash, listing Perspective first and then each node that
/// has a value, in the order of the statements below. Nodes without a value are left out, so a
/// model with only a page number set yields the path, the Perspective pair and one PageNumber pair.
/// </summary>
protected virtual string GetIndexHyperLink()
{
    StringBuilder builder=new StringBuilder();
    builder.Append("Directory/CompanyFeedbackManagement/Index");
    builder.AppendFormat("?{0}={1}","Perspective",Model.CurrentPerspective);
    var criteria=(ValueNodeBase<CompanyFeedbackSearchQueryParametersModel, INode>)Model.SearchCriteria;
// incrementedParam starts false and is only ever set to false, so every later pair gets '&' as its
// separator. That fits because the Perspective pair above has already opened the query string with
// '?'.
bool incrementedParam=false;
// Criteria-backed pairs test criteria.HasValue first, so when SearchCriteria has no value all of
// them are skipped. Free-text values pass through Uri.EscapeDataString, so a search of a b&c
// becomes a%20b%26c and cannot split the query string.
if(criteria.HasValue && ((ValueNodeBase<string, INode>)criteria.Value.AllWords2Search).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("AllWords2Search={0}",Uri.EscapeDataString(Convert.ToString(criteria.Value.AllWords2Search)));incrementedParam=false;}
// Model-level nodes need no criteria check. The node object itself is formatted, so the emitted
// text is whatever that node type's ToString returns; numeric, boolean and enum pairs are appended
// without escaping.
if(((ValueNodeBase<int?, INode>)Model.PageNumber).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("PageNumber={0}",Model.PageNumber);incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<long?, INode>)criteria.Value.StartIdx).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("StartIdx={0}",criteria.Value.StartIdx);incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<long?, INode>)criteria.Value.EndIdx).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("EndIdx={0}",criteria.Value.EndIdx);incrementedParam=false;}
if(((ValueNodeBase<int?, INode>)Model.CurrentPagingStyle).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("CurrentPagingStyle={0}",Model.CurrentPagingStyle);incrementedParam=false;}
if(((ValueNodeBase<bool?, INode>)Model.DisplayAdvancedParams).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("DisplayAdvancedParams={0}",Model.DisplayAdvancedParams);incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<CompanyFeedbackSearchOrderParamDataContract?, INode>)criteria.Value.OrderParam).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("OrderParam={0}",criteria.Value.OrderParam);incrementedParam=false;}
if(((ValueNodeBase<bool?, INode>)Model.SearchExecuted).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("SearchExecuted={0}",Model.SearchExecuted);incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<string, INode>)criteria.Value.CompanyAuthorCode).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("CompanyAuthorCode={0}",Uri.EscapeDataString(Convert.ToString(criteria.Value.CompanyAuthorCode)));incrementedParam=false;}
if(((ValueNodeBase<string, INode>)Model.CompanyAuthorCodeText).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("CompanyAuthorCodeText={0}",Uri.EscapeDataString(Convert.ToString(Model.CompanyAuthorCodeText)));incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<string, INode>)criteria.Value.SelectedCompany).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("SelectedCompany={0}",Uri.EscapeDataString(Convert.ToString(criteria.Value.SelectedCompany)));incrementedParam=false;}
if(((ValueNodeBase<string, INode>)Model.SelectedCompanyText).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("SelectedCompanyText={0}",Uri.EscapeDataString(Convert.ToString(Model.SelectedCompanyText)));incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<string, INode>)criteria.Value.ActNumber).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("ActNumber={0}",Uri.EscapeDataString(Convert.ToString(criteria.Value.ActNumber)));incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<string, INode>)criteria.Value.ProcedureRequest).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("ProcedureRequest={0}",Uri.EscapeDataString(Convert.ToString(criteria.Value.ProcedureRequest)));incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<string, INode>)criteria.Value.ProcurementContract).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("ProcurementContract={0}",Uri.EscapeDataString(Convert.ToString(criteria.Value.ProcurementContract)));incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<CompanyFeedbackStateDataContract?, INode>)criteria.Value.State).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("State={0}",criteria.Value.State);incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<CompanyFeedbackTypeDataContract?, INode>)criteria.Value.Type).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("Type={0}",criteria.Value.Type);incrementedParam=false;}
// Dates go through Convert.ToString and then escaping, so any spaces, slashes or colons in the
// resulting text are percent-encoded.
if(criteria.HasValue && ((ValueNodeBase<DateTime?, INode>)criteria.Value.IssueDateFrom).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("IssueDateFrom={0}",Uri.EscapeDataString(Convert.ToString(criteria.Value.IssueDateFrom)));incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<DateTime?, INode>)criteria.Value.IssueDateTo).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("IssueDateTo={0}",Uri.EscapeDataString(Convert.ToString(criteria.Value.IssueDateTo)));incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<DateTime?, INode>)criteria.Value.ValidUntilDateFrom).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("ValidUntilDateFrom={0}",Uri.EscapeDataString(Convert.ToString(criteria.Value.ValidUntilDateFrom)));incrementedParam=false;}
if(criteria.HasValue && ((ValueNodeBase<DateTime?, INode>)criteria.Value.ValidUntilDateTo).HasValue){builder.Append(incrementedParam ? '?' : '&');builder.AppendFormat("ValidUntilDateTo={0}",Uri.EscapeDataString(Convert.ToString(criteria.Value.ValidUntilDateTo)));incrementedParam=false;}
    // When nothing beyond the perspective has a value, the result is just the path with its
    // Perspective pair.
    return builder.ToString();
}
/// <summary>
/// Returns null when there is no model or when InitAction is anything other than Index, so callers
/// get a link only for the Index entry point.
/// </summary>
protected override string GetHyperLink(){
    string link=null;
    if(Model!=null && Model.InitAction==AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementInitActionEnum.Index)
    {
        link=GetIndexHyperLink();
    }
    return link;
}
/// <summary>
/// Always reports true to the base class, marking this controller as a management controller.
/// </summary>
protected override Boolean IsMvcManagement()
{
    return true;
}



 }
}
