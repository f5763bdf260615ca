/*
 * Handles the supplier-edit screen of an annual purchasing plan: an asynchronous supplier export
 * plus the actions that redraw the type tags and the acquisitions grid. ExportNA asks the app
 * service to create an export job, then writes a script that blocks the page and schedules a call
 * to CheckIfExportHasFinished carrying the job's AsyncRequestId. CheckIfExportHasFinishedInternal
 * asks the service whether that job is done. If it is not, it schedules itself again with the same
 * id. If it is, it reads error messages and the exported file from the job's XML, gets a public
 * URL from the archive client, unblocks the page and redirects to the file. The other actions
 * share state through the Model and the executeAcquisitionsSearch flag, initialize their elements
 * first and then render them as HTML fragments instead of a view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Configuration;
using System.Xml;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.IO;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Web.UI;

using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;

using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;




using Fenlalio.CommonLibrary.BusinessObjects;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Converters;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
using Newtonsoft.Json;




namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    /// <summary>
    /// Custom action methods for the AnnualPurchasingPlanEditSupplier Controller.
    /// </summary>
    public partial class AnnualPurchasingPlanEditSupplierController : AnnualPurchasingPlanEditSupplierControllerGenerated
    {

        /// <summary>
        /// Reset to false by SearchAcquisitionsInternal before each search.
        /// </summary>
        private bool acquisitionsMaintainPreviousValues = false;
        private bool needsMaintainPreviousValues = false;
        
        /// <summary>
        /// Access the application service with the request message generated from the checkifexporthasfinished controller method. 
        /// The result message is checked if the task is complete and then start the donwload.
        /// </summary>
        protected override ActionResult CheckIfExportHasFinishedInternal()
        {
            // The request carries the current user context; the reply is read after the client is
            // disposed, so it is kept outside the using block.
            AlneDex.Services.Community.Contracts.App.CheckIfImportExportAPPHasFinishedSupplierRequestMessage checkIfImportExportAPPHasFinishedRequestMessage = new AlneDex.Services.Community.Contracts.App.CheckIfImportExportAPPHasFinishedSupplierRequestMessage(CurrentUserContext);
            AlneDex.Services.Community.Contracts.App.CheckIfImportExportAPPHasFinishedSupplierResponseMessage checkIfImportExportAPPHasFinishedResponseMessage = new AlneDex.Services.Community.Contracts.App.CheckIfImportExportAPPHasFinishedSupplierResponseMessage();
            using (AlneDex.Services.Community.Contracts.App.AppServiceClient appServiceClient = new AlneDex.Services.Community.Contracts.App.AppServiceClient())
            {
            	// The id arrives as a request parameter, put into the poll URL by ExportNA or by a
            	// previous unfinished poll.
            	checkIfImportExportAPPHasFinishedRequestMessage.AsyncRequestId = CheckIfExportHasFinishedAsyncRequestId.Value;
                checkIfImportExportAPPHasFinishedResponseMessage = appServiceClient.CheckIfImportExportAPPHasFinishedSupplier(checkIfImportExportAPPHasFinishedRequestMessage);
            }
            // Only the unfinished branch fills this builder.
            var stringWriter = new StringBuilder();
                // Output is written through this writer rather than a view, which is why the
                // action returns EmptyResult.
                using (var writer = CreateHtmlTextWriter())
                {
                     // Finished: report errors, then hand the exported file to the browser.
                     if (checkIfImportExportAPPHasFinishedResponseMessage.hasFinished)
                     {
                         XmlDocument xmlFeedback = new XmlDocument();
                         // FeedbackData must be XML with a FeedbackData root holding an
                         // ErrorMessages element. LoadXml throws on empty or malformed text. A
                         // missing element makes the indexer return null, so reading InnerXml then
                         // throws.
                         xmlFeedback.LoadXml(checkIfImportExportAPPHasFinishedResponseMessage.AsyncRequest.FeedbackData);
                         // InnerXml keeps any child markup, so the messages reach the panel as
                         // stored.
                         string ErrorMsgs = xmlFeedback["FeedbackData"]["ErrorMessages"].InnerXml;
                         if(!string.IsNullOrEmpty(ErrorMsgs)){
                             // An error does not stop the flow; the file lookup and redirect still
                             // follow.
                             this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error,ErrorMsgs);
                            }
                         //Get File Url and Info
                         XmlDocument xmlInfo = new XmlDocument();
                         // ContentData must have a ContentData root with ExportedFileId and
                         // ExportedFileName children, read the same way as the feedback.
                         xmlInfo.LoadXml(checkIfImportExportAPPHasFinishedResponseMessage.AsyncRequest.ContentData);
                         string fileId = xmlInfo["ContentData"]["ExportedFileId"].InnerXml;
                         string fileName = xmlInfo["ContentData"]["ExportedFileName"].InnerXml;
                         
                         //Archive to use
                         var client = new AlneDex.Archive.Client.ClientArchive();
                         // The archive client turns the stored file id and name into a public URL.
                         string url = client.RetrievePublicFileURI(fileId,fileName);
                         // The panel is initialized after any error was queued and is rendered
                         // just below.
                         this.InitializeMessagesPanel();   
                         // Releases the page block that ExportNA put up with
                         // BlockMessageWithImage.
                         writer.Write("<script language=\"javascript\">" );
                         writer.Write("$.unblockUI();</script>");
                         this._messagesPanel.Render(writer);
                         // With an empty URL the user sees only the messages panel and no download
                         // starts.
                         if (!string.IsNullOrEmpty(url))
                         {
                             this.WriteRedirectToUrl(writer, url, true, false, false);
                         }
                     }
                     else
                     {

                         // Not finished yet: schedule the same action again with the same
                         // AsyncRequestId.
                         var addToRequest = new Dictionary<string, object>();
                         addToRequest.Add("AsyncRequestId", CheckIfExportHasFinishedAsyncRequestId.Value);

                         stringWriter.Append("<script language=\"javascript\">");
                         // The delay is the raw UploadWaitTime app setting, which is inserted as
                         // text. For example, a value of 2000 makes the browser call
                         // WaitForActionToComplete with the poll URL after 2000 milliseconds.
                         stringWriter.Append("setTimeout(\"WaitForActionToComplete(" + MVCHelper.CreateUrl(this.Model.ModelKey.Value, "App", "AnnualPurchasingPlanEditSupplier", "CheckIfExportHasFinished", false, true, addToRequest, true) + ")\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");");
                         stringWriter.Append("</script>");
                         writer.Write(stringWriter.ToString());
                     }
                 }
            
            // The client gets only the script or markup written above.
            return new EmptyResult();
        }

        /// <summary>
        /// Calls the application service which will create the export process.
        /// </summary>
        protected void ExportNA(long appId, string entityType)
        {
            AlneDex.Services.Community.Contracts.App.CreateImportExportAppJobSupplierRequestMessage createExportAppRequestMessage = new AlneDex.Services.Community.Contracts.App.CreateImportExportAppJobSupplierRequestMessage(CurrentUserContext);
            AlneDex.Services.Community.Contracts.App.CreateImportExportAppJobSupplierResponseMessage createExportAppResponseMessage = new AlneDex.Services.Community.Contracts.App.CreateImportExportAppJobSupplierResponseMessage();
            using (AlneDex.Services.Community.Contracts.App.AppServiceClient appServiceClient = new AlneDex.Services.Community.Contracts.App.AppServiceClient())
            {
            	// The job is built from the entity type and app id passed in by the caller.
            	createExportAppRequestMessage.EntityType = entityType;
            
            	createExportAppRequestMessage.AppId = appId;
            
            	// The operation type is fixed, so this method always creates a supplier export
            	// job.
            	createExportAppRequestMessage.OperationType = "ExportSupplier";
            
            	// Ties the job to the PPI of the plan currently loaded in the Model.
            	createExportAppRequestMessage.PPI = this.Model.CurrentAnnualPurchasingPlan.Value.PPI.Value;
            	
            	// Sends the user's language code along with the job.
            	createExportAppRequestMessage.LanguageCode = this.CurrentUserContext.GetLanguageCode();
            
                createExportAppResponseMessage = appServiceClient.CreateImportExportAppJobSupplier(createExportAppRequestMessage);

            }

            // This id links the job to every later poll of CheckIfExportHasFinished.
            long AsyncRequestId = createExportAppResponseMessage.AsyncRequestId;

            var stringWriter = new StringBuilder();
            using (var writer = this.CreateHtmlTextWriter())
                {
                    
                        var addToRequest = new Dictionary<string, object>();
                        addToRequest.Add("AsyncRequestId", AsyncRequestId);

                        // The script first blocks the page with the Exporting sentence, then
                        // schedules the first poll. Later polls are scheduled by
                        // CheckIfExportHasFinishedInternal.
                        stringWriter.Append("<script language=\"javascript\">");
                        
                        // The sentence is placed inside a single-quoted JavaScript string literal.
                        stringWriter.Append("BlockMessageWithImage('" + BusinessLineSentences.AnnualPurchasingPlanMessages.Exporting.Value + "', true);");
                        
                        // Uses the same URL and UploadWaitTime delay as the rescheduling in
                        // CheckIfExportHasFinishedInternal.
                        stringWriter.Append("setTimeout(\"WaitForActionToComplete(" + MVCHelper.CreateUrl(this.Model.ModelKey.Value, "App", "AnnualPurchasingPlanEditSupplier", "CheckIfExportHasFinished", false, true, addToRequest, true) + ")\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");");
                        stringWriter.Append("</script>");
                           
                           writer.Write(stringWriter.ToString());
                }

        }

        /// <summary>
        /// Refreshes the type tags, the acquisitions grid and its header title and renders them to the client.
        /// </summary>
        protected override ActionResult AfterProcedureFilterInternal()
        {
            // Order matters here: the tags are rebuilt first, and the flag is set before the grid
            // is initialized so it is in place when InitializeTempAcqGridElement runs.
            InitializeTypeTagElement();
            executeAcquisitionsSearch = true;
            InitializeTempAcqGridElement();
        
            InitializeGridAcquisitionsHeaderTitleSpanElement();
            // Tags, grid and header title are written in this order as one fragment.
            using(var writer = this.CreateHtmlTextWriter())
            {
                    _tagTypeTag.Render(writer);
                    _grdTempAcqGrid.Render(writer);
                    _spnGridAcquisitionsHeaderTitleSpan.Render(writer);
            }
        
            return new EmptyResult();
        }

        /// <summary>
        /// Removes the selected type from the procedure selection and refreshes the type tags, the grid and its header title; this is only done if a type is selected.
        /// </summary>
        protected override ActionResult DeleteTypeTagInternal()
        {
            // An empty selection does nothing and still returns EmptyResult. The Length check
            // assumes the value is not null.
            if (this.DeleteTypeTagSelected.Length > 0)
            {
                // The query is deferred, so it is evaluated again by Count and by each First call.
                var actualTypes = from item in this.Model.ProcedureSelectionEntities.Value where item.Value.UniqueName == this.DeleteTypeTagSelected select item;
        
                    if (actualTypes.Count() > 0)
                    {
        
                        // The id and the entity are removed from the two collections together to
                        // keep them in step. Only the first entry with that UniqueName is removed.
                        this.Model.ProcedureSelection.Remove(actualTypes.First().Value.Id.Value.Value);
        
                            this.Model.ProcedureSelectionEntities.Remove(actualTypes.First().Value);
        
                        // Same rebuild-and-render sequence as AfterProcedureFilterInternal, run
                        // only when a matching type was found.
                        this.InitializeTypeTagElement();
                        executeAcquisitionsSearch = true;
                        InitializeTempAcqGridElement();
        
                        InitializeGridAcquisitionsHeaderTitleSpanElement();
                        using(var writer = this.CreateHtmlTextWriter())
                        {
                                _tagTypeTag.Render(writer);
                                _grdTempAcqGrid.Render(writer);
                                _spnGridAcquisitionsHeaderTitleSpan.Render(writer);
                        }
                    }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Performs the acquisitions search and after that executes the methods to refresh the grid.
        /// </summary>
        protected override ActionResult SearchAcquisitionsInternal(FormCollection frmData)
        {
            acquisitionsMaintainPreviousValues = false;
            
            // The search runs here. The flag is then cleared so initializing the grid does not
            // search a second time.
            this.PerformAcquisitionsSearch();
            executeAcquisitionsSearch = false;
        
            // A new search always starts at page 0. The loaded-page marker is reset to match.
            this.RefreshAcquisitionsGrid(0);
            this.Model.LoadedAcquisitionPage.Value = 0;
            
            return new EmptyResult();
        }

        /// <summary>
        /// Method to refresh the grid, resetting the paginator, calling the refrehs method, recall render and render to the client.
        /// Permit to have paging properly working.
        /// </summary>
        private void RefreshAcquisitionsGrid(int pageNumber)
        {
            // The context URL is updated before the grid is rebuilt.
            UpdateCurrentContextUrl();
            // The page is stored in the Model before the grid is initialized, so the grid and the
            // paginator below read the same value.
            this.Model.AcquisitionsPageNumber.Value = pageNumber;
            InitializeTempAcqGridElement();
        
            InitializeGridAcquisitionsHeaderTitleSpanElement();
            // The paging style is set before the paginator is adjusted.
            this._grdTempAcqGrid.SetCurrentPagingStyle(PaginatorStyleType.LayoutTable);
        
            // The paginator can be null, for example when the grid has no paging, so it is only
            // configured when present.
            if (this.Model.AcquisitionsPageNumber.HasValue && this._grdTempAcqGrid.ActivePaginator != null)
            {
                this._grdTempAcqGrid.ActivePaginator.CurrentPage = this.Model.AcquisitionsPageNumber.Value.Value;
                // Page size comes from maximumGridSize, not from the request.
                this._grdTempAcqGrid.ActivePaginator.PageSize = maximumGridSize;
            }
            
            using(var writer = this.CreateHtmlTextWriter())
            {
                // Only the grid and its header title are sent; the type tags stay as they are on
                // the page.
                _grdTempAcqGrid.Render(writer);
                _spnGridAcquisitionsHeaderTitleSpan.Render(writer);
            }
        
        }
        
    }
}
