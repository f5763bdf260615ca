/*
 * Builds and caches the view elements for a support form as a lazily initialised tree: a link that
 * opens a company-selection page in a modal dialog, and a button row holding an Update button and
 * a Close button. Each Initialize method creates its element only while its backing field is null,
 * stores it there, then attaches display text, click triggers and the service action
 * configuration. Parent fields must already be set before a child is created, because each child
 * reads its parent's field once, at construction. InitializeElements runs the whole build,
 * CleanElements nulls every cached field so the tree can be built again, and SetModelDefaultValues
 * fills model flags that have no value.
 */
#pragma warning disable 1591
#pragma warning disable 0108

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for BusinessLine.Tendering/ChangeMainInfo_Deprecated/Support/ChangeMainInfo_DeprecatedSupport . <br />
    /// This is the generated base class that handles rendering of views from that area. It is strongly tied to <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel"/>.
    /// <note type="implementnotes">
    /// This class is owned by Fenlalio Sourcing Framework, and the software code expert system automatically generates its correspondent base class that must not
    /// be edited.
    /// </note>
    /// <note type="caution">
    /// Normally we don't recommend editting this class. If you do so, please be aware that modifications in this file are not persisted upon next code generation.
    /// Thus, we recommend you to use this class exclusively for inheritance purposes.
    /// </note>
    /// </summary>
    public abstract partial class ChangeMainInfo_DeprecatedSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Builds the link that lets the user reply with a different replying authority, wiring a
        /// dynamic visibility rule and a modal dialog opened on click.
        /// </summary>
        public virtual void InitializeDiffReplyingAuthorityP3GenElement()
        {
            // The null guard makes repeated calls reuse the cached link; only CleanElements
            // resetting the field causes a rebuild.
            if (_lnkDiffReplyingAuthorityP3Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                var localValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Want to reply with a distinct replying authority?");

                var controllerObject = this;
                // ParentElement is read from _fdsMainInfoP2GenDivDivLink at this moment; if that
                // div has not been created yet, the link keeps a null parent because nothing here
                // sets it again.
                var localObject = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ChangeMainInfo_Deprecated.lnkDiffReplyingAuthorityP3Gen")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "lnkDiffReplyingAuthorityP3Gen",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate()
                    {
                        // The delegate is evaluated each time visibility is queried, not once at
                        // build time. It is true only when HasOtherReplyManagingAuthorities has a
                        // value that is true and ReplyList has a value with at least one child
                        // node; for example, the flag set to true with an empty reply list gives
                        // false and hides the link.
                        return (this.Model.HasOtherReplyManagingAuthorities.HasValue && (this.Model.HasOtherReplyManagingAuthorities.Value == true && (this.Model.ReplyList.HasValue && this.Model.ReplyList.Value.ChildNodesCount > 0)));
                    }),
                    ParentElement = _fdsMainInfoP2GenDivDivLink,
                    HelpText = localValueWrapper,
                    Title = localValueWrapper,
                    Text = localValueWrapper,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate()
                    {
                        // The link always opens in the current window; the modal trigger below
                        // handles navigation.
                        return false;
                    }),
                };
                // The field is assigned before the remaining setup because every following step
                // reaches the link through the field, not through localObject.
                controllerObject._lnkDiffReplyingAuthorityP3Gen = localObject;
                // Runs only when Text is a format wrapper. Each format value becomes an object
                // with an empty ClientCode and the value, or an empty string if it has none. For
                // values "A" and an unset value, this serialises two entries with Value "A" and ""
                // into the data-sentencevalues attribute.
                if (_lnkDiffReplyingAuthorityP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValuesList = new System.Collections.Generic.List<object>();
                    var sentenceValuesWrapper = (_lnkDiffReplyingAuthorityP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var value in sentenceValuesWrapper.Values)
                    {
                        sentenceValuesList.Add(new { ClientCode = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _lnkDiffReplyingAuthorityP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }

                // The trigger added below opens SelectCompanyForProcedureReply/Single in the modal
                // "DiffReplyingAuthorityModal", passing companyCode and filterChildCompany "true".
                // It shows a translated confirmation message, with an English default, first, and
                // calls back OnCreateOpportunityDossierReplyingAuthorityChanged on this
                // controller. OriginatorCompany and ModelKey are read once, here, so the model
                // must hold them before this method runs, unlike the IsVisible rule, which is read
                // later.
                var onClickTriggerCollection = _lnkDiffReplyingAuthorityP3Gen.OnClick;

                // Configure and add action trigger	
                var localTrigger_lnkDiffReplyingAuthorityP3GenOpenPageInModalDialogBoxTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "DiffReplyingAuthorityModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "SelectCompanyForProcedureReply",
                    ActionName = "Single",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"companyCode", Value = this.Model.OriginatorCompany.Value.Code}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = @"filterChildCompany", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true") }}),
                    ConfirmationMessage = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.OpportunityDossierWorkArea.confMsg_DiffReplyingAuthorityP3Gen", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UIComposing, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("You have already created a reply with this selected company. If you want to create a new one with a different replying authority, please click &quot;OK&quot; and select the new company/company group that you belong, linking to a new opportunity dossier.") },
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl((this.Model.ModelKey).Value, AREA_NAME, CONTROLLER_NAME, @"OnCreateOpportunityDossierReplyingAuthorityChanged", false),
                };

                // Add the trigger to the element
                onClickTriggerCollection.Add(localTrigger_lnkDiffReplyingAuthorityP3GenOpenPageInModalDialogBoxTrigger);
                // The action key passed here matches the controller and action the modal trigger
                // opens.
                GetServiceActionConfiguration(new[] { @"SelectCompanyForProcedureReply.Single" }, _lnkDiffReplyingAuthorityP3Gen);
            }
        }

        /// <summary>
        /// Builds the div that holds the form's buttons and fills it with the Update and Close
        /// buttons, in that order.
        /// </summary>
        public virtual void InitializeSupportMainFormButtonsElement()
        {
            // Guarded like the other initialisers, so the children are added only once per build;
            // running the add calls again on a kept div would add the same buttons twice.
            if (_frmSupportMainFormDivButtons == null)
            {
                // Initialize div element
                var controllerObject = this;
                // The div is created with a null argument and carries the FenlalioButtonLine CSS
                // class; its parent is taken from _frmSupportMainForm, which must already exist.
                var localObject = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "frmSupportMainForm_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmSupportMainForm
                };
                // Must be stored before the child initialisers run, because each button reads
                // _frmSupportMainFormDivButtons as its ParentElement when it is created.
                controllerObject._frmSupportMainFormDivButtons = localObject;

                // Initialize div child elements:
                _frmSupportMainFormDivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Initialize element and add as child to div
                InitializeUpdateGenElement();
                // The add runs even if the button was built earlier and the initialiser returned
                // without doing anything; a button created before this div exists keeps a null
                // parent.
                _frmSupportMainFormDivButtons.ChildElements.Add(_btnUpdateGen);

                // Initialize element and add as child to div
                InitializeCloseGenElement();
                // Close is added second, so it renders after Update within the div.
                _frmSupportMainFormDivButtons.ChildElements.Add(_btnCloseGen);
            }
        }

        /// <summary>
        /// Builds the Update button, which posts the form back to the Update action by Ajax.
        /// </summary>
        public virtual void InitializeUpdateGenElement()
        {
            // Returns the cached button when one already exists.
            if (_btnUpdateGen == null)
            {
                // Shared by HelpText, Title and Text, as in the other elements.
                var localValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");

                var controllerObject = this;
                // The parent is read from _frmSupportMainFormDivButtons now, so the button div
                // should be created first.
                var localObject = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ChangeMainInfo_Deprecated.btnUpdateGen")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "btnUpdateGen",
                    ParentElement = _frmSupportMainFormDivButtons,
                    HelpText = localValueWrapper,
                    Title = localValueWrapper,
                    Text = localValueWrapper,
                };
                // Stored first so that the text and trigger setup below can work through the
                // field.
                controllerObject._btnUpdateGen = localObject;
                // Serialises the format values into data-sentencevalues only when Text is a format
                // wrapper, using the same per-value rule as the link.
                if (_btnUpdateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValuesList = new System.Collections.Generic.List<object>();
                    var sentenceValuesWrapper = (_btnUpdateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var value in sentenceValuesWrapper.Values)
                    {
                        sentenceValuesList.Add(new { ClientCode = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _btnUpdateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                // Uses the instance AreaName and ControllerName, not the AREA_NAME and
                // CONTROLLER_NAME constants used by the other triggers. BypassFormSubmit false
                // keeps the form in the submission, and BlockForm blocks the form while the Ajax
                // request runs.
                _btnUpdateGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Update",
                    UseAjax = true,
                    BlockForm = true
                });
                // Registers service action configuration for the Update action key on this button.
                GetServiceActionConfiguration(new[] { @"ChangeMainInfo_DeprecatedSupport.Update" }, _btnUpdateGen);
            }
        }

        /// <summary>
        /// Builds the Close button, which calls the CloseSupport action on this controller with an
        /// Ajax GET.
        /// </summary>
        public virtual void InitializeCloseGenElement()
        {
            // Returns the cached button when one already exists.
            if (_btnCloseGen == null)
            {
                // Shared by HelpText, Title and Text.
                var localValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");

                var controllerObject = this;
                // Takes the button div as parent at creation, like the Update button.
                var localObject = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ChangeMainInfo_Deprecated.btnCloseGen")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "btnCloseGen",
                    ParentElement = _frmSupportMainFormDivButtons,
                    HelpText = localValueWrapper,
                    Title = localValueWrapper,
                    Text = localValueWrapper,
                };
                // Stored before the text and trigger setup, which reads the field.
                controllerObject._btnCloseGen = localObject;
                // Same format-value serialisation as the other elements, applied only for a format
                // wrapper.
                if (_btnCloseGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValuesList = new System.Collections.Generic.List<object>();
                    var sentenceValuesWrapper = (_btnCloseGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var value in sentenceValuesWrapper.Values)
                    {
                        sentenceValuesList.Add(new { ClientCode = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _btnCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }

                // Triggers are appended to the button's existing OnClick collection, not put in a
                // new one.
                var onClickTriggerCollection = _btnCloseGen.OnClick;

                // Unlike the Update trigger, this is a plain action call with HttpVerbs.Get, sent
                // by Ajax while blocking the form.
                var localTriggerbtnCloseGenCallActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = @"CloseSupport",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                };
                // Add the trigger to the element
                onClickTriggerCollection.Add(localTriggerbtnCloseGenCallActionTrigger);
                // The configuration key names the same CloseSupport action the trigger calls.
                GetServiceActionConfiguration(new[] { @"ChangeMainInfo_DeprecatedSupport.CloseSupport" }, _btnCloseGen);
            }
        }

        /// <summary>
        /// Initializes all elements that belong to this view
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialised first, so this view's elements are built on top of
            // them.
            base.InitializeElements();

            // Builds this view's element tree from the main support form downward.
            InitializeSupportMainFormElement();

            // Runs after the tree is built, so the hook can read or change any cached element.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// This method resets all elements that belong to the view. This is <b>not</b> required before initializing again all the elements.
        /// It is purely used in the case where a section of the view that is generated multiple times (such as lists and tables) is generated.
        /// <para>Currently this is mainly being used for the report feature. If you are creating or using any other feature that is generating multiple instances
        /// of the same view snippet, please use this method <b>before</b> generating those snippets. You can also customize this method with the elements that you
        /// pretend to reset and use in the automatically generated instances.</para>
        /// <para>Otherwise you will get a <b>The item is already part of a collection. To add it to a collection you must remove it from the other collection first.</b> exception.</para>
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every cached element field is set to null, so the next Initialize calls build fresh
            // instances instead of returning ones already placed in a collection. A new element
            // field left out of this list would be reused across builds.
            _frmSupportMainForm = null;
            _fdsMainInfoP2Gen = null;
            _fdsMainInfoP2GenTblChangeMainInfo = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifier = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell1 = null;
            _lblDossierUniqueIdentifier1Gen = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2 = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthority = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell1 = null;
            _lblReplyingAuthority1Gen = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell2 = null;
            _lkpReplyingAuthoritySelect = null;
            _hdnReplyingAuthoritySelectHidden = null;
            _txtReplyingAuthoritySelectText = null;
            _btnReplyingAuthoritySelectButton = null;
            _lkpReplyingAuthoritySelectAcplAutoCompleteReplyingAuthoritySelectSpnitem = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell1 = null;
            _lblDossierReference1Gen = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell2 = null;
            _txtReferenceGen = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitle = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1 = null;
            _lblDossierTitle1Gen = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2 = null;
            _txtDossierTitle2Gen = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1 = null;
            _lblDossierDescriptionGen = null;
            _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2 = null;
            _txtDossierDescription1Gen = null;
            _trCodeExplanationRow = null;
            _trCodeExplanationRowTdCodeExplanationCell1 = null;
            _trCodeExplanationRowTdCodeExplanationCell2 = null;
            _divInformationDiv = null;
            _divInformationDivTblTableInformation = null;
            _divInformationDivTblTableInformationTrInformationRow1 = null;
            _divInformationDivTblTableInformationTrInformationRow1TdInformationCell1 = null;
            _imgMessageImageP2Gen = null;
            _divInformationDivTblTableInformationTrInformationRow1TdInformationCell2 = null;
            _spnChangingReplyingAuthorityWillMGen = null;
            _fdsMainInfoP2GenBrkbreak1 = null;
            _fdsMainInfoP2GenDivDivLink = null;
            // Resetting the link lets its visibility rule and modal trigger be rebuilt against the
            // current model values.
            _lnkDiffReplyingAuthorityP3Gen = null;
            // The button div and both buttons are reset together, so the div's guard and the
            // buttons' guards all allow a rebuild.
            _frmSupportMainFormDivButtons = null;
            _btnUpdateGen = null;
            _btnCloseGen = null;
        }

        /// <summary>
        /// Autogenerated method that sets model default values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default applies only when the value is unset, so values that are already loaded
            // are kept. For example, an unset UsingTeams becomes false, while a UsingTeams already
            // set to true stays true.
            if (!this.Model.UsingTeams.HasValue)
            {
                this.Model.UsingTeams.Value = false;
            }
            if (!this.Model.CreateTeamAutomatically.HasValue)
            {
                this.Model.CreateTeamAutomatically.Value = false;
            }
            if (!this.Model.HasAccessToManageTeam.HasValue)
            {
                this.Model.HasAccessToManageTeam.Value = false;
            }
            if (!this.Model.HasNegotiationNotice.HasValue)
            {
                this.Model.HasNegotiationNotice.Value = false;
            }
            if (!this.Model.SelectedFilter.HasValue)
            {
                // The filter default is the Pending wall filter, not a boolean.
                this.Model.SelectedFilter.Value = AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract.Pending;
            }
            if (!this.Model.IsCreateReplyActionAvailable.HasValue)
            {
                this.Model.IsCreateReplyActionAvailable.Value = false;
            }
            if (!this.Model.HasNegotiationAuction.HasValue)
            {
                this.Model.HasNegotiationAuction.Value = false;
            }
            if (!this.Model.ShowEAuctionWidget.HasValue)
            {
                this.Model.ShowEAuctionWidget.Value = false;
            }
            if (!this.Model.IsCreateErrorsAndOmissionsAvailable.HasValue)
            {
                // This flag and CanChangeTeam default to true, unlike the other flags here, which
                // default to false.
                this.Model.IsCreateErrorsAndOmissionsAvailable.Value = true;
            }
            if (!this.Model.CanChangeTeam.HasValue)
            {
                // Defaults to true when unset, matching IsCreateErrorsAndOmissionsAvailable.
                this.Model.CanChangeTeam.Value = true;
            }
        }
    }
}
#pragma warning restore 1591
