//*******************************************************
// Automatically Generated Code
// Do not make any changes to this file as they will be lost.
// If modifications are needed you should inherit from this class.

using System;
using System.Linq;
using System.ServiceModel;
using System.Collections.Generic;
using System.Resources;
using System.Data.Common;
using System.Data.SqlClient; 
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Base.Contracts.MetaModel;
using Fenlalio.CommonLibrary.Base.Contracts.Content;
using Fenlalio.CommonLibrary.Base.Contracts.Content.Result;
using Fenlalio.CommonLibrary.Base.Contracts.MasterData;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListInformation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.PropertyGridElement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Configuration;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{    
    abstract public partial class ContractCompanySelectionControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionModel>
    {
        
        /// <summary>
        /// Builds the per-row content zone that embeds the CompanyEvaluation action of the
        /// CommonLibrary.Businesscards.CompanyBusinessCard instance. A new zone is created on every
        /// call, so calling it twice for the same row gives two separate zones that share one Id.
        /// Whatever element the caller passes becomes the zone's parent, and the row index only
        /// makes the Id unique.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeSingleEvaluationColumnSupplierEvaluationElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement singleEvaluationColumnColumn, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode item, Int32 rowIdxSingleCompaniesSearchMatchingResults)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone result;
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone mvcElementSupplierEvaluation;
            mvcElementSupplierEvaluation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null);
            mvcElementSupplierEvaluation.Controller = this;
            // The row index is appended so that each row gets its own Id. For example, row 3
            // yields "tdSingleEvaluationColumn_ctzSupplierEvaluation_3", and two rows with the
            // same index would collide.
            mvcElementSupplierEvaluation.Id = string.Format("tdSingleEvaluationColumn_ctzSupplierEvaluation_{0}", rowIdxSingleCompaniesSearchMatchingResults);
            mvcElementSupplierEvaluation.ParentElement = singleEvaluationColumnColumn;
            // NamedInstance mode makes the zone point at the instance named in MVCInstance and the
            // action in ActionName, both set just below, rather than at content of its own.
            mvcElementSupplierEvaluation.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.NamedInstance;
            mvcElementSupplierEvaluation.MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard";
            mvcElementSupplierEvaluation.ActionName = @"CompanyEvaluation";
            // The company code comes from casting item.Value to the generated result-set model. A
            // Value of another type throws InvalidCastException, and a null Value throws
            // NullReferenceException when CompanyCode is read. Language and culture are read from
            // the current user context at the moment the zone is built.
            mvcElementSupplierEvaluation.Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] { new MVCViewArgument {Name = "code",Value = ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryResultSetModelGenerated)item.Value).CompanyCode},new MVCViewArgument {Name = "currentLanguage",Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},new MVCViewArgument {Name = "currentCulture",Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}});
            result = mvcElementSupplierEvaluation;
            // The zone is handed to GetServiceActionConfiguration together with the qualified
            // action name "CompanyBusinessCard.CompanyEvaluation", which matches the instance and
            // action set above. That call happens after all properties are assigned, so it sees
            // the finished zone.
            GetServiceActionConfiguration(new List<string> { "CompanyBusinessCard.CompanyEvaluation" }, result);
            return result;
        }
        
        /// <summary>
        /// Builds the per-row zone that embeds the CompanyContacts action of the same business-card
        /// instance. It follows the same steps and argument set as the evaluation zone, differing
        /// only in its Id prefix, action name and the parent column it receives.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeSingleSupplierContactsSupplierContactsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement singleSupplierContactsColumnColumn, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode item, Int32 rowIdxSingleCompaniesSearchMatchingResults)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone result;
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone mvcElementSupplierContacts;
            mvcElementSupplierContacts = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null);
            mvcElementSupplierContacts.Controller = this;
            // For example, row 0 yields "tdSupplierContacts_ctzSupplierContacts_0". This Id
            // differs from the evaluation zone's Id only by its prefix.
            mvcElementSupplierContacts.Id = string.Format("tdSingleSupplierContacts_ctzSupplierContacts_{0}", rowIdxSingleCompaniesSearchMatchingResults);
            mvcElementSupplierContacts.ParentElement = singleSupplierContactsColumnColumn;
            mvcElementSupplierContacts.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.NamedInstance;
            mvcElementSupplierContacts.MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard";
            mvcElementSupplierContacts.ActionName = @"CompanyContacts";
            // The same cast rules apply as for the evaluation zone: item.Value must be the
            // generated result-set model and must be non-null for CompanyCode to be read.
            mvcElementSupplierContacts.Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] { new MVCViewArgument {Name = "code",Value = ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryResultSetModelGenerated)item.Value).CompanyCode},new MVCViewArgument {Name = "currentLanguage",Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},new MVCViewArgument {Name = "currentCulture",Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}});
            result = mvcElementSupplierContacts;
            GetServiceActionConfiguration(new List<string> { "CompanyBusinessCard.CompanyContacts" }, result);
            return result;
        }
        
        /// <summary>
        /// Lazily builds the div that holds the companies grid and wires the grid in as its only
        /// child. The null check on the backing field means later calls do nothing, so the div and
        /// its children are built at most once per controller instance. The parent cell field must
        /// already be set, or the div gets a null parent.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchResultsRowCell1MultipleCompaniesSearchMatchingResultsDivElement()
        {
                        if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivMultipleCompaniesSearchMatchingResultsDiv == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv mvcElementDivMultipleCompaniesSearchMatchingResults;
                mvcElementDivMultipleCompaniesSearchMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                mvcElementDivMultipleCompaniesSearchMatchingResults.Controller = this;
                mvcElementDivMultipleCompaniesSearchMatchingResults.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchResultsRow_tdCell1_divMultipleCompaniesSearchMatchingResultsDiv";
                // The visibility is a delegate, so it is evaluated whenever the wrapper is read,
                // not now. Because && short-circuits, the inner value is read only when HasValue
                // is true; otherwise the div is hidden.
                mvcElementDivMultipleCompaniesSearchMatchingResults.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<Boolean>>(() => (Boolean?)(Model.IsRequestCompanyInvitationSearch.HasValue && Model.IsRequestCompanyInvitationSearch.Value.Value));
                mvcElementDivMultipleCompaniesSearchMatchingResults.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1;
                // The field is assigned before InitializeCompaniesMatchingResultsElement runs,
                // because that method reads this field as the grid's parent. With the order
                // reversed, the grid would be created with a null ParentElement.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivMultipleCompaniesSearchMatchingResultsDiv = mvcElementDivMultipleCompaniesSearchMatchingResults;
                // The child collection is created here, before the Add below, since Add needs an
                // existing collection.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivMultipleCompaniesSearchMatchingResultsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompaniesMatchingResultsElement();
                // If the grid already existed, InitializeCompaniesMatchingResultsElement returns
                // without change and the existing grid is added here.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivMultipleCompaniesSearchMatchingResultsDiv.ChildElements.Add(_grdCompaniesMatchingResults);
            }
        }
        
        /// <summary>
        /// Lazily creates the multi-select companies grid and stores it in
        /// _grdCompaniesMatchingResults. It attaches a numbered paginator when results exist, adds
        /// four header columns, installs a row creator, and, when the result node is enabled, tags
        /// that node with an identifier named after the grid. The null guard makes repeated calls
        /// no-ops.
        /// </summary>
        public virtual void InitializeCompaniesMatchingResultsElement()
        {
            
                        if(_grdCompaniesMatchingResults == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTooltipEmptyGridWrapper;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid mvcGridPaginator;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn cellMvcElement;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdEvaluationColumnColumn;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdSupplierContactsColumn;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn mvcElement;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode> mVCViewGridRowCreator;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeHandlerIdentifierContractCompanySearchResult;
                // A single empty wrapper is shared by HelpText and Title, so both start out empty.
                helpTooltipEmptyGridWrapper = new StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid mvcElementSearchMultipleCompaniesResults;
                mvcElementSearchMultipleCompaniesResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ContractCompanySelection.grdCompaniesMatchingResults");
                mvcElementSearchMultipleCompaniesResults.Controller = this;
                mvcElementSearchMultipleCompaniesResults.Id = "grdCompaniesMatchingResults";
                // ValueNode is a lambda, so the grid reads Model.ContractCompanySearchResult each
                // time the lambda is invoked rather than keeping the node from this moment.
                mvcElementSearchMultipleCompaniesResults.ValueNode = () => Model.ContractCompanySearchResult;
                mvcElementSearchMultipleCompaniesResults.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivMultipleCompaniesSearchMatchingResultsDiv;
                mvcElementSearchMultipleCompaniesResults.HelpText = helpTooltipEmptyGridWrapper;
                mvcElementSearchMultipleCompaniesResults.Title = helpTooltipEmptyGridWrapper;
                mvcElementSearchMultipleCompaniesResults.TableCssClass = "FenlalioGrid";mvcElementSearchMultipleCompaniesResults.IsSelectable = true;mvcElementSearchMultipleCompaniesResults.IsMultiSelection = true;
                // The field is set before the paginator and columns are attached, because the
                // steps below all work through _grdCompaniesMatchingResults.
                _grdCompaniesMatchingResults = mvcElementSearchMultipleCompaniesResults;
                // A paginator is created only when the result node has a value. When the value is
                // null, the grid gets no paginator and ActivePaginator is left as it was.
                if (Model.ContractCompanySearchResult.Value != null)
                {
                    // The paginator receives the current child count and the flag for further
                    // child nodes, both read once here, plus the grid it pages.
                    mvcGridPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.ContractCompanySearchResult.Value.ChildNodesCount, Model.ContractCompanySearchResult.Value.HasMoreChildNodes, _grdCompaniesMatchingResults);
                    mvcGridPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    mvcGridPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    // Page changes post back to the CompaniesSearchMatchingResultsGoToPage action
                    // of the ContractCompanySelection controller in AREA_NAME.
                    mvcGridPaginator.PostBackTrigger.ActionName = "CompaniesSearchMatchingResultsGoToPage";
                    mvcGridPaginator.PostBackTrigger.ControllerName = "ContractCompanySelection";
                    _grdCompaniesMatchingResults.Paginators.Add(mvcGridPaginator);
                    // The paginator is both added to the collection and made active, so it is the
                    // one the grid uses.
                    _grdCompaniesMatchingResults.ActivePaginator = mvcGridPaginator;
                }
                // HeaderColumns receives four columns in this order: business card, evaluation,
                // contacts and the check column. Each one has DisplayOrderBy switched off.
                cellMvcElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractCompanySelection.tdCompanyBusinessCardColumn@");
                cellMvcElement.Id = "grdCompaniesMatchingResults_thCompanyBusinessCardColumn";
                cellMvcElement.Text = new StringValueWrapper("Suppliers");
                cellMvcElement.DisplayOrderBy = false;
                _grdCompaniesMatchingResults.HeaderColumns.Add(cellMvcElement);
                tdEvaluationColumnColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractCompanySelection.tdEvaluationColumn@");
                tdEvaluationColumnColumn.Id = "grdCompaniesMatchingResults_thEvaluationColumn";
                tdEvaluationColumnColumn.Text = new StringValueWrapper("Evaluation");
                // The evaluation column is shown only when SupplierBusinessCardName's value equals
                // "RequestViewBusinessCard" and CanShowEvaluationColumn is true. Object.Equals
                // returns false when that value is null, and because && short-circuits,
                // CanShowEvaluationColumn is read only when the name matches. For example, a name
                // of "BusinessCard" hides the column whatever the flag holds.
                tdEvaluationColumnColumn.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<Boolean>>(() => (Boolean?)(Object.Equals(Model.SupplierBusinessCardName.Value, "RequestViewBusinessCard") && Model.CanShowEvaluationColumn.Value.Value));
                tdEvaluationColumnColumn.DisplayOrderBy = false;
                _grdCompaniesMatchingResults.HeaderColumns.Add(tdEvaluationColumnColumn);
                tdSupplierContactsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractCompanySelection.tdSupplierContacts@");
                tdSupplierContactsColumn.Id = "grdCompaniesMatchingResults_thSupplierContactsColumn";
                tdSupplierContactsColumn.Text = new StringValueWrapper("Contacts");
                tdSupplierContactsColumn.DisplayOrderBy = false;
                _grdCompaniesMatchingResults.HeaderColumns.Add(tdSupplierContactsColumn);
                // This column has an empty text and a fixed 15% width; it is the only one of the
                // four given a width here.
                mvcElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                mvcElement.Id = "grdCompaniesMatchingResults_thCheck";
                mvcElement.Text = new StringValueWrapper(string.Empty);
                mvcElement.DisplayOrderBy = false;
                mvcElement.Width = new System.Web.UI.WebControls.Unit("15%");
                _grdCompaniesMatchingResults.HeaderColumns.Add(mvcElement);
                // Each row is produced by CreateCompaniesMatchingResultsRow, wrapped as a typed
                // row-creator delegate.
                mVCViewGridRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>(CreateCompaniesMatchingResultsRow);
                // Unlike ValueNode, the rows creator is given the node object that
                // Model.ContractCompanySearchResult holds at this point, not a lambda.
                _grdCompaniesMatchingResults.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModel>(Model.ContractCompanySearchResult, mVCViewGridRowCreator);
                // The identifier is attached only when the node exists and IsEnabled is true;
                // otherwise NodeId is left untouched.
                if (!object.ReferenceEquals(Model.ContractCompanySearchResult, null) && Model.ContractCompanySearchResult.IsEnabled)
                {
                    nodeHandlerIdentifierContractCompanySearchResult = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractCompanySearchResult);
                    // The identifier's name matches the grid Id "grdCompaniesMatchingResults",
                    // which ties the node to this grid.
                    nodeHandlerIdentifierContractCompanySearchResult.Name = "grdCompaniesMatchingResults";
                    Model.ContractCompanySearchResult.NodeId = nodeHandlerIdentifierContractCompanySearchResult;
                }
            }
        }
        
        /// <summary>
        /// Builds the per-row zone that embeds the BusinessCard action of the business-card
        /// instance. It differs from the evaluation and contacts zones by an extra "type" argument
        /// taken from the model. The row index keeps Ids distinct, for example
        /// "tdCompanyBusinessCardColumn_ctzSupplierBusinessCard_2" for row 2.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeCompanyBusinessCardColumnSupplierBusinessCardElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyBusinessCardColumnColumn, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode item, Int32 rowIdxCompaniesSearchMatchingResults)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone result;
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone mvcElementSupplierBusinessCard;
            mvcElementSupplierBusinessCard = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null);
            mvcElementSupplierBusinessCard.Controller = this;
            mvcElementSupplierBusinessCard.Id = string.Format("tdCompanyBusinessCardColumn_ctzSupplierBusinessCard_{0}", rowIdxCompaniesSearchMatchingResults);
            mvcElementSupplierBusinessCard.ParentElement = companyBusinessCardColumnColumn;
            mvcElementSupplierBusinessCard.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.NamedInstance;
            mvcElementSupplierBusinessCard.MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard";
            mvcElementSupplierBusinessCard.ActionName = @"BusinessCard";
            // "type" is passed Model.SupplierBusinessCardName itself, not its Value. The
            // evaluation column's visibility compares that same node's value with
            // "RequestViewBusinessCard". The cast of item.Value has the same requirements as in
            // the other zones.
            mvcElementSupplierBusinessCard.Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] { new MVCViewArgument {Name = "code",Value = ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryResultSetModelGenerated)item.Value).CompanyCode},new MVCViewArgument {Name = "type",Value = Model.SupplierBusinessCardName},new MVCViewArgument {Name = "currentLanguage",Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},new MVCViewArgument {Name = "currentCulture",Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}});
            result = mvcElementSupplierBusinessCard;
            // The qualified name "CompanyBusinessCard.BusinessCard" matches the BusinessCard
            // action set on this zone, and it is passed along with the completed zone.
            GetServiceActionConfiguration(new List<string> { "CompanyBusinessCard.BusinessCard" }, result);
            return result;
        }
        
    }
}
