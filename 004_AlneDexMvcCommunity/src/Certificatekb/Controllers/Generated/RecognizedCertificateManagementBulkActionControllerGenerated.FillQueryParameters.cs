/*
 * Turns the bulk-action screen's search model into certificate query parameters, runs the search
 * through the service client and writes parts of the page straight to the HTTP response.
 * PerformSearch calls FillQueryParameters, then ValidateSearchParameters, and only then the
 * service, storing the result in Model.MatchingResult. RefreshMatchingResultsGrid and
 * WriteFieldsPartial render the element fields that InitializeFieldsPartial builds, so those
 * fields must exist before anything is rendered. GetSelectedRecognizedCertificates reads the same
 * MatchingResult to split the selected ids from the rest. The private getters at the end feed
 * perspective, folder and search-element values to the view elements.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using AlneDex.Mvc.Community.Certificatekb.Models;    
    
    
    
    /// <summary>
    /// Represents the Certificatekb RecognizedCertificateManagementBulkAction Controller Generated class.
    /// </summary>
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {   
        /// <summary>
        /// Fills the query parameters.
        /// </summary>
        protected virtual void FillQueryParameters(RecognizedCertificateSearchQueryQueryParametersDataContract queryPrms)
        {
			// The free-text words are trimmed but not wrapped in wildcards, unlike Reference and
			// Name below.
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue) 
            {
			    queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// The detailed criteria are sent only when a folder is selected or the advanced panel
			// is shown; otherwise the query carries just the free-text words, the perspective's
			// State, the order and the paging.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)) 
            {
				if (Model.SearchCriteria.Value.Reference.HasValue) 
                {
			        // The trimmed text is wrapped in percent signs for a contains-style match, so
			        // "  abc " becomes "%abc%".
			        queryPrms.Reference = string.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Name.HasValue) 
                {
			        queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}
				// These criteria are copied without a HasValue check, so whatever each wrapper
				// holds, set or not, reaches the query.
				queryPrms.CertificateType = Model.SearchCriteria.Value.CertificateType.Value;
				queryPrms.RegisterCompany = Model.SearchCriteria.Value.RegisterCompany.Value;
				queryPrms.RegisterUser = Model.SearchCriteria.Value.RegisterUser.Value;
				queryPrms.AuthenticateUser = Model.SearchCriteria.Value.AuthenticateUser.Value;
				queryPrms.SignDocuments = Model.SearchCriteria.Value.SignDocuments.Value;
				queryPrms.SignDocumentsWithRepresentation = Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value;
				queryPrms.DataEncryption = Model.SearchCriteria.Value.DataEncryption.Value;
				queryPrms.LastChangeDateFrom = Model.SearchCriteria.Value.LastChangeDateFrom.Value;
				queryPrms.LastChangeDateTo = Model.SearchCriteria.Value.LastChangeDateTo.Value;
				queryPrms.State = Model.SearchCriteria.Value.State.Value;
		    }
			// The perspective is applied after the criteria, so it overrides any State chosen at
			// line 61. Activate lists inactive certificates, Deactivate lists active ones, and
			// Delete lists active ones. Other perspectives keep the user's State.
			if(Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate)
			{
			    queryPrms.State = BaseStateDataContract.Inactive;
			} else if(Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate)
			{
			    queryPrms.State = BaseStateDataContract.Active;
			} else if(Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete)
			{
			    queryPrms.State = BaseStateDataContract.Active;
			}
	        // The order is copied whether or not the detailed criteria were applied.
	        queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
	        // Paging falls back to the first page: with no indexes and DefaultGridPageSize set to
	        // 20, the query asks for rows 1 to 20.
	        if(Model.StartIndex.HasValue) 
	        {
	            queryPrms.StartIdx = Model.StartIndex.Value;
	        } else 
	        {
	            queryPrms.StartIdx = 1;
	        }
	        if(Model.EndIndex.HasValue) 
	        {
	            queryPrms.EndIdx = Model.EndIndex.Value;
	        } else 
	        {
	            // int.Parse throws if the setting is missing or is not an integer, so the search
	            // fails rather than using some other page size.
	            queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
	        }
        }
        
        /// <summary>
        /// Refresh the results Grid.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(Int32 pageNumber)
        {
            // The new page number goes into the model before the fields are initialized, the grid
            // state is set and rendering starts. Only the grid title and the grid are written,
            // straight to the response output.
            UpdateCurrentContextUrl();        
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        
        /// <summary>
        /// Initialize fields elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The form is built only on the first call and reused after that, so a repeated
            // refresh does not rebuild its elements.
            if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Refresh fields elements.
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            // The form field is not checked here, so InitializeFieldsPartial must run first or
            // rendering fails on a null field.
            using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        
        /// <summary>
        /// Refresh the MessagePanel element.
        /// </summary>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            // The message is only added to the controller's Messages collection; nothing is
            // rendered here.
            this.Messages.Add(new MVCViewMessage { MessageType = msgType, Text = msgText });
        }
        
        /// <summary>
        /// Performs the search.
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {    
            // The flag is set before validation, so it stays true even when validation rejects the
            // parameters and no query is sent.
            Model.SearchExecuted.Value = true;            
            using(CertificatekbServiceClient soaClient = new CertificatekbServiceClient())
            {
                CustomListDataContract<RecognizedCertificateSearchQueryQueryResultSetDataContract> result = null;                
                RecognizedCertificateSearchQueryRequestMessage req = new RecognizedCertificateSearchQueryRequestMessage(UserContext.CurrentUserContext);                
                req.QueryParameters = new RecognizedCertificateSearchQueryQueryParametersDataContract();                
                FillQueryParameters(req.QueryParameters);                
                // When validation fails, Model.MatchingResult keeps its previous value.
                if(ValidateSearchParameters(req.QueryParameters))                
                {                    
                    RecognizedCertificateSearchQueryResponseMessage resp = soaClient.RecognizedCertificateSearchQuery(req);
                    result = resp.QueryResult;
					// Without mantainPreviousValues the adapter gets null and builds the result
					// only from the response; with it, the current MatchingResult is passed in as
					// well.
					if(!mantainPreviousValues) 
					{
                        Model.MatchingResult.Value = CertificatekbModelsAdapter.Transform(null, result);
					} else 
					{
                        Model.MatchingResult.Value = CertificatekbModelsAdapter.Transform(Model.MatchingResult.Value, result);
					}
                }
            }            
        }
        
        /// <summary>
        /// Gets the selected values.
        /// </summary>
		protected virtual void GetSelectedRecognizedCertificates(
				out CustomList<Int64> selectedIds,
                out NodeBase<RecognizedCertificateSearchQueryQueryResultSetModelValueNode> remainingResults)
        {
             // remainingResults starts as the model's result tree. For each selected id, the first
             // node whose Id matches is removed from it, while the id is added to selectedIds in
             // the order of selection.
             selectedIds = new CustomList<Int64>();
             remainingResults = this.Model.MatchingResult.Value;
             for(int i = 0; i < this.Model.RecognizedCertificatesSelected.Value.Count(); ++i)
             {
                int pageSize = this.Model.PageNumber.Value.Value * int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                    selectedIds.Add(this.Model.RecognizedCertificatesSelected.Value[i].Value.Value);
                    remainingResults.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(x => x.Value.Id.Value == this.Model.RecognizedCertificatesSelected.Value[i].Value));
             }
        }

        #region ViewElementsAdaptation        
        private PerpectiveFoldersEnum? getPerpectiveFoldersSelectedItem()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }

      /// <summary>
      /// The folder name is ignored; only the label is wrapped for display.
      /// </summary>
      private static IValueWrapper<string> getFolderItemLabel(string folderName, string folderLabel)
	  {
            return new StringValueWrapper(folderLabel);
      }

        /// <summary>
        /// Each perspective test is true only for its own perspective, so at most one of the
        /// Activate, Deactivate and Delete display attributes is true at a time.
        /// </summary>
        private bool? getActivateDisplayAttr()
        {
            return Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate;
        }
        
        private bool? getDeactivateDisplayAttr()
        {
            return Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate;
        }
        
        private bool? getDeleteDisplayAttr()
        {
            return Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete;
        }

        /// <summary>
        /// The advanced display flag is a constant false.
        /// </summary>
        private static bool getDisplayAdvanced()
        {
            return false;
        }
       
       /// <summary>
       /// Cancel leads back to the URL stored as the previous context.
       /// </summary>
       private UrlValueWrapper getCancelOnClick()
       {
            return Model.PreviousContextUrl;
       }

        #region SearchElements
        /// <summary>
        /// These getters return the element fields as they are, so any of them is null until the
        /// code that creates it has run.
        /// </summary>
        private MVCViewElement getTxtAllWords2SearchElement()
        {
            return _txtAllWords2Search;
        }
        
        private MVCViewElement getTxtAllWords2SearchAdvancedElement()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement getTxtReferenceElement()
        {
            return _txtReference;
        }
        
        private MVCViewElement getTxtNameElement()
        {
            return _txtName;
        }
        
        private MVCViewElement getSelCertificateTypeElement()
        {
            return _selCertificateType;
        }
        
        private MVCViewElement getSelRegisterCompanyElement()
        {
            return _selRegisterCompany;
        }
        
        private MVCViewElement getSelRegisterUserElement()
        {
            return _selRegisterUser;
        }
        #endregion
        #endregion
    }
}
