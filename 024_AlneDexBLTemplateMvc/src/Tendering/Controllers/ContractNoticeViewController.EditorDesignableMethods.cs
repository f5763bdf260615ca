/*
 * Customizes the element initializers of a generated contract-notice view controller. Each
 * override calls its base initializer first and then changes the element's text, visibility or
 * click triggers using the current model. Two overrides call remote services (questionnaire and
 * tendering) while the view is being built. Location rows are turned into a parent-first path read
 * from a reference-data cache. The flat-tree event handlers do nothing, and the resize script
 * needs the questionnaire flat tree to be initialized before its client id can be read.
 */
using System;

using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.Translator.Services.Contracts.Core;

using Fenlalio.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models;



using AlneDex.BusinessItemLibrary.MVC.Models.Common;


using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;


using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeViewController : ContractNoticeViewControllerGenerated, IMVCViewFlatTreeController
    {
        #region EDITOR DESIGNABLE METHODS

        #region ELEMENTS

        /// <summary>
        /// Runs for each row of the contracts grid and returns that row's supplier-evaluations
        /// link. The link gets a click trigger only when the model asks for evaluations to be
        /// shown; otherwise it is hidden.
        /// </summary>
        override public MVCViewLink InitializeViewSupplierEvaluationsLinkElement(MVCViewElement viewSupplierEvaluationsColColumn, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid)
        {
            // The base builds the link, so this method only adds a trigger or hides it.
            MVCViewLink viewSupplierEvaluationsLink = base.InitializeViewSupplierEvaluationsLinkElement(viewSupplierEvaluationsColColumn, item, rowIdxContractsGrid);

            // ShowEvaluations is a nested wrapper around a nullable flag, so each level is checked
            // before reading it. A missing or false flag at any level takes the hidden branch.
            if (this.Model.ShowEvaluations != null && this.Model.ShowEvaluations.HasValue && this.Model.ShowEvaluations.Value != null && this.Model.ShowEvaluations.Value.Value)
            {
                // Declared outside the using block so the value is still available after the
                // client is disposed.
                string evaluationUniqueIdentifier = null;

                // The client is created and disposed inside this row's call, so no client is
                // shared between rows.
                using (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient simpleQuestionnaireClnt = 
                    new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
                {
                    // This is one service call per contracts-grid row, and the supplier evaluation of
                    // the notice is looked up (as part 004's same link does). The identifier may come back null and is
                    // passed to the action as it is.
                    evaluationUniqueIdentifier = GetEvaluationUniqueIdentifier(simpleQuestionnaireClnt, this.Model.CurrentNotice.Value.ManagingAuthorityCompanyCode.Value, item.Value.AwardedCompanyCode.Value,Fenlalio.CommonLibrary.Services.Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ContractNoticeSupplier);
                }

                // Adds this trigger to the base's existing triggers rather than replacing them. It
                // sends an Ajax GET to OpenSupplierEvaluation on this controller, with the
                // looked-up identifier as UniqueIdentifier, and does not block the form.
                viewSupplierEvaluationsLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = base.AreaName,
                    ControllerName = base.ControllerName,
                    ActionName = "OpenSupplierEvaluation",
                    UseAjax = true,
                    BlockForm = false,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "UniqueIdentifier",
                            Value = new StringValueNode(evaluationUniqueIdentifier)
                        }
                    )
                });
            }
            else
            {
                // When evaluations are not shown, no service call is made and the link is only
                // hidden.
                viewSupplierEvaluationsLink.IsVisible = new BooleanValueWrapper(false);
            }

            return viewSupplierEvaluationsLink;
        }

        /// <summary>
        /// Binds the publish date to the bidders list detail when one is loaded; otherwise the base
        /// binding stays.
        /// </summary>
        override public void InitializePublishDateDateTimeElement()
        {            
            base.InitializePublishDateDateTimeElement();
            // Both the replies list and its detail must be present; if either is null, the element
            // keeps what the base set.
            if (Model.CurrentBiddersRepliesList.Value!=null && Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value != null )
            {                
                // ValueNode is a delegate, so it reads the model each time it is invoked rather
                // than keeping a copy taken now.
                _dtmbPublishDateDateTime.ValueNode = () =>
                {
                    return Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value.PublishDate;
                };
                // Value is also set directly, so readers of Value and of ValueNode see the same
                // date.
                _dtmbPublishDateDateTime.Value = Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value.PublishDate;
            }
        }

        /// <summary>
        /// Shows the buyer's cancellation comments through a translated format string.
        /// </summary>
        override public void InitializeCanceldMessageExternalCommnetsElement()
        {
            // Read before the base call. It falls back to an empty string when there is no cancel
            // data or no external comment, so the default format renders "Buyer Comments: "
            // followed by nothing.
            string extComments = Model.CurrentNotice.Value.ContractNoticeCancelData.HasValue && Model.CurrentNotice.Value.ContractNoticeCancelData.Value.ExternalComments.HasValue ? Model.CurrentNotice.Value.ContractNoticeCancelData.Value.ExternalComments.Value : string.Empty;

            base.InitializeCanceldMessageExternalCommnetsElement();
            // Replaces whatever text the base set. The screen translation is used when one exists,
            // and the default is used otherwise. Its {0} placeholder is filled with extComments.
            _spnCanceldMessageExternalCommnets.Text = new StringFormatValueWrapper
            {
                FormatString = new TranslatorValueWrapper
                {
                    ScreenCode="Global.Actions.BuyerSideExternalCommentLabel",
                    ScopeCode = SentenceTypeDataContract.Screen,
                    DefaultValue = new StringValueWrapper("Buyer Comments: {0}")
                }, 
                Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(extComments))
            };
        }

        /// <summary>
        /// Shows each additional location as a full path from its top-level ancestor down to
        /// itself.
        /// </summary>
        override public MVCViewSpan InitializeLocationElement(MVCViewElement locationColumnColumn, LocationModelValueNode item, int rowIdxAdditionalLocationsGrid)
        {
            MVCViewSpan span = base.InitializeLocationElement(locationColumnColumn, item, rowIdxAdditionalLocationsGrid);
            // With an empty code, the base text is returned unchanged.
            if (!string.IsNullOrEmpty(item.Value.SelectedLocationCode.Value))
            {
                // If the code is not found in the cache, the span keeps the base text.
                LocationRefDataModel location = LocationRefDataCache.Instance.Get(item.Value.SelectedLocationCode.Value);
                if (location != null)
                {
                    string desc = location.Description.Value;
                    // Walks up the parent chain until a parent wrapper or its value is null. Each
                    // ancestor's description is put in front of the current path.
                    while (location.ParentLocation != null && location.ParentLocation.Value != null)
                    {
                        location = location.ParentLocation.Value;
                        if (!string.IsNullOrEmpty(location.Description.Value))
                        {
                            // Worked example: for the chain Paris, then Ile-de-France, then
                            // France, the result is "France > Ile-de-France > Paris". An ancestor
                            // with an empty description is skipped, but the walk still continues
                            // past it.
                            desc = string.Format("{1} > {0}", desc, location.Description.Value);
                        }
                    }
                    // Only set when the location was found, so the base text stays otherwise.
                    span.Text = new StringValueWrapper(desc);
                }
            }
            return span;
        }

        /// <summary>
        /// Looks up the opportunity dossier for this notice's PPI. If one is found, the button is
        /// pointed at that dossier's workarea.
        /// </summary>
        override public void InitializeGoToOpportunityElement()
        {
            base.InitializeGoToOpportunityElement();

            // A new tendering client is created for this call and disposed at the end of the using
            // block.
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingClnt = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.Tendering.GetOpportunityDossierByBuyerPPIAndTypeRequestMessage request = 
                    new AlneDex.Services.Marketplace.Contracts.Tendering.GetOpportunityDossierByBuyerPPIAndTypeRequestMessage(CurrentUserContext);
                request.BuyerPPI = Model.CurrentNotice.Value.PPI.Value;
                request.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                // Restricts the dossier lookup to the configured opportunity system company. The
                // toolbar version below sets the same field.
                request.SystemCompanyCode = CommonSettings.OpportunitySystemCompanyCode;
                AlneDex.Services.Marketplace.Contracts.Tendering.GetOpportunityDossierByBuyerPPIAndTypeResponseMessage response = tenderingClnt.GetOpportunityDossierByBuyerPPIAndType(request);

                // With no response or no result, the button keeps the click triggers the base gave
                // it.
                if (response != null && response.QueryResult != null)
                {
                    // Clearing first leaves the redirect as the button's only click action.
                    _btnGoToOpportunity.OnClick.Clear();
                    _btnGoToOpportunity.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = "Tendering",
                        ControllerName = "OpportunityWorkarea",
                        ActionName = "Index",
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
                                Name = "docUniqueIdentifier",
                                Value = new StringValueWrapper(response.QueryResult.UniqueIdentifier)
                            }               
                        )
                    });
                }
            }
        }

        /// <summary>
        /// Works the same way as InitializeGoToOpportunityElement, but for the toolbar's
        /// go-to-opportunity button. It makes a separate service call.
        /// </summary>
        override public void InitializeToolBarPlaceHolderGoToOpportunityElement()
        {
            base.InitializeToolBarPlaceHolderGoToOpportunityElement();

            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingClnt = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.Tendering.GetOpportunityDossierByBuyerPPIAndTypeRequestMessage request = 
                    new AlneDex.Services.Marketplace.Contracts.Tendering.GetOpportunityDossierByBuyerPPIAndTypeRequestMessage(CurrentUserContext);
                request.BuyerPPI = Model.CurrentNotice.Value.PPI.Value;
                request.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                request.SystemCompanyCode = CommonSettings.OpportunitySystemCompanyCode;
                AlneDex.Services.Marketplace.Contracts.Tendering.GetOpportunityDossierByBuyerPPIAndTypeResponseMessage response = tenderingClnt.GetOpportunityDossierByBuyerPPIAndType(request);

                // As with the other button, the toolbar button keeps its base triggers when no
                // dossier is returned.
                if (response != null && response.QueryResult != null)
                {
                    _tbToolBarPlaceHolderBtnGoToOpportunity.OnClick.Clear();
                    _tbToolBarPlaceHolderBtnGoToOpportunity.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = "Tendering",
                        ControllerName = "OpportunityWorkarea",
                        ActionName = "Index",
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
                                Name = "docUniqueIdentifier",
                                Value = new StringValueWrapper(response.QueryResult.UniqueIdentifier)
                            }               
                        )
                    });
                }
            }
        }

        #endregion ELEMENTS

        #region EVENTS

        /// <summary>
        /// Flat-tree expand callback that does nothing; the empty result sends no content back.
        /// </summary>
        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Check-state callback that does nothing and also returns an empty result.
        /// </summary>
        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }
	
        /// <summary>
        /// Runs before a row expands; it makes no changes, so expansion goes ahead as normal.
        /// </summary>
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
        }

        /// <summary>
        /// Runs before an expand-all; it takes no action.
        /// </summary>
        public void OnBeforeExpandAll(string contextKey)
        {
        }

        #endregion EVENTS

        #region SCRIPTS

        /// <summary>
        /// Builds the client script that sizes the questionnaire flat-tree container when the page
        /// loads and again on each window resize.
        /// </summary>
        override public void InitializeResizeDataSheetElement()
        {
            base.InitializeResizeDataSheetElement();

            // The script needs the questionnaire element's ClientId. Without this initialization,
            // reading it from a null field would throw.
            if (_fdsQuestionnaireP2Gen == null)
            {
                this.InitializeQuestionnaireP2GenElement();
            }

            // Writes the client id into single-quoted JavaScript strings and calls
            // resizeFlatTreeContainerForOverflow once on window load and again on every resize
            // event.
            _scrResizeDataSheet.Text = new StringValueWrapper(
                "$(window).load(function () { resizeFlatTreeContainerForOverflow('" + _fdsQuestionnaireP2Gen.ClientId + "'); });" +
                "$(window).bind('resize', function () { resizeFlatTreeContainerForOverflow('" + _fdsQuestionnaireP2Gen.ClientId + "'); });");
        }

        #endregion SCRIPTS

        #endregion EDITOR DESIGNABLE METHODS
    }
}
