using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Controlador que representa a faseta Gestão dos Itens da tela > Edição do Plano Anual de Compras
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated
            : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Após a aplicação dos filtros dos procedimentos
        /// </summary>
        protected virtual ActionResult AfterProcedureFilterInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Eliminar uma etiqueta de pesquisa de um fornecedor.
        /// </summary>
        /// <param name="selected">a opção que foi eliminada</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteTypeTag(string selected)
        {
			// The argument is stored in a field before anything else, so that the bound-argument
			// hook and DeleteTypeTagInternal can read it even when model storage is off.
			this._deleteTypeTagSelected = selected;
            
			#region ModelStorageReferencesSetting

            // The bound-argument hook and the context URL update run only when model storage is
            // enabled. They run before the credit check, so they happen even if the action is then
            // refused.
            if (this.ModelStorageEnabled)
            {
                ProcessDeleteTypeTagBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            #endregion

			// EmptyResult is the default, so an AJAX request that is refused for credits or by the
			// before-meta action returns nothing. Only a full-page request gets the view redrawn
			// with the message.
			ActionResult result = new EmptyResult();
			
            // The credit key is "AnnualPurchasingPlanEdit.DeleteTypeTag" with no screen prefix,
            // while the charge below uses ScreenCode plus the same name. Both strings must change
            // together if the action is renamed.
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.DeleteTypeTag"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteTypeTag"))
                {
                    // The result is assigned before the after-meta action runs, so that action
                    // cannot replace the view that is returned.
                    result = this.DeleteTypeTagInternal();

                    this.ExecuteAfterActionMetaAction("DeleteTypeTag");
                    // Credits are charged only after the action and its after-meta action report
                    // success. A failed action consumes no credit.
                    if (this.IsActionSuccesful())
                    {
                        // The charge key is ScreenCode +
                        // ".AnnualPurchasingPlanEdit.DeleteTypeTag". For example, a ScreenCode of
                        // "X" gives "X.AnnualPurchasingPlanEdit.DeleteTypeTag".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.DeleteTypeTag", "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added for both AJAX and full-page requests. Only the
                    // full-page request re-renders the view so the message is shown.
                    this.AddExecuteBeforeActionFailedMessage("DeleteTypeTag");
                    if (!Request.IsAjaxRequest())
                    {
                        // Only InitializeElements runs here, not InitializeViewActions as in the
                        // Internal method. The refused view is drawn without recomputing view
                        // actions.
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // This path is reached before any Internal method or meta action runs, so nothing
                // in the model changes when credits are insufficient.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
		
		/// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        protected virtual ActionResult DeleteTypeTagInternal()
		{
            // The base implementation changes no data, it only re-renders the screen. Derived
            // classes override this to apply the tag removal using _deleteTypeTagSelected.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
		
		/// <summary>
        /// This method is an extendability point for initializing the attributes that are received as arguments for the Flow Element with anchor: DeleteTypeTag.
        /// </summary>
        protected virtual void ProcessDeleteTypeTagBoundArguments()
        {
        }
		
        /// <summary>
        /// Eliminar uma etiqueta de pesquisa de um item do catálogo da filtragem das aquisições
        /// </summary>
        /// <param name="selected">a opção que foi eliminada</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteCategoryAcqFilterTag(string selected)
        {
			// Stored before the storage and credit checks so the Internal override can read it.
			// The value may be null if the query string lacks it.
			this._deleteCategoryAcqFilterTagSelected = selected;
            
			#region ModelStorageReferencesSetting

            if (this.ModelStorageEnabled)
            {
                ProcessDeleteCategoryAcqFilterTagBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            #endregion

			ActionResult result = new EmptyResult();
			
            // The check key and the charge key further down must name the same action. The charge
            // key alone carries the ScreenCode prefix.
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.DeleteCategoryAcqFilterTag"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteCategoryAcqFilterTag"))
                {
                    result = this.DeleteCategoryAcqFilterTagInternal();

                    this.ExecuteAfterActionMetaAction("DeleteCategoryAcqFilterTag");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.DeleteCategoryAcqFilterTag", "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteCategoryAcqFilterTag");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
		
		/// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        protected virtual ActionResult DeleteCategoryAcqFilterTagInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
		
		/// <summary>
        /// This method is an extendability point for initializing the attributes that are received as arguments for the Flow Element with anchor: DeleteCategoryAcqFilterTag.
        /// </summary>
        protected virtual void ProcessDeleteCategoryAcqFilterTagBoundArguments()
        {
        }
		
        /// <summary>
        /// Eliminar uma etiqueta de pesquisa de um item do catálogo da filtragem das necessidades
        /// </summary>
        /// <param name="selected">a opção que foi eliminada</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteCategoryNeedFilterTag(string selected)
        {
			// Stored before the storage and credit checks so the Internal override can read it.
			// The value may be null.
			this._deleteCategoryNeedFilterTagSelected = selected;
            
			#region ModelStorageReferencesSetting

            if (this.ModelStorageEnabled)
            {
                ProcessDeleteCategoryNeedFilterTagBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            #endregion

			ActionResult result = new EmptyResult();
			
            // The same credit pattern as the other actions: check, before-meta, Internal,
            // after-meta, then charge only on success.
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.DeleteCategoryNeedFilterTag"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteCategoryNeedFilterTag"))
                {
                    result = this.DeleteCategoryNeedFilterTagInternal();

                    this.ExecuteAfterActionMetaAction("DeleteCategoryNeedFilterTag");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.DeleteCategoryNeedFilterTag", "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteCategoryNeedFilterTag");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
		
		/// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        protected virtual ActionResult DeleteCategoryNeedFilterTagInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
		
		/// <summary>
        /// This method is an extendability point for initializing the attributes that are received as arguments for the Flow Element with anchor: DeleteCategoryNeedFilterTag.
        /// </summary>
        protected virtual void ProcessDeleteCategoryNeedFilterTagBoundArguments()
        {
        }
		
        /// <summary>
        /// Aciona popup para inserir item do catálogo no descritivo do procedimento da filtragem das aquisições
        /// </summary>
        /// <param name="popupModelKey">Chave que aponta para popup para ser aberto</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectCategoryAcqFilter(string popupModelKey)
        {
			// The popup key is kept in a field, so the Internal override can choose which picker
			// to open.
			this._selectCategoryAcqFilterPopupModelKey = popupModelKey;
            
			#region ModelStorageReferencesSetting

            if (this.ModelStorageEnabled)
            {
                ProcessSelectCategoryAcqFilterBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            #endregion

			ActionResult result = new EmptyResult();
			
            // If credits are insufficient the popup does not open. An AJAX caller gets an empty
            // result.
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.SelectCategoryAcqFilter"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectCategoryAcqFilter"))
                {
                    result = this.SelectCategoryAcqFilterInternal();

                    this.ExecuteAfterActionMetaAction("SelectCategoryAcqFilter");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.SelectCategoryAcqFilter", "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectCategoryAcqFilter");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
		
		/// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        protected virtual ActionResult SelectCategoryAcqFilterInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
		
		/// <summary>
        /// This method is an extendability point for initializing the attributes that are received as arguments for the Flow Element with anchor: SelectCategoryAcqFilter.
        /// </summary>
        protected virtual void ProcessSelectCategoryAcqFilterBoundArguments()
        {
        }
		
        /// <summary>
        /// Aciona popup para inserir item do catálogo no descritivo do procedimento das necessidades
        /// </summary>
        /// <param name="popupModelKey">Chave que aponta para popup para ser aberto</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectCategoryNeedFilter(string popupModelKey)
        {
			// The popup key is kept for SelectCategoryNeedFilterInternal. It may be null.
			this._selectCategoryNeedFilterPopupModelKey = popupModelKey;
            
			#region ModelStorageReferencesSetting

            if (this.ModelStorageEnabled)
            {
                ProcessSelectCategoryNeedFilterBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            #endregion

			ActionResult result = new EmptyResult();
			
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.SelectCategoryNeedFilter"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectCategoryNeedFilter"))
                {
                    result = this.SelectCategoryNeedFilterInternal();

                    this.ExecuteAfterActionMetaAction("SelectCategoryNeedFilter");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.SelectCategoryNeedFilter", "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectCategoryNeedFilter");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
		
		/// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        protected virtual ActionResult SelectCategoryNeedFilterInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
		
		/// <summary>
        /// This method is an extendability point for initializing the attributes that are received as arguments for the Flow Element with anchor: SelectCategoryNeedFilter.
        /// </summary>
        protected virtual void ProcessSelectCategoryNeedFilterBoundArguments()
        {
        }
		
        /// <summary>
        /// O checkbox para selecionar todas as aquisições.
        /// </summary>
        /// <param name="value">valor do checkbox</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectedAllAcquisitions(bool? value)
        {
			// A nullable bool, so a missing query value arrives as null rather than false.
			// Overrides must handle all three states.
			this._selectedAllAcquisitionsValue = value;
            
			#region ModelStorageReferencesSetting

            if (this.ModelStorageEnabled)
            {
                ProcessSelectedAllAcquisitionsBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            #endregion

			ActionResult result = new EmptyResult();
			
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.SelectedAllAcquisitions"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectedAllAcquisitions"))
                {
                    result = this.SelectedAllAcquisitionsInternal();

                    this.ExecuteAfterActionMetaAction("SelectedAllAcquisitions");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.SelectedAllAcquisitions", "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectedAllAcquisitions");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
		
		/// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        protected virtual ActionResult SelectedAllAcquisitionsInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
		
		/// <summary>
        /// This method is an extendability point for initializing the attributes that are received as arguments for the Flow Element with anchor: SelectedAllAcquisitions.
        /// </summary>
        protected virtual void ProcessSelectedAllAcquisitionsBoundArguments()
        {
        }
		
        /// <summary>
        /// O checkbox para selecionar todas as necessidades
        /// </summary>
        /// <param name="value">valor do checkbox</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectedAllNeeds(bool? value)
        {
			// A nullable bool, so null, true and false are all possible here.
			this._selectedAllNeedsValue = value;
            
			#region ModelStorageReferencesSetting

            if (this.ModelStorageEnabled)
            {
                ProcessSelectedAllNeedsBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            #endregion

			ActionResult result = new EmptyResult();
			
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.SelectedAllNeeds"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectedAllNeeds"))
                {
                    result = this.SelectedAllNeedsInternal();

                    this.ExecuteAfterActionMetaAction("SelectedAllNeeds");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.SelectedAllNeeds", "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectedAllNeeds");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
		
		/// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        protected virtual ActionResult SelectedAllNeedsInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
		
		/// <summary>
        /// This method is an extendability point for initializing the attributes that are received as arguments for the Flow Element with anchor: SelectedAllNeeds.
        /// </summary>
        protected virtual void ProcessSelectedAllNeedsBoundArguments()
        {
        }
		
        /// <summary>
        /// Abre a relação com uma aquisição.
        /// </summary>
        /// <param name="acquisitionId">identificador da aquisição</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenRelateWithAcquisition(long? acquisitionId)
        {
			// A nullable long, so a missing or unparseable id arrives as null. Overrides must
			// check it before they link the acquisition.
			this._openRelateWithAcquisitionAcquisitionId = acquisitionId;
            
			#region ModelStorageReferencesSetting

            if (this.ModelStorageEnabled)
            {
                ProcessOpenRelateWithAcquisitionBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            #endregion

			ActionResult result = new EmptyResult();
			
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.OpenRelateWithAcquisition"))
            {
                if (this.ExecuteBeforeActionMetaAction("OpenRelateWithAcquisition"))
                {
                    result = this.OpenRelateWithAcquisitionInternal();

                    this.ExecuteAfterActionMetaAction("OpenRelateWithAcquisition");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.OpenRelateWithAcquisition", "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OpenRelateWithAcquisition");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
		
		/// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        protected virtual ActionResult OpenRelateWithAcquisitionInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
		
		/// <summary>
        /// This method is an extendability point for initializing the attributes that are received as arguments for the Flow Element with anchor: OpenRelateWithAcquisition.
        /// </summary>
        protected virtual void ProcessOpenRelateWithAcquisitionBoundArguments()
        {
        }
		
        /// <summary>
        /// recalcula os controlos da barra de ferramentas
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshToolBar()
        {
            // This action takes no arguments, so there is no field capture and no model-storage
            // block before the credit check.
            ActionResult result = new EmptyResult();
			
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.RefreshToolBar"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshToolBar"))
                {
                    result = this.RefreshToolBarInternal();

                    this.ExecuteAfterActionMetaAction("RefreshToolBar");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.RefreshToolBar", "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshToolBar");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
		
		/// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        protected virtual ActionResult RefreshToolBarInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Remove procedimento de contratação
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveProcedure(string acqUniqueIdentifier, long? buyerDossierId, string buyerDossierReference)
        {
			// All three identifiers are stored before the checks. Any of them may be null, and
			// nothing here requires them to agree with each other.
			this._removeProcedureAcqUniqueIdentifier = acqUniqueIdentifier;
            
			this._removeProcedureBuyerDossierId = buyerDossierId;
            
			this._removeProcedureBuyerDossierReference = buyerDossierReference;
            
			#region ModelStorageReferencesSetting

            if (this.ModelStorageEnabled)
            {
                ProcessRemoveProcedureBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            #endregion

			ActionResult result = new EmptyResult();
			
            // Removing a procedure follows the same credit and meta-action gates. A refused
            // removal leaves the model unchanged.
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.RemoveProcedure"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveProcedure"))
                {
                    result = this.RemoveProcedureInternal();

                    this.ExecuteAfterActionMetaAction("RemoveProcedure");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.RemoveProcedure", "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveProcedure");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
		
		/// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        protected virtual ActionResult RemoveProcedureInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// This method is an extendability point for initializing the attributes that are received as arguments for the Flow Element with anchor: RemoveProcedure.
        /// </summary>
        protected virtual void ProcessRemoveProcedureBoundArguments()
        {
        }
        
        /// <summary>
        /// Handle the get go to page page event.
        /// </summary>
        /// <param name="startIdx">startIdx parameter</param>
        /// <param name="endIdx">endIdx parameter</param>
        /// <param name="pageNumber">pageNumber parameter</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult TempAcqGridGoToPage(int startIdx,int endIdx,int pageNumber, AnnualPurchasingPlanEditPerspectiveEnum? currentPerspective, AnnualPurchasingPlanEditInitActionEnum? currentInitAction)
        {
            // Only rebuilds the model when there is no stored model and none is loaded yet. The
            // perspective and init action come from the post, because without model storage
            // nothing else on the server holds them for this request.
            if (!this.ModelStorageEnabled && this.Model == null)
			{
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				// Set before InitializeModel so that InitModelInternal skips the back-end init
				// call. A paging request then rebuilds the model shell without reloading the whole
				// screen from the service.
				AvoidCallingInitTransaction = true;
				// The false argument is passed straight to the base initializer. Paging needs the
				// model to exist before TempAcqGridGoToPageInternal reads it.
				base.InitializeModel(false);
			}
            
            // Runs on every call, whether or not the model was rebuilt above. No credit check or
            // meta actions are applied to paging, unlike the toolbar and tag actions.
            return TempAcqGridGoToPageInternal(startIdx,endIdx,pageNumber);
        }
        
        /// <summary>
        /// Handle the get order by event.
        /// </summary>
        /// <param name="columnId">The column identifier.</param>
        /// <param name="sort">The sort.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult TempAcqGridOrderBy(string columnId, string sort)
        {
            // Sorting has no model rebuild, credit check or meta actions. The base Internal method
            // returns an empty result until it is overridden.
            return this.TempAcqGridOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        /// <param name="columnId">The column identifier.</param>
        /// <param name="sort">The sort.</param>
        protected virtual ActionResult TempAcqGridOrderByInternal(string columnId, string sort)
		{
            // The base implementation ignores columnId and sort.
            return new EmptyResult();
        }
		
        /// <summary>
        /// Handle the get go to page page event.
        /// </summary>
        /// <param name="startIdx">startIdx parameter</param>
        /// <param name="endIdx">endIdx parameter</param>
        /// <param name="pageNumber">pageNumber parameter</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult TempNeedsGridGoToPage(int startIdx,int endIdx,int pageNumber, AnnualPurchasingPlanEditPerspectiveEnum? currentPerspective, AnnualPurchasingPlanEditInitActionEnum? currentInitAction)
        {
            // Same rule as the acquisitions grid: rebuild from the posted perspective and init
            // action only when there is no stored and no loaded model.
            if (!this.ModelStorageEnabled && this.Model == null)
			{
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				// Keeps InitModelInternal from calling the back-end service while the model is
				// rebuilt for paging.
				AvoidCallingInitTransaction = true;
				base.InitializeModel(false);
			}
            
            // No credit check or before/after meta action guards this paging call.
            return TempNeedsGridGoToPageInternal(startIdx,endIdx,pageNumber);
        }
        
        /// <summary>
        /// Handle the get order by event.
        /// </summary>
        /// <param name="columnId">The column identifier.</param>
        /// <param name="sort">The sort.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult TempNeedsGridOrderBy(string columnId, string sort)
        {
            // Like the acquisitions grid, sorting is passed straight to an Internal method whose
            // base version does nothing.
            return this.TempNeedsGridOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        /// <param name="columnId">The column identifier.</param>
        /// <param name="sort">The sort.</param>
        protected virtual ActionResult TempNeedsGridOrderByInternal(string columnId, string sort)
		{
            return new EmptyResult();
        }
		
        /// <summary>
        /// Handle the get order by event.
        /// </summary>
        /// <param name="columnId">The column identifier.</param>
        /// <param name="sort">The sort.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PreviousVersionsRepeaterOrderBy(string columnId, string sort)
        {
            // Passed straight through. The base implementation returns an empty result and ignores
            // the arguments.
            return this.PreviousVersionsRepeaterOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// The implementation of this flow task/controller action.
        /// </summary>
        /// <param name="columnId">The column identifier.</param>
        /// <param name="sort">The sort.</param>
        protected virtual ActionResult PreviousVersionsRepeaterOrderByInternal(string columnId, string sort)
		{
            return new EmptyResult();
        }
		

        /// <summary>
        /// Initializes the model.
        /// </summary>
        protected override void InitModelInternal()
        {
			// Paging requests set AvoidCallingInitTransaction, so this block runs only on a normal
			// screen load. When it is skipped, neither FillModel nor CurrentPageName runs.
			if(!AvoidCallingInitTransaction)
			{
				InitAnnualPurchasingPlanEditModelResponseMessage entryActionResponse = null;
		        // The client is disposed at the end of the using block, so the response must be
		        // read into a local variable and used after the block. FillModel therefore runs
		        // outside it.
		        using (AppServiceClient client = new AppServiceClient())
		        {
		            InitAnnualPurchasingPlanEditModelRequestMessage message = new InitAnnualPurchasingPlanEditModelRequestMessage(this.CurrentUserContext);
		            
					// The request is filled by the extension point before it is sent, so overrides
					// can add screen arguments. The message already carries the current user
					// context.
					FillInitModelRequestMessage(message);
		            entryActionResponse = client.InitAnnualPurchasingPlanEditModel(message);
		        }
		
		        // Receives whatever the service returned. If the call throws, the exception leaves
		        // the method and the model is not filled.
		        FillModel(entryActionResponse);
                // Set after FillModel so the page name is not replaced by the filled model. The
                // label is looked up by ScreenCode, with "Annual Purchasing Plan" given as the
                // sentence.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Annual Purchasing Plan"));
			}
		}
	}
}
