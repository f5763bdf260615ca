/*
 * Handles a dialog where companies are searched, some are picked as document recipients, and the
 * opener is then told to send the documents. Search criteria from the model go through
 * FillQueryParameters into a tendering service query. The results are transformed into grid nodes
 * and stripped of companies already chosen. They then replace or extend the stored result list.
 * Adding moves the ticked company codes into the recipient list and reruns the search. Paging asks
 * for further row windows on demand. All state, including the row window, the page number and both
 * selection lists, lives on Model between requests.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using AlneDex.Archive.Azure.Storage;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Services.Community.Contracts.Interests;
using Fenlalio.CommonLibrary.Utility;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SelectRecipientsForDocumentsSupportController : SelectRecipientsForDocumentsSupportControllerGenerated
    {
        /// <summary>
        /// Copies only the criteria that have a value, so unset fields stay at the data contract's
        /// defaults. It also decides the row window the service returns.
        /// </summary>
        private void FillQueryParameters( CompanySearchWithInterestsQueryParametersDataContract queryParameters )
        {
            if ( Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search.HasValue )
            {
                queryParameters.AllWords2Search = Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search.Value;
            }

            if ( Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.HasValue )
            {
                // A trailing '*' is appended to the entered name, so "ABC" is sent as "ABC*". VAT
                // and DUNS below get the same treatment.
                queryParameters.CompanyName = Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.Value + '*';
            }

            if ( Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.HasValue )
            {
                queryParameters.VAT = Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.Value + '*';
            }

            if ( Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS.HasValue )
            {
                queryParameters.DUNS = Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS.Value + '*';
            }

            if ( Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.HasValue )
            {
                queryParameters.CountryCode = Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.Value;

                // The country filter is widened with every location found recursively under the
                // chosen code. If the cache returns null, CountryCodeChilds is left unset and only
                // the country code itself is sent.
                var countryCodeChilds = LocationRefDataCache.Instance.GetChildrenByParentLocationRecursively( queryParameters.CountryCode );

                if ( countryCodeChilds != null )
                {
                    queryParameters.CountryCodeChilds = new StringListDataRecord();

                    foreach ( var childCountry in countryCodeChilds )
                    {
                        queryParameters.CountryCodeChilds.Add( childCountry.Code );
                    }
                }               
            }

            if ( Model.CompaniesToInviteStartIndex.HasValue )
            {
                queryParameters.StartIdx = Model.CompaniesToInviteStartIndex.Value;
            }
            else
            {
                // With no stored window the query starts at row 1.
                queryParameters.StartIdx = 1;
            }
            
            if ( Model.CompaniesToInviteEndIndex.HasValue )
            {
                queryParameters.EndIdx = Model.CompaniesToInviteEndIndex.Value;
            }
            else
            {
                // The default end comes from the DefaultGridDatasourceSize setting, and int.Parse
                // throws if it is missing or not numeric. It is written back to the model because
                // paging later computes the next window from the stored end.
                queryParameters.EndIdx = int.Parse( ConfigurationManager.AppSettings["DefaultGridDatasourceSize"] );
                Model.CompaniesToInviteEndIndex.Value = (int?)queryParameters.EndIdx;
            }
        }

         /// <summary>
         /// maintainPreviousValues is true only for paging, where the fetched rows are appended to
         /// those already loaded. Otherwise the result list is replaced.
         /// </summary>
         private void PerformSearch( bool maintainPreviousValues )
         {
             using ( var tenderingService = new TenderingServiceClient() )
             {
                 var searchCompaniesRequest = new CallCompanySearchWithInterestsRequestMessage( CurrentUserContext )
                 {
                     Parameters = new CompanySearchWithInterestsQueryParametersDataContract()
                 };

                 this.FillQueryParameters( searchCompaniesRequest.Parameters );

                 var searchCompaniesResponse = tenderingService.CallCompanySearchWithInterests( searchCompaniesRequest );

                 var companiesToInvite = InterestsModelsAdapter.Transform( null, searchCompaniesResponse.ResultSet );

                 // Filtering happens before the results are stored, so companies already in the
                 // recipient list never reach the grid.
                 this.FilterResults( companiesToInvite );

                 if ( maintainPreviousValues )
                 {
                     Model.CompaniesMessageRecipientsSearchResult.Value.AddRange( companiesToInvite );
                 }
                 else
                 {
                     Model.CompaniesMessageRecipientsSearchResult.Value = companiesToInvite;
                 }
             }
         }

         private void FilterResults( NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode> results )
         {
             // Does nothing when there are no recipients or no results.
             if ( Model.CompaniesMessageRecipients.HasValue && Model.CompaniesMessageRecipients.Value.ChildNodesCount > 0 && results != null && results.ChildNodesCount > 0 )
             {
                 List<CompanySearchWithInterestsQueryResultSetModelValueNode> indexesToRemove = new List<CompanySearchWithInterestsQueryResultSetModelValueNode>();

                 foreach ( var result in results )
                 {
                     // SingleOrDefault throws if two recipients share a company code, so the
                     // recipient list is expected to hold each code at most once.
                     SelectedMessageRecipientModelValueNode existingRecipient = Model.CompaniesMessageRecipients.Value.ChildNodes.SingleOrDefault( item => item.Value.CompanyCode.Value.Equals( result.Value.CompanyCode.Value ) );

                     if ( existingRecipient != null )
                     {
                         indexesToRemove.Add( result );
                     }
                 }

                 if ( indexesToRemove.Count > 0 )
                 {
                     // Nodes are removed only after the loop, because removing them while
                     // enumerating results would change the collection being iterated.
                     foreach ( var index in indexesToRemove )
                     {
                         results.RemoveChildNode( index );
                     }
                 }
             }
         }

        protected override ActionResult IndexInternal()
        {
            // Both selection lists start empty each time the page opens, so no recipients carry
            // over from an earlier visit.
            Model.SelectedCompaniesMessageRecipients.Value = new NodeBase<StringValueNode>(); 
            Model.CompaniesMessageRecipients.Value = new NodeBase<SelectedMessageRecipientModelValueNode>();

            return base.IndexInternal();
        }

        /// <summary>
        /// Builds one recipient node from the given values and appends it. Duplicates are not
        /// checked here.
        /// </summary>
        private void AddToSelectedRecipientsModel( string companyCode, string companyName, string countryCode, string countryVersion, string countryNorm )
        {
            var recipientModelE2E = new SelectedMessageRecipientModelValueNode( new SelectedMessageRecipientModel() );

            recipientModelE2E.Value.CompanyCode.Value = companyCode;
            recipientModelE2E.Value.CompanyName.Value = companyName;
            recipientModelE2E.Value.CountryCode.Value = countryCode;
            recipientModelE2E.Value.CountryVersion.Value = countryVersion;
            recipientModelE2E.Value.CountryNorm.Value = countryNorm;

            Model.CompaniesMessageRecipients.Value.AddChildNode( recipientModelE2E );
        }
        
        protected override ActionResult AddInternal()
        {
            if ( Model.SelectedCompaniesMessageRecipients.HasValue && Model.SelectedCompaniesMessageRecipients.Value.ChildNodesCount > 0 )
            {
                foreach ( var companyCode in Model.SelectedCompaniesMessageRecipients.Value.ChildNodes )
                {
                    // Single throws if a ticked code is not in the current result list or appears
                    // there twice. Ticked codes must therefore come from the results that were
                    // last loaded.
                    var result = Model.CompaniesMessageRecipientsSearchResult.Value.ChildNodes.Single( item => item.Value.CompanyCode.Value.Equals( companyCode.Value ) );
                    this.AddToSelectedRecipientsModel( result.Value.CompanyCode.Value, result.Value.CompanyName.Value, result.Value.CountryCode.Value, result.Value.CountryVersion.Value, result.Value.CountryNorm.Value );
                }

                // The ticked codes are cleared so the same companies are not added again on the
                // next call.
                Model.SelectedCompaniesMessageRecipients.Value = new NodeBase<StringValueNode>();

                // The search reruns from scratch after adding, so companies just added drop out of
                // the result list through FilterResults. It refetches from row 1 up to the stored
                // end, so rows appended by earlier paging are kept.
                Model.CompaniesToInviteStartIndex.Value = 1;
                this.PerformSearch( false );

                InitializeCompaniesMessageRecipientsTableElement();
                InitializeCompaniesMatchingResultsElement();              
                InitializeNoneSelected1GenElement();

                // The recipient table, the result grid and the none-selected element are rendered
                // into one writer. The action itself returns an empty result.
                using ( var writer = CreateHtmlTextWriter() )
                {
                    _tblCompaniesMessageRecipientsTable.Render(writer);
                    _grdCompaniesMatchingResults.Render(writer);
                    _spnNoneSelected1Gen.Render( writer );
                }
            }
            else
            {
                // Nothing is changed when no company is ticked; only a warning is shown.
                AddMessageToPanel( MessageType.Warning, TenderingMessages.BuyerDossierWorkAreaSelectCompany.Value );
            }

            return new EmptyResult();
        }

        protected override ActionResult SendDocumentsInternal()
        {
            if ( Model.CompaniesMessageRecipients.HasValue && Model.CompaniesMessageRecipients.Value.ChildNodesCount > 0 )
            {
                // At least one recipient is required before the opener's SendDocuments action on
                // BuyerWorkArea is called and the dialog is closed.
                Model.IsSendingInterested.Value = false;

                return CloseModalAndCallOpenerAction( "Tendering" , "BuyerWorkArea", "SendDocuments" );
            }
            else
            {
                // The text is looked up by screen code, and the English default is used when no
                // translation exists.
                AddMessageToPanel( MessageType.Warning, ( new TranslatorValueWrapper() { ScreenCode = "Global.Messages.BuyerDossierSelectOneSupplierDocuments", DefaultValue = new StringValueWrapper( "Please select at least a company to send the documents." ) } ).Value );

                return new EmptyResult();
            }
        }

        /// <summary>
        /// A new search resets the grid to the first page. The stored start and end indexes are
        /// reset to the first window, so the query starts from row 1.
        /// </summary>
        protected override ActionResult SearchCompaniesInternal()
        {
            Model.CompaniesToInviteStartIndex.Value = 1;
            Model.CompaniesToInviteEndIndex.Value = int.Parse( ConfigurationManager.AppSettings["DefaultGridDatasourceSize"] );
            PerformSearch( false );

            // Page number 0 is stored and the grid is redrawn from the fresh results.
            RefreshCompaniesGrid( 0 );

            return new EmptyResult();
        }

        protected override ActionResult CompaniesSearchMatchingResultsGoToPageInternal( int startIdx, int endIdx, int pageNumber )
        {
            // New rows are fetched only when the requested page ends past the rows already loaded.
            // This relies on an end index stored by an earlier search. Example with
            // DefaultGridDatasourceSize 100: 100 rows are loaded with end 100 and endIdx 120 is
            // asked for. The start becomes 101 and the end becomes max(120, 200) = 200. Rows 101
            // to 200 are then fetched and appended.
            if ( endIdx > Model.CompaniesMessageRecipientsSearchResult.Value.ChildNodesCount )
            {
                Model.CompaniesToInviteStartIndex.Value = ( Model.CompaniesToInviteEndIndex.Value + 1 );
                var oldEndIdx = Model.CompaniesToInviteEndIndex.Value.Value;
                Model.CompaniesToInviteEndIndex.Value = Math.Max( endIdx, ( Model.CompaniesToInviteEndIndex.Value + int.Parse( ConfigurationManager.AppSettings["DefaultGridDatasourceSize"] ) ).Value );

                // A fetch happens only when the window grew. If the service returns fewer rows
                // than the window, the loaded count stays below the end, so later requests past it
                // advance the window again.
                if ( oldEndIdx < Model.CompaniesToInviteEndIndex.Value.Value )
                {
                    PerformSearch( true );
                }
            }

            RefreshCompaniesGrid( pageNumber );

            return new EmptyResult();
        }
        
        /// <summary>
        /// Rows per grid page come from DefaultGridPageSize, which is separate from
        /// DefaultGridDatasourceSize. The latter sets how many rows each service call fetches.
        /// </summary>
        private void SetGridState()
        {
            _grdCompaniesMatchingResults.SetCurrentPagingStyle( Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Navigation );

            // The paginator's page and size are set only when a page number is stored and the grid
            // has an active paginator.
            if ( Model.CompaniesToInvitePageNumber.HasValue && _grdCompaniesMatchingResults.ActivePaginator != null )
            {
                _grdCompaniesMatchingResults.ActivePaginator.CurrentPage = Model.CompaniesToInvitePageNumber.Value.Value;
                _grdCompaniesMatchingResults.ActivePaginator.PageSize = int.Parse( ConfigurationManager.AppSettings["DefaultGridPageSize"] );
            }
        }

        private void RefreshCompaniesGrid( int pageNumber )
        {
            this.UpdateCurrentContextUrl();

            // The page number must be stored before SetGridState, which reads it to set the
            // paginator's current page.
            Model.CompaniesToInvitePageNumber.Value = pageNumber;

            this.InitializeCompaniesMatchingResultsElement();
            this.SetGridState();

            // Only the result grid is rendered here, not the recipient table.
            using ( var writer = CreateHtmlTextWriter() )
            {
                _grdCompaniesMatchingResults.Render( writer );
            }
        }
    }
}
