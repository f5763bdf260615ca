/*
 * Builds, on first use, the lower part of the change-main-info support screen: a link that opens a
 * company-selection page in a modal dialog, and a button row holding a Cancel button and an Update
 * button. Each Initialize method creates its element only while its field is still null, sets its
 * parent, texts and click trigger, and then hands it, with the service actions it calls, to
 * GetServiceActionConfiguration. The button row has to exist before its buttons are built, because
 * each button takes the row field as its parent. CleanElements clears every element field so that
 * the next initialization builds them again. SetModelDefaultValues and InitializeModelAttributes
 * prepare the model the elements read.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logs;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Common.DataContracts.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Models;
using Fenlalio.ReferenceData.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Generated MVC ViewElements and Initialization for Change Main Info  Support
	/// </summary>
	public abstract partial class ChangeMainInfoSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityWorkAreaModel>
    {



        /// <summary>
        /// Creates the link that lets a user reply under a different replying authority. Once
        /// built, it shows only while the model reports other reply-managing authorities and at
        /// least one existing reply.
        /// </summary>
        public virtual void InitializeDiffReplyingAuthorityP3GenElement()
        {
            // The null check makes repeated calls harmless: the first element is kept and its
            // click trigger is not added a second time.
            if (_lnkDiffReplyingAuthorityP3Gen == null)
            {

                // One wrapper is shared by the help text, the title and the visible text, so all
                // three show the same sentence.
                string DEFAULT_VALUE = "Want to reply with a distinct replying authority?";
                StringValueWrapper textValue = new StringValueWrapper(DEFAULT_VALUE);

                _lnkDiffReplyingAuthorityP3Gen = new MVCViewLink("BusinessLine.Tendering.ChangeMainInfo.lnkDiffReplyingAuthorityP3Gen")
                {
                    Controller = this,
                    Id = "lnkDiffReplyingAuthorityP3Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The lambda reads the model each time the wrapper is evaluated. A null or
                        // false flag, or a missing reply list, hides the link; for example, a true
                        // flag with a reply list of zero child nodes gives false.
                        if (Model.HasOtherReplyManagingAuthorities.HasValue && Model.HasOtherReplyManagingAuthorities.Value == true && Model.ReplyList.HasValue)
                        {
                            return Model.ReplyList.Value.ChildNodesCount > 0;
                        }
                        
                        return false;
                    }
                    ),
                    ParentElement = _divMainInfoP2GenDivDivLink,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                    

                };


                // Text was just given a plain StringValueWrapper, so this branch runs only if Text
                // is a StringFormatValueWrapper. In that case each format value becomes an object
                // with an empty designation and its value, or an empty string when it has none,
                // serialized into the data-sentencevalues attribute.
                if (_lnkDiffReplyingAuthorityP3Gen.Text is StringFormatValueWrapper)
                {

                    var wappersJson = new List<object>();
                    var formatWrapper = _lnkDiffReplyingAuthorityP3Gen.Text as StringFormatValueWrapper;

                    foreach (var wapper in formatWrapper.Values)
                    {
                        wappersJson.Add(new { PropertyDesignation = string.Empty, PropertyValue = (wapper.HasValue ? wapper.Value : string.Empty) });
                    }
                    _lnkDiffReplyingAuthorityP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wappersJson);
                }



				// A click shows a translated confirmation message, with an English default, and
				// then opens the Single action of SelectCompanyForProcedureReply in the
				// DiffReplyingAuthorityModal dialog. It passes the originator company's code and
				// filterChildCompany set to "true". OriginatorCompany.Value is dereferenced here
				// at build time, so it must already hold a company or this line throws. The
				// callback URL points back to this controller's
				// OnCreateOpportunityDossierReplyingAuthorityChanged action for the current model
				// key.
				_lnkDiffReplyingAuthorityP3Gen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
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
                    Arguments = new MVCViewArgumentCollection
                    (
                        new MVCViewArgument() { Name = "companyCode", Value = (Model.OriginatorCompany.Value).Code }, 
                        new MVCViewArgument() { Name = "filterChildCompany", Value = new StringValueWrapper("true") }
                    ),
                    ConfirmationMessage = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.OpportunityWorkArea.confMsg_DiffReplyingAuthorityP3Gen",
                        ScopeCode = SentenceTypeDataContract.COMPANY,
                        DefaultValue = new StringValueWrapper("You have already created a reply with this selected company. If you want to create a new one with a different replying authority, please click &quot;OK&quot; and select the new company/company group that you belong, linking to a new opportunity dossier.")

                    },
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "OnCreateOpportunityDossierReplyingAuthorityChanged", false)
				});
				



                // Passes the link together with the action it opens, written as Controller.Action,
                // to GetServiceActionConfiguration.
                GetServiceActionConfiguration
                (
                    new List<string> {
                        "SelectCompanyForProcedureReply.Single"
                    },
                    _lnkDiffReplyingAuthorityP3Gen
                );

            }

        }
        /// <summary>
        /// Builds the button row under the main form and fills it with the Cancel and Update
        /// buttons.
        /// </summary>
        public virtual void InitializeSupportMainFormButtonsElement()
        {
            if (_frmSupportMainFormDivButtons == null)
            {
                 // The row is assigned to its field before the buttons are built, because each
                 // button initializer reads this field as its ParentElement; built the other way
                 // round, the buttons would get a null parent.
                 _frmSupportMainFormDivButtons= new MVCViewDiv(null)
                {
                    
                    Controller = this,
                    Id = "frmSupportMainForm_divButtons",
                    CssClass = "FenlalioButtonLine ModalSeparator",
                    ParentElement = _frmSupportMainForm
                };

                // The collection must exist before the Add calls below.
                _frmSupportMainFormDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

    			
                // Close is built and added before Update, so Cancel comes first in the row's child
                // order.
                InitializeCloseGenElement();
                _frmSupportMainFormDivButtons.ChildElements.Add(_btnCloseGen);
                				
                InitializeUpdateGenElement();
                _frmSupportMainFormDivButtons.ChildElements.Add(_btnUpdateGen);
                				
            }
        }


        
        /// <summary>
        /// Creates the Cancel button. Clicking it calls this controller's CloseSupport action with
        /// an Ajax GET and blocks the form while the call runs.
        /// </summary>
        public virtual void InitializeCloseGenElement()
        {
            if (_btnCloseGen == null)
            {

                string DEFAULT_VALUE = "Cancel";
                StringValueWrapper textValue = new StringValueWrapper(DEFAULT_VALUE);

                _btnCloseGen = new MVCViewButton("BusinessLine.Tendering.ChangeMainInfo.btnCloseGen")
                {
                    Controller = this,
                    Id = "btnCloseGen",
                    CssClass = "FenlalioBlueButton HeaderUnderline",
                    ParentElement = _frmSupportMainFormDivButtons,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue
                };


                // The same optional sentence-value serialization as on the link; it is skipped
                // while Text stays a plain StringValueWrapper.
                if (_btnCloseGen.Text is StringFormatValueWrapper)
                {

                    var wappersJson = new List<object>();
                    var formatWrapper = _btnCloseGen.Text as StringFormatValueWrapper;

                    foreach (var wapper in formatWrapper.Values)
                    {
                        wappersJson.Add(new { PropertyDesignation = string.Empty, PropertyValue = (wapper.HasValue ? wapper.Value : string.Empty) });
                    }
                    _btnCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wappersJson);
                }





                _btnCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "CloseSupport",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                });
                // Passes the button with the CloseSupport action it triggers to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration
                (
                    new List<string> {
                    "ChangeMainInfoSupport.CloseSupport"
                    },
                    _btnCloseGen
                );
            }

        }
        /// <summary>
        /// Creates the Update button. Clicking it posts the form back by Ajax to the Update action.
        /// </summary>
        public virtual void InitializeUpdateGenElement()
        {
            if (_btnUpdateGen == null)
            {

                string DEFAULT_VALUE = "Update";
                StringValueWrapper textValue = new StringValueWrapper(DEFAULT_VALUE);

                _btnUpdateGen = new MVCViewButton("BusinessLine.Tendering.ChangeMainInfo.btnUpdateGen")
                {
                    Controller = this,
                    Id = "btnUpdateGen",
                    CssClass = "ModalDialogBlueButton",
                    ParentElement = _frmSupportMainFormDivButtons,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue
                };


                // The same optional sentence-value serialization as on the other elements.
                if (_btnUpdateGen.Text is StringFormatValueWrapper)
                {

                    var wappersJson = new List<object>();
                    var formatWrapper = _btnUpdateGen.Text as StringFormatValueWrapper;

                    foreach (var wapper in formatWrapper.Values)
                    {
                        wappersJson.Add(new { PropertyDesignation = string.Empty, PropertyValue = (wapper.HasValue ? wapper.Value : string.Empty) });
                    }
                    _btnUpdateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wappersJson);
                }





                // BypassFormSubmit is false, so the form's field values go with the post. Area and
                // controller are taken from the AreaName and ControllerName properties here,
                // whereas the Cancel button uses the AREA_NAME and CONTROLLER_NAME constants.
                _btnUpdateGen.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = "Update",
                UseAjax = true,
                BlockForm = true
            });
                // Passes the button with the Update action it triggers to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration
                (
                    new List<string> {
			            "ChangeMainInfoSupport.Update"
		            },
                    _btnUpdateGen
                );
            }

        }


        /// <summary>
        /// Runs the base initialization first, then builds the main form, and only then calls
        /// OnAfterInitializeElements, so that hook sees the elements already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeSupportMainFormElement();

            this.OnAfterInitializeElements();
        }


        /// <summary>
        /// Cleans all the elements that must be initialized only when the controller hierarchy generation takes place
        /// <remarks>This is only executed in the controller instances created for the controller hierarchy generation.</remarks>
        /// </summary>
        protected virtual void CleanElements()
        {
            // Because every Initialize method builds only when its field is null, clearing these
            // fields makes the next initialization rebuild each element with fresh triggers and
            // parents.
            _frmSupportMainForm = null;
            _divMainInfoP2Gen = null;
            _divChangeMainInfo = null;
            _divReplyingAuthorityContainer = null;
            _divReplyingAuthorityLabelContainer = null;
            _lblReplyingAuthorityLabel = null;
            _divReplyingAuthorityFieldContainer = null;
            _lkpReplyingAuthoritySelectText = null;
            _hdnReplyingAuthoritySelectTextHidden = null;
            _txtReplyingAuthoritySelectTextText = null;
            _btnReplyingAuthoritySelectTextButton = null;
            _lkpReplyingAuthoritySelectTextAcplAutoCompleteReplyingAuthoritySelectSpnitem = null;
            _divChangeMainInfoBrkbreak5 = null;
            _divDossierReferenceContainer = null;
            _divDossierReferenceLabelContainer = null;
            _lblReferenceLabel = null;
            _divDossierReferenceFieldContainer = null;
            _txtReferenceField = null;
            _divChangeMainInfoBrkbreak4 = null;
            _divDossierTitleContainer = null;
            _divDossierTitleLabelContainer = null;
            _lblTitleLabel = null;
            _divDossierTitleFieldContainer = null;
            _txtTitleField = null;
            _divChangeMainInfoBrkbreak3 = null;
            _divDossierDescriptionContainer = null;
            _divDossierDescriptionLabelContainer = null;
            _lblDescriptionLabel = null;
            _divDossierDescriptionFieldContainer = null;
            _txtDescriptionField = null;
            _divChangeMainInfoBrkbreak2 = null;
            _divCodeExplanationContainer = null;
            _divCodeExplanationLabelContainer = null;
            _divCodeExplanationFieldContainer = null;
            _divInformationContainer = null;
            _divMessageImageContainer = null;
            _imgMessageImage = null;
            _divMessageInformationContainer = null;
            _spnTextInformation = null;
            _divChangeMainInfoBrkbreak1 = null;
            _divMainInfoP2GenDivDivLink = null;
            // The link and the button row below are cleared as well, so the next
            // InitializeSupportMainFormButtonsElement call builds a new row and new buttons.
            _lnkDiffReplyingAuthorityP3Gen = null;
            _frmSupportMainFormDivButtons = null;
            _btnCloseGen = null;
            _btnUpdateGen = null;
        }


        /// <summary>
        /// Fills only the flags that have no value yet; a value already set, true or false, is left
        /// unchanged.
        /// </summary>
        protected override void SetModelDefaultValues()
		{
            if (!this.Model.UsingTeams.HasValue)
            {
			    this.Model.UsingTeams.Value = false;
		    }
            if (!this.Model.BuyAccessToOpportunity.HasValue)
            {
			    this.Model.BuyAccessToOpportunity.Value = false;
		    }
            if (!this.Model.HasNegotiationNotice.HasValue)
            {
			    this.Model.HasNegotiationNotice.Value = false;
		    }
            if (!this.Model.IsCreateReplyActionAvailable.HasValue)
            {
			    this.Model.IsCreateReplyActionAvailable.Value = false;
		    }
            if (!this.Model.IsCreateClarificationAvailable.HasValue)
            {
			    this.Model.IsCreateClarificationAvailable.Value = false;
		    }
            if (!this.Model.CanOnlyReadContractNotice.HasValue)
            {
			    this.Model.CanOnlyReadContractNotice.Value = false;
		    }
            if (!this.Model.HasNegotiationAuction.HasValue)
            {
			    this.Model.HasNegotiationAuction.Value = false;
		    }
            if (!this.Model.IsCreateErrorsAndOmissionsAvailable.HasValue)
            {
			    this.Model.IsCreateErrorsAndOmissionsAvailable.Value = false;
		    }
            // CanChangeTeam is the one flag here that defaults to true; every other flag defaults
            // to false.
            if (!this.Model.CanChangeTeam.HasValue)
            {
			    this.Model.CanChangeTeam.Value = true;
		    }
            if (!this.Model.IsFullTimelineAvailable.HasValue)
            {
			    this.Model.IsFullTimelineAvailable.Value = false;
		    }
            if (!this.Model.IsDeliveryPanelAvailable.HasValue)
            {
			    this.Model.IsDeliveryPanelAvailable.Value = false;
		    }
    	}

        /// <summary>
        /// Unlike SetModelDefaultValues, this replaces both values every time it runs, with new,
        /// empty contract-notice and horizontal-timeline models, whatever they held before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentContractNotice.Value = new AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel();
            Model.CurrentHorizontalTimeline.Value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineModel();
        }
    }
}
