/*
 * Decides whether a negotiation reply counts as fully signed, supplies the base controller with
 * model values and view parts, rebuilds and re-renders the page, and adjusts the toolbar's
 * document-state button. ValidateIfHasSignedAll first checks the questionnaire lock and the reply
 * state, then walks envelopes, their items and those items' documents, and stops at the first
 * unsigned document it must check. RefresPageElements runs in a fixed order: it reloads the
 * questionnaire rows, rebuilds the elements, updates action visibility and then renders.
 * OnPageToolBarInitialize lets the base build the toolbar before it changes any button on it.
 */
using Fenlalio.CommonLibrary.MvcBase.Commands;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.ReferenceData;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using System.Web.UI;
using AlneDex.Services.Marketplace.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : NegotiationReplyEditControllerGenerated
    {
        #region Class ValidateIfHasSigned

        /// <summary>
        /// Validates if has signed all.
        /// </summary>
        /// <returns>Value indicating whether has signed.</returns>
        private bool ValidateIfHasSignedAll()
        {
            // A missing or false QuestionnaireLocked flag makes the reply count as unsigned. The
            // empty branch only lets the check carry on.
            if (Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue &&
                Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value == true)
            {
            }
            else
            {
                return false;
            }
            // The reply itself must be in the SignedByProvider state. A missing state is treated
            // the same as any other state and returns false.
            if (Model.CurrentNegotiationReply.Value.BaseState.HasValue && Model.CurrentNegotiationReply.Value.BaseState.Value == ReplyStateDataContract.SignedByProvider)
            {
            }
            else
            {
                return false;
            }

            // With no envelopes the loop is skipped, so a locked, provider-signed reply returns
            // true.
            if (Model.CurrentNegotiationReply.Value.ReplyEnvelopes.HasValue)
            {
                foreach (var replyEnv in Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
                {
                    // The envelope's own signature flag decides whether its documents are checked
                    // at all. Documents inside an unsigned envelope never cause a false result.
                    bool bSigned = replyEnv.Value.IsSigned.HasValue && replyEnv.Value.IsSigned.Value == true;
                    if (replyEnv.Value.Items.HasValue)
                    {
                        foreach (var replyEnvitem in replyEnv.Value.Items.Value)
                        {
                            if (replyEnvitem.Value.Documents.HasValue)
                            {
                                foreach (var replyDoc in replyEnvitem.Value.Documents.Value)
                                {
                                    // Documents hidden on screen are ignored, even when they are
                                    // unsigned.
                                    if (replyDoc.Value.HideOnScreen.HasValue && replyDoc.Value.HideOnScreen.Value == true)
                                    {
                                        continue;
                                    }
                                    // Only documents that carry an OriginalDocumentId take part in
                                    // the check.
                                    if (replyDoc.Value.OriginalDocumentId.HasValue)
                                    {
                                        // For example, a signed envelope holds a visible item
                                        // whose document has an original id, and that original's
                                        // IsSigned is null: the check returns false. The same
                                        // document inside an item hidden on prepare-to-submit is
                                        // skipped.
                                        if (bSigned && !replyEnvitem.Value.IsHiddenOnPrepareToSubmit())
                                        {
                                            // The original document's signature flag must be
                                            // present and true. Null counts as unsigned.
                                            if (replyDoc.Value.OriginalDocumentAux.Value.IsSigned.HasValue && replyDoc.Value.OriginalDocumentAux.Value.IsSigned.Value == true)
                                            {
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached when every checked document is signed, including when nothing needed
            // checking.
            return true;
        }
        #endregion

        /// <summary>
        /// Gets name of the initialize action.
        /// </summary>
        /// <returns>The init action name.</returns>
        public override string GetInitActionName()
        {
            // The action name comes from the model's InitAction value through ToString.
            return Model.InitAction.ToString();
        }

        /// <summary>
        /// Gets task approval elements.
        /// </summary>
        /// <value>The task approval elements.</value>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get
            {
                // The base controller places approval content into this container element.
                return _divApprovalArea;
            }
        }

        /// <summary>
        /// Gets or sets the task approval model key.
        /// </summary>
        /// <value>The task approval model key.</value>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get
            {
                return Model.TaskApprovalModelKey;
            }
            set
            {
                // Only the string value is copied into the existing model node. The node object is
                // kept and is not replaced by the one passed in.
                Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        /// <summary>
        /// Gets print page elements.
        /// </summary>
        /// <value>The print elements.</value>
        public override Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement> PrintElements
        {
            get
            {
                // Each read builds a new flat list. It holds every step's child elements, step by
                // step, in the step manager's order.
                CustomList<MVCViewElement> allElements = new CustomList<MVCViewElement>();
                foreach (var step in _stpmStepManager.Steps)
                {
                    foreach (MVCViewElement e in step.ChildElements)
                    {
                        allElements.Add(e);
                    }
                }
                return allElements;
            }
        }

        /// <summary>
        /// Gets the current document.
        /// </summary>
        /// <value>The current document.</value>
        public override IProcedureDocumentModel CurrentDocument
        {
            // The negotiation reply held in the model is the procedure document the base
            // controller works with.
            get { return Model.CurrentNegotiationReply.Value; }
        }

        /// <summary>
        /// Gets or sets the current step.
        /// </summary>
        /// <value>The current step.</value>
        public override StepMetaDataModel CurrentStep
        {
            get
            {
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }

        /// <summary>
        /// Refreshes the page elements.
        /// </summary>
        public override void RefresPageElements()
        {
            // The questionnaire's flat row models are refreshed first, so that InitializeElements
            // works from the updated rows.
            DataSheetManagerController dataSheetManagerController = GetQuestionnaireController();
            dataSheetManagerController.RefreshDataSheetFlatTreeRowModels();

            InitializeElements();

            // Action visibility is recalculated after the elements are rebuilt, so it reflects the
            // new state.
            base.ShowHideActions();

            // The writer is disposed once all four parts are rendered. Parts are written in this
            // order: step manager, toolbar, toolbar placeholder, step place.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);

                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                _tbToolBarPlaceHolder.Render(writer);
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.Render(writer);
            }
        }

        /// <summary>
        /// Determines whether page tool bar initialized.
        /// </summary>
        /// <param name="toolbar">The toolbar.</param>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            // Base initialization runs first so that the toolbar's buttons exist before they are
            // adjusted below.
            base.OnPageToolBarInitialize(toolbar);

            // Buttons are only changed when the current step has option nodes and the toolbar has
            // right-side elements. Otherwise the toolbar stays as the base built it.
            if (CurrentStep != null && CurrentStep.Options.HasValue && CurrentStep.Options.Value.ChildNodesCount > 0 && toolbar.RightElements.Count > 0)
            {
                foreach (var element in toolbar.RightElements)
                {
                    if (element is MVCViewButton)
                    {
                        MVCViewButton button = (MVCViewButton)element;

                        // Picks the first click trigger that posts back to the ChangeDocState
                        // action. Buttons without such a trigger are left untouched.
                        MVCViewElementTrigger trigger = button.OnClick.Find(o => o is MVCViewElementPostBackTrigger && ((MVCViewElementPostBackTrigger)o).ActionName == "ChangeDocState");

                        if (trigger != null)
                        {
                            // The class is appended to the existing CSS classes, keeping them and
                            // marking the button as the main one.
                            element.CssClass += " btn-main";

                            ((MVCViewElementPostBackTrigger)trigger).Arguments = new MVCViewArgumentCollection(new[]
                             {
                              new MVCViewArgument()
                              {
                                        // Any existing arguments on the trigger are replaced. The
                                        // postback will send two arguments holding the JSON data
                                        // of the BusinessItemValues and PriceListLineValues view
                                        // models.
                                        Name = "viewModelsDataJSONStringBusinessItemValues",
                                        Value = new MVCViewGetViewModelsJSONArgumentValue()
                                          {
                                              ViewModelName = new StringValueWrapper("BusinessItemValues")
                                          }
                              },
                              new MVCViewArgument()
                              {
                                        Name = "viewModelsDataJSONPriceListLineValues",
                                        Value = new MVCViewGetViewModelsJSONArgumentValue()
                                          {
                                              ViewModelName = new StringValueWrapper("PriceListLineValues")
                                          }
                              }
                            });
                            ((MVCViewElementPostBackTrigger)trigger).BlockForm = true;
                        }
                    }
                }
            }


        }
    }
}
