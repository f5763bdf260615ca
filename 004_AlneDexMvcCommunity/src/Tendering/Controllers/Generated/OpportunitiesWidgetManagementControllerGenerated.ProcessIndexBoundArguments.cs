/*
 * Copies the Index request's bound values into the management model, rebuilds an Index URL from
 * that model, picks page and package identifiers by perspective, and runs the ChangePagingStyle
 * action. ProcessIndexBoundArguments writes the _index… fields into the model's tree nodes, and
 * GetIndexHyperLink later reads those same nodes back, so a link built after binding carries the
 * request's filters. GetHyperLink builds that link only when the model exists and was initialised
 * for Index. ChangePagingStyle keeps its arguments in fields and binds them only when model
 * storage is enabled. It then runs ChangePagingStyleInternal behind a credit check, with before
 * and after meta actions around it.
 */
using Fenlalio.CommonLibrary.MvcLib.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Menu;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Models;
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Management;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel>
	{
		/// <summary>
		/// Copies the values bound for the Index action from the _index… fields into the model's
		/// tree nodes. Each filter is reached by casting SearchCriteria to its ValueNodeBase type
		/// and taking Value. The criteria model behind that node therefore has to exist before this
		/// runs. A node that is not of the stated ValueNodeBase type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// Perspective is the only conditional assignment. With no given perspective the model
			// keeps the CurrentPerspective it already has, so a stored LastModified stays
			// LastModified. Every node below is assigned unconditionally, so a null field sets
			// that node's value to null instead of keeping the old one.
			if ((_givenPerspective.HasValue == true))
			{
				((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).CurrentPerspective = _givenPerspective.Value;
			}
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.AllWords2Search).Value = _indexAllWords2Search;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).PageNumber).Value = _indexPageNumber;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int64>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.StartIdx).Value = _indexStartIdx;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int64>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.EndIdx).Value = _indexEndIdx;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).CurrentPagingStyle).Value = _indexCurrentPagingStyle;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Boolean>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).DisplayAdvancedParams).Value = _indexDisplayAdvancedParams;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.OrderParam).Value = _indexOrderParam;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Boolean>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchExecuted).Value = _indexSearchExecuted;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.Title).Value = _indexTitle;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.Description).Value = _indexDescription;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.WidgetCode).Value = _indexWidgetCode;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.CompanyCode).Value = _indexCompanyCode;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).CompanyCodeText).Value = _indexCompanyCodeText;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.MarketCode).Value = _indexMarketCode;
			((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.ProcedureProfileName).Value = _indexProcedureProfileName;
		}
		/// <summary>
		/// Rebuilds the Index URL from the current model state so the screen can be reopened with
		/// the same filters, paging and perspective. Perspective always goes first and always
		/// follows '?', so every later parameter is appended with '&amp;'. A field appears only
		/// when its node has a value; absent filters are left out instead of being sent empty. For
		/// example, with only PageNumber 3 and Title "road" set, the order of the checks below
		/// gives "...Index?Perspective=Default&amp;PageNumber=3&amp;Title=road". AllWords2Search,
		/// Title, Description and the text and code filters are URL-encoded; other values are written as they stand.
		/// </summary>
		protected virtual String GetIndexHyperLink()
		{
			// The result is a relative path with no leading slash and no host; the query string is
			// appended to it piece by piece.
			StringBuilder hyperLink = new StringBuilder();
			hyperLink.Append("Tendering/OpportunitiesWidgetManagement/Index");
			// CurrentPerspective is formatted by AppendFormat, so an enum value is written as its
			// member name, for example Perspective=LastModified. It is not URL-encoded.
			hyperLink.AppendFormat("?{0}={1}", "Perspective", ((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).CurrentPerspective);
			// needQuestionMark is false on entry and every branch sets it to false again. Each
			// ternary below therefore picks '&', because the only '?' was already written with
			// Perspective.
			bool needQuestionMark = false;
			// Criteria-based parameters test SearchCriteria.HasValue first. The && stops there
			// when the criteria node is empty, so SearchCriteria.Value and the inner node are
			// never read in that case.
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).HasValue == true) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.AllWords2Search).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				// The string held in the node's Value is encoded. UrlEncode turns spaces into '+'
				// and escapes '&' and '='. A search such as "a&b c" becomes
				// AllWords2Search=a%26b+c and cannot split into extra parameters.
				hyperLink.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.AllWords2Search).Value));
				needQuestionMark = false;
			}
			// PageNumber and the other model-level nodes are checked on their own node only,
			// independent of whether SearchCriteria holds a value.
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).PageNumber).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				// The node object itself, not its Value, is passed to AppendFormat, so the text
				// written is that node's string form. The same holds for StartIdx, EndIdx,
				// CurrentPagingStyle, DisplayAdvancedParams, OrderParam and SearchExecuted, and
				// none of them is URL-encoded.
				hyperLink.AppendFormat("{0}={1}", "PageNumber", ((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).PageNumber);
				needQuestionMark = false;
			}
			// StartIdx lives under SearchCriteria, so it needs both the criteria node and its own
			// node to hold a value.
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).HasValue == true) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int64>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.StartIdx).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "StartIdx", (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.StartIdx));
				needQuestionMark = false;
			}
			// StartIdx and EndIdx are tested separately, so a link can carry one bound of the
			// range without the other. For example, StartIdx set and EndIdx empty gives
			// "&StartIdx=..." and no EndIdx.
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).HasValue == true) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int64>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.EndIdx).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "EndIdx", (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.EndIdx));
				needQuestionMark = false;
			}
			// CurrentPagingStyle is written from the model's own node. A paging style chosen on
			// screen is kept in the link even when no search criteria are set.
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).CurrentPagingStyle).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "CurrentPagingStyle", ((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).CurrentPagingStyle);
				needQuestionMark = false;
			}
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Boolean>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).DisplayAdvancedParams).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "DisplayAdvancedParams", ((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).DisplayAdvancedParams);
				needQuestionMark = false;
			}
			// OrderParam comes from SearchCriteria. It is dropped from the link whenever the
			// criteria node has no value, even if the inner order node holds one.
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).HasValue == true) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.OrderParam).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "OrderParam", (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.OrderParam));
				needQuestionMark = false;
			}
			// SearchExecuted is a model-level node, so it is written even when SearchCriteria has
			// no value.
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Boolean>,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchExecuted).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "SearchExecuted", ((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchExecuted);
				needQuestionMark = false;
			}
			// Title, like Description and AllWords2Search, encodes the node's Value string
			// directly.
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).HasValue == true) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.Title).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "Title", HttpUtility.UrlEncode(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.Title).Value));
				needQuestionMark = false;
			}
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).HasValue == true) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.Description).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "Description", HttpUtility.UrlEncode(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.Description).Value));
				needQuestionMark = false;
			}
			// WidgetCode, CompanyCode, MarketCode and ProcedureProfileName follow the same
			// two-level HasValue test as the other criteria fields.
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).HasValue == true) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.WidgetCode).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				// This branch passes the node object, not its Value, through Convert.ToString and
				// then UrlEncode. The encoded text is therefore the node's string form rather than
				// a Value read directly. CompanyCode, CompanyCodeText, MarketCode and
				// ProcedureProfileName are built the same way.
				hyperLink.AppendFormat("{0}={1}", "WidgetCode", HttpUtility.UrlEncode(Convert.ToString((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.WidgetCode))));
				needQuestionMark = false;
			}
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).HasValue == true) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.CompanyCode).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "CompanyCode", HttpUtility.UrlEncode(Convert.ToString((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.CompanyCode))));
				needQuestionMark = false;
			}
			// CompanyCodeText belongs to the model itself, not to SearchCriteria. It can appear in
			// the link without a CompanyCode beside it, and CompanyCode can appear without it.
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).CompanyCodeText).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "CompanyCodeText", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).CompanyCodeText)));
				needQuestionMark = false;
			}
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).HasValue == true) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.MarketCode).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "MarketCode", HttpUtility.UrlEncode(Convert.ToString((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.MarketCode))));
				needQuestionMark = false;
			}
			// ProcedureProfileName is the last check, so when set it ends the query string. The
			// order of these checks alone fixes the order of the parameters in the URL.
			if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).HasValue == true) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.ProcedureProfileName).HasValue == true))
			{
				hyperLink.Append(needQuestionMark ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "ProcedureProfileName", HttpUtility.UrlEncode(Convert.ToString((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel)Model).SearchCriteria).Value.ProcedureProfileName))));
				needQuestionMark = false;
			}
			// With every optional node empty, the result is the path plus the Perspective
			// parameter only, for example
			// "Tendering/OpportunitiesWidgetManagement/Index?Perspective=Default".
			return hyperLink.ToString();
		}
		/// <summary>
		/// Returns the Index link only for a model initialised by the Index action. A null model or
		/// any other InitAction gives null, and no link for another action is built here.
		/// </summary>
		protected override String GetHyperLink()
		{
			String hyperLink = null;
			// The && short-circuits, so InitAction is never read on a null Model.
			if (((Model != null)&&(Model.InitAction == OpportunitiesWidgetManagementInitActionEnum.Index)))
			{
				hyperLink = GetIndexHyperLink();
			}
			return hyperLink;
		}
		/// <summary>
		/// Reports to the base class that this controller is an MVC management screen; the answer
		/// does not depend on the model.
		/// </summary>
		protected override Boolean IsMvcManagement()
		{
			return true;
		}
		/// <summary>
		/// Maps the current perspective to a fixed page identifier. A null Model gets the same
		/// identifier as the Default perspective. A non-null model whose perspective matches none
		/// of the three branches gets null.
		/// </summary>
		protected override String GetPageId()
		{
			String PageId = null;
			if (Model != null)
			{
				// The branches compare against Default, LastModified and All in turn, and only the
				// first match sets PageId.
				if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum.Default)
				{
					PageId = "12003815";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum.LastModified)
				{
					PageId = "12003824";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum.All)
				{
					PageId = "12003833";
				}
			}
			else
			{
				// This fallback applies only when Model is null, so a screen without a model still
				// reports the Default perspective's page.
				PageId = "12003815";
			}
			return PageId;
		}
		/// <summary>
		/// Mirrors GetPageId with "tendering." before the same identifiers; LastModified, for
		/// example, gives "tendering.12003824". Unlike GetPageId, a null Model yields null here
		/// rather than the Default package.
		/// </summary>
		protected override String GetPackageId()
		{
			String PackageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum.Default)
				{
					PackageId = "tendering.12003815";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum.LastModified)
				{
					PackageId = "tendering.12003824";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum.All)
				{
					PackageId = "tendering.12003833";
				}
			}
			// PackageId stays null both for a null Model and for a perspective outside the three
			// branches.
			return PackageId;
		}
		/// <summary>
		/// Accepts both GET and POST. Every argument is optional, and a value missing from the
		/// request binds as null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(Nullable<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum> perspective, System.String allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, System.String title, System.String description, System.String widgetCode, System.String companyCode, System.String companyCodeText, System.String marketCode, System.String procedureProfileName)
		{
			// Copies every argument into a field before anything else runs, because the steps
			// called below take no arguments. The perspective goes into _currentPerspective, while
			// the other fifteen values use the _changePagingStyle prefix.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleTitle = title;
			_changePagingStyleDescription = description;
			_changePagingStyleWidgetCode = widgetCode;
			_changePagingStyleCompanyCode = companyCode;
			_changePagingStyleCompanyCodeText = companyCodeText;
			_changePagingStyleMarketCode = marketCode;
			_changePagingStyleProcedureProfileName = procedureProfileName;
			// With model storage disabled, the arguments stay only in the fields: neither the
			// model binding nor the context URL update runs.
			if ((ModelStorageEnabled == true))
			{
				// Binding and the context URL update both run before the credit check. They
				// therefore happen even when the action is later refused for lack of credits or by
				// the before-action step.
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}
			// EmptyResult is the fallback. An Ajax request receives it when the credit check or
			// the before-action step fails.
			ActionResult result = new System.Web.Mvc.EmptyResult();
			// The credit check uses the fixed key
			// "OpportunitiesWidgetManagement.ChangePagingStyle", without the ScreenCode prefix
			// used when the view is charged below.
			if ((HasCreditsToPerformAction("OpportunitiesWidgetManagement.ChangePagingStyle") == true))
			{
				// ChangePagingStyleInternal runs only if the before-action meta action returns
				// true. A false result skips the body and the after-action step.
				if ((ExecuteBeforeActionMetaAction("ChangePagingStyle") == true))
				{
					result = ChangePagingStyleInternal();
					// The after-action step runs whenever the body ran, whether or not it
					// succeeded; only the credit charge depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					if ((IsActionSuccesful() == true))
					{
						// Credits are charged only after a successful run. The key is ScreenCode +
						// ".OpportunitiesWidgetManagement.ChangePagingStyle", so each screen is
						// charged under its own name.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunitiesWidgetManagement.ChangePagingStyle", "OpportunitiesWidgetManagement", "Community");
					}
				}
				else
				{
					// A refused before-action step adds a message. A normal request then
					// initialises the elements and re-renders the view with the current model,
					// while an Ajax request keeps the EmptyResult.
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if ((!Request.IsAjaxRequest()))
					{
						InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits are handled like a refused before-action step. A message is
				// added, and a non-Ajax request re-renders the same view after InitializeElements.
				AddCreditsInsufficientMessage();
				if ((!Request.IsAjaxRequest()))
				{
					InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// Parameterless overload that runs ChangePagingStyle with the Default perspective and
		/// every other argument null.
		/// </summary>
		public ActionResult ChangePagingStyle()
		{
			// All fifteen values after the perspective are null. No filter, paging or order value
			// reaches the fields, and if model storage is enabled the binding step receives only
			// nulls.
			return ChangePagingStyle(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
	}
}
