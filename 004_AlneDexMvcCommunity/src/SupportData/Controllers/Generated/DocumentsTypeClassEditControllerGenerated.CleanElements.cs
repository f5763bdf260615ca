/*
 * Partial MVC controller base for a document-type-class edit screen. Create and Update build a
 * DocumentsTypeClassEditModel, and Save and SaveAndReturn read the posted form data and validate
 * it before acting. Every action passes the same gate: a credit check keyed by
 * "DocumentsTypeClassEdit.<Action>", a before meta action, the overridable *Internal method, an
 * after meta action, and a credit charge when the action reports success. When the credit check or
 * the before meta action fails, non-Ajax requests get the view re-rendered with its elements,
 * while Ajax requests get an empty result. Subclasses change behaviour through the virtual
 * *Internal methods, the validation-node hooks and the model setup hooks.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using System;
    using System.Text;
    using System.Web; 
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.RenderModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel.Table;

    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Mvc.Community.SupportData.Helpers;

    public abstract partial class DocumentsTypeClassEditControllerGenerated : CommunityControllerBase<DocumentsTypeClassEditModel>
    {

        /// <summary>
        /// Sets each listed element field to null, dropping the references to the main form
        /// container, its top and bottom toolbars with their buttons, the header fieldset with its
        /// name label and text box, and the conditions fieldset with its nested table and its add
        /// and remove buttons.
        /// </summary>
        protected virtual void CleanElements()
        {
             _frmMainForm = null;
             _frmMainFormTblContainer = null;
             _frmMainFormTblContainerTrRow1 = null;
             _frmMainFormTblContainerTrRow1TdCell1 = null;
             _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar = null;
             _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack = null;
             _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave = null;
             _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp = null;
             _btnCancelP3Gen = null;
             _frmMainFormTblContainerTrRow2 = null;
             _frmMainFormTblContainerTrRow2TdCell1 = null;
             _frmMainFormTblContainerTrRow2TdCell1TblForm = null;
             _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = null;
             _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = null;
             _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = null;
             _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2 = null;
             _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1 = null;
             _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1 = null;
             _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1 = null;
             _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1 = null;
             _fdsHeaderP2Gen = null;
             _fdsHeaderP2GenTblHeaderTable = null;
             _fdsHeaderP2GenTblHeaderTableTrRow1 = null;
             _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
             _lblNameGen = null;
             _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
             _txtName1Gen = null;
             _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = null;
             _divConditionsDIV = null;
             _fdsConditionsP2Gen = null;
             _fdsConditionsP2GenTblConditionsTable = null;
             _fdsConditionsP2GenTblConditionsTableTrRow1 = null;
             _fdsConditionsP2GenTblConditionsTableTrRow1TdCell1 = null;
             _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2 = null;
             _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable = null;
             _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList = null;
             _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1 = null;
             _fdsConditionsP2GenTblConditionsTableTrRow1TdCell3 = null;
             _fdsConditionsP2GenTblConditionsTableTrRowButtons = null;
             _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell2 = null;
             _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1 = null;
             _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons = null;
             _btnRemoveSelectedPPC = null;
             _btnAdd = null;
             _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3 = null;
             _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1 = null;
             _frmMainFormTblContainerTrRow3 = null;
             _frmMainFormTblContainerTrRow3TdCell1 = null;
             _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder = null;
             _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack = null;
             _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave = null;
             _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
             _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton = null;
        }
        /// <summary>
        /// Empty hook that Create and Update call late in model setup, after the bound arguments
        /// have been copied onto the model, so an override sees those values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }

        /// <summary>
        /// Gives the model a fresh DocumentsTypeClassModel as the current document type class and
        /// an empty condition tree root whose child nodes are initialized before use; Create and
        /// Update call this right after the model is constructed and before the bound arguments are
        /// applied.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
			base.Model.CurrentDocTypeClass.Value = new DocumentsTypeClassModel();
			base.Model.Conditions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode>();
			base.Model.Conditions.Value.InitializeChildNodes();
			if (base.Model.InitAction == AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassEditInitActionEnum.Create)
			{
				base.Model.CurrentDocTypeClass.Value = new DocumentsTypeClassModel();
			}
        }

        /// <summary>
        /// Validation runs first, and the credit and meta-action pipeline is entered only if the
        /// model is still valid afterwards.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
			// Without model storage the model may not exist on this request, so it is built here
			// before the posted values are applied; with storage enabled the existing Model is
			// used as it is.
			if(!ModelStorageEnabled &&  Model == null )
			{
				InitializeModel(false);
			}
			
			// The posted values go in before MainFormUpdateReferenceDataVersionNorm and before
			// validation, so both steps work on the submitted state.
			UpdateValueNodes(frmData); 
			
			
			
			
			MainFormUpdateReferenceDataVersionNorm();
			
			
			
			if(Model.IsValid) 
			{            
				// The context is disposed at the end of the block; the Name node of the current
				// document type class is always registered, and AddValidationNodesForSave can
				// register more nodes for the same check.
				using (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext validationContext = new NodeValidationContext())
				{					
					validationContext.AddNode(Model.CurrentDocTypeClass.Value.Name);
					AddValidationNodesForSave();
					
					// Despite its name, isValid holds true once a failure is found: it starts as
					// the negation of Model.Validate(), and the per-node checks run only when
					// Model.Validate() returned true.
					var isValid = !Model.Validate();
					
					if (!isValid)
					{
						foreach (var node in validationContext.Nodes)
						{
							// A node counts as a failure only if it fails and also carries
							// messages; with two registered nodes where one fails with messages,
							// the flag is set, those messages are copied to the model, and
							// Model.IsValid ends up false.
							var nodeIsValid = node.Validate();
							if (!nodeIsValid && node.ValidationMessages != null)
							{
								isValid = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}

						Model.IsValid = !isValid;
					}
				}
			}

			
            if(Model.IsValid)
            {
				ActionResult returnValue;

				// Default result, which stays empty for Ajax requests when the credit check or the
				// before meta action fails.
				returnValue = new EmptyResult();

				// The credit check uses the bare screen action key, while the charge below
				// prefixes the key with ScreenCode.
				if(HasCreditsToPerformAction("DocumentsTypeClassEdit.Save"))
				{
					// A false result from the before meta action skips both SaveInternal and the
					// after meta action.
					if (ExecuteBeforeActionMetaAction("Save"))
					{
						returnValue = SaveInternal(frmData);

						ExecuteAfterActionMetaAction("Save");

						// Credits are charged only after the after meta action has run and the
						// action has reported success.
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassEdit.Save", "DocumentsTypeClassEdit", "Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Save");

						if(!Request.IsAjaxRequest())
						{
							// Elements are initialized before rendering so that the re-shown form
							// has its controls.
							InitializeElements();
							
							returnValue = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						
						returnValue = View(ViewName, Model);                    
					}
				}

				return returnValue;
            }
            else
            {
				// On failed validation, Ajax callers get an empty result and other callers get the
				// form re-rendered with the validated model.
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}	
				else
				{
					InitializeElements();
					
					return View(ViewName, Model);
				}
            }
        }

		/// <summary>
		/// The default implementation stores nothing itself; it initializes the elements and
		/// re-renders the view with the current model.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Hook called inside the Save validation context after the Name node is added; any node
        /// registered here is validated in the same loop.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        /// <summary>
        /// Follows the same validation and credit pipeline as Save, with its own credit key,
        /// meta-action name and validation hook.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
				if(!ModelStorageEnabled &&  Model == null )
				{
					InitializeModel(false);
				}
				
				UpdateValueNodes(frmData); 
				
				
				
				
				MainFormUpdateReferenceDataVersionNorm();
				
				
				
				if(Model.IsValid) 
				{            
					using (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext validationContext = new NodeValidationContext())
					{					
						validationContext.AddNode(Model.CurrentDocTypeClass.Value.Name);
						AddValidationNodesForSaveAndReturn();
						
						var isValid = !Model.Validate();
						
						if (!isValid)
						{
							foreach (var node in validationContext.Nodes)
							{
								var nodeIsValid = node.Validate();
								if (!nodeIsValid && node.ValidationMessages != null)
								{
									isValid = true;
									Model.AddValidationMessages(node.ValidationMessages);
								}
							}

							Model.IsValid = !isValid;
						}
					}
				}

				
				if (Model.IsValid)
				{
					ActionResult returnValue;

					returnValue = new EmptyResult();

					if (HasCreditsToPerformAction("DocumentsTypeClassEdit.SaveAndReturn"))
					{
						if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
						{
							returnValue = SaveAndReturnInternal(frmData);
							

							ExecuteAfterActionMetaAction("SaveAndReturn");

							if (IsActionSuccesful())
							{
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassEdit.SaveAndReturn", "DocumentsTypeClassEdit", "Community");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("SaveAndReturn");

							if(!Request.IsAjaxRequest())
							{
								InitializeElements();
								
								returnValue = View(ViewName, Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();

						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							
							returnValue = View(ViewName, Model);                    
						}
					}

					return returnValue;
				}
				else
				{
					if (Request.IsAjaxRequest())
					{
						return new EmptyResult();
					}	
					else
					{
						InitializeElements();

						return View(ViewName, Model);
					}
				}
        }

		/// <summary>
		/// Runs the whole public Save action again, including its model check, form update,
		/// validation, credit check and meta actions, and discards the view it returns, so a
		/// successful call can check and charge the Save credit as well as the SaveAndReturn one;
		/// the caller then receives an empty result.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {			
			Save(frmData);			

            return new EmptyResult();
        }

        /// <summary>
        /// Hook called inside the SaveAndReturn validation context after the Name node is added.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }
		
		/// <summary>
		/// Empty; Save and SaveAndReturn call it after the form update and before validation.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

		/// <summary>
		/// Builds the model from the current init action and perspective fields, not from the
		/// Create or Update arguments.
		/// </summary>
		protected override DocumentsTypeClassEditModel CreateModel()
        {
            return new DocumentsTypeClassEditModel(_currentInitAction, _currentPerspective);
        }
		

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create(string administrativeModeSelectedCompanyCode, string administrativeModeSelectedUserCode)
        {			
			// The arguments are kept in fields because ProcessCreateBoundArguments reads them
			// later, during model setup.
			_createAdministrativeModeSelectedCompanyCode = administrativeModeSelectedCompanyCode;
			_createAdministrativeModeSelectedUserCode = administrativeModeSelectedUserCode;
			
			// With model storage enabled, the model is rebuilt here in a fixed order: before hook,
			// construction, after hook, attributes, bound arguments, defaults, then the context
			// URL. Without storage this block is skipped, and only InitModel in CreateInternal
			// prepares the model.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();

				// Without an explicit perspective, Create opens in Create.
				Model = new DocumentsTypeClassEditModel(DocumentsTypeClassEditInitActionEnum.Create, (DocumentsTypeClassEditPerspectiveEnum)(_currentPerspective.HasValue ? (int) _currentPerspective.Value : (int) DocumentsTypeClassEditPerspectiveEnum.Create));

				AfterModelInstanciation();

				InitializeModelAttributes();

				ProcessCreateBoundArguments();

				SetModelDefaultValues();

				UpdateCurrentContextUrl();
			}
			
  
			ActionResult returnValue;

			returnValue = new EmptyResult();

			// This is the same credit and meta-action gate as in Save, keyed by the Create action.
			if(HasCreditsToPerformAction("DocumentsTypeClassEdit.Create"))
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					returnValue = CreateInternal();

					ExecuteAfterActionMetaAction("Create");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassEdit.Create", "DocumentsTypeClassEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");

					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
                {
					InitializeElements();
					
					returnValue = View(ViewName, Model);                    
                }
			}

			return returnValue;
		}
		
		/// <summary>
		/// InitModel runs first; if the request is then being redirected, an empty result is
		/// returned so that no view is rendered on top of the redirect.
		/// </summary>
		protected virtual ActionResult CreateInternal()
        {
			InitModel();

			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			// When AvoidInitializingElements is set, building the elements and view actions is
			// skipped, but the view is still returned.
			if(!AvoidInitializingElements)
			{ 
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, Model);
        }

		/// <summary>
		/// Copies the stored Create arguments onto the model's administrative-mode attributes; null
		/// arguments are written as they are.
		/// </summary>
		protected virtual void ProcessCreateBoundArguments()
        {
            Model.AdministrativeModeSelectedCompanyCode.Value = _createAdministrativeModeSelectedCompanyCode;
			Model.AdministrativeModeSelectedUserCode.Value = _createAdministrativeModeSelectedUserCode;
        }
		
		/// <summary>
		/// Builds a relative Create link whose first parameter is always Perspective, added with
		/// '?'. Each administrative code that has a value is then appended with '&amp;'. For
		/// example, with only a company code set, the result is
		/// SupportData/DocumentsTypeClassEdit/Create?Perspective= followed by the formatted
		/// perspective, then &amp;AdministrativeModeSelectedCompanyCode= followed by the text of
		/// the model's company-code attribute.
		/// </summary>
		protected virtual string GetCreateHyperLink()
        {
            StringBuilder query = new StringBuilder();

            query.Append("SupportData/DocumentsTypeClassEdit/Create");
			
			query.AppendFormat("?{0}={1}", "Perspective",Model.CurrentPerspective);
			
			bool previousArgument = false;
			
            if (Model.AdministrativeModeSelectedCompanyCode.HasValue)
            {
                query.Append(previousArgument ? '?' : '&');
                query.AppendFormat("AdministrativeModeSelectedCompanyCode={0}", (Model.AdministrativeModeSelectedCompanyCode));
				
				previousArgument = false;
            }
	
            if (Model.AdministrativeModeSelectedUserCode.HasValue)
            {
                query.Append(previousArgument ? '?' : '&');
                query.AppendFormat("AdministrativeModeSelectedUserCode={0}", (Model.AdministrativeModeSelectedUserCode));
				
				previousArgument = false;
            }
	
            return query.ToString();
        }
		
		/// <summary>
		/// Follows the same flow as Create but with the Update init action; with no current
		/// perspective the model opens in the View perspective, so Update(5, null, null) yields an
		/// Update model shown in View.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(System.Int64? id, string administrativeModeSelectedCompanyCode, string administrativeModeSelectedUserCode)
        {
			// The id and the codes are kept in fields for the later setup steps;
			// ProcessUpdateBoundArguments copies the two codes onto the model.
			_updateId = id;
			_updateAdministrativeModeSelectedCompanyCode = administrativeModeSelectedCompanyCode;
			_updateAdministrativeModeSelectedUserCode = administrativeModeSelectedUserCode;
			
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();

				Model = new DocumentsTypeClassEditModel(DocumentsTypeClassEditInitActionEnum.Update, (DocumentsTypeClassEditPerspectiveEnum)(_currentPerspective.HasValue ? (int) _currentPerspective.Value : (int) DocumentsTypeClassEditPerspectiveEnum.View));

				AfterModelInstanciation();

				InitializeModelAttributes();

				ProcessUpdateBoundArguments();

				SetModelDefaultValues();

				UpdateCurrentContextUrl();
			}
			
  
			ActionResult returnValue;

			returnValue = new EmptyResult();

			// This is the same credit and meta-action gate as in Create, keyed by the Update
			// action.
			if(HasCreditsToPerformAction("DocumentsTypeClassEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					returnValue = UpdateInternal();

					ExecuteAfterActionMetaAction("Update");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassEdit.Update", "DocumentsTypeClassEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");

					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
                {
					InitializeElements();
					
					returnValue = View(ViewName, Model);                    
                }
			}

			return returnValue;
		}
		
		/// <summary>
		/// Mirrors CreateInternal: InitModel runs, an empty result is returned if a redirect is
		/// under way, element and view-action setup runs unless it is suppressed, and then the view
		/// is returned.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
        {
			InitModel();

			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			if(!AvoidInitializingElements)
			{ 
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, Model);
        }

		/// <summary>
		/// Copies the stored Update arguments onto the model's administrative-mode attributes; null
		/// arguments are written as they are.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
        {
            Model.AdministrativeModeSelectedCompanyCode.Value = _updateAdministrativeModeSelectedCompanyCode;
			Model.AdministrativeModeSelectedUserCode.Value = _updateAdministrativeModeSelectedUserCode;
        }
		
		/// <summary>
		/// Has the same shape as GetCreateHyperLink but targets the Update action: Perspective
		/// comes first with '?', and each administrative code that has a value follows with
		/// '&amp;'.
		/// </summary>
		protected virtual string GetUpdateHyperLink()
        {
            StringBuilder query = new StringBuilder();

            query.Append("SupportData/DocumentsTypeClassEdit/Update");
			
			query.AppendFormat("?{0}={1}", "Perspective",Model.CurrentPerspective);
			
			bool previousArgument = false;
			
            if (Model.AdministrativeModeSelectedCompanyCode.HasValue)
            {
                query.Append(previousArgument ? '?' : '&');
                query.AppendFormat("AdministrativeModeSelectedCompanyCode={0}", (Model.AdministrativeModeSelectedCompanyCode));
				
				previousArgument = false;
            }
	
            if (Model.AdministrativeModeSelectedUserCode.HasValue)
            {
                query.Append(previousArgument ? '?' : '&');
                query.AppendFormat("AdministrativeModeSelectedUserCode={0}", (Model.AdministrativeModeSelectedUserCode));
				
				previousArgument = false;
            }
	
            return query.ToString();
        }
    }
}
