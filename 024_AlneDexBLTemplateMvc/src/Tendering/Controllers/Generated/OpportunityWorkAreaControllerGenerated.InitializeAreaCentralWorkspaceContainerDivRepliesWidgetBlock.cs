/*
 * Builds the view-element tree for part of the opportunity work area, each piece created lazily
 * and only once per controller. Three content zones hang under the central workspace container.
 * Each one renders a block action of the
 * "BusinessLine.Tendering.OpportunityWorkAreaSpecificAreaGrids" instance and gets arguments from
 * the model and the current user context. A form holds a table, which holds a repeater, and each
 * initializer calls the next one down before adding that child to its own ChildElements. Each
 * initializer stores its element in a controller field and registers it with
 * AddViewElementInstance, so later calls find the field set and do nothing.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	public abstract partial class OpportunityWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
	{

        /// <summary>
        /// Creates the replies widget content zone the first time it is called. Later calls return
        /// at once because the backing field is already set.
        /// </summary>
        public virtual void InitializeWorkAreaCentralWorkspaceContainerDivRepliesWidgetBlockElement()
        {
            // The field is assigned only after the zone is fully configured. If building the
            // arguments throws, the field stays null and the next call starts again from scratch.
            if ((this._divWorkAreaCentralWorkspaceContainerDivCtzRepliesWidgetBlock == null))
            {
                // __instance and the later x are both aliases of objects already in scope.
                // __instance is used only for the field assignment, and x only for setting
                // IsVisible.
                OpportunityWorkAreaControllerGenerated __instance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _iCreatedInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone();
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).Id = "divWorkAreaCentralWorkspaceContainerDiv_ctzRepliesWidgetBlock";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).CssClass = "MiddleDiv";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone x = _iCreatedInstance;
                // Visibility is wrapped in a delegate, so it is read from the model each time
                // IsVisible is evaluated, not once here. The result is inverted: when
                // BuyAccessToOpportunity holds true the zone reports false, and when it holds
                // false the zone reports true. A null model value makes the inner .Value throw
                // InvalidOperationException when the delegate runs.
                x.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => !((System.Nullable<bool>)(base.Model.BuyAccessToOpportunity).Value).Value);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).ParentElement = _divWorkAreaCentralWorkspaceContainerDiv;
                // In MvcAction mode the zone's content comes from the action named by ActionName
                // on the instance named by MVCInstance, not from child elements.
                _iCreatedInstance.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.MvcAction;
                _iCreatedInstance.MVCInstance = "BusinessLine.Tendering.OpportunityWorkAreaSpecificAreaGrids";
                _iCreatedInstance.ActionName = "RepliesWidgetBlock";
                // Each argument pairs a name with a value cast to IMVCViewArgumentValue. Most
                // values are model nodes; language and culture are string wrappers built from the
                // current user context at this moment. Some values appear twice under different
                // names. "opportunityDossierUniqueIdentifier" and "currentDossierUniqueIdentifier"
                // both carry CurrentDossier's identifier. "contractNoticeUniqueIdentifier" and
                // "selectedContractNotice" both carry SelectedContractNotice.
                _iCreatedInstance.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                // The dossier identifier is reached by casting CurrentDossier to a
                                // ValueNodeBase and taking its Value as the generated dossier
                                // model. Reading UniqueIdentifier happens here, during
                                // initialization, so CurrentDossier must already hold a dossier. A
                                // null Value throws NullReferenceException. The "pPI" argument
                                // follows the same path through CurrentPPI.
                                Name = "opportunityDossierUniqueIdentifier", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentDossier)).Value)).UniqueIdentifier))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "contractNoticeUniqueIdentifier", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.SelectedContractNotice))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "isDeliveryPanelAvailable", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.IsDeliveryPanelAvailable))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "pPI", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPPI)).Value)).UniqueIdentifier))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "selectedAmendmentUniqueIdentifier", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.SelectedAmendmentUniqueIdentifier))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "selectedAmendmentDate", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.SelectedAmendmentDate))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "timeZoneCode", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.TimeZoneCode))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "prevCtxUrl", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.CurrentContextUrl))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "limitRepliesToSmallCompanies", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.LimitRepliesToSmallCompanies))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "isSmallCompany", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.IsSmallCompany))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "allowCreateReply", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.AllowCreateReply))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "currentDossierUniqueIdentifier", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentDossier)).Value)).UniqueIdentifier))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "selectedContractNotice", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.SelectedContractNotice))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "isCreateReplyActionAvailable", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.IsCreateReplyActionAvailable))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "currentLanguage", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "currentCulture", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)))}});
                // The field is set before the two calls below because both of them read the field
                // rather than the local variable.
                __instance._divWorkAreaCentralWorkspaceContainerDivCtzRepliesWidgetBlock = _iCreatedInstance;
                // The key passed here joins the last segment of MVCInstance with ActionName,
                // "OpportunityWorkAreaSpecificAreaGrids.RepliesWidgetBlock". The key and the
                // zone's settings need to match if either is changed.
                this.GetServiceActionConfiguration(new string[] {
                                        "OpportunityWorkAreaSpecificAreaGrids.RepliesWidgetBlock"}, _divWorkAreaCentralWorkspaceContainerDivCtzRepliesWidgetBlock);
                // The zone is registered under a logical name that differs from its HTML Id.
                // Lookups through the registry use this name, not
                // "divWorkAreaCentralWorkspaceContainerDiv_ctzRepliesWidgetBlock".
                this.AddViewElementInstance("WorkAreaCentralWorkspaceContainerDivRepliesWidgetBlock", _divWorkAreaCentralWorkspaceContainerDivCtzRepliesWidgetBlock);
            }
        }


        /// <summary>
        /// Builds the e-auction content zone once, with the same sequence as the replies zone but a
        /// different action, visibility rule and argument set.
        /// </summary>
        public virtual void InitializeWorkAreaCentralWorkspaceContainerDivEAuctionBlockElement()
        {
            // A null field means the zone has not been built yet; once it is assigned below, this
            // method becomes a no-op.
            if ((this._divWorkAreaCentralWorkspaceContainerDivCtzEAuctionBlock == null))
            {
                OpportunityWorkAreaControllerGenerated __instance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _iCreatedInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone();
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).Id = "divWorkAreaCentralWorkspaceContainerDiv_ctzEAuctionBlock";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).CssClass = "MiddleDiv";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone x = _iCreatedInstance;
                // Unlike the replies zone, visibility is not inverted. The zone is visible exactly
                // when IsEAuctionInvitationsWidgetAvailable holds true, and it is re-evaluated on
                // every read. A null value throws when the delegate runs.
                x.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => ((System.Nullable<bool>)(base.Model.IsEAuctionInvitationsWidgetAvailable).Value).Value);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).ParentElement = _divWorkAreaCentralWorkspaceContainerDiv;
                _iCreatedInstance.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.MvcAction;
                _iCreatedInstance.MVCInstance = "BusinessLine.Tendering.OpportunityWorkAreaSpecificAreaGrids";
                _iCreatedInstance.ActionName = "EAuctionBlock";
                // Five arguments are passed: two identifiers, the current step node, and language
                // and culture strings taken from the user context when this method runs.
                _iCreatedInstance.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                // Both identifiers are read now through the same cast chain.
                                // CurrentDossier and CurrentContractNotice must each hold a model
                                // when this runs, or reading UniqueIdentifier throws.
                                Name = "currentDossierUniqueIdentifier", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentDossier)).Value)).UniqueIdentifier))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "currentContractNoticeUniqueIdentifier", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(((AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value)).UniqueIdentifier))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "currentStep", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(base.Model.CurrentStep))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "currentLanguage", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "currentCulture", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)))}});
                // Assigned before configuration and registration, which both use the field.
                __instance._divWorkAreaCentralWorkspaceContainerDivCtzEAuctionBlock = _iCreatedInstance;
                // The configuration key "OpportunityWorkAreaSpecificAreaGrids.EAuctionBlock"
                // mirrors MVCInstance and ActionName above.
                this.GetServiceActionConfiguration(new string[] {
                                        "OpportunityWorkAreaSpecificAreaGrids.EAuctionBlock"}, _divWorkAreaCentralWorkspaceContainerDivCtzEAuctionBlock);
                // The zone is registered under the name
                // "WorkAreaCentralWorkspaceContainerDivEAuctionBlock", not its HTML Id.
                this.AddViewElementInstance("WorkAreaCentralWorkspaceContainerDivEAuctionBlock", _divWorkAreaCentralWorkspaceContainerDivCtzEAuctionBlock);
            }
        }


        /// <summary>
        /// Builds the contracts content zone once. It is the only zone here that sets no IsVisible,
        /// so its visibility is whatever MVCViewContentZone has by default.
        /// </summary>
        public virtual void InitializeWorkAreaCentralWorkspaceContainerDivContractsBlockElement()
        {
            // The guard keeps repeat calls from replacing a zone that is already registered.
            if ((this._divWorkAreaCentralWorkspaceContainerDivCtzContractsBlock == null))
            {
                OpportunityWorkAreaControllerGenerated __instance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _iCreatedInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone();
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).Id = "divWorkAreaCentralWorkspaceContainerDiv_ctzContractsBlock";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).CssClass = "MiddleDiv";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).ParentElement = _divWorkAreaCentralWorkspaceContainerDiv;
                _iCreatedInstance.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.MvcAction;
                _iCreatedInstance.MVCInstance = "BusinessLine.Tendering.OpportunityWorkAreaSpecificAreaGrids";
                // The ContractsBlock action is called on the same MVC instance as the replies and
                // e-auction blocks.
                _iCreatedInstance.ActionName = "ContractsBlock";
                // The argument set matches the e-auction zone without "currentStep": dossier and
                // contract notice identifiers plus language and culture.
                _iCreatedInstance.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                // The identifiers are dereferenced immediately. An empty
                                // CurrentDossier or CurrentContractNotice makes this method throw,
                                // and the field is then left null.
                                Name = "currentDossierUniqueIdentifier", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentDossier)).Value)).UniqueIdentifier))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "currentContractNoticeUniqueIdentifier", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(((AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value)).UniqueIdentifier))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "currentLanguage", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)))}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "currentCulture", 
                                Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)))}});
                // Stored before the calls below, which pass the field rather than the local.
                __instance._divWorkAreaCentralWorkspaceContainerDivCtzContractsBlock = _iCreatedInstance;
                // The key pairs the MVC instance's last segment with ActionName, as in the other
                // zones.
                this.GetServiceActionConfiguration(new string[] {
                                        "OpportunityWorkAreaSpecificAreaGrids.ContractsBlock"}, _divWorkAreaCentralWorkspaceContainerDivCtzContractsBlock);
                // Registers the zone under "WorkAreaCentralWorkspaceContainerDivContractsBlock".
                this.AddViewElementInstance("WorkAreaCentralWorkspaceContainerDivContractsBlock", _divWorkAreaCentralWorkspaceContainerDivCtzContractsBlock);
            }
        }


        /// <summary>
        /// Root of the widget chain: form, then table, then repeater. Calling this one method
        /// builds all three levels that are still missing.
        /// </summary>
        public virtual void InitializeWidgetsFormElement()
        {
            // If the form already exists, nothing runs, including the child initializers below.
            if ((this._frmWidgetsForm == null))
            {
                OpportunityWorkAreaControllerGenerated __instance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _iCreatedInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).Id = "frmWidgetsForm";
                // The form field is set before its children are built.
                // InitializeWidgetsFormTableWidgetsElement reads _frmWidgetsForm as the table's
                // ParentElement, so setting the field later would leave the table without a
                // parent.
                __instance._frmWidgetsForm = _iCreatedInstance;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_iCreatedInstance)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table must be initialized before the next line, which adds
                // _frmWidgetsFormTblTableWidgets by field. If the table already existed, this call
                // does nothing and the existing table is added.
                this.InitializeWidgetsFormTableWidgetsElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._frmWidgetsForm)).ChildElements)).Add(_frmWidgetsFormTblTableWidgets);
                // Only the form is also placed in ViewData, under "frmWidgetsForm"; the content
                // zones and the table are only registered. The view can therefore reach the form
                // directly, and the table and repeater through its child elements.
                this.ViewData["frmWidgetsForm"] = _frmWidgetsForm;
                // The logical registration name "WidgetsForm" differs from the HTML Id
                // "frmWidgetsForm".
                this.AddViewElementInstance("WidgetsForm", _frmWidgetsForm);
            }
        }


        /// <summary>
        /// Builds the table inside the widgets form once. It uses the form as its parent, so it is
        /// normally reached through InitializeWidgetsFormElement.
        /// </summary>
        public virtual void InitializeWidgetsFormTableWidgetsElement()
        {
            // The guard means a table built earlier keeps its original parent even if the form is
            // rebuilt.
            if ((this._frmWidgetsFormTblTableWidgets == null))
            {
                OpportunityWorkAreaControllerGenerated __instance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _iCreatedInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).Id = "frmWidgetsForm_tblTableWidgets";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).CssClass = "DossierWidgetsColumn";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_iCreatedInstance)).ParentElement = _frmWidgetsForm;
                // The table field is assigned before the repeater is initialized, so it is already
                // set while InitializeWidgetsRepeaterElement runs.
                __instance._frmWidgetsFormTblTableWidgets = _iCreatedInstance;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_iCreatedInstance)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The repeater initializer must leave _rptWidgetsRepeater set, because the next
                // line adds that field to the table's children.
                this.InitializeWidgetsRepeaterElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._frmWidgetsFormTblTableWidgets)).ChildElements)).Add(_rptWidgetsRepeater);
                // The table is registered under "WidgetsFormTableWidgets". Unlike the form, it is
                // not written to ViewData.
                this.AddViewElementInstance("WidgetsFormTableWidgets", _frmWidgetsFormTblTableWidgets);
            }
        }

    }
}
#pragma warning restore 1591
