/*
 * Handles a set of form posts on the procedure edit screen, and each one follows the same steps.
 * It makes sure a model exists, copies the posted values into its value nodes and refreshes the
 * screen's reference data version. It then checks credits and runs before and after meta actions
 * around an overridable Internal method. When the action reports success a view credit is
 * recorded. When the credit check or the before step fails, a message is added; non-Ajax requests
 * get the edit view again and Ajax requests get an empty result. Each Internal method by default
 * only rebuilds the view elements and renders ViewName with Model, while SaveAmendment also stores
 * four posted JSON strings for its Internal method and GetSIIFIntegrationInformation first checks
 * a narrowed set of nodes, skipping the credit and hook steps when they fail.
 */
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using PlatformEngine = AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : PlatformEngine.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
        {
            /// <summary>
            /// Posted JSON strings, assigned only in SaveAmendment and before SaveAmendmentInternal
            /// runs, so an override of that method can read them without going back to the form.
            /// Convert.ToString on a string returns the same string, so a key that is absent from
            /// the posted form leaves its field null rather than empty.
            /// </summary>
            private string _saveAmendmentViewModelsDataJSONStringBusinessItemValues;
            private string _saveAmendmentViewModelsDataJSONPricelistLineValues;
            private string _saveAmendmentViewModelsDataJSONStringEvaluation;
            private string _saveAmendmentviewModelsDataJSONLotValues;
			
            /// <summary>
            /// Every public action in this class uses these steps. SaveAmendment adds the capture
            /// of four form fields, and GetSIIFIntegrationInformation adds a validation gate before
            /// the credit check.
            /// </summary>
            public ActionResult RelatedToAnotherDossierChanged(FormCollection frmData)
            {
                // A model is created only when storage is off and none is loaded. With storage
                // enabled a null Model is left as it is, and an existing Model is never
                // reinitialized here, so the posted values are applied on top of whatever state it
                // already holds.
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                // The posted values must reach the value nodes before the version refresh and the
                // meta actions; otherwise the Internal method and both hooks would work on the
                // state from before this post.
                UpdateValueNodes(frmData);

                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();
				
				// Starts as an empty result, so an Ajax request that fails the credit check or the
				// before step returns an empty response instead of a view.
				var result = (ActionResult)new EmptyResult();
                // The credit check uses the key without a screen prefix, but the credit recorded
                // on success prepends ScreenCode. With ScreenCode "X",
                // "ProcedureEdit.RelatedToAnotherDossierChanged" is checked and
                // "X.ProcedureEdit.RelatedToAnotherDossierChanged" is recorded.
                if (this.HasCreditsToPerformAction("ProcedureEdit.RelatedToAnotherDossierChanged"))
                {
					// A false return from the before hook skips the Internal method, the after
					// hook and the credit recording. The else that follows pairs with this if, not
					// with the credit check, despite its indentation.
					if (ExecuteBeforeActionMetaAction("RelatedToAnotherDossierChanged")) {
						// The Internal method's return value becomes the response unchanged;
						// nothing after it replaces result on this path.
						result = RelatedToAnotherDossierChangedInternal(frmData);

						// The after hook runs whether or not the action succeeded; success is
						// checked only after it returns.
						ExecuteAfterActionMetaAction("RelatedToAnotherDossierChanged");

						if (IsActionSuccesful())
						{
							// A view credit is recorded only when IsActionSuccesful is true, so an
							// action that passed the credit check but did not succeed records
							// nothing here.
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RelatedToAnotherDossierChanged", "ProcedureEdit", "BusinessLine");
						}
                } else
                {
					// Ajax callers get the added message and the empty result. Full posts rebuild
					// the elements before rendering; every view rendered in this class is preceded
					// by InitializeElements.
					AddExecuteBeforeActionFailedMessage("RelatedToAnotherDossierChanged");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
				}
                } else
                {
                    // Reached when the credit check fails. The before hook, Internal method and
                    // after hook do not run, and the same Ajax or non-Ajax split as above decides
                    // the response.
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
                }
				
				// The result is one of three things: the Internal method's result, the re-rendered
				// edit view, or the empty result for a failed Ajax request.
				return result;
            }
            
            /// <summary>
            /// The default does no work beyond re-rendering the edit view with the updated model. A
            /// subclass overrides it to react to the changed field.
            /// </summary>
            protected virtual ActionResult RelatedToAnotherDossierChangedInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
            
            /// <summary>
            /// Same steps as RelatedToAnotherDossierChanged, with
            /// "NationalOfficialPlatformOriginatedChanged" as the name passed to the credit check,
            /// both hooks and the recorded credit.
            /// </summary>
            public ActionResult NationalOfficialPlatformOriginatedChanged(FormCollection frmData)
            {
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                UpdateValueNodes(frmData);

                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();
				
				var result = (ActionResult)new EmptyResult();
                if (this.HasCreditsToPerformAction("ProcedureEdit.NationalOfficialPlatformOriginatedChanged"))
                {
					if (ExecuteBeforeActionMetaAction("NationalOfficialPlatformOriginatedChanged")) {
						result = NationalOfficialPlatformOriginatedChangedInternal(frmData);

						ExecuteAfterActionMetaAction("NationalOfficialPlatformOriginatedChanged");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.NationalOfficialPlatformOriginatedChanged", "ProcedureEdit", "BusinessLine");
						}
                } else {
					AddExecuteBeforeActionFailedMessage("NationalOfficialPlatformOriginatedChanged");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
                } else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
                }
				
				return result;
            }
            
            /// <summary>
            /// The default only re-renders; the override's result is returned only when credits and
            /// the before hook allow it.
            /// </summary>
            protected virtual ActionResult NationalOfficialPlatformOriginatedChangedInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
            
            /// <summary>
            /// Same steps as the other change handlers, with "OriginatedFromBuyerCatalogChanged" as
            /// the action name throughout.
            /// </summary>
            public ActionResult OriginatedFromBuyerCatalogChanged(FormCollection frmData)
            {
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                UpdateValueNodes(frmData);

                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();
				
				var result = (ActionResult)new EmptyResult();
                if (this.HasCreditsToPerformAction("ProcedureEdit.OriginatedFromBuyerCatalogChanged"))
                {
					if (ExecuteBeforeActionMetaAction("OriginatedFromBuyerCatalogChanged")) {
						result = OriginatedFromBuyerCatalogChangedInternal(frmData);

						ExecuteAfterActionMetaAction("OriginatedFromBuyerCatalogChanged");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OriginatedFromBuyerCatalogChanged", "ProcedureEdit", "BusinessLine");
						}
                } else {
					AddExecuteBeforeActionFailedMessage("OriginatedFromBuyerCatalogChanged");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
                } else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
                }
				
				return result;
            }
            
            /// <summary>
            /// The default re-renders the edit view with the model as updated from the post.
            /// </summary>
            protected virtual ActionResult OriginatedFromBuyerCatalogChangedInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
            
            /// <summary>
            /// Same steps as the other change handlers, with "HasDocumentsTypeClassChanged" as the
            /// action name throughout.
            /// </summary>
            public ActionResult HasDocumentsTypeClassChanged(FormCollection frmData)
            {
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                UpdateValueNodes(frmData);

                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();
				
				var result = (ActionResult)new EmptyResult();
                if (this.HasCreditsToPerformAction("ProcedureEdit.HasDocumentsTypeClassChanged"))
                {
					if (ExecuteBeforeActionMetaAction("HasDocumentsTypeClassChanged")) {
						result = HasDocumentsTypeClassChangedInternal(frmData);

						ExecuteAfterActionMetaAction("HasDocumentsTypeClassChanged");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.HasDocumentsTypeClassChanged", "ProcedureEdit", "BusinessLine");
						}
                } else {
					AddExecuteBeforeActionFailedMessage("HasDocumentsTypeClassChanged");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
                } else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
                }
				
				return result;
            }
            
            /// <summary>
            /// The default re-renders; an override is where the response to this field change
            /// belongs.
            /// </summary>
            protected virtual ActionResult HasDocumentsTypeClassChangedInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
            
            /// <summary>
            /// The only action here carrying ProcedureEditSaveAmendmentAuthorization. Apart from
            /// the form captures below, its steps match the other actions.
            /// </summary>
            [AlneDex.BLTemplate.Mvc.Tendering.Controllers.ProcedureEditSaveAmendmentAuthorization]
            public ActionResult SaveAmendment(FormCollection frmData)
            {
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                UpdateValueNodes(frmData);

				// The four strings are read after UpdateValueNodes and before the credit check, so
				// they are stored even when the credit or before step later fails and
				// SaveAmendmentInternal never runs. Two keys contain "JSONString" and two only
				// "JSON", and each must match the posted field name exactly.
				_saveAmendmentViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
				_saveAmendmentViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
				_saveAmendmentViewModelsDataJSONStringEvaluation = Convert.ToString(Request.Form["viewModelsDataJSONStringEvaluation"]);
				_saveAmendmentviewModelsDataJSONLotValues = Convert.ToString(Request.Form["viewModelsDataJSONLotValues"]);
                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();
				
				var result = (ActionResult)new EmptyResult();
                // Keyed "ProcedureEdit.SaveAmendment" for the check and ScreenCode +
                // ".ProcedureEdit.SaveAmendment" for the recorded credit.
                if (this.HasCreditsToPerformAction("ProcedureEdit.SaveAmendment"))
                {
					if (ExecuteBeforeActionMetaAction("SaveAmendment")) {
						result = SaveAmendmentInternal(frmData);

						ExecuteAfterActionMetaAction("SaveAmendment");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.SaveAmendment", "ProcedureEdit", "BusinessLine");
						}
                } else {
					AddExecuteBeforeActionFailedMessage("SaveAmendment");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
                } else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
                }
				
				return result;
            }
            
            /// <summary>
            /// This is the override point that can use the four captured JSON fields; the default
            /// ignores them and only re-renders.
            /// </summary>
            protected virtual ActionResult SaveAmendmentInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
            
            /// <summary>
            /// Same steps as the other actions, with "AddLanguage" as the action name throughout.
            /// </summary>
            public ActionResult AddLanguage(FormCollection frmData)
            {
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                UpdateValueNodes(frmData);

                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();
				
				var result = (ActionResult)new EmptyResult();
                if (this.HasCreditsToPerformAction("ProcedureEdit.AddLanguage"))
                {
					if (ExecuteBeforeActionMetaAction("AddLanguage")) {
						result = AddLanguageInternal(frmData);

						ExecuteAfterActionMetaAction("AddLanguage");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AddLanguage", "ProcedureEdit", "BusinessLine");
						}
                } else {
					AddExecuteBeforeActionFailedMessage("AddLanguage");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
                } else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
                }
				
				return result;
            }
            
            /// <summary>
            /// The default re-renders the edit view without changing the model.
            /// </summary>
            protected virtual ActionResult AddLanguageInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
            
            /// <summary>
            /// Same steps as the other change handlers, with "BudgetChoiceRangeChanged" as the
            /// action name throughout.
            /// </summary>
            public ActionResult BudgetChoiceRangeChanged(FormCollection frmData)
            {
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                UpdateValueNodes(frmData);

                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();
				
				var result = (ActionResult)new EmptyResult();
                if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetChoiceRangeChanged"))
                {
					if (ExecuteBeforeActionMetaAction("BudgetChoiceRangeChanged")) {
						result = BudgetChoiceRangeChangedInternal(frmData);

						ExecuteAfterActionMetaAction("BudgetChoiceRangeChanged");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BudgetChoiceRangeChanged", "ProcedureEdit", "BusinessLine");
						}
                } else {
					AddExecuteBeforeActionFailedMessage("BudgetChoiceRangeChanged");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
                } else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
                }
				
				return result;
            }
            
            /// <summary>
            /// The default re-renders; an override receives the same form data already applied to
            /// the value nodes.
            /// </summary>
            protected virtual ActionResult BudgetChoiceRangeChangedInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
            
            /// <summary>
            /// Same steps as the other change handlers, with "BudgetChoiceExactChanged" as the
            /// action name throughout.
            /// </summary>
            public ActionResult BudgetChoiceExactChanged(FormCollection frmData)
            {
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                UpdateValueNodes(frmData);

                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();
				
				var result = (ActionResult)new EmptyResult();
                if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetChoiceExactChanged"))
                {
					if (ExecuteBeforeActionMetaAction("BudgetChoiceExactChanged")) {
						result = BudgetChoiceExactChangedInternal(frmData);

						ExecuteAfterActionMetaAction("BudgetChoiceExactChanged");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BudgetChoiceExactChanged", "ProcedureEdit", "BusinessLine");
						}
                } else {
					AddExecuteBeforeActionFailedMessage("BudgetChoiceExactChanged");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
                } else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
                }
				
				return result;
            }
            
            /// <summary>
            /// The default re-renders the edit view with the model as updated from the post.
            /// </summary>
            protected virtual ActionResult BudgetChoiceExactChangedInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
			
            /// <summary>
            /// This action makes the credit and hook steps depend on validation. If Model.IsValid
            /// is false after the posted values are applied, or becomes false in the check below,
            /// no credit check or hook runs.
            /// </summary>
            public ActionResult GetSIIFIntegrationInformation(FormCollection frmData)
            {
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                UpdateValueNodes(frmData);
                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();

				// The narrowed check runs only when the model is already marked valid. A model
				// that is already invalid goes straight to the failure branch at the end.
				if (Model.IsValid) {
					// only validate the fields that are required for this action: nodes are added to the identification context and only those nodes are checked for being valid.
					using (var identificationContext = new NodeValidationContext())
                	{
						// Create a validation context and add nodes that are required to be valid for this action
						identificationContext.AddNode(Model.PCICode);

						// This is a hook for subclasses and takes no arguments; with its default
						// empty body, nothing beyond PCICode is added to the context here.
						AddValidationNodesForGetSIIFIntegrationInformation();
						// Check if action can be performed as identified with the provided nodes
						var modelIsValid = !Model.Validate();
						// The flag is the negation of Model.Validate(), so the node loop runs only
						// when Model.Validate() returns true. When it returns false, the block is
						// left and Model.IsValid is not assigned here.
						if (!modelIsValid) {
							foreach(var node in identificationContext.Nodes) {                
								var nodeIsValid = node.Validate();
								// A failing node counts only if it carries messages, so a node
								// whose Validate returns false with null ValidationMessages does
								// not change the flag. Once set, the flag stays true, and the
								// messages of later failing nodes are still added.
								if (!nodeIsValid && node.ValidationMessages != null) {
									modelIsValid = true;
									Model.AddValidationMessages(node.ValidationMessages);
								}
							}
							// The flag is inverted back into the model. For example,
							// Model.Validate() returns true and PCICode fails with one message:
							// the flag becomes true, IsValid becomes false, the message is on the
							// model, and the failure branch below returns.
							Model.IsValid = !modelIsValid;
						}
					}
				}

                // IsValid is read again because the block above may have just set it to false.
                if (Model.IsValid)
                {
					// Within the valid branch the steps are the same as in the other actions,
					// keyed "GetSIIFIntegrationInformation".
					var result = (ActionResult)new EmptyResult();
                    if (this.HasCreditsToPerformAction("ProcedureEdit.GetSIIFIntegrationInformation"))
                    {
						if (ExecuteBeforeActionMetaAction("GetSIIFIntegrationInformation")) {
							result = GetSIIFIntegrationInformationInternal(frmData);

							ExecuteAfterActionMetaAction("GetSIIFIntegrationInformation");

							if (IsActionSuccesful())
							{
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.GetSIIFIntegrationInformation", "ProcedureEdit", "BusinessLine");
							}
                    } else {
						AddExecuteBeforeActionFailedMessage("GetSIIFIntegrationInformation");

                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
							result = View(ViewName, Model);
						}
					}
                    } else
                    {
                        AddCreditsInsufficientMessage();

                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
							result = View(ViewName, Model);
                        }
                    }
					
					return result;
                } else
                {
                    // A validation failure returns before any credit check or meta action. Ajax
                    // gets an empty result, and a full post gets the edit view with Model and any
                    // messages added to it.
                    if (Request.IsAjaxRequest())
                    {
                        return new EmptyResult();
                    }
                    else
                    {
                        this.InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            
            /// <summary>
            /// The default re-renders; it runs only after the validation gate, the credit check and
            /// the before hook all pass.
            /// </summary>
            protected virtual ActionResult GetSIIFIntegrationInformationInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
			
			/// <summary>
			/// Empty by default. An override runs inside the validation context after PCICode is
			/// added and before Model.Validate() is called.
			/// </summary>
			protected virtual void AddValidationNodesForGetSIIFIntegrationInformation()
            {
            }
            
            /// <summary>
            /// Same steps as the change handlers, with "ValidateSIIFIntegrationInformation" as the
            /// action name. Unlike GetSIIFIntegrationInformation, there is no validation gate.
            /// </summary>
            public ActionResult ValidateSIIFIntegrationInformation(FormCollection frmData)
            {
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                UpdateValueNodes(frmData);

                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();
				
				var result = (ActionResult)new EmptyResult();
                if (this.HasCreditsToPerformAction("ProcedureEdit.ValidateSIIFIntegrationInformation"))
                {
					if (ExecuteBeforeActionMetaAction("ValidateSIIFIntegrationInformation")) {
						result = ValidateSIIFIntegrationInformationInternal(frmData);

						ExecuteAfterActionMetaAction("ValidateSIIFIntegrationInformation");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ValidateSIIFIntegrationInformation", "ProcedureEdit", "BusinessLine");
						}
                } else {
					AddExecuteBeforeActionFailedMessage("ValidateSIIFIntegrationInformation");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
                } else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
                }
				
				return result;
            }
            
            /// <summary>
            /// The default re-renders the edit view with the model as updated from the post.
            /// </summary>
            protected virtual ActionResult ValidateSIIFIntegrationInformationInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
			
            /// <summary>
            /// This action has no validation gate, unlike GetSIIFIntegrationInformation; it goes
            /// straight to the credit and hook steps with "GetSPGRIntegrationInformation" as the
            /// action name.
            /// </summary>
            public ActionResult GetSPGRIntegrationInformation(FormCollection frmData)
            {
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                UpdateValueNodes(frmData);
                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();
				
				var result = (ActionResult)new EmptyResult();
                if (this.HasCreditsToPerformAction("ProcedureEdit.GetSPGRIntegrationInformation"))
                {
					if (ExecuteBeforeActionMetaAction("GetSPGRIntegrationInformation")) {
						result = GetSPGRIntegrationInformationInternal(frmData);

						ExecuteAfterActionMetaAction("GetSPGRIntegrationInformation");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.GetSPGRIntegrationInformation", "ProcedureEdit", "BusinessLine");
						}
                } else {
					AddExecuteBeforeActionFailedMessage("GetSPGRIntegrationInformation");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
                } else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
                }
				
				return result;
            }
            
            /// <summary>
            /// The default re-renders; an override's result is returned as the response.
            /// </summary>
            protected virtual ActionResult GetSPGRIntegrationInformationInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
			
            /// <summary>
            /// Same steps as the other actions, with "ValidateSPGRIntegrationInformation" as the
            /// action name throughout.
            /// </summary>
            public ActionResult ValidateSPGRIntegrationInformation(FormCollection frmData)
            {
                if(!this.ModelStorageEnabled && Model == null) {
                    InitializeModel();
                }

                UpdateValueNodes(frmData);

                // Update screen-wide meta-model data version
                MainFormUpdateReferenceDataVersionNorm();
				
				var result = (ActionResult)new EmptyResult();
                if (this.HasCreditsToPerformAction("ProcedureEdit.ValidateSPGRIntegrationInformation"))
                {
					if (ExecuteBeforeActionMetaAction("ValidateSPGRIntegrationInformation")) {
						result = ValidateSPGRIntegrationInformationInternal(frmData);

						ExecuteAfterActionMetaAction("ValidateSPGRIntegrationInformation");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ValidateSPGRIntegrationInformation", "ProcedureEdit", "BusinessLine");
						}
                } else {
					AddExecuteBeforeActionFailedMessage("ValidateSPGRIntegrationInformation");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
                } else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
                }
				
				return result;
            }
            
            /// <summary>
            /// The default re-renders the edit view with the model as updated from the post.
            /// </summary>
            protected virtual ActionResult ValidateSPGRIntegrationInformationInternal(FormCollection frmData)
            {
                this.InitializeElements();
                return View(ViewName, Model);
            }
        }
}
