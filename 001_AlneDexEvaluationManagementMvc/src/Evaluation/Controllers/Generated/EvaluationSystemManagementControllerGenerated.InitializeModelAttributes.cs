using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.LookUps;
using Fenlalio.CommonLibrary.MvcBase.Messaging.Models;
using Fenlalio.CommonLibrary.MvcBase.Probes.Manager;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.JsonModels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase <EvaluationSystemManagementModel>
	{
		/// <summary>
        /// <para>
        /// Initializes all the contained elements as being all not defined.
        /// </para>
        /// </summary>
        protected override void InitializeModelAttributes()
        {
			// Search criteria and both query trees are created before Index copies the bound
			// arguments into them, so ProcessIndexBoundArguments can write into
			// SearchCriteria.Value without a null check. InitializeChildNodes is called on each
			// tree so an empty result or column set still has a child collection to render.
			this.Model.SearchCriteria.Value = new EvaluationSystemSearchQueryParametersModel();			this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();			this.Model.CustomQueryResult.Value.InitializeChildNodes();			this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();			this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

		#region PrintPDF
		
		/// <summary>
		/// Action used to perform the "PrintPDF" action on the "EvaluationSystemManagement" controller, pertinent to the "EvaluationManagement" domain.
		/// </summary>
		/// <returns>
		/// The created ActionResult instance.
		/// </returns>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// Validate if instance store is enabled, in which case a controller model instantiation is executed.
			if (! this.ModelStorageEnabled)
			{
				// Validate if the current model is null, in which case a controller model instantiation is executed.
				if (this.Model == null)
				{
					// When instance storage is off, a model is built only if none exists yet. When
					// storage is on, an existing stored model is reused as it is, so the posted
					// form is applied on top of the earlier state.
					this.InitializeModel();
				}
			}
			// Updates the value Nodes in the model with the form.
			this.UpdateValueNodes(frmData);
			// Updates the main form normal Reference Data fields with the posted data. 
			this.MainFormUpdateReferenceDataVersionNorm();
			// The result stays an EmptyResult for an Ajax request that fails the credit or
			// meta-action check. In that case only the message added to the model is left for the
			// caller to show.
			ActionResult actionResult = new EmptyResult();
			// Executes action credits validation.
			if(HasCreditsToPerformAction("EvaluationSystemManagement.PrintPDF"))
			{
				// Execute the before action meta-action.
				if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					// Executes the internal version of the method.
			        actionResult = this.PrintPDFInternal(frmData);
					// Execute the after action meta-action.
					this.ExecuteAfterActionMetaAction("PrintPDF");
					// Process control of actions.
					if(this.IsActionSuccesful()) 
					{
						// A print is credited only after the internal action and the after
						// meta-action have run and the action is reported successful. A failed or
						// refused print records no credited view. The screen code prefix keeps
						// credit records for this screen apart from other screens that share the
						// controller name.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemManagement.PrintPDF", "EvaluationSystemManagement", "EvaluationManagement");
					}
				}
				else
				{
					// Project the action message.
					this.AddExecuteBeforeActionFailedMessage("PrintPDF");
					// Validate the request.
					if(! Request.IsAjaxRequest())
					{
						// Initializes all the elements.
						this.InitializeElements();
						// Obtains the action result.
						actionResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Project the action message.
				this.AddCreditsInsufficientMessage();
				// Validate the request.
				if(! Request.IsAjaxRequest())
				{
					// Initializes all the elements.
					this.InitializeElements();
					// Obtains the action result.
					actionResult = View(this.ViewName, this.Model);
				}
			}
			// Returns the action result.
			return actionResult;
		}

		/// <summary>
		/// Defines the internal version of the "PrintPDF" action, as the base action flow to be internally processed.
		/// </summary>
		/// <returns>
		/// The created ActionResult instance.
		/// </returns>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			// Initializes all the elements.
			this.InitializeElements();
			// Returns the action result.
            return View(this.ViewName, this.Model);
		}
		
		#endregion // PrintPDF

		#region MainFormMethods

		/// <summary>
		/// <para>
		/// Fills the current model with the data contained in the form.
		/// </para>
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// <para>
		/// Updates the main form normal Reference Data fields with the posted data. 
		/// </para>
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// <para>
		/// Updates the main form extensible attributes with the posted data. 
		/// </para>
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		#endregion // MainFormMethods

		#region CreateModel
		
		/// <summary>
		/// Creates a new model instance.
		/// </summary>
		/// <returns>
		/// The newly created model instance.
		/// </returns> 
		protected override EvaluationSystemManagementModel CreateModel()
        {
			// Returns the created model instance.
			return new EvaluationSystemManagementModel(EvaluationSystemManagementInitActionEnum.Index, this._currentPerspective);
		}

		#endregion

		#region Index

		/// <summary>
        /// <para>
        /// Executes the Index action.
        /// </para>
        /// </summary> 
		/// <param name="perspective">The binded perspective.</param> 
		/// <param name="allWords2Search">The binded allWords2Search.</param> 
		/// <param name="pageNumber">The binded pageNumber.</param> 
		/// <param name="startIdx">The binded startIdx.</param> 
		/// <param name="endIdx">The binded endIdx.</param> 
		/// <param name="currentPagingStyle">The binded currentPagingStyle.</param> 
		/// <param name="displayAdvancedParams">The binded displayAdvancedParams.</param> 
		/// <param name="orderParam">The binded orderParam.</param> 
		/// <param name="searchExecuted">The binded searchExecuted.</param> 
		/// <param name="templateName">The binded templateName.</param> 
		/// <param name="description">The binded description.</param> 
		/// <param name="templateSharingType">The binded templateSharingType.</param> 
		/// <param name="associatedMarketCode">The binded associatedMarketCode.</param> 
		/// <param name="state">The binded state.</param>
        /// <returns>
        /// The constructed ActionResult.
        /// </returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index ( EvaluationSystemManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EvaluationSystemSearchOrderParamDataContract? orderParam, bool? searchExecuted, string templateName, string description, TemplateSharingTypeDataContract? templateSharingType, string associatedMarketCode, BaseStateDataContract? state)
        {
			// Validate the binded arguments.
			this._currentPerspective = perspective;
			// The bound values are stored on the controller before the model exists because
			// ProcessIndexBoundArguments reads these fields, not the parameters. Every field is
			// copied, including nulls, so an argument absent from the address clears the matching
			// criterion rather than keeping an earlier value.
			this._indexAllWords2Search = allWords2Search;
			this._indexPageNumber = pageNumber;
			// The start and end indexes pass through unchanged. No range, ordering or non-negative
			// check happens here, so a start above the end or a negative value reaches the search
			// criteria as given.
			this._indexStartIdx = startIdx;
			this._indexEndIdx = endIdx;
			this._indexCurrentPagingStyle = currentPagingStyle;
			this._indexDisplayAdvancedParams = displayAdvancedParams;
			this._indexOrderParam = orderParam;
			this._indexSearchExecuted = searchExecuted;
			this._indexTemplateName = templateName;
			this._indexDescription = description;
			this._indexTemplateSharingType = templateSharingType;
			// The market code is copied as given. A null or empty string is not normalised here,
			// so how an empty filter is treated depends on the search that later reads it.
			this._indexAssociatedMarketCode = associatedMarketCode;
			this._indexState = state;
			// Validate if instance store is enabled, in which case a controller model instantiation is executed.
			if (this.ModelStorageEnabled)
			{
				// Executes the user defined controller's before model initialization.
				this.BeforeModelInstanciation();
				// Updates the controller instance's model.
				this.Model = new EvaluationSystemManagementModel(EvaluationSystemManagementInitActionEnum.Index, this._currentPerspective != null ? (EvaluationSystemManagementPerspectiveEnum) this._currentPerspective : EvaluationSystemManagementPerspectiveEnum.LastModified);
				// Executes the user defined controller's after model initialization.
				this.AfterModelInstanciation();
				// Initializes the model attributes.
				this.InitializeModelAttributes();
				// Processes the binded arguments.
				this.ProcessIndexBoundArguments();
				// Perform default model value initialization.
				this.SetModelDefaultValues();
				// Updates ViewModel at the instance with url.
				this.UpdateCurrentContextUrl();
			}
			// Executes the action.
			ActionResult actionResult = new EmptyResult();
			// Executes the action, subject to the meta-action result.
			// Executes action credits validation.
			if(HasCreditsToPerformAction("EvaluationSystemManagement.Index"))
			{
				// Execute the before action meta-action.
				if (this.ExecuteBeforeActionMetaAction("Index"))
				{
					// Executes the internal version of the method.
			        actionResult = this.IndexInternal();
					// Execute the after action meta-action.
					this.ExecuteAfterActionMetaAction("Index");
					// Process control of actions.
					if(this.IsActionSuccesful()) 
					{
						// The view is credited only after a successful Index run. A request that
						// is refused for lack of credits, or fails the before meta-action, is not
						// charged. The check happens before the action and the charge after it, so
						// two concurrent requests can both pass the check before either is
						// charged.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemManagement.Index", "EvaluationSystemManagement", "EvaluationManagement");
					}
				}
				else
				{
					// Project the action message.
					this.AddExecuteBeforeActionFailedMessage("Index");
					// Validate the request.
					if(! Request.IsAjaxRequest())
					{
						// Initializes all the elements.
						this.InitializeElements();
						// Obtains the action result.
						actionResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Project the action message.
				this.AddCreditsInsufficientMessage();
				// Validate the request.
				if(! Request.IsAjaxRequest())
				{
					// Initializes all the elements.
					this.InitializeElements();
					// Obtains the action result.
					actionResult = View(this.ViewName, this.Model);
				}
			}
			// Returns the action result.
			return actionResult;
        }

		/// <summary>
        /// <para>
        /// Executes the Index action.
        /// </para>
        /// </summary> 
        /// <returns>
        /// The constructed ActionResult.
        /// </returns>
		public ActionResult Index()
        {
			// Executes the action.
        	return this.Index(EvaluationSystemManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

		/// <summary>
		/// Processes the Index action binded arguments.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// Process the perspective argument.
			if (this._givenPerspective != null)
			{
				// Update the current perspective.
				this.Model.CurrentPerspective = (EvaluationSystemManagementPerspectiveEnum) this._givenPerspective;
			}
			// Process the allWords2Search argument.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
			// Process the pageNumber argument.
			this.Model.PageNumber.Value = this._indexPageNumber;
			// Process the startIdx argument.
			this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
			// Process the endIdx argument.
			this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
			// Process the currentPagingStyle argument.
			this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
			// Process the displayAdvancedParams argument.
			this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
			// Process the orderParam argument.
			this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
			// Process the searchExecuted argument.
			this.Model.SearchExecuted.Value = this._indexSearchExecuted;
			// Process the templateName argument.
			this.Model.SearchCriteria.Value.TemplateName.Value = this._indexTemplateName;
			// Process the description argument.
			this.Model.SearchCriteria.Value.Description.Value = this._indexDescription;
			// Process the templateSharingType argument.
			this.Model.SearchCriteria.Value.TemplateSharingType.Value = this._indexTemplateSharingType;
			// Process the associatedMarketCode argument.
			this.Model.SearchCriteria.Value.AssociatedMarketCode.Value = this._indexAssociatedMarketCode;
			// Process the state argument.
			this.Model.SearchCriteria.Value.State.Value = this._indexState;
		}

		#endregion // Index
	}
}
