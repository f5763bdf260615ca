/*
 * Hand-written annual purchasing plan workflow view model response with no members of its own;
 * every body member comes from the generated base. Its public parameterless constructor lets the
 * response be created empty and then filled through the inherited properties.
 */
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Baskets;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Marketplace.Contracts.Products;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Workflow
{
    [MessageContract()]
    public partial class InitAnnualPurchasingPlanWorkflowViewModelResponseMessage: Generated.InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated
    {
        public InitAnnualPurchasingPlanWorkflowViewModelResponseMessage()
        {}
    }
}
