/*
 * Builds and tears down the view elements of the evaluation sheet edit page and runs its Save and
 * ChangeDocState actions. Each Initialize method creates its element only while the cached field
 * is null, registers it, and reuses it after that. CleanElements resets those fields so the next
 * build starts over. Save and ChangeDocState share one pipeline: bind the form, validate the model
 * and the extra nodes, check credits, run the before-action meta action, call the overridable
 * Internal method, run the after-action meta action, and credit the action only on success.
 * Perspective methods map the current perspective and a key to display texts.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Session;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Screen;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class EvaluationSheetEditControllerGenerated : ProcedureDocumentControllerBase<EvaluationSheetEditModel> {
		/// <summary>
		/// Builds the Cancel link in the toolbar placeholder once per controller instance, wires
		/// its click to a redirect, and registers it under "ToolBarPlaceHolderBack".
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderBackElement() {

			if (_tbToolBarPlaceHolderLnkBack == null) {
				EvaluationSheetEditControllerGenerated scope = this;
				MVCViewLink lnkBack = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetEdit.nullCancel");
                    lnkBack.Controller = this;
                        lnkBack.Id = "tbToolBarPlaceHolder_lnkBack";
                        lnkBack.CssClass = "LinkBack";
                lnkBack.ParentElement = _tbToolBarPlaceHolder;
                    lnkBack.Text = new StringValueWrapper("Cancel");
                    // OpenInNewWindow is held as a delegate and read when needed. Here it always
                    // yields false.
                    lnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                            return false;
                        });
                scope._tbToolBarPlaceHolderLnkBack = lnkBack;
                // When the text is a format wrapper, each of its values goes into the
                // data-sentencevalues attribute as a Name/Value pair with an empty name. A value
                // without content becomes an empty string.
                if (_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var format = _tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values) {
                        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : (string)string.Empty });
                    }
                    _tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                MVCViewElementTriggerCollection onClick69c4be89058b04c7df33fff93af95184 = _tbToolBarPlaceHolderLnkBack.OnClick;
                {
                    MVCViewElementRedirectToRefererTrigger trigger = new MVCViewElementRedirectToRefererTrigger();
                    trigger.Controller = this;
                            // The referer is a delegate, so PreviousContextUrl is read when the
                            // trigger runs, not when the link is built.
                            trigger.Referer = () => {
                                    return Model.PreviousContextUrl;
                                };
                    onClick69c4be89058b04c7df33fff93af95184.Add(trigger);
                }
            AddViewElementInstance("ToolBarPlaceHolderBack", _tbToolBarPlaceHolderLnkBack);
			}
        }
		/// <summary>
		/// Creates the approval area div once and exposes it in two ways: through
		/// ViewData["divApprovalArea"] and as the registered element "ApprovalArea".
		/// </summary>
		public virtual void InitializeApprovalAreaElement() {

			if (_divApprovalArea == null) {
				EvaluationSheetEditControllerGenerated scope = this;
				MVCViewDiv divApprovalArea = new MVCViewDiv();
                    divApprovalArea.Controller = this;
                        divApprovalArea.Id = "divApprovalArea";
                    scope._divApprovalArea = divApprovalArea;
                    ViewData["divApprovalArea"] = _divApprovalArea;
            AddViewElementInstance("ApprovalArea", _divApprovalArea);
			}
        }
        /// <summary>
        /// Base elements are built first, then the main form and the approval area.
        /// OnAfterInitializeElements runs last, so overrides see every element already built.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();

            this.InitializeMainFormElement();
            this.InitializeApprovalAreaElement();
            this.OnAfterInitializeElements();
        }
		/// <summary>
		/// Empty hook for subclasses, called with a rank tree element and its index.
		/// </summary>
		protected virtual void OnAfterRankTreeElementHasInitialized(MVCViewFlatTree element, int index) {}
		/// <summary>
		/// Returns the title text for the current perspective and sets the matching sentence code
		/// on the element when one is given. For example, UpdateEvaluationSheet with key "Title"
		/// yields "Update Evaluation Sheet". Any other key, or any perspective outside the three
		/// listed, yields null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective) {
				case EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet:
					switch (key) {
						case "Title":
							result = new StringValueWrapper(@"Create Evaluation Sheet");
							if (element != null) {
								element.SetSentenceCode(@"BusinessLine.Tendering.EvaluationSheetEdit.CreateEvaluationSheet_Title");
							}
							break;
					}
					break;
				case EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet:
					switch (key) {
						case "Title":
							result = new StringValueWrapper(@"Update Evaluation Sheet");
							if (element != null) {
								element.SetSentenceCode(@"BusinessLine.Tendering.EvaluationSheetEdit.UpdateEvaluationSheet_Title");
							}
							break;
					}
					break;
				case EvaluationSheetEditPerspectiveEnum.ViewEvaluationSheet:
					switch (key) {
						case "Title":
							result = new StringValueWrapper(@"View Evaluation Sheet");
							if (element != null) {
								element.SetSentenceCode(@"BusinessLine.Tendering.EvaluationSheetEdit.ViewEvaluationSheet_Title");
							}
							break;
					}
					break;
			}

			return result;
		}
		/// <summary>
		/// Gives an empty help text for "Title" in each of the three perspectives, and null for
		/// every other key or perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective) {
				case EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet:
					switch (key) {
						case "Title":
							result = new StringValueWrapper("");
							break;
					}
					break;
				case EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet:
					switch (key) {
						case "Title":
							result = new StringValueWrapper("");
							break;
					}
					break;
				case EvaluationSheetEditPerspectiveEnum.ViewEvaluationSheet:
					switch (key) {
						case "Title":
							result = new StringValueWrapper("");
							break;
					}
					break;
			}

			return result;
		}
		/// <summary>
		/// Follows the same rules as the help text: an empty tooltip for "Title", and null
		/// otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective) {
				case EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet:
					switch (key) {
						case "Title":
							result = new StringValueWrapper("");
							break;
					}
					break;
				case EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet:
					switch (key) {
						case "Title":
							result = new StringValueWrapper("");
							break;
					}
					break;
				case EvaluationSheetEditPerspectiveEnum.ViewEvaluationSheet:
					switch (key) {
						case "Title":
							result = new StringValueWrapper("");
							break;
					}
					break;
			}

			return result;
		}
        /// <summary>
        /// Clears every cached element field, so the null-guarded Initialize methods build fresh
        /// elements next time. A new element field must also be cleared here, or a stale instance
        /// will be reused.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            _btnCreateButton = null;
            _btnUpdateButton = null;
            _btnCreateAward = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1 = null;
            _fdsHeaderP2Gen = null;
            _fdsHeaderP2GenTblHeaderTable = null;
            _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier = null;
            _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1 = null;
            _lblRequestUniqueIdentifierGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2SpnUniqueIdentifier = null;
            _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier = null;
            _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell1 = null;
            _lblDossierUniqueIdentifierGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2SpnDossierUniqueIdentifier = null;
            _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell3 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1 = null;
            _fdsHeader1P2Gen = null;
            _fdsHeader1P2GenTblHeaderTable = null;
            _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier = null;
            _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell1 = null;
            _lblEvaluationUniqueIdentifierGen = null;
            _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2 = null;
            _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier = null;
            _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell3 = null;
            _fdsHeader1P2GenTblHeaderTableTrRowReference = null;
            _fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell1 = null;
            _lblEvaluationReferenceGen = null;
            _fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell2 = null;
            _txtReference = null;
            _fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell3 = null;
            _fdsHeader1P2GenTblHeaderTableTrRowName = null;
            _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell1 = null;
            _lblEvaluationNameGen = null;
            _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell2 = null;
            _txtCurrentSheetName = null;
            _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell3 = null;
            _fdsHeader1P2GenTblHeaderTableTrRowEvalState = null;
            _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell1 = null;
            _lblEvaluationStateGen = null;
            _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2 = null;
            _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState = null;
            _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell3 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems = null;
            _frmMainFormTblMainTableTrRow4 = null;
            _frmMainFormTblMainTableTrRow4TdCell1 = null;
            _tbToolBarPlaceHolder = null;
            _tbToolBarPlaceHolderBtnCreateButton = null;
            _tbToolBarPlaceHolderBtnUpdateButton = null;
            _tbToolBarPlaceHolderBtnCreateAward = null;
            _tbToolBarPlaceHolderBtnClosePopUp = null;
            _tbToolBarPlaceHolderLnkBack = null;
            _divApprovalArea = null;
        }
        /// <summary>
        /// Fills each flag only when it has no value, so a value already set, for example from the
        /// posted form, is kept.
        /// </summary>
        protected override void SetModelDefaultValues() {
                    if (!Model.TaskOwnersValidation.HasValue) {
                        Model.TaskOwnersValidation.Value = false;
                    }
                    if (!Model.IsCreateComparativeEvaluationAvailable.HasValue) {
                        Model.IsCreateComparativeEvaluationAvailable.Value = false;
                    }
				}
		/// <summary>
		/// Starts the model with a new empty sheet and with empty Lots and TabItemsAllTabIds
		/// collections whose child nodes are initialized, so later binding has containers to fill.
		/// </summary>
		protected override void InitializeModelAttributes() {
			Model.CurrentSheet.Value = new EvaluationSheetModel();
			Model.Lots.Value = new NodeBase<LotModelValueNode>();
            			Model.Lots.Value.InitializeChildNodes();
                    Model.TabItemsAllTabIds.Value = new NodeBase<StringValueNode>();
                    Model.TabItemsAllTabIds.Value.InitializeChildNodes();
		            }
		[EvaluationSheetEditSaveAuthorization]
		public System.Web.Mvc.ActionResult Save(System.Web.Mvc.FormCollection frmData) {
			// The model is created here only when model storage is disabled and no model exists
			// yet. When storage is enabled, this step is skipped.
			if (!this.ModelStorageEnabled &&  this.Model == null) {
				this.InitializeModel();
			}

			// Form values are bound into the value nodes before any validation, so validation sees
			// the posted data.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			
            // An already invalid model skips validation entirely: Ajax calls get an empty result,
            // and other calls get the re-rendered view.
            if (Model.IsValid) {
				using (var nodeValidationContext = new NodeValidationContext()) {
        			// The sheet's Reference node is always validated for Save.
        			// AddValidationNodesForSave lets subclasses add more nodes to the same
        			// context.
        			nodeValidationContext.AddNode(((EvaluationSheetModelGenerated)Model.CurrentSheet.Value).Reference);
        			AddValidationNodesForSave();
				
                    // Node checks run only when Model.Validate passes. A node that fails without
                    // messages does not make the model invalid. For example, Validate returning
                    // false with null ValidationMessages leaves isInvalid false.
                    bool isInvalid = !Model.Validate();
                    if (!isInvalid) {
                        bool validationResult;

                        foreach (var node in nodeValidationContext.Nodes) {
                            validationResult = node.Validate();

                            if (!validationResult && node.ValidationMessages != null) {
                                isInvalid = true;

                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        // IsValid is rewritten only on this path, after the model and all nodes
                        // were checked.
                        Model.IsValid = !isInvalid;
                    }
                }
            } else {
                if (this.Request.IsAjaxRequest()) {
                    return new EmptyResult();
                }

                this.InitializeElements();

                return View(this.ViewName, Model);
            }
            

			if (Model.IsValid) {
				ActionResult result = new EmptyResult();

                // The order is: credit check, before-action meta action, SaveInternal,
                // after-action meta action, then crediting. The after-action runs whatever
                // SaveInternal produced, while crediting happens only if the action succeeded.
                if (this.HasCreditsToPerformAction("EvaluationSheetEdit.Save")) {
                    if (ExecuteBeforeActionMetaAction("Save")) {

                        result = this.SaveInternal(frmData);

						ExecuteAfterActionMetaAction("Save");

                        if (IsActionSuccesful()) {
                            // The credited key is the screen code prefixed to the action key. For
                            // example, ScreenCode "S" gives "S.EvaluationSheetEdit.Save".
                            CreditManagementHelper.CreditViewAction(
                                this,
                                this.ScreenCode + ".EvaluationSheetEdit.Save",
                                "EvaluationSheetEdit",
                                "BusinessLine"
                            );
                        }
					} else {
						// A failed before-action or a lack of credits adds a message. Non-Ajax
						// calls re-render, and Ajax calls keep the EmptyResult set above.
						AddExecuteBeforeActionFailedMessage("Save");

						if (!Request.IsAjaxRequest()) {
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				} else {
					AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
				}

				return result;
			} else {
				if (this.Request.IsAjaxRequest()) {
					return new EmptyResult();
				}

				this.InitializeElements();

				return View(this.ViewName, Model);
			}
		}
		/// <summary>
		/// By default this only re-renders. EvaluationSheetEditController overrides it to store the
		/// template and save the sheet.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData) {
				this.InitializeElements();
				return View(ViewName, Model);
		}
		/// <summary>
		/// Empty hook where subclasses add validation nodes for Save.
		/// </summary>
		protected virtual void AddValidationNodesForSave() {}
		/// <summary>
		/// Runs the same pipeline as Save with its own credit key, validation hook and Internal
		/// method.
		/// </summary>
		public System.Web.Mvc.ActionResult ChangeDocState(System.Web.Mvc.FormCollection frmData) {
			if (!this.ModelStorageEnabled && this.Model == null) {
				 this.InitializeModel();
			}

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			
            if (Model.IsValid) {
				using (var nodeValidationContext = new NodeValidationContext()) {
        			// As in Save, the sheet's Reference node is always validated, and
        			// AddValidationNodesForChangeDocState can add more.
        			nodeValidationContext.AddNode(((EvaluationSheetModelGenerated)Model.CurrentSheet.Value).Reference);
        			AddValidationNodesForChangeDocState();
				
                    bool isInvalid = !Model.Validate();
                    if (!isInvalid) {
                        bool validationResult;

                        foreach (var node in nodeValidationContext.Nodes) {
                            validationResult = node.Validate();

                            if (!validationResult && node.ValidationMessages != null) {
                                isInvalid = true;

                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        Model.IsValid = !isInvalid;
                    }
                }
            } else {
                if (this.Request.IsAjaxRequest()) {
                    return new EmptyResult();
                }

                this.InitializeElements();

                return View(this.ViewName, Model);
            }
            

			if (Model.IsValid) {
				ActionResult result = new EmptyResult();

                // The credit key is "EvaluationSheetEdit.ChangeDocState", and the credited key
                // after success gets the ScreenCode prefix.
                if (this.HasCreditsToPerformAction("EvaluationSheetEdit.ChangeDocState")) {
                    if (ExecuteBeforeActionMetaAction("ChangeDocState")) {

                        result = this.ChangeDocStateInternal(frmData);

						ExecuteAfterActionMetaAction("ChangeDocState");

                        if (IsActionSuccesful()) {
                            CreditManagementHelper.CreditViewAction(
                                this,
                                this.ScreenCode + ".EvaluationSheetEdit.ChangeDocState",
                                "EvaluationSheetEdit",
                                "BusinessLine"
                            );
                        }
					} else {
						AddExecuteBeforeActionFailedMessage("ChangeDocState");

						if (!Request.IsAjaxRequest()) {
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				} else {
					AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
				}

				return result;
			} else {
				if (this.Request.IsAjaxRequest()) {
					return new EmptyResult();
				}

				this.InitializeElements();

				return View(this.ViewName, Model);
			}
		}
		/// <summary>
		/// By default this only re-renders. EvaluationSheetEditController overrides it to send the
		/// sheet and redirect on success.
		/// </summary>
		protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData) {
				this.InitializeElements();
				return View(ViewName, Model);
		}
		/// <summary>
		/// Empty hook where subclasses add validation nodes for ChangeDocState.
		/// </summary>
		protected virtual void AddValidationNodesForChangeDocState() {}
	}
}
