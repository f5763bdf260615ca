/*
 * Customizes the generated contract notice management screen: it adds a page-load script to the
 * main form, limits captcha binding to the Index action, and swaps two generated search fields for
 * drop-down selects. The search widget initializer drives the flow: it builds the request status
 * and market selects, each only once through the null check on its field, along with the company
 * and procedure elements. It then puts each select into the slot of the field it replaces and
 * appends the company and procedure elements to the top section. Both selects read and bind nodes
 * of Model.SearchCriteria and set those nodes' NodeId, so Model must be filled before these
 * initializers run.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Client.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Client.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts.Client;
using AlneDex.DataSheetManager.Services.Contracts.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.DataContracts;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.DataContracts.Match.IndexSearhMatch;
using AlneDex.ReferenceData.Mvc.Client.Marketplace.References;
using AlneDex.Mvc.Community.Tendering.Files;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Services.Community.Client.Tendering;
using AlneDex.Services.Community.Client.Tendering.Users;
using AlneDex.Services.Community.Contracts.Client;
using AlneDex.Services.Marketplace.Contracts.Client.References;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common.Navigation;
using Fenlalio.CommonLibrary.Common.PostBackProcessing.ControlsContext;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.SmartWizzards.InitContexts;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Views;
using Fenlalio.CommonLibrary.MvcBase.Common.Views.Models;
using Fenlalio.CommonLibrary.MvcBase.Services.Contracts.Client.Repositories.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.VirtualPaths.Identifiers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Services.Contracts.ClientOverride;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Client;
using Fenlalio.ReferenceData.Services.Contracts.Client.Users;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.References;
using System;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.ECORows;
using Fenlalio.CommonLibrary.MvcBase.RepositoryExporters.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.RepositoryExporters.MetaModels.Controls;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for disaplaying Contract Notices
    /// </summary>
    public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
    {
        /// <summary>
        /// Calls base first so that _frmMainForm and the generated elements exist before the script
        /// is appended to the form.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            MVCViewScript scrContractNoticeManagementTableResizeFixScript = new MVCViewScript();
            scrContractNoticeManagementTableResizeFixScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            scrContractNoticeManagementTableResizeFixScript.Id = "scr_ContractNoticeManagementTableResizeFixScript";
            // The body uses jQuery's $(function(){...}) form, so
            // ContractNoticeManagementTableResizeFix runs once the DOM is ready; that function is
            // not defined here and must already be on the page when the ready handler fires.
            scrContractNoticeManagementTableResizeFixScript.Text = new StringValueWrapper(@"
$(function(){ContractNoticeManagementTableResizeFix();});
");
            // Added as the last child of the main form, so the script tag renders after the form's
            // generated content.
            this._frmMainForm.ChildElements.Add(scrContractNoticeManagementTableResizeFixScript);
        }

        /// <summary>
        /// Determines if the specified action is one of the listed actions.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns></returns>
        public override bool IsActionBindedByCaptcha(string action)
        {
            // Enumerable.Contains uses default string equality, so the check is case-sensitive:
            // "Index" returns true, while "index" or null returns false.
            string[] actionList = new string[] { "Index" };
            if (actionList.Contains(action))
            {
                return true;
            }
            return false;
        }


        #region _selRequestStatus
        public void InitializeSelectRequestStatusElement()
        {
            // The null check makes the method idempotent, so the search widget initializer can
            // call it without building a second select or rebinding the node.
            if (_selRequestStatus == null)
            {
                // Registers the screen code that also prefixes each option's key built below.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContractNoticeState");
                _selRequestStatus = new MVCViewSelect("Community.Tendering.ContractNoticeManagement.selRequestStatus")
                {
                    Controller = this,
                    Id = "txtRequestStatus",
                    Name = "txtRequestStatus",
                    ValueNode = () => Model.SearchCriteria.Value.RequestStatus,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ContractNoticeStateValueNode, ContractNoticeStateDataContract?>(GetContractNoticeStates(), itemRequestStatus =>
                        new MVCViewOption("CommonLibrary.Common.ContractNoticeState." + itemRequestStatus.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemRequestStatus.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemRequestStatus.Value).ToString()),
                            Selected = (Model.SearchCriteria.Value.RequestStatus.HasValue && Model.SearchCriteria.Value.RequestStatus.Value == (int?)itemRequestStatus.Value),
                        }
                    )
                };
                // Ties the RequestStatus node to an identifier named "txtRequestStatus", the same
                // name the select uses, so the node and the element are addressed by one name.
                MVCViewElementNodeIdentifier selectRequestStatusIdentifier0 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestStatus) { Name = "txtRequestStatus" };
                Model.SearchCriteria.Value.RequestStatus.NodeId = selectRequestStatusIdentifier0;
                // The label is a fixed English string, unlike the market label, which is a
                // translator lookup.
                selectRequestStatusIdentifier0.Label = new StringValueWrapper("Request Status");
                MVCViewLabel selectRequestStatusLabel = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeManagement.txtRequestStatus") { Id = "RequestStatusLabel", Controller = this, Text = selectRequestStatusIdentifier0.Label };
                this._selRequestStatus.AssociatedLabel = selectRequestStatusLabel;
            }
        }
        #endregion _selRequestStatus
        #region
        /// <summary>
        /// Initializes the MainTableRowMiddleCell1FormWidgetRowCell1SearchWidget element.
        /// </summary>
        public override void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // Base builds the search widget; if that leaves the field null, none of the swaps
            // below take place.
            base.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget != null)
            {
                // The elements must exist before the IndexOf and Insert calls below; the two
                // select initializers return at once when their field is already set.
                InitializeSelectRequestStatusElement();
                InitializeSelectMarketElement();
                InitializeCompanyDataElement();
                InitializeContainer_SelectedCompanyInfoContainerElement2();
                InitializeProcedureDataAdvancedElement();
                // Both indexes are read before any change; each RemoveAt is paired with an Insert
                // at the same index, so the list length holds and marketIndex stays valid after
                // the status swap.
                int requestStatusIndex = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.IndexOf(this._txtRequestStatus);
                int marketIndex = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.IndexOf(this._txtMarket);
                // IndexOf gives -1 when the field is absent, and a field in slot 0 is also left in
                // place; only a field at a later slot is swapped.
                if (requestStatusIndex > 0)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.RemoveAt(requestStatusIndex);
                    // I'm forced to replace it for show code, and not the string value of the enum, like the method has been written to do
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Insert(requestStatusIndex, this._selRequestStatus);
                }
                if (marketIndex > 0)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.RemoveAt(marketIndex);
                    // When IsCCE made InitializeSelectMarketElement return early, _selMarket stays
                    // null, so the market field is removed from the bottom section with nothing
                    // put in its place.
                    if (this._selMarket != null)
                    {
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Insert(marketIndex, this._selMarket);
                    }
                
                }
                // These three are appended after whatever the base placed in the top section, in
                // this order: company lookup, selected company info container, advanced procedure
                // data.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_lkpCompanyData);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_divContainer_SelectedCompanyInfoContainer2);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtProcedureDataAdvanced);
                
            }
        }
        #endregion _frmMainForm
        #region _selRequestStatus
        /// <summary>
        /// Gets the items for the _selRequestStatus.
        /// </summary>
        /// <returns></returns>
        private PrimitiveValueNodeCollectionBase<ContractNoticeStateValueNode, ContractNoticeStateDataContract?> GetContractNoticeStates()
        {
            PrimitiveValueNodeCollectionBase<ContractNoticeStateValueNode, ContractNoticeStateDataContract?> itemCollection = new PrimitiveValueNodeCollectionBase<ContractNoticeStateValueNode, ContractNoticeStateDataContract?>();

            CustomListDataContract<ContractNoticeStateDataContract> itemsDataContract = new CustomListDataContract<ContractNoticeStateDataContract>();
            // Walks every enum member in the order Enum.GetValues returns them, sorted by
            // underlying value. It skips Open, ClosedAcquisitionStage and
            // CanceledAcquisitionStage; every other member, including any new one, falls to the
            // default branch and becomes an option.
            foreach (ContractNoticeStateDataContract e in Enum.GetValues(typeof(ContractNoticeStateDataContract)))
            {
                switch (e)
                {
                    case ContractNoticeStateDataContract.Open:
                    case ContractNoticeStateDataContract.ClosedAcquisitionStage:
                    case ContractNoticeStateDataContract.CanceledAcquisitionStage:
                        break;
                    default:
                        itemsDataContract.Add(e);
                        break;
                }

            }
            // The filtered list becomes the collection's value through
            // CommonModelsAdapter.Transform, and the select's item creator then enumerates that
            // collection.
            itemCollection.Value = CommonModelsAdapter.Transform(null, itemsDataContract);
            return itemCollection;
        }
        #endregion _selRequestStatus
        #region _selMarket
        public void InitializeSelectMarketElement()
        {

            if (_selMarket == null )
            {
                // Unlike the status select, creation is skipped entirely under IsCCE, and
                // _selMarket stays null for the search widget initializer to handle.
                if (MVCControllerBase.IsCCE())
                    return;
                _selMarket = new MVCViewSelect()
                {
                    Controller = this,
                    Id = "txtMarket",
                    Name = "txtMarket",
                    ValueNode = () => Model.SearchCriteria.Value.Market,
                    HelpText = new TranslatorValueWrapper(){ScreenCode = @"BusinessLine.Tendering.ContractNoticeManagement.txtMarket",ScopeCode = SentenceTypeDataContract.EidsHelpText},
                    Title = new TranslatorValueWrapper(){ScreenCode = @"BusinessLine.Tendering.ContractNoticeManagement.txtMarket", ScopeCode = SentenceTypeDataContract.EidsTitle},
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<MarketRefModelValueNode, MarketRefModel>(GetContractNoticeMarkets(), new MVCViewOptionValueNodeCreator<MarketRefModelValueNode, MarketRefModel>((item) =>
                        new MVCViewOption()
                        {
                            Text = item.Value.Name,
                            Value = item.Value.MarketCode,
                            Selected = Model.SearchCriteria.Value.Market.HasValue && Model.SearchCriteria.Value.Market.Value.Equals(item.Value.MarketCode.Value)
                        }))
                };

                MVCViewElementNodeIdentifier selectMarketIdentifier0 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Market) { Name = "txtMarket" };
                Model.SearchCriteria.Value.Market.NodeId = selectMarketIdentifier0;
                // The label is looked up with the EidsGiven scope and carries "Market" as its
                // DefaultValue.
                selectMarketIdentifier0.Label = new TranslatorValueWrapper() { ScreenCode = @"BusinessLine.Tendering.ContractNoticeManagement.txtMarket", ScopeCode = SentenceTypeDataContract.EidsGiven, DefaultValue = new StringValueWrapper("Market") };
                MVCViewLabel selectMarketLabel = new MVCViewLabel() { Id = "MarketLabel", Controller = this, Text = selectMarketIdentifier0.Label };
                this._selMarket.AssociatedLabel = selectMarketLabel;
            }
        }
        #endregion _selMarket
    }
}
