/*
 * Builds, on demand, some of the view elements of the opportunity dossier workspace detail page: a
 * register-to-reply button, an included replies widget, two content zones filled from actions of
 * another controller, and a no-access notice with its children. Each initializer works the same
 * way. It returns at once if its backing field is already set. Otherwise it builds the element and
 * links it to a parent container field. It then registers the element through
 * AddViewElementInstance under a key. ParentElement takes whatever the parent field holds at that
 * moment, so the parent field must already be set when these methods run.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for "Opportunity Dossier - Workspace - Detail"
    /// </summary>
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// Initializes the view element btnRegisterToReply
        /// </summary>
        public virtual void InitializeRegisterToReplyElement()
        {
            // The null guard makes repeated calls do nothing, so the button is built, wired and
            // registered only once per controller instance.
            if (_btnRegisterToReply == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so all three show the same
                // label.
                StringValueWrapper str061344 = new StringValueWrapper("Register to Reply");
                _btnRegisterToReply = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.btnRegisterToReply")
                {
                    Controller = this,
                    Id = "btnRegisterToReply",
                    CssClass = "buttonQuestionnaire",
                    ParentElement = _divRegisterToReplyContainer,
                    HelpText = str061344,
                    Title = str061344,
                    Text = str061344
                };
                // This branch runs only when Text is a StringFormatValueWrapper. Its format values
                // are then exposed to the client as a JSON array in a data attribute.
                if (_btnRegisterToReply.Text is StringFormatValueWrapper)
                {
                    List<object> objs = new List<object>();
                    StringFormatValueWrapper text = _btnRegisterToReply.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in text.Values)
                    {
                        // Each entry has an empty name, and a wrapper without a value becomes an
                        // empty string. For example, values "A" and one with no value give
                        // [{name:"",value:"A"},{name:"",value:""}].
                        objs.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The attribute holds the list serialized for use inside an HTML attribute;
                    // the list order follows text.Values.
                    _btnRegisterToReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objs);
                }

                // The local alias and the following brace block only scope the trigger setup;
                // triggers already in OnClick are kept.
                MVCViewElementTriggerCollection onClick = _btnRegisterToReply.OnClick;
                {
                    // A click posts through Ajax to the RegisterToReply action of
                    // OpportunityDossierWorkspaceDetail in this area, with BlockForm set while the
                    // call runs.
                    MVCViewElementCallActionTrigger mVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "OpportunityDossierWorkspaceDetail",
                        ActionName = "RegisterToReply",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post
                    };
                    onClick.Add(mVCViewElementCallActionTrigger);
                    // The configuration key is "ControllerName.ActionName" and matches the action
                    // the trigger calls, so the button is tied to that service action.
                    GetServiceActionConfiguration( new string[] { "OpportunityDossierWorkspaceDetail.RegisterToReply" }, _btnRegisterToReply);
                    // The registration key "RegisterToReply" differs from the element Id
                    // "btnRegisterToReply"; lookups through this key must use the shorter name.
                    AddViewElementInstance("RegisterToReply", _btnRegisterToReply);
                }
            }
        }

        /// <summary>
        /// Initializes the view element incRepliesWidget
        /// </summary>
        public virtual void InitializeRepliesWidgetElement()
        {
            // Same one-time guard as the other initializers.
            if (_incRepliesWidget == null)
            {
                // The include renders the WidgetRepliesForSupplier controller and model inside
                // this page, whose model type is the third argument. Its output targets the client
                // element "WidgetRepliesContainer".
                _incRepliesWidget = new MVCViewInclude<WidgetRepliesForSupplierController, WidgetRepliesForSupplierModel, OpportunityDossierWorkspaceDetailModel>("")
                {
                    Controller = this,
                    Id = "incRepliesWidget",
                    Name = "incRepliesWidget",
                    ParentElement = _divCommonAreaBottom_Line_Grids,
                    RenderElementId = "WidgetRepliesContainer"
                };
                // The model creator is given the page Model as it stands when this method runs, so
                // Model must already be loaded here.
                _incRepliesWidget.ModelCreator = new OpportunityDossierWorkspaceDetailRepliesWidgetModelCreator(Model);
                AddViewElementInstance("RepliesWidget", _incRepliesWidget);
            }
        }

        /// <summary>
        /// Initializes the view element divCommonAreaBottom_Line_Grids_ctzEAuctionInvitationsBlock
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_GridsEAuctionInvitationsBlockElement()
        {
            if (_divCommonAreaBottom_Line_GridsCtzEAuctionInvitationsBlock == null)
            {
                // In GetOutput mode, the zone's content comes from the EAuctionInvitationsBlock
                // action of the MVCInstance. The listed arguments are passed to that action.
                _divCommonAreaBottom_Line_GridsCtzEAuctionInvitationsBlock = new MVCViewContentZone(null)
                {
                    Controller = this,
                    Id = "divCommonAreaBottom_Line_Grids_ctzEAuctionInvitationsBlock",
                    CssClass = "WorkspaceDetailPaddingContentGrids",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
										{
                                            // This runs each time visibility is evaluated, not at
                                            // construction. Both Value calls need a value; a null
                                            // inner bool? throws InvalidOperationException.
                                            return Model.IsEAuctionInvitationsWidgetAvailable.Value.Value;
                                        }),
                    ParentElement = _divCommonAreaBottom_Line_Grids,
                    Mode = ContentZoneModeEnum.GetOutput,
                    MVCInstance = "BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids",
                    ActionName = "EAuctionInvitationsBlock",
                    Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { new MVCViewArgument(){ Name = "opportunityDossierUniqueIdentifier", Value = Model.OpportunityDossierUniqueIdentifier }, new MVCViewArgument(){ Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument(){ Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) } })
                };
                // The configuration key names the other controller's action, not this page,
                // matching the zone's MVCInstance and ActionName.
                GetServiceActionConfiguration( new string[] { "OpportunityDossierWorkspaceSpecificAreaGrids.EAuctionInvitationsBlock" }, _divCommonAreaBottom_Line_GridsCtzEAuctionInvitationsBlock);
                // The zone is registered under a key without the
                // "divCommonAreaBottom_Line_Grids_ctz" prefix form used in its Id.
                AddViewElementInstance("CommonAreaBottom_Line_GridsEAuctionInvitationsBlock", _divCommonAreaBottom_Line_GridsCtzEAuctionInvitationsBlock);
            }
        }

        /// <summary>
        /// Initializes the view element divCommonAreaBottom_Line_Grids_ctzSalesContractsBlock
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_GridsSalesContractsBlockElement()
        {
            // Same one-time guard; rebuilding the zone needs the field cleared first.
            if (_divCommonAreaBottom_Line_GridsCtzSalesContractsBlock == null)
            {
                // No IsVisible is set, so this zone keeps the element's default visibility. The
                // identifier argument is CurrentOpportunity.Value.UniqueIdentifier, not
                // Model.OpportunityDossierUniqueIdentifier as in the e-auction zone. The zone also
                // forwards the page's search, filter, sort and folder state plus the user's
                // language and culture.
                _divCommonAreaBottom_Line_GridsCtzSalesContractsBlock = new MVCViewContentZone(null)
                {
                    Controller = this,
                    Id = "divCommonAreaBottom_Line_Grids_ctzSalesContractsBlock",
                    CssClass = "WorkspaceDetailPaddingContentGrids",
                    ParentElement = _divCommonAreaBottom_Line_Grids,
                    Mode = ContentZoneModeEnum.GetOutput,
                    MVCInstance = "BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids",
                    ActionName = "SalesContractsBlock",
                    Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { new MVCViewArgument(){ Name = "opportunityDossierUniqueIdentifier", Value = Model.CurrentOpportunity.Value.UniqueIdentifier }, new MVCViewArgument(){ Name = "selectedContractNoticeUniqueIdentifier", Value = Model.SelectedContractNoticeUniqueIdentifier }, new MVCViewArgument(){ Name = "pPI", Value = Model.PPI }, new MVCViewArgument(){ Name = "selectedRequestUniqueIdentifier", Value = Model.SelectedRequestUniqueIdentifier }, new MVCViewArgument(){ Name = "docCreateReplyUniqueName", Value = Model.DocCreateReplyUniqueName }, new MVCViewArgument(){ Name = "findingInSelectedFolderCode", Value = Model.FindingInSelectedFolderCode }, new MVCViewArgument(){ Name = "selectedSort", Value = Model.SelectedSort }, new MVCViewArgument(){ Name = "showAdvancedSearch", Value = Model.ShowAdvancedSearch }, new MVCViewArgument(){ Name = "showAdvancedSearchFields", Value = Model.ShowAdvancedSearchFields }, new MVCViewArgument(){ Name = "selectedFilter", Value = Model.SelectedFilter }, new MVCViewArgument(){ Name = "selectedFolderCode", Value = Model.SelectedFolderCode }, new MVCViewArgument(){ Name = "globalKeyword", Value = Model.GlobalKeyword }, new MVCViewArgument(){ Name = "nameToSearch", Value = Model.NameToSearch }, new MVCViewArgument(){ Name = "buyerToSearch", Value = Model.BuyerToSearch }, new MVCViewArgument(){ Name = "procedureProfileToSearchUniqueName", Value = Model.ProcedureProfileToSearchUniqueName }, new MVCViewArgument(){ Name = "createDateFromToSearch", Value = Model.CreateDateFromToSearch }, new MVCViewArgument(){ Name = "createDateToToSearch", Value = Model.CreateDateToToSearch }, new MVCViewArgument(){ Name = "replyDeadlineFromToSearch", Value = Model.ReplyDeadlineFromToSearch }, new MVCViewArgument(){ Name = "replyDeadlineToToSearch", Value = Model.ReplyDeadlineToToSearch }, new MVCViewArgument(){ Name = "referenceToSearch", Value = Model.ReferenceToSearch }, new MVCViewArgument(){ Name = "locationToSearch", Value = Model.LocationToSearch }, new MVCViewArgument(){ Name = "viewedByUserList", Value = Model.ViewedByUserList }, new MVCViewArgument(){ Name = "viewedByUserListJSON", Value = Model.ViewedByUserListJSON }, new MVCViewArgument(){ Name = "stateToSearch", Value = Model.StateToSearch }, new MVCViewArgument(){ Name = "folderViewState", Value = Model.FolderViewState }, new MVCViewArgument(){ Name = "descriptionToSearch", Value = Model.DescriptionToSearch }, new MVCViewArgument(){ Name = "repliedByUserList", Value = Model.RepliedByUserList }, new MVCViewArgument(){ Name = "repliedByUserListJSON", Value = Model.RepliedByUserListJSON }, new MVCViewArgument(){ Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument(){ Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) } })
                };
                // The key pairs the zone with the SalesContractsBlock action of
                // OpportunityDossierWorkspaceSpecificAreaGrids, the same action the zone renders.
                GetServiceActionConfiguration( new string[] { "OpportunityDossierWorkspaceSpecificAreaGrids.SalesContractsBlock" }, _divCommonAreaBottom_Line_GridsCtzSalesContractsBlock);
                AddViewElementInstance("CommonAreaBottom_Line_GridsSalesContractsBlock", _divCommonAreaBottom_Line_GridsCtzSalesContractsBlock);
            }
        }

        /// <summary>
        /// Initializes the view element divCommonAreaBottom_Line_NoAccessToContractNotice
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_NoAccessToContractNoticeElement()
        {
            // Same one-time guard; because children are added only inside it, they are not
            // duplicated on a second call.
            if (_divCommonAreaBottom_Line_NoAccessToContractNotice == null)
            {
                // ChildElements starts as an empty collection and is filled by the steps below,
                // which set the render order.
                _divCommonAreaBottom_Line_NoAccessToContractNotice = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divCommonAreaBottom_Line_NoAccessToContractNotice",
                    CssClass = "ContentHorizontalCenter ",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
										{
                                            // The notice is visible only when all three flags are
                                            // false. For example, IsMyOpportunity false, BDFlag
                                            // false and BDFlagRestricted true give false, so the
                                            // notice is hidden. Each flag must hold a value, and
                                            // CurrentOpportunity.Value is cast with "as" each
                                            // time.
                                            return (Model.CurrentOpportunity.Value as OpportunityDossierModel).IsMyOpportunity.Value.Value==false && (Model.CurrentOpportunity.Value as OpportunityDossierModel).BDFlag.Value.Value==false && (Model.CurrentOpportunity.Value as OpportunityDossierModel).BDFlagRestricted.Value.Value==false;
                                        }),
                    ParentElement = _divCommonAreaBottom,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each child initializer runs just before its field is added, and the Add order
                // below becomes the child order inside the notice.
                InitializeNoAccessSpnElement();
                _divCommonAreaBottom_Line_NoAccessToContractNotice.ChildElements.Add(_spnNoAccessSpn);
                InitializenoAccessBrBrElement();
                _divCommonAreaBottom_Line_NoAccessToContractNotice.ChildElements.Add(_brknoAccessBrBr);
                InitializeNoAccessWithCreditsElement();
                _divCommonAreaBottom_Line_NoAccessToContractNotice.ChildElements.Add(_spnNoAccessWithCredits);
                InitializeNoAccessContactAdminSpnElement();
                _divCommonAreaBottom_Line_NoAccessToContractNotice.ChildElements.Add(_spnNoAccessContactAdminSpn);
                // The upgrade link goes between the two contact-admin spans; moving this pair
                // changes where it renders.
                InitializeUpgradeServiceButtonElement();
                _divCommonAreaBottom_Line_NoAccessToContractNotice.ChildElements.Add(_lnkUpgradeServiceButton);
                InitializeNoAccessContactAdmin2Element();
                _divCommonAreaBottom_Line_NoAccessToContractNotice.ChildElements.Add(_spnNoAccessContactAdmin2);
                InitializenoAccessBr2Element();
                _divCommonAreaBottom_Line_NoAccessToContractNotice.ChildElements.Add(_brknoAccessBr2);
                // The buy-opportunity button and its credits message come last, after the second
                // line break.
                InitializeWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunityElement();
                _divCommonAreaBottom_Line_NoAccessToContractNotice.ChildElements.Add(_btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity);
                InitializeWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessageElement();
                _divCommonAreaBottom_Line_NoAccessToContractNotice.ChildElements.Add(_divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage);
                // The whole notice is registered once, after all nine children have been added.
                AddViewElementInstance("CommonAreaBottom_Line_NoAccessToContractNotice", _divCommonAreaBottom_Line_NoAccessToContractNotice);
            }
        }
    }
}
