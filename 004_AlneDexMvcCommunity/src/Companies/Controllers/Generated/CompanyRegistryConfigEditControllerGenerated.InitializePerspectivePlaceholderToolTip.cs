namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using System;
	using System.Security.Principal;
	using System.Web;
	using System.Web.Mvc;

	using Helpers;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.Context;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Html;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Validators;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;

    using AlneDex.Mvc.Community.Companies.Helpers;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Company;
    using AlneDex.Services.Community.Contracts.Action;
    
    #region CompanyRegistryConfigEdit Controller

	/// <summary>
	/// 	<para>Edit Company Registry Config</para>
	/// </summary>
	///
	public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<CompanyRegistryConfigEditModel>
	{
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Returns null for any key other than "Title" and for any perspective not listed.
            // Callers must handle null.
            IValueWrapper<string> value = null;
            switch(Model.CurrentPerspective)
            {
                case CompanyRegistryConfigEditPerspectiveEnum.Create:
                    // Every perspective currently gives "Title" an empty tooltip. Changing one
                    // case affects only that perspective.
                    if(key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    
                    break;
                case CompanyRegistryConfigEditPerspectiveEnum.Update:
                    if(key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    
                    break;
                case CompanyRegistryConfigEditPerspectiveEnum.View:
                    if(key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    
                    break;
                
                default:
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Drops every cached element reference, so the next InitializeElements builds the element
        /// tree again instead of reusing one from an earlier pass.
        /// </summary>
        protected virtual void CleanElements()
        {
            //just to be sure
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRowTop = null;
            _frmMainFormTblMainTableTrRowTopTdCell1 = null;
            _tbToolBar = null;
            _btnSaveButton = null;
            _btnEditButton = null;
            _btnSaveAsNewButton = null;
            _tbToolBarBtnClosePopUp = null;
            _tbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrFormRow = null;
            _frmMainFormTblMainTableTrFormRowTdCell1 = null;
            _fdsFormFieldSetP2Gen = null;
            _fdsFormFieldSetP2GenTblFormTable = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow1 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1 = null;
            _lblPortalLabel = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2 = null;
            _selPortal = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow1TdCell3 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow2 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1Brkbr = null;
            _lblMarketplacesText = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow3 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1Brkbr = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow4 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1Brkbr = null;
            _lblActionsText = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow5 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1Brkbr = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow6 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1Brkbr = null;
            _lblDocsText = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow7 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1 = null;
            _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1DivButtons = null;
            _btnAddDoc = null;
            _frmMainFormTblMainTableTrScreenRow = null;
            _frmMainFormTblMainTableTrScreenRowTdCell1 = null;
            _fdsRegionsFieldSet = null;
            _fdsRegionsFieldSetTblRegionsTable = null;
            _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRow = null;
            _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdMutliLanguageCell = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2 = null;
            _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2DivButtons = null;
            _btnAddRegionButton = null;
            _fdsRegionsFieldSetTblRegionsTableTrSeparatorRow = null;
            _fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCell = null;
            _fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCellBrkBreakline = null;
            _fdsRegionsFieldSetTblRegionsTableTrRow2 = null;
            _tdScreenPreviewCell = null;
            _frmMainFormTblMainTableTrRowBottom = null;
            _frmMainFormTblMainTableTrRowBottomTdCell1 = null;
            _tbToolBarPlaceholder = null;
            _tbToolBarPlaceholderBtnSaveButton = null;
            _tbToolBarPlaceholderBtnEditButton = null;
            _tbToolBarPlaceholderBtnSaveAsNewButton = null;
            _tbToolBarPlaceholderBtnClosePopUp = null;
            _tbToolBarPlaceholderLnkBack = null;
        }

        //this method sets default values if none is set in the url
		protected override void SetModelDefaultValues()
		{
    

        }

        //this method initializes the attributes (nodes) of the model
		protected override void InitializeModelAttributes()
		{
			// Replaces the config, selection and option-in-edition nodes with fresh empty
			// instances. Any values they held before are lost.
			Model.Config.Value = new CompanyRegistryConfigModel();
			Model.SelectedLines.Value = new NodeBase<Int64ValueNode>();
			// Child nodes must be initialized before selected line ids can be added.
			Model.SelectedLines.Value.InitializeChildNodes();
			Model.CompanyRegistryFieldOptionInEdition.Value = new CompanyRegistryFieldOptionModel();
			// The selected language always starts as the current UI culture, whatever was selected
			// before.
			Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
			// The language list is only filled when it is empty, so an existing list is kept.
			// Allowed codes are added in the order CommonCultureHelper gives them.
			if( ! Model.MultiLanguages.HasValue )
			{
				Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
				foreach(string languageCode in CommonCultureHelper.AllowedLanguageCodes)
				{
					Model.MultiLanguages.Value.AddChildNode(new StringValueNode(languageCode));
				}
			}
		}


#region DeclarativeActions

        //
        // Save
        //
        /// <summary>
        /// Save Config
        /// </summary>
        public ActionResult Save( FormCollection frmData )
        {
			// Without model storage, no model survives between requests, so one is built here
			// before the posted form values are copied onto it. With storage enabled, the stored
			// model is used as it is.
			if( ! ModelStorageEnabled && Model == null )
			{
				InitializeModel(false, null, null, null);
			}
			UpdateValueNodes(frmData);
			// Runs after UpdateValueNodes, so it sees the values just posted.
			MainFormUpdateReferenceDataVersionNorm();
		    // Validation only runs when the model is still valid after binding. Otherwise the
		    // request goes straight to the invalid branch below.
		    if ( Model.IsValid )
			{
				using (NodeValidationContext validationContext = new NodeValidationContext())
				{
			    // The portal id is always validated on Save, on top of any nodes an override adds
			    // in AddValidationNodesForSave.
			    validationContext.AddNode( Model.Config.Value.PortalId );
				//add here extra nodes used for validation
				AddValidationNodesForSave();
				    // The flag holds the inverse of what its name says: true here means
				    // Model.Validate() returned false. The node loop below only runs when
				    // Model.Validate() returned true.
				    bool isValid = ! Model.Validate();
				    if( ! isValid )
				    {
				        foreach (INode node in validationContext.Nodes)
				        {
				            bool validateResult = node.Validate();
				            if (!validateResult && node.ValidationMessages != null)
				            {
				                // A node that fails with messages sets the inverse flag.
				                // Model.IsValid then ends up false, and the messages are added to
				                // the model.
				                isValid = true;
				                Model.AddValidationMessages(node.ValidationMessages);
				            }
				        }
				        // Model.IsValid is only reassigned on this path. When Model.Validate()
				        // returns false, IsValid keeps its earlier value.
				        Model.IsValid = !isValid;
				    }
				}
			}
            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                // The credit check comes after validation, so invalid input never reaches the
                // credit check or the action.
                if (HasCreditsToPerformAction("CompanyRegistryConfigEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save")) // add here own extra code before the action call ;)
                    {
                        #region LOGIC
       					//add here UI precondition validations - do not add validations based on model or values
       					//which require access to the database (repository)
       					//model state validations are also included
						result = SaveInternal(frmData);
                        #endregion
                        ExecuteAfterActionMetaAction("Save");  // add here own extra code after the action call :)
    
                        // Credits are only charged when the action reports success. A failed
                        // precondition, a failed action, or too few credits never charge.
                        if (IsActionSuccesful())
                        {
                            // The credit key is the screen code followed by the action key, e.g.
                            // screen code "X" gives "X.CompanyRegistryConfigEdit.Save".
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.Save", "CompanyRegistryConfigEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
						//add here own extra code to model for a failed action precondition
						//add error messages, reload specific nodes
						if (!Request.IsAjaxRequest())
						{
						    // Elements must be built before View is returned, or the view has
						    // nothing to render.
						    InitializeElements();
							result = View(ViewName, Model);
						}
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
			    return result;
			}
			else
			{
				// An invalid AJAX request gets an empty response. A normal request gets the form
				// again with its validation messages.
				if( Request.IsAjaxRequest() )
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
 		/// Override point for the real save. By default it only redraws the form and saves nothing.
 		/// </summary>
 		protected virtual ActionResult SaveInternal(FormCollection frmData)
 		{
			//add error messages, reload specific nodes
			InitializeElements();
			return View(ViewName, Model);
 		}

        /// <summary>
        /// Override to add nodes to the Save validation context. Each added node is checked and its
        /// messages are added to the model.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        //
        // MarketsChanged
        //
        /// <summary>
        /// Editable scenario
        /// </summary>
        public ActionResult MarketsChanged( FormCollection frmData )
        {
			if( ! ModelStorageEnabled && Model == null )
			{
				InitializeModel(false, null, null, null);
			}
			// The change actions apply the posted values and go straight to the credit check. They
			// run no model validation first, so partly filled forms can still trigger them.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyRegistryConfigEdit.MarketsChanged"))
            {
                if (ExecuteBeforeActionMetaAction("MarketsChanged")) // add here own extra code before the action call ;)
                {
                    #region LOGIC
   					//add here UI precondition validations - do not add validations based on model or values
   					//which require access to the database (repository)
   					//model state validations are also included
					result = MarketsChangedInternal(frmData);
                    #endregion
                    ExecuteAfterActionMetaAction("MarketsChanged");  // add here own extra code after the action call :)
    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.MarketsChanged", "CompanyRegistryConfigEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MarketsChanged");
					//add here own extra code to model for a failed action precondition
					//add error messages, reload specific nodes
					if (!Request.IsAjaxRequest())
					{
					    InitializeElements();
						result = View(ViewName, Model);
					}
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
		    return result;
        }
 		/// <summary>
 		/// Override to react to a market change. By default it redraws the form with the posted
 		/// values.
 		/// </summary>
 		protected virtual ActionResult MarketsChangedInternal(FormCollection frmData)
 		{
			//add error messages, reload specific nodes
			InitializeElements();
			return View(ViewName, Model);
 		}

        //
        // ActionsChanged
        //
        /// <summary>
        /// Editable scenario
        /// </summary>
        public ActionResult ActionsChanged( FormCollection frmData )
        {
			if( ! ModelStorageEnabled && Model == null )
			{
				InitializeModel(false, null, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyRegistryConfigEdit.ActionsChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ActionsChanged")) // add here own extra code before the action call ;)
                {
                    #region LOGIC
   					//add here UI precondition validations - do not add validations based on model or values
   					//which require access to the database (repository)
   					//model state validations are also included
					result = ActionsChangedInternal(frmData);
                    #endregion
                    ExecuteAfterActionMetaAction("ActionsChanged");  // add here own extra code after the action call :)
    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.ActionsChanged", "CompanyRegistryConfigEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActionsChanged");
					//add here own extra code to model for a failed action precondition
					//add error messages, reload specific nodes
					if (!Request.IsAjaxRequest())
					{
					    InitializeElements();
						result = View(ViewName, Model);
					}
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
		    return result;
        }
 		/// <summary>
 		/// Override to react to an action change. By default it redraws the form with the posted
 		/// values.
 		/// </summary>
 		protected virtual ActionResult ActionsChangedInternal(FormCollection frmData)
 		{
			//add error messages, reload specific nodes
			InitializeElements();
			return View(ViewName, Model);
 		}

        //
        // AddFieldGroup
        //
        /// <summary>
        /// Editable scenario
        /// </summary>
        public ActionResult AddFieldGroup( FormCollection frmData )
        {
			if( ! ModelStorageEnabled && Model == null )
			{
				InitializeModel(false, null, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyRegistryConfigEdit.AddFieldGroup"))
            {
                if (ExecuteBeforeActionMetaAction("AddFieldGroup")) // add here own extra code before the action call ;)
                {
                    #region LOGIC
   					//add here UI precondition validations - do not add validations based on model or values
   					//which require access to the database (repository)
   					//model state validations are also included
					result = AddFieldGroupInternal(frmData);
                    #endregion
                    ExecuteAfterActionMetaAction("AddFieldGroup");  // add here own extra code after the action call :)
    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.AddFieldGroup", "CompanyRegistryConfigEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddFieldGroup");
					//add here own extra code to model for a failed action precondition
					//add error messages, reload specific nodes
					if (!Request.IsAjaxRequest())
					{
					    InitializeElements();
						result = View(ViewName, Model);
					}
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
		    return result;
        }
 		/// <summary>
 		/// Override to add a field group. By default it redraws the form only.
 		/// </summary>
 		protected virtual ActionResult AddFieldGroupInternal(FormCollection frmData)
 		{
			//add error messages, reload specific nodes
			InitializeElements();
			return View(ViewName, Model);
 		}

        //
        // SaveAsNew
        //
        /// <summary>
        /// Save Config As New
        /// </summary>
        public ActionResult SaveAsNew( FormCollection frmData )
        {
			if( ! ModelStorageEnabled && Model == null )
			{
				InitializeModel(false, null, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
		    if ( Model.IsValid )
			{
				using (NodeValidationContext validationContext = new NodeValidationContext())
				{
			    // SaveAsNew validates the portal id the same way as Save, plus any nodes from
			    // AddValidationNodesForSaveAsNew.
			    validationContext.AddNode( Model.Config.Value.PortalId );
				//add here extra nodes used for validation
				AddValidationNodesForSaveAsNew();
				    // Same inverted-flag pattern as in Save: the flag is true when
				    // Model.Validate() returned false.
				    bool isValid = ! Model.Validate();
				    if( ! isValid )
				    {
				        foreach (INode node in validationContext.Nodes)
				        {
				            bool validateResult = node.Validate();
				            if (!validateResult && node.ValidationMessages != null)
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
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("CompanyRegistryConfigEdit.SaveAsNew"))
                {
                    if (ExecuteBeforeActionMetaAction("SaveAsNew")) // add here own extra code before the action call ;)
                    {
                        #region LOGIC
       					//add here UI precondition validations - do not add validations based on model or values
       					//which require access to the database (repository)
       					//model state validations are also included
						result = SaveAsNewInternal(frmData);
                        #endregion
                        ExecuteAfterActionMetaAction("SaveAsNew");  // add here own extra code after the action call :)
    
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.SaveAsNew", "CompanyRegistryConfigEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SaveAsNew");
						//add here own extra code to model for a failed action precondition
						//add error messages, reload specific nodes
						if (!Request.IsAjaxRequest())
						{
						    InitializeElements();
							result = View(ViewName, Model);
						}
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
			    return result;
			}
			else
			{
				if( Request.IsAjaxRequest() )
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
 		/// Override point for saving a copy. By default it only redraws the form.
 		/// </summary>
 		protected virtual ActionResult SaveAsNewInternal(FormCollection frmData)
 		{
			//add error messages, reload specific nodes
			InitializeElements();
			return View(ViewName, Model);
 		}

        protected virtual void AddValidationNodesForSaveAsNew()
        {
        }

        //
        // RemoveSelectedField
        //
        /// <summary>
        /// Remove Selected Field
        /// </summary>
        public ActionResult RemoveSelectedField( FormCollection frmData )
        {
			if( ! ModelStorageEnabled && Model == null )
			{
				InitializeModel(false, null, null, null);
			}
			UpdateValueNodes(frmData);
			//add here to model attributes updated by a child action invocation
            _removeSelectedFieldFieldId = Convert.ToInt64(Request.Form["fieldId"]);
            // The field and region ids are kept in fields for RemoveSelectedFieldInternal. They
            // are read before the action runs, so an override can rely on them.
            _removeSelectedFieldRegionId = Convert.ToInt64(Request.Form["regionId"]);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyRegistryConfigEdit.RemoveSelectedField"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveSelectedField")) // add here own extra code before the action call ;)
                {
                    #region LOGIC
   					//add here UI precondition validations - do not add validations based on model or values
   					//which require access to the database (repository)
   					//model state validations are also included
					result = RemoveSelectedFieldInternal(frmData);
                    #endregion
                    ExecuteAfterActionMetaAction("RemoveSelectedField");  // add here own extra code after the action call :)
    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.RemoveSelectedField", "CompanyRegistryConfigEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedField");
					//add here own extra code to model for a failed action precondition
					//add error messages, reload specific nodes
					if (!Request.IsAjaxRequest())
					{
					    InitializeElements();
						result = View(ViewName, Model);
					}
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
		    return result;
        }
 		/// <summary>
 		/// Override to remove the field given by the stored field and region ids. By default
 		/// nothing is removed.
 		/// </summary>
 		protected virtual ActionResult RemoveSelectedFieldInternal(FormCollection frmData)
 		{
			//add error messages, reload specific nodes
			InitializeElements();
			return View(ViewName, Model);
 		}



#endregion


    }

    #endregion
}
