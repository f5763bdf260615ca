#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// SelectRecipientsForDocumentsSupportControllerGenerated contains generated elements for the SelectRecipientsForDocumentsSupport controller.
    /// </summary>
    public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> {
        
        /// <summary>
        /// Lazily builds the Add button, gives it a click trigger that posts the grid selection to
        /// the Add action, and registers it under the service action key for that action.
        /// </summary>
        public virtual void InitializeAddGenElement() {
            // The null guard makes repeated calls do nothing. The same button instance is kept and
            // no second click trigger is appended, until CleanElements resets the field.
            if ((this._btnAddGen == null)) {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same "Add" string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _constWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add");
                // The parent is read from the button container field as it stands when this runs.
                // This method does not create that container, so it should already be built by the
                // time the button is.
                this._btnAddGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectRecipientsForDocuments.btnAddGen") {
                        Controller = this,
                        Id = "btnAddGen",
                        ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
                        HelpText = _constWrapper,
                        Title = _constWrapper,
                        Text = _constWrapper,
                    };
                // This branch runs only when the button text is a format wrapper. The sentence
                // values are then exported to the client in an HTML attribute.
                if ((this._btnAddGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValueSplitArray = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _wrapper = (this._btnAddGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes one entry with an empty _value and its actual
                    // value, or an empty string when it has none. For example, values "A" and an
                    // unset one give two entries: ("", "A") and ("", "").
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> actValue in _wrapper.Values) {
                        sentenceValueSplitArray.Add(new {
                            _value = string.Empty,
                            _actValue = (actValue.HasValue ? actValue.Value : string.Empty),
                        });
                    }
                    // The list is serialized with the HTML-attribute helper so that it can sit
                    // inside the data-sentencevalues attribute of the rendered button.
                    this._btnAddGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueSplitArray);
                }
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger OnClicktrigger;
                // The trigger calls the Add action of this controller's area and controller by
                // Ajax POST, with BlockForm set. It sends one argument,
                // grdCompaniesMatchingResultsSelection, which carries the multi-row selection of
                // the grid whose id base.GetId resolves from "grdCompaniesMatchingResults".
                // Renaming the argument or the grid id breaks the link to the action parameter or
                // to the grid.
                OnClicktrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Add", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "grdCompaniesMatchingResultsSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() { GridId = base.GetId("grdCompaniesMatchingResults"), MultiSelection = true } },
                            }) };
                // OnClick is a collection, so the trigger is appended. Only the null guard above
                // keeps it to one trigger per button instance.
                this._btnAddGen.OnClick.Add(OnClicktrigger);
                // The key matches the trigger's action in the form controller-name dot
                // action-name. It passes the button itself so that the configuration for that
                // action can be applied to it.
                GetServiceActionConfiguration(new string[] {
                                "SelectRecipientsForDocumentsSupport.Add"}, this._btnAddGen);
            }
        }
        
        /// <summary>
        /// Same lazy pattern as the Add button, but labelled "Send". Its trigger and service key
        /// use the action name SendDocuments, not the label.
        /// </summary>
        public virtual void InitializeSendGenElement() {
            if ((this._btnSendGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _constWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Send");
                this._btnSendGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectRecipientsForDocuments.btnSendGen") {
                        Controller = this,
                        Id = "btnSendGen",
                        ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
                        HelpText = _constWrapper,
                        Title = _constWrapper,
                        Text = _constWrapper,
                    };
                // Same sentence-value export as for the Add button, here applied to the Send
                // button's text.
                if ((this._btnSendGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValueSplitArray = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _wrapper = (this._btnSendGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> actValue in _wrapper.Values) {
                        sentenceValueSplitArray.Add(new {
                            _value = string.Empty,
                            _actValue = (actValue.HasValue ? actValue.Value : string.Empty),
                        });
                    }
                    this._btnSendGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueSplitArray);
                }
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger OnClicktrigger;
                // Unlike Add, this trigger uses GET and passes no arguments, so no grid selection
                // is sent with the click.
                OnClicktrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "SendDocuments", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get };
                this._btnSendGen.OnClick.Add(OnClicktrigger);
                // The key names SendDocuments, matching the trigger's ActionName rather than the
                // button id or label.
                GetServiceActionConfiguration(new string[] {
                                "SelectRecipientsForDocumentsSupport.SendDocuments"}, this._btnSendGen);
            }
        }
        
        /// <summary>
        /// The order matters. Base elements come first, then the main form, then the hook, so that
        /// an override of OnAfterInitializeElements sees every element already built.
        /// </summary>
        public override void InitializeElements() {

            base.InitializeElements();
            InitializeMainFormElement();
            // Runs last, so overrides can adjust any element created above.
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Drops every cached element reference, from the form down through rows, cells, labels,
        /// inputs and buttons. Each lazy initializer then rebuilds its element on its next call.
        /// Only the fields are cleared; objects already handed out keep their own triggers and
        /// attributes.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMainForm = null;
            this._frmMainFormTblContainerTable = null;
            this._frmMainFormTblContainerTableTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
            this._spnSearchForCompaniesToSendTheDocGen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
            this._lblSearch1Gen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
            this._txtAllWords2Search1Gen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
            this._btnGoGen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 = null;
            this._lblCompanyName2Gen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 = null;
            this._txtCompanyName3Gen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 = null;
            this._spnVAT2Gen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 = null;
            this._txtVAT3Gen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 = null;
            this._spnDUNS2Gen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 = null;
            this._txtDUNS3Gen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 = null;
            this._spnCountry1Gen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 = null;
            this._selCountry2FId = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell = null;
            this._fdsSelectedRecipientsFieldSet1P2Gen = null;
            this._tblCompaniesMessageRecipientsTable = null;
            this._spnNoneSelected1Gen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;
            // Clearing the button container as well as the buttons means that rebuilt buttons get
            // a rebuilt parent, rather than one left over from the old tree.
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = null;
            this._btnCancelGen = null;
            // Once this and the Send button field are null, the next call to
            // InitializeAddGenElement or InitializeSendGenElement creates a new button and adds
            // one fresh trigger.
            this._btnAddGen = null;
            this._btnSendGen = null;
        }
        
        /// <summary>
        /// Each model property is a wrapper with HasValue and Value. A default is written only when
        /// HasValue is false, so anything already set on the model is kept.
        /// </summary>
        protected override void SetModelDefaultValues() {
            // The order filter defaults to None when no filter is set.
            if ((!this.Model.SelectedOrderFilter.HasValue)) {
                this.Model.SelectedOrderFilter.Value = ((global::AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract?)(global::AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract.None));
            }
            if ((!this.Model.IsCreateRequestActionAvailable.HasValue)) {
                this.Model.IsCreateRequestActionAvailable.Value = ((bool?)(false));
            }
            if ((!this.Model.IsOpeningPhase.HasValue)) {
                this.Model.IsOpeningPhase.Value = ((bool?)(false));
            }
            if ((!this.Model.InterestedListToPublishPageNumber.HasValue)) {
                this.Model.InterestedListToPublishPageNumber.Value = ((int?)(0));
            }
            if ((!this.Model.ShowEAuctionWidget.HasValue)) {
                this.Model.ShowEAuctionWidget.Value = ((bool?)(false));
            }
            if ((!this.Model.SaveBuyerDossierAvailable.HasValue)) {
                // SaveBuyerDossierAvailable and CanChangeTeam default to true. Every other boolean
                // flag in this method defaults to false.
                this.Model.SaveBuyerDossierAvailable.Value = ((bool?)(true));
            }
            if ((!this.Model.IsCreateEvaluationSheetActionAvailable.HasValue)) {
                this.Model.IsCreateEvaluationSheetActionAvailable.Value = ((bool?)(false));
            }
            if ((!this.Model.CompaniesToInvitePageNumber.HasValue)) {
                this.Model.CompaniesToInvitePageNumber.Value = ((int?)(0));
            }
            if ((!this.Model.IsCreateComparativeMapActionAvailable.HasValue)) {
                this.Model.IsCreateComparativeMapActionAvailable.Value = ((bool?)(false));
            }
            if ((!this.Model.CreateTeamAutomatically.HasValue)) {
                this.Model.CreateTeamAutomatically.Value = ((bool?)(false));
            }
            if ((!this.Model.CompaniesToInviteStartIndex.HasValue)) {
                // Start indices default to 1 and page numbers to 0, while end indices come from
                // configuration. For example, a DefaultGridDatasourceSize setting of "20" gives a
                // default range of 1 to 20.
                this.Model.CompaniesToInviteStartIndex.Value = ((int?)(1));
            }
            if ((!this.Model.HasAccessToManageTeam.HasValue)) {
                this.Model.HasAccessToManageTeam.Value = ((bool?)(false));
            }
            if ((!this.Model.SelectedFilter.HasValue)) {
                // The wall filter defaults to Normal, unlike the order filter, which defaults to
                // None.
                this.Model.SelectedFilter.Value = ((global::AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract?)(global::AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract.Normal));
            }
            if ((!this.Model.IsExternalProposal.HasValue)) {
                this.Model.IsExternalProposal.Value = ((bool?)(false));
            }
            if ((!this.Model.CompaniesToInviteEndIndex.HasValue)) {
                // int.Parse throws if the DefaultGridDatasourceSize setting is missing or is not
                // an integer. This happens only when the end index is still unset.
                this.Model.CompaniesToInviteEndIndex.Value = ((int?)(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])));
            }
            if ((!this.Model.IsCreateAmendmentActionAvailable.HasValue)) {
                this.Model.IsCreateAmendmentActionAvailable.Value = ((bool?)(false));
            }
            if ((!this.Model.IsCreateAwardActionAvailable.HasValue)) {
                this.Model.IsCreateAwardActionAvailable.Value = ((bool?)(false));
            }
            if ((!this.Model.InterestedListToPublishEndIdx.HasValue)) {
                // Reads the same setting as CompaniesToInviteEndIndex, so both grids share one
                // default page size.
                this.Model.InterestedListToPublishEndIdx.Value = ((int?)(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])));
            }
            if ((!this.Model.InterestedListToPublishStartIdx.HasValue)) {
                // Together with the end index above, this sets the default interested-list range
                // to start at 1, the same start used for the companies-to-invite range.
                this.Model.InterestedListToPublishStartIdx.Value = ((int?)(1));
            }
            if ((!this.Model.IsFenlalioConnect.HasValue)) {
                this.Model.IsFenlalioConnect.Value = ((bool?)(false));
            }
            if ((!this.Model.CanChangeTeam.HasValue)) {
                // As the last default, CanChangeTeam is set to true when unset. The earlier
                // HasAccessToManageTeam defaults to false, so an untouched model starts with team
                // changes allowed but team management access off.
                this.Model.CanChangeTeam.Value = ((bool?)(true));
            }
        }
    }
}
#pragma warning restore 1591
