/*
 * Part of an abstract controller base that performs bulk activate, deactivate and delete
 * operations on a list of selected evaluation system ids. The folder enum, the ServiceInvoker
 * delegate and the three static service helpers share one signature, so any helper can be passed
 * as the invoker, which builds a request from the current user context and sends it to the
 * evaluation service client. The private accessors expose view elements, perspective checks and
 * the previous context URL held on the controller and its model. The nested matcher tests search
 * results against one selected id by position.
 */
using AlneDex.EvaluationManagement.Mvc.DependencyCollect;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Context;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Context.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewModels;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Proxy;
using AlneDex.Language;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Proxy;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Proxy;
using AlneDex.Services.Marketplace.DataContracts.TenderingSupport.Enums;
using AlneDex.Services.Marketplace.DataContracts.TenderingSupport.Search;
using AlneDex.Services.Marketplace.DataContracts.TenderingSupport.Views;
using AlneDex.Services.Marketplace.Entities.TenderingSupport;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Constants.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controls.Dialogs;
    using Fenlalio.CommonLibrary.MvcLib.Controls.Grid;
    using Fenlalio.CommonLibrary.MvcLib.Controls.Grid.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Perspectives;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
    using Fenlalio.CommonLibrary.Nodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Validation.DataAnnotations;

    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel>
    {
        /// <summary>
        /// Members take implicit values 0 to 4 in declared order, so inserting or reordering names
        /// changes the numbers of those that follow.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            TopActivate,
            TopDeactivate,
            TopDelete,
            ClosePopUp
        }
        
        /// <summary>
        /// ActivateEvaluationSystems, DeactivateEvaluationSystems and DeleteEvaluationSystems all
        /// match this signature, so callers can choose one per action and pass it where this
        /// delegate is expected.
        /// </summary>
        protected delegate void ServiceInvoker(EvaluationServiceClient client, CustomList<long> selectedIds);

		private MVCViewElement GetDescriptionElement()
		{
        
            return _txtDescription;
        }


		private MVCViewElement GetTemplateSharingTypeElement()
		{
        
            return _selTemplateSharingType;
        }


		private MVCViewElement GetAssociatedMarketCodeElement()
		{
        
            return _txtAssociatedMarketCode;
        }


		private MVCViewElement GetStateElement()
		{
        
            return _selState;
        }


		/// <summary>
		/// Static object.Equals compares the boxed perspective values, so the result is true only
		/// for an equal Activate value; the nullable return type is always filled here.
		/// </summary>
		private bool? IsActivatePerspective()
		{
        
            return Equals(Model.CurrentPerspective, EvaluationSystemManagementBulkActionPerspectiveEnum.Activate);
        }


		private bool? IsDeactivatePerspective()
		{
        
            return Equals(Model.CurrentPerspective, EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate);
        }


		private bool? IsDeletePerspective()
		{
        
            return Equals(Model.CurrentPerspective, EvaluationSystemManagementBulkActionPerspectiveEnum.Delete);
        }


		/// <summary>
		/// Static constant provider that does not depend on model state.
		/// </summary>
		private static bool GetFalse()
		{
        
            return false;
        }


		private UrlValueWrapper GetPreviousContextUrl()
		{
        
            return Model.PreviousContextUrl;
        }

		private static void ActivateEvaluationSystems(EvaluationServiceClient client, CustomList<long> selectedIds)
		{
        
            // The selected ids are wrapped in an id list record under the activate property; the
            // request carries the current user context.
            EvaluationSystemActivateRequestMessage request = new EvaluationSystemActivateRequestMessage(UserContext.CurrentUserContext){EvaluationSystemsToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds) };
            client.EvaluationSystemActivate(request);
        }



		private static void DeactivateEvaluationSystems(EvaluationServiceClient client, CustomList<long> selectedIds)
		{
        
            EvaluationSystemDeactivateRequestMessage request = new EvaluationSystemDeactivateRequestMessage(UserContext.CurrentUserContext){EvaluationSystemsToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds) };
            client.EvaluationSystemDeactivate(request);
        }



		private static void DeleteEvaluationSystems(EvaluationServiceClient client, CustomList<long> selectedIds)
		{
        
            // Deletion goes through the combined create/update/delete request, with the ids placed
            // only in EntitiesToDelete, rather than a dedicated delete message.
            CUDEvaluationSystemRequestMessage request = new CUDEvaluationSystemRequestMessage(UserContext.CurrentUserContext){EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds) };
            client.CUDEvaluationSystem(request);
        }


        /// <summary>
        /// Holds one position in the selected-id list together with the owning controller; both
        /// fields must be set before Matches is called, because Matches reads the controller's
        /// model.
        /// </summary>
        private sealed class SelectedEvaluationSystemMatcher
        {
            
            /// <summary>
            /// Zero-based index into Model.EvaluationSystemsSelected.Value.
            /// </summary>
            public int i;
            
            public EvaluationSystemManagementBulkActionControllerGenerated controller;
            
            public bool Matches(AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode obj)
            {
                
                long? objId = obj.Value.Id.Value;
                long index = controller.Model.EvaluationSystemsSelected.Value[i].Value.Value;
                // A null id would coalesce to 0, so the null check stops it matching a selected id
                // of 0. For example, with objId null and selected id 0, 0 == 0 is true but objId
                // != null is false, so Matches returns false.
                return (objId ?? default(long)) == index && objId!=null;
            }
        }
    }
}
