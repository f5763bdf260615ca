/*
 * Builds the Deactivate link that carries the current search, paging and filter state of the bulk
 * action model as query parameters, and handles the GET Delete action for the same screen. Delete
 * first stores the bound query arguments in _delete fields. When model storage is enabled, it then
 * rebuilds the model for the Delete init action through a fixed chain of hooks. After that it
 * checks credits and a before-action meta action, runs DeleteInternal, then the after-action meta
 * action, and records credits only on success. Both members work on this.Model: the link reads
 * from it, and Delete may replace it.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Communication;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.Mvc.Community.Certificatekb.Models;
using StarterSTSLib.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Elements;
using System.Security.Claims;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web;
using System.Reflection.Emit;
using Newtonsoft.Json;
using System.Web.Routing;
using System.Configuration.Assemblies;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Query;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Community;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;

#endregion

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionModel>
    {
	    /// <summary>
        /// This method returns /RecognizedCertificateManagementBulkAction/Deactivate url with first parameters as relative call path for further internal parameters.
        /// It is used as generic function with overload possibilities.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
		    // The link is the path followed by a query string in a fixed parameter order. Each
		    // optional parameter is added only when its value is present. Every SearchCriteria
		    // field also needs SearchCriteria itself to be present, so a missing SearchCriteria
		    // drops all of its fields at once.
		    StringBuilder sb = new StringBuilder();
        
            sb.Append("Certificatekb/RecognizedCertificateManagementBulkAction/Deactivate");
            
            // first starts false and is never set to true, so every ternary below emits '&'. That
            // matches the query string, because the Perspective pair written next always opens it
            // with '?'.
            Boolean first = false;
        
            // Perspective is written without a presence check and without escaping, so it is
            // always the first query parameter.
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                // The value is written through its ToString and URL-encoded.
                sb.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));

                first = false;
            }
        
            
            // Values held directly on the model, such as PageNumber, are checked only for their
            // own HasValue. AppendFormat writes the value's string form. With only PageNumber 2
            // and StartIdx 10 set, the link ends in ?Perspective=…&PageNumber=2&StartIdx=10.
            if (this.Model.PageNumber.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "PageNumber", this.Model.PageNumber);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "StartIdx", this.Model.SearchCriteria.Value.StartIdx);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "EndIdx", this.Model.SearchCriteria.Value.EndIdx);

                first = false;
            }
        
            // CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the model
            // itself, so they are emitted even when SearchCriteria is absent.
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "CurrentPagingStyle", this.Model.CurrentPagingStyle);

                first = false;
            }
        
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "DisplayAdvancedParams", this.Model.DisplayAdvancedParams);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "OrderParam", this.Model.SearchCriteria.Value.OrderParam);

                first = false;
            }
        
            if (this.Model.SearchExecuted.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "SearchExecuted", this.Model.SearchExecuted);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                // Reference and Name are escaped with Uri.EscapeDataString, like AllWords2Search.
                // These three are the only escaped values. Every other pair, the two date values
                // included, is inserted as AppendFormat formats it.
                sb.AppendFormat("{0}={1}", "Reference", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Reference)));

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CertificateType.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "CertificateType", this.Model.SearchCriteria.Value.CertificateType);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.RegisterCompany.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "RegisterCompany", this.Model.SearchCriteria.Value.RegisterCompany);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.RegisterUser.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "RegisterUser", this.Model.SearchCriteria.Value.RegisterUser);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AuthenticateUser.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "AuthenticateUser", this.Model.SearchCriteria.Value.AuthenticateUser);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.SignDocuments.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "SignDocuments", this.Model.SearchCriteria.Value.SignDocuments);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "SignDocumentsWithRepresentation", this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DataEncryption.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "DataEncryption", this.Model.SearchCriteria.Value.DataEncryption);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.LastChangeDateFrom.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                // The date range is sent as two independent parameters. Either bound can appear
                // without the other, depending on which HasValue is true.
                sb.AppendFormat("{0}={1}", "LastChangeDateFrom", this.Model.SearchCriteria.Value.LastChangeDateFrom);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.LastChangeDateTo.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                sb.AppendFormat("{0}={1}", "LastChangeDateTo", this.Model.SearchCriteria.Value.LastChangeDateTo);

                first = false;
            }
        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                sb.Append(first ? '?' : '&');
                
                // Every block follows the same shape: a presence guard, the separator, then a
                // name=value pair. A new filter needs a block in the position where it should
                // appear in the query.
                sb.AppendFormat("{0}={1}", "State", this.Model.SearchCriteria.Value.State);

                first = false;
            }
        

            // The result never ends in a stray separator, because each separator is written just
            // before its own pair.
            return sb.ToString();
        }
        
        
        
        /// <summary>
        /// Method that is executed when action Delete is called from View.
        /// </summary>
        /// <returns>
        /// ActionResult
        /// </returns>	
            [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Delete(AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, Int64? startIdx, Int64? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract? certificateType, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerCompany, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerUser, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? authenticateUser, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocuments, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocumentsWithRepresentation, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? dataEncryption, string lastChangeDateFrom, string lastChangeDateTo, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Every stored argument is assigned to its field before the model block runs. The
            // values are therefore already set when the hooks and ProcessDeleteBoundArguments
            // below execute.
            _currentPerspective = perspective;
      			_deleteAllWords2Search = allWords2Search;
			_deletePageNumber = pageNumber;
			_deleteStartIdx = startIdx;
			_deleteEndIdx = endIdx;
			_deleteCurrentPagingStyle = currentPagingStyle;
			_deleteDisplayAdvancedParams = displayAdvancedParams;
			_deleteOrderParam = orderParam;
			_deleteSearchExecuted = searchExecuted;
			_deleteReference = reference;
			_deleteName = name;
			_deleteCertificateType = certificateType;
			_deleteRegisterCompany = registerCompany;
			_deleteRegisterUser = registerUser;
			_deleteAuthenticateUser = authenticateUser;
			_deleteSignDocuments = signDocuments;
			_deleteSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
			_deleteDataEncryption = dataEncryption;
			
			// The two date arguments arrive as strings. DateTime.TryParse reads them with the
			// current culture. A null, empty or unparsable value such as "abc" leaves the field
			// null and does not fail the request.
			DateTime deleteLastChangeDateFromTemp;
			if (DateTime.TryParse(lastChangeDateFrom, out deleteLastChangeDateFromTemp))
			{
			    _deleteLastChangeDateFrom = deleteLastChangeDateFromTemp;
			}
			else
			{
			    _deleteLastChangeDateFrom = null;
			}
						
			// The upper bound is parsed on its own. A valid LastChangeDateTo is kept even if
			// LastChangeDateFrom failed to parse, and the reverse also holds.
			DateTime deleteLastChangeDateToTemp;
			if (DateTime.TryParse(lastChangeDateTo, out deleteLastChangeDateToTemp))
			{
			    _deleteLastChangeDateTo = deleteLastChangeDateToTemp;
			}
			else
			{
			    _deleteLastChangeDateTo = null;
			}
						
			// state is stored last, after the date fields. All _delete fields are set before the
			// model block reads any of them.
			_deleteState = state;
			
			 // When model storage is disabled, this block is skipped. The model is not rebuilt,
			 // and the checks below run on whatever this.Model currently is.
			 if(this.ModelStorageEnabled) { 
            // The steps run in a fixed order: the before hook, the constructor, the after hook,
            // attribute setup, the bound Delete arguments, default values, and finally the context
            // URL. SetModelDefaultValues comes after the bound arguments have been processed.
            this.BeforeModelInstanciation();
            
            // A missing perspective falls back to Default. The value goes through int only to convert
            // between the nullable and the plain enum.
            this.Model = new AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionModel(AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionInitActionEnum.Delete, (AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionPerspectiveEnum)(this._currentPerspective.HasValue?(int)this._currentPerspective.Value:(int)AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionPerspectiveEnum.Default));
            
            this.AfterModelInstanciation();
            
                	this.InitializeModelAttributes();
            
            ProcessDeleteBoundArguments();
            
                	this.SetModelDefaultValues();
            

            // UpdateCurrentContextUrl runs last, after both the bound arguments and the default
            // values have been applied to the new model.
            this.UpdateCurrentContextUrl();
        }
            
         // EmptyResult is the fallback. An AJAX request that fails the credit or before-action
         // check gets an empty result, and its message is only added here.
         ActionResult result = new EmptyResult();
            
            // The credit check uses the bare action key, while the credit recorded below is keyed
            // with ScreenCode prepended.
            if (this.HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.Delete"))
            {
                // A false return from the before-action meta action skips both DeleteInternal and
                // the after-action meta action.
                if (this.ExecuteBeforeActionMetaAction("Delete"))
                {
                        result = this.DeleteInternal();
                
                    // The after-action meta action runs whether or not DeleteInternal succeeded.
                    // Success is checked only afterwards.
                    this.ExecuteAfterActionMetaAction("Delete");
                
                    if (this.IsActionSuccesful())
                    {
                        // Credits are recorded only when IsActionSuccesful returns true. The key
                        // is ScreenCode plus ".RecognizedCertificateManagementBulkAction.Delete",
                        // passed with the strings "RecognizedCertificateManagementBulkAction" and
                        // "Community".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RecognizedCertificateManagementBulkAction.Delete", "RecognizedCertificateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");

                    // Only full-page requests get the view back. InitializeElements runs before
                    // the view is built, as it does in the credit branch below.
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits are handled the same way as a failed before-action check: a
                // message is added, and the view is returned only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            // On the main path result is whatever DeleteInternal returned. A failed check returns
            // the view for a non-AJAX request and EmptyResult for an AJAX one.
            return result;
        }
    }
}
