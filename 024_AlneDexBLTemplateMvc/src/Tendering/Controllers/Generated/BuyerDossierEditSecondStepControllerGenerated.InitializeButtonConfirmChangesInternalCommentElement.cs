/*
 * Builds the view elements for the second step of editing a buyer dossier, and handles one posted
 * action. The two internal comment buttons are created lazily into fields and hung under the
 * internal comment button container. They are shown only while the model holds a performer comment
 * id, and each is bound to an AJAX GET call on this controller. CleanElements clears those fields
 * so that the next initialization builds them again. The perspective helpers turn the model's
 * current perspective and a key into display text, while the model setup methods fill defaults and
 * empty collections. AddLanguage wraps form binding, a credit check and before/after hooks around
 * an overridable body.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
    {
        #region Buttons methods

        /// <summary>
        /// Creates the confirm button for an internal comment once, and registers it so the view
        /// can render it. Any configured service action settings are applied to it as well. On
        /// click it sends the comment text and the comment id to the ConfirmInternalComment action.
        /// </summary>
        public virtual void InitializeButtonConfirmChangesInternalCommentElement()
        {
            // The button is built only while the field is null, so repeated calls reuse the same
            // instance until CleanElements resets the field.
            if (this._btnButtonConfirmChangesInternalComment == null)
            {
                // One wrapper instance serves as help text, title and visible text alike, so a
                // change made through any one of these properties shows in all three.
                var helpText = new StringValueWrapper("Confirm Changes");
                var thisControl = this;

                // IsVisible is a delegate, so Model.PerformerCommentId is checked each time
                // visibility is read, not once here. ParentElement takes whatever
                // _divInternalCommentButtons holds at this moment, so the container has to be
                // initialized first for the button to get a parent.
                this._btnButtonConfirmChangesInternalComment = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerDossierEditSecondStep.btnButtonConfirmChangesInternalComment")
                {
                    Controller = thisControl,
                    Id = "btnButtonConfirmChangesInternalComment",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                        (Model.PerformerCommentId).HasValue),

                    ParentElement = this._divInternalCommentButtons,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };

                // This runs only when the button text is a StringFormatValueWrapper. With the
                // StringValueWrapper assigned just above, it depends on how those wrapper types
                // relate.
                if (this._btnButtonConfirmChangesInternalComment.Text is StringFormatValueWrapper)
                {
                    List<object> btnButtonConfirmChangesInternalCommentSentenceProperties = new List<object>();
                    var btnButtonConfirmChangesInternalCommentTextTemp = ((this._btnButtonConfirmChangesInternalComment.Text) as StringFormatValueWrapper);
                    // Each format value becomes one entry in value order. A value with no HasValue
                    // becomes an empty string, so the list keeps one slot per placeholder; for
                    // example, values (set "A", unset) give entries "A" and "".
                    foreach (var v in btnButtonConfirmChangesInternalCommentTextTemp.Values)
                    {
                        // Key is left empty on every entry, so client code can rely only on the
                        // position of each value.
                        btnButtonConfirmChangesInternalCommentSentenceProperties.Add(new
                        {
                            Key = string.Empty,
                            Value = v.HasValue ? v.Value : string.Empty,
                        });
                    }

                    // The list is serialized to JSON for an HTML attribute and stored as
                    // data-sentencevalues, where script on the page can read the placeholder
                    // values.
                    this._btnButtonConfirmChangesInternalComment.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnButtonConfirmChangesInternalCommentSentenceProperties);
                }

                // The click sends an AJAX GET to BuyerDossierEditSecondStep/ConfirmInternalComment
                // in this controller's area. BlockForm is set, so the form is blocked while the
                // call is in flight.
                this._btnButtonConfirmChangesInternalComment.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierEditSecondStep",
                    ActionName = "ConfirmInternalComment",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                {
                                    new MVCViewArgument()
                                    {
                                        // The commentValue element is given as a lambda, so the
                                        // textarea field is resolved when the argument is built,
                                        // not now. AddEncodeUri has its contents URI-encoded,
                                        // because this is a GET request.
                                        Name = "commentValue",
                                        Value = new MVCViewFormElementArgumentValue()
                                        {
                                            Element = () => this._txaInternalUserComment,
                                            AddEncodeUri = true,
                                        },
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "commentId",
                                        Value = this.Model.PerformerCommentId,
                                    }
                                })
                });

                // Applies any service action settings keyed by
                // BuyerDossierEditSecondStep.ConfirmInternalComment to the new button.
                GetServiceActionConfiguration(new string[] { "BuyerDossierEditSecondStep.ConfirmInternalComment" }, this._btnButtonConfirmChangesInternalComment);
                // Registers the button under ButtonConfirmChangesInternalComment. Because of the
                // null guard above, this registration happens once per build of the field.
                this.AddViewElementInstance("ButtonConfirmChangesInternalComment", this._btnButtonConfirmChangesInternalComment);
            }
        }

        /// <summary>
        /// Creates the cancel button for an internal comment in the same way as the confirm button:
        /// lazily, sharing its text wrapper, and visible only while a performer comment id is
        /// present. Its click calls CancelInternalComment with no arguments.
        /// </summary>
        public virtual void InitializeButtonCancelInternalCommentElement()
        {
            if (this._btnButtonCancelInternalComment == null)
            {
                var helpText = new StringValueWrapper("Cancel");
                var thisControl = this;

                this._btnButtonCancelInternalComment = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerDossierEditSecondStep.btnButtonCancelInternalComment")
                {
                    Controller = thisControl,
                    Id = "btnButtonCancelInternalComment",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                        (Model.PerformerCommentId).HasValue),

                    ParentElement = this._divInternalCommentButtons,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };

                // The same sentence-value export as for the confirm button: one JSON entry per
                // format value, with unset values written as empty strings.
                if (this._btnButtonCancelInternalComment.Text is StringFormatValueWrapper)
                {
                    List<object> btnButtonCancelInternalCommentSentenceProperties = new List<object>();
                    var btnButtonCancelInternalCommentTextTemp = ((this._btnButtonCancelInternalComment.Text) as StringFormatValueWrapper);
                    foreach (var v in btnButtonCancelInternalCommentTextTemp.Values)
                    {
                        btnButtonCancelInternalCommentSentenceProperties.Add(new
                        {
                            Key = string.Empty,
                            Value = v.HasValue ? v.Value : string.Empty,
                        });
                    }

                    this._btnButtonCancelInternalComment.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnButtonCancelInternalCommentSentenceProperties);
                }

                // No Arguments are set, so the action is called with only what the trigger itself
                // supplies.
                this._btnButtonCancelInternalComment.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierEditSecondStep",
                    ActionName = "CancelInternalComment",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });

                // The service action key matches the action name, so settings for
                // CancelInternalComment apply to this button.
                GetServiceActionConfiguration(new string[] { "BuyerDossierEditSecondStep.CancelInternalComment" }, this._btnButtonCancelInternalComment);
                this.AddViewElementInstance("ButtonCancelInternalComment", this._btnButtonCancelInternalComment);
            }
        }
        #endregion

        /// <summary>
        /// The order matters here: base elements are built first, then this screen's form tree, and
        /// only then the after-initialization hook, so that the hook sees every element in place.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeBuyerDossierSecondStepElement();
            base.OnAfterInitializeElements();

        }

        /// <summary>
        /// Returns the display text for a key under the current perspective and sets the matching
        /// sentence code on the element when one is passed. For example, ViewDossier with
        /// "SaveButton" returns "Update" and sets the code ViewDossier_SaveButton.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> helpText = null;
            // Default, unknown perspectives and any key other than Title or SaveButton all fall
            // through with helpText still null. Callers therefore get null as the "no perspective
            // override" signal.
            switch (Model.CurrentPerspective)
            {
                case BuyerDossierEditSecondStepPerspectiveEnum.UpdateDossier:
                    if (key == "Title")
                    {
                        helpText = new StringValueWrapper("Update Dossier");
                        // The element is optional; with null, only the text is returned and no
                        // sentence code is set.
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEditSecondStep.UpdateDossier_Title");
                        }
                    }
                    else if (key == "SaveButton")
                    {
                        helpText = new StringValueWrapper("Update");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEditSecondStep.UpdateDossier_SaveButton");
                        }
                    }
                    break;
                case BuyerDossierEditSecondStepPerspectiveEnum.ViewDossier:
                    if (key == "Title")
                    {
                        helpText = new StringValueWrapper("View Dossier");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEditSecondStep.ViewDossier_Title");
                        }
                    }
                    else if (key == "SaveButton")
                    {
                        helpText = new StringValueWrapper("Update");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEditSecondStep.ViewDossier_SaveButton");
                        }
                    }
                    break;
                // Default shares the empty branch with unlisted values, so it never overrides the
                // text.
                case BuyerDossierEditSecondStepPerspectiveEnum.Default:
                default:
                    break;
            }

            return helpText;
        }

        /// <summary>
        /// For Title and SaveButton under UpdateDossier or ViewDossier, this returns a wrapper
        /// around an empty string. Every other case returns null, so callers can tell a defined
        /// empty help text from no override.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> helpText = null;
            switch (Model.CurrentPerspective)
            {
                case BuyerDossierEditSecondStepPerspectiveEnum.UpdateDossier:
                    if (key == "Title")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    break;
                case BuyerDossierEditSecondStepPerspectiveEnum.ViewDossier:
                    if (key == "Title")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    break;
                case BuyerDossierEditSecondStepPerspectiveEnum.Default:
                default:
                    break;
            }

            return helpText;
        }

        /// <summary>
        /// Follows the same pattern as the help text lookup: an empty-string wrapper for the two
        /// known keys under the two non-default perspectives, and null otherwise. No sentence code
        /// is set here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> helpText = null;
            switch (Model.CurrentPerspective)
            {
                case BuyerDossierEditSecondStepPerspectiveEnum.UpdateDossier:
                    if (key == "Title")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    break;
                case BuyerDossierEditSecondStepPerspectiveEnum.ViewDossier:
                    if (key == "Title")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    break;
                case BuyerDossierEditSecondStepPerspectiveEnum.Default:
                default:
                    break;
            }

            return helpText;
        }

        /// <summary>
        /// Drops every cached view element reference, from the form down to the comment buttons.
        /// Since the Initialize methods shown here build only when their field is null, clearing is
        /// what makes the next initialization create fresh elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmBuyerDossierSecondStep = null;
            this._tblRenderElementFull = null;
            this._tblRenderElementFullTrRow1 = null;
            this._tblRenderElementFullTrRow1TdCell1 = null;
            this._tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchor = null;
            this._tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1 = null;
            this._tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1 = null;
            this._ancbarAnchorBar = null;
            this._tblRenderElementWithoutAnchor = null;
            this._tblRenderElementWithoutAnchorTrLocalizationOptionsRow = null;
            this._tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1 = null;
            this._fdsLocalizationOptions = null;
            this._fdsLocalizationOptionsHdnMinNumberOfLanguages = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTable = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5 = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1 = null;
            this._lblCurrencyInWichProjectsOrRequesGen = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2 = null;
            this._selLocalizationCurrency = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5Tdcell3 = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1 = null;
            this._lblLanguagesInWichProjectsOrRequeGen = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2 = null;
            this._selLocalizationSelect = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3 = null;
            this._btnAddLanguageGen = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1 = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3 = null;
            this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1 = null;
            this._btnRemoveSelectedGen = null;
            this._tblRenderElementWithoutAnchorTrTeamConfigurationRow = null;
            this._tblRenderElementWithoutAnchorTrTeamConfigurationRowTdCell1 = null;
            this._fdsTeamConfiguration = null;
            this._fdsTeamConfigurationTblTeamConfigurationTable = null;
            this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1 = null;
            this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2 = null;
            this._chkDismissWorkflow = null;
            this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3 = null;
            this._lblDismissWorkflowLabel = null;
            this._fdsTeamConfigurationTblTeamConfigurationTableTrSeparator = null;
            this._fdsTeamConfigurationTblTeamConfigurationTableTrSeparatorTdCell1 = null;
            this._trDismissWorkflowRow = null;
            this._trDismissWorkflowRowTdCell1 = null;
            this._tblRenderElementWithoutAnchorTrPhasesConfigurationRow = null;
            this._tblRenderElementWithoutAnchorTrPhasesConfigurationRowTdCell1 = null;
            this._fdsPhasesConfiguration = null;
            this._fdsPhasesConfigurationTblPhasesConfigurationTable = null;
            this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1 = null;
            this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1 = null;
            this._trInternalDocs = null;
            this._trInternalDocsTdCell1 = null;
            this._fdsInternalDocsFs = null;
            this._fdsInternalDocsFsTblInternalDocsTable = null;
            this._fdsInternalDocsFsTblInternalDocsTableTrRow1 = null;
            this._fdsInternalDocsFsTblInternalDocsTableTrRow1TdCell1 = null;
            this._lblDocumentsUploadedInThisAreaAreGen = null;
            this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparator = null;
            this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparatorTdCell1 = null;
            this._fdsInternalDocsFsTblInternalDocsTableTrRow2 = null;
            this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1 = null;
            this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons = null;
            this._btnRemoveSelected1Gen = null;
            this._btnAddDocumentsGen = null;
            this._btnUploadDocumentGen = null;
            this._btnSignAllGen = null;
            this._btnSignSelectedGen = null;
            this._trInternalComments = null;
            this._trInternalCommentsTdCell1 = null;
            this._fdsInternalCommentsFs = null;
            this._fdsInternalCommentsFsTblInternalCommentsTable = null;
            this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1 = null;
            this._fdsInternalCommentsFsTblInternalCommentsTableTrRow1TdCell1 = null;
            this._lblCommentsAddedInThisAreaAreGen = null;
            this._fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparator = null;
            this._fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparatorTdCell1 = null;
            this._fdsInternalCommentsFsTblInternalCommentsTableTrRow2 = null;
            this._fdsInternalCommentsFsTblInternalCommentsTableTrRow2TdCell1 = null;
            this._txaInternalUserComment = null;
            this._divInternalCommentButtons = null;
            this._btnButtonAddInternalComment = null;
            // Resetting both comment buttons lets their next initialization capture the current
            // model and text again, for example the commentId argument.
            this._btnButtonConfirmChangesInternalComment = null;
            this._btnButtonCancelInternalComment = null;
        }
    
        /// <summary>
        /// Sets defaults only where the model has no value, so a value already present, such as a
        /// posted true, is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // An unset HasAccessToManageTeam is treated as no access by being made false.
            if (!this.Model.HasAccessToManageTeam.HasValue)
            {
                this.Model.HasAccessToManageTeam.Value = false;
            }
        }

        /// <summary>
        /// Overwrites the language reference data and the collections with new empty instances each
        /// time it runs, whatever they held before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.DisplayLanguageRefData.Value = new LanguageRefDataModel() { };
            this.Model.SelectedLanguageRefData.Value = new LanguageRefDataModel() { };
            // The node collections get their child nodes initialized right after creation, so
            // later code can add to or read them without a null check.
            this.Model.LanguageOptionsSelected.Value = new NodeBase<StringValueNode>() { };
            this.Model.LanguageOptionsSelected.Value.InitializeChildNodes();
            this.Model.DocumentsList.Value = new NodeBase<DocumentModelValueNode>() { };
            this.Model.DocumentsList.Value.InitializeChildNodes();
        }
        #region Custom methods stubs

        /// <summary>
        /// Handles the posted AddLanguage action. It binds the form into the model first, then runs
        /// the credit check, the before hook, the overridable body, the after hook and credit
        /// recording, in that order.
        /// </summary>
        [HttpPost]
        public ActionResult AddLanguage(FormCollection frmData)
        {
            // When model storage is off and no model exists yet, a model is created so that
            // binding has something to write into.
            if (!ModelStorageEnabled && this.Model is null)
            {
                base.InitializeModel();
            }

            // The form values are bound before any check runs, so even a refused request leaves
            // the posted values in the model for the re-rendered view.
            base.UpdateValueNodes(frmData);
            this.BuyerDossierSecondStepUpdateReferenceDataVersionNorm();
            // Stays an EmptyResult on refused AJAX requests, so the client gets an empty response
            // plus whatever messages were added.
            ActionResult resultToReturn = new EmptyResult();

            // Nothing below runs unless credits exist for the
            // BuyerDossierEditSecondStep.AddLanguage action.
            if (HasCreditsToPerformAction("BuyerDossierEditSecondStep.AddLanguage"))
            {
                // A false before hook skips both the body and the after hook.
                if (ExecuteBeforeActionMetaAction("AddLanguage"))
                {
                    resultToReturn = this.AddLanguageInternal(frmData);
                    // The after hook runs whether or not the body succeeded. Credit is recorded
                    // only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("AddLanguage");
                    if (IsActionSuccesful())
                    {
                        // The credited action key is prefixed with ScreenCode; for a screen code S
                        // it becomes S.BuyerDossierEditSecondStep.AddLanguage, along with the
                        // controller name and BusinessLine.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerDossierEditSecondStep.AddLanguage", "BuyerDossierEditSecondStep", "BusinessLine");
                    }
                }
                else
                {
                    // Records why the action was refused before choosing the response.
                    AddExecuteBeforeActionFailedMessage("AddLanguage");

                     // Full-page requests are re-rendered, so the message shows on the page.
                     // Elements are rebuilt first because the view needs them.
                     if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Refusal for lacking credits follows the same response path as a failed before
                // hook.
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultToReturn = View(ViewName, Model);
                }
            }
            

            // One exit carries the body's result, a re-rendered view or an empty result.
            return resultToReturn;

        }

        /// <summary>
        /// The overridable body of AddLanguage. By default it only rebuilds the elements and
        /// renders the view with the model updated from the form.
        /// </summary>
        protected virtual ActionResult AddLanguageInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion 
    }
}
