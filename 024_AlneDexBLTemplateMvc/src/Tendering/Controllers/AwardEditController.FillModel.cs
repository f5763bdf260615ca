/*
 * Finishes filling the award edit view model after the generated base fill. It sets the award-view
 * flag from the current perspective, disables fixed fields and enables award actions only for
 * submitted awards. It loads awarded supplier reports into the supplier tree, fills their contract
 * fields and computes the award total. Price column flags come from the cached business item
 * screen configuration. Finally it preselects a sole lot, builds a translated request state label
 * and seeds the lot ordering dictionary with one key per lot.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BusinessItemLibrary.MVC;
using static AlneDex.Mvc.Marketplace.CacheManager;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override void FillModel(InitAwardEditModelResponseMessage resp)
        {
            // Only UpdateAward and ViewAward change IsFromAwardView, and this happens before the
            // base fill runs; CreateAward and Default leave the flag as it already was.
            switch (Model.CurrentPerspective)
            {
                case AwardEditPerspectiveEnum.UpdateAward: Model.IsFromAwardView.Value = false; break;
                case AwardEditPerspectiveEnum.ViewAward: Model.IsFromAwardView.Value = true; break;
                case AwardEditPerspectiveEnum.CreateAward:
                case AwardEditPerspectiveEnum.Default:
                default:
                    break;
            }

            //model fill
            base.FillModel(resp);

            // Disabled in every perspective and state, so any value the base fill set here is
            // overridden.
            Model.CreatedFromComparativeAnalysis.IsEnabled = false;

            if (Model.CurrentBuyerDossier.HasValue)
            {
                Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority.IsEnabled = false;
            }

            if (Model.CurrentAward.HasValue)
            {
                // Both award actions are enabled only while the award's base state is Submitted;
                // every other state disables them.
                Model.CurrentAward.Value.GenerateBuyerCatalog.IsEnabled = (Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.Submitted);
                Model.CurrentAward.Value.AllowToEditProcurementContract.IsEnabled = (Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.Submitted);

                if (Model.CurrentAward.Value.SupplierReports.HasValue)
                {
                    // The reports are replaced by the result of FillAwardedSupplierFields, keyed
                    // by the award's unique identifier, and those same processed reports become
                    // the child nodes of the awarded suppliers tree.
                    Model.CurrentAward.Value.SupplierReports.Value = this.FillAwardedSupplierFields(Model.CurrentAward.Value.SupplierReports.Value, Model.CurrentAward.Value.UniqueIdentifier.Value);
                    Model.CurrentAwardedSuppliers.Value.AddChildNodes(Model.CurrentAward.Value.SupplierReports.Value);

                    // True only when at least one report exists; an empty report list gives false.
                    Model.HasAwardSupplierReports.Value = (Model.CurrentAward.Value.SupplierReports.HasValue && Model.CurrentAward.Value.SupplierReports.Value.Count() > 0) ? true : false;

                    FillCurrentAwardedSuppliersContractsFields();
                }
            }

            // Runs whether or not an award or supplier reports were loaded.
            CalculateAwardTotalValue();
            if (Model.BusinessItemConfigName.HasValue)
            {
                // If the named configuration is not in the cache, or no screen configuration name
                // is set, the three price flags are left as the base fill set them.
                var businessItemsConfigEducateProc = BusinessItemLibraryCacheManager.Instance.Get(Model.BusinessItemConfigName.Value);
                if (businessItemsConfigEducateProc != null && Model.ScreenConfigurationName.HasValue)
                {
                    var screenConfiguration = businessItemsConfigEducateProc.ScreenConfigurations[Model.ScreenConfigurationName.Value];
                    if(screenConfiguration != null)
                    {
                        // Each search below casts the Line specification to
                        // DocumentDisplaySpecificationType. It takes the first line item that is a
                        // ColumnLineType whose PropertyName equals the enum member's name, and the
                        // matching flag is true only when such an item is found. For example, a
                        // line specification containing a column named "CeilingPrice" but none for
                        // the two percentage fields shows only the ceiling price.
                        var docSpecification = screenConfiguration[DocumentsType.Line];
                        var salesPrice = (AlneDex.BusinessItemLibraryProperties.ColumnLineType)((AlneDex.BusinessItemLibraryProperties.DocumentDisplaySpecificationType)docSpecification).Item.Line.Items.Find(o => o as AlneDex.BusinessItemLibraryProperties.ColumnLineType != null && ((AlneDex.BusinessItemLibraryProperties.ColumnLineType)o).PropertyName == AlneDex.BusinessItemLibraryProperties.PropertyTypeEnum.Fields_SalesCeilingPercentage.ToString());
                        Model.ShowSalesPrice.Value = (salesPrice == null) ? false : true;

                        var costPrice = (AlneDex.BusinessItemLibraryProperties.ColumnLineType)((AlneDex.BusinessItemLibraryProperties.DocumentDisplaySpecificationType)docSpecification).Item.Line.Items.Find(o => o as AlneDex.BusinessItemLibraryProperties.ColumnLineType != null && ((AlneDex.BusinessItemLibraryProperties.ColumnLineType)o).PropertyName == AlneDex.BusinessItemLibraryProperties.PropertyTypeEnum.Fields_CostPriceCeilingPercentage.ToString());
                        Model.ShowCostPrice.Value = (costPrice == null) ? false : true;

                        var ceilingPrice = (AlneDex.BusinessItemLibraryProperties.ColumnLineType)((AlneDex.BusinessItemLibraryProperties.DocumentDisplaySpecificationType)docSpecification).Item.Line.Items.Find(o => o as AlneDex.BusinessItemLibraryProperties.ColumnLineType != null && ((AlneDex.BusinessItemLibraryProperties.ColumnLineType)o).PropertyName == AlneDex.BusinessItemLibraryProperties.PropertyTypeEnum.CeilingPrice.ToString());
                        Model.ShowCeilingPrice.Value = (ceilingPrice == null) ? false : true;
                    }
                }

            }

            // if only one lot is available
            if (Model.AvailableRequestLots.HasValue && Model.AvailableRequestLots.Value.ChildNodesCount == 1)
            {
                // With exactly one available lot its identifier is preselected; with zero or
                // several lots the selection is left unchanged.
                Model.SelectedLotIdentifier.Value = Model.AvailableRequestLots.Value[0].Value.Identifier.Value;
            }

            if (Model.CurrentRequest.HasValue) {
                // The screen code joins the profile name, the request's profile document name and
                // the state. For example, profile "P1", document "D" and state Open give
                // "ProcedureProfile_P1_D_State_Open". The state's own text is the default value,
                // and the wrapper's Value is what gets stored.
                Model.CurrentRequest.Value.StateLabel.Value = new TranslatorValueWrapper
                {
                    ScreenCode = $"ProcedureProfile_{Model.EProcurementProfileName.Value}_{Model.CurrentRequest.Value.ProfileDocUniqueName.Value}_State_{Model.CurrentRequest.Value.State.Value}",
                    DefaultValue = new StringValueWrapper(Model.CurrentRequest.Value.State.Value.ToString()),
                    ScopeCode = SentenceTypeDataContract.APIConfigurations,
                }.Value;
            }
            
            // A new dictionary replaces any earlier one on every fill.
            Model.SelectionFlatTreeOrderByDictionary = new Dictionary<string, string>();

            if(Model.CurrentLots.HasValue && Model.CurrentLots.Value.Count() > 0)
            {
                foreach (var lot in Model.CurrentLots.Value)
                {
                    if(lot.HasValue && lot.Value.Identifier.HasValue && !string.IsNullOrEmpty(lot.Value.Identifier.Value))
                    {
                        // Each lot identifier becomes a key with an empty value, and lots without
                        // an identifier are skipped. Two lots sharing an identifier would make Add
                        // throw an ArgumentException.
                        Model.SelectionFlatTreeOrderByDictionary.Add(lot.Value.Identifier.Value, string.Empty);
                    }
                }
            }
            else
            {
                // Without lots, the dictionary holds a single empty-string key.
                Model.SelectionFlatTreeOrderByDictionary.Add(string.Empty, string.Empty); //only applies to the no lots
            }

        }
    }
}
