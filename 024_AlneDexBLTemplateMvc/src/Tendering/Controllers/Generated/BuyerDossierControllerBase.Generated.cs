/*
 * Writes saved search, paging and display values back onto a bulk-action management model, taking
 * each from a controller field whose name starts with _delete. The one method copies every field
 * onto its matching model property and overwrites whatever value the model held before.
 */
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.ConfigurationSections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.TrackChanges;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.General.Log;
using Fenlalio.CommonLibrary.General.RevisionHistory;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Framework;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.EntityProxy;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Filter.FilterUtilities;
using Fenlalio.CommonLibrary.MvcLib.General.PartyServices;
using Fenlalio.CommonLibrary.MvcLib.Language;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.MvcFramework;
using Fenlalio.CommonLibrary.MvcLib.MvcFramework.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.BI.MvcLib.BIConstants;
using Fenlalio.BI.MvcLib.BIExtensions;
using Fenlalio.BI.MvcLib.BIProperties;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.BI.MvcLib.Search;
using Fenlalio.BI.MvcLib.Utilities;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Extensions;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Search;
using Fenlalio.ReferenceDataResources;
using AlneDex.BusinessItemLibrary.MVC.Controllers.Document;
using AlneDex.BusinessItemLibrary.MVC.Controllers.Interaction;
using Marketplace = AlneDex.Mvc.Marketplace;
using Generated = AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services;
using AlneDex.CommonBusiness.Mvc.Business.Interaction.Controllers;
using AlneDex.CommonBusiness.Mvc.Business.Document.Controllers;
using MetaModel = AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Communities;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Copies each _delete field onto its model property, one assignment per value, and returns
        /// nothing. Being virtual, a derived controller can replace or extend the restore.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            // Every line goes through Model.SearchCriteria.Value, so both Model and that value
            // must be non-null before the call, or the first line throws.
            Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
            // The page number is set on the model itself, while the start and end index are set on
            // the search criteria. The four paging values are restored independently, so they only
            // agree if the fields were filled together.
            Model.PageNumber.Value = _deletePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
            Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
            // The search-executed flag is restored along with the criteria.
            Model.SearchExecuted.Value = _deleteSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _deleteReference;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _deleteUniqueIdentifier;
            Model.SearchCriteria.Value.Name.Value = _deleteName;
            Model.SearchCriteria.Value.Description.Value = _deleteDescription;
            // The operation id goes into the criteria, while its display text goes onto the model
            // on the next line. Both must be set so the text matches the id.
            Model.SearchCriteria.Value.BusinessOperationId.Value = _deleteBusinessOperationId;
            Model.BusinessOperationIdText.Value = _deleteBusinessOperationIdText;
            Model.SearchCriteria.Value.ProcedureProfileType.Value = _deleteProcedureProfileType;
            Model.SearchCriteria.Value.TotalReplies.Value = _deleteTotalReplies;
            // The date range is copied as given, with no check here that the from date is not
            // after the to date.
            Model.SearchCriteria.Value.CreateDateFrom.Value = _deleteCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _deleteCreateDateTo;
            // Any new criterion needs its own field and line here. Without one, it keeps the
            // model's prior value.
            Model.SearchCriteria.Value.BaseState.Value = _deleteBaseState;
        }
    }
}
