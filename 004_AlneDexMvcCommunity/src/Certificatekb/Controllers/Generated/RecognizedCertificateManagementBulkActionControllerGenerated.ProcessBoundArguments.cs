/*
 * Restores the list screen's search and paging state onto the controller's model for the delete
 * bulk action, copying each value held in a matching _delete field into the model property with
 * the same name. The one method writes into both the model's top-level paging and display flags
 * and its nested search criteria.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Drawing.Imaging;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using AlneDex.Mvc.Community.Controllers;

    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : 
        CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        #region Process Bound Arguments
        /// <summary>
        /// Virtual, so a derived controller can override it to change or extend which values reach
        /// the model. It only assigns and returns nothing, so callers must run it before code that
        /// reads these model values.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            // Each line dereferences Model and SearchCriteria.Value, so both must already be
            // non-null or this line throws a NullReferenceException.
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
            // Top-level model state such as page number and paging style is set alongside the
            // nested criteria, so the same result page can be rebuilt after the delete.
            base.Model.PageNumber.Value = _deletePageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
            base.Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
            base.Model.SearchExecuted.Value = _deleteSearchExecuted;
            base.Model.SearchCriteria.Value.Reference.Value = _deleteReference;
            base.Model.SearchCriteria.Value.Name.Value = _deleteName;
            base.Model.SearchCriteria.Value.CertificateType.Value = _deleteCertificateType;
            base.Model.SearchCriteria.Value.RegisterCompany.Value = _deleteRegisterCompany;
            base.Model.SearchCriteria.Value.RegisterUser.Value = _deleteRegisterUser;
            base.Model.SearchCriteria.Value.AuthenticateUser.Value = _deleteAuthenticateUser;
            base.Model.SearchCriteria.Value.SignDocuments.Value = _deleteSignDocuments;
            base.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = _deleteSignDocumentsWithRepresentation;
            base.Model.SearchCriteria.Value.DataEncryption.Value = _deleteDataEncryption;
            // The date range bounds are copied as separate values; nothing here checks that From
            // precedes To.
            base.Model.SearchCriteria.Value.LastChangeDateFrom.Value = _deleteLastChangeDateFrom;
            base.Model.SearchCriteria.Value.LastChangeDateTo.Value = _deleteLastChangeDateTo;
            // Assignments are independent of each other, so their order does not affect the
            // result.
            base.Model.SearchCriteria.Value.State.Value = _deleteState;
        }
        #endregion
    }
}
