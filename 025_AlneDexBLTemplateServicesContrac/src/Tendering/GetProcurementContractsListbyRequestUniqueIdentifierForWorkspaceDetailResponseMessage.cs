/*
 * Declares the response message for the procurement-contract list lookup as an empty subclass of
 * its generated base. It therefore exposes ProcurementContracts, ProcurementContractsTotal and
 * ExtensionData unchanged. With no constructors declared, it gets the compiler's public
 * parameterless one.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Patterns.Behavioral.Command;
using Fenlalio.CommonLibrary.DAO.Filters;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Services.Contracts.ApplicationLogging;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering.Workspace;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Industries;
using AlneDex.Services.Community.Contracts.Companies;
using Microsoft.VisualBasic;
using AlneDex.Services.Community.Contracts.Contributors;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Marks this derived type itself as a WCF message contract.
    /// </summary>
    [MessageContractAttribute()]
    public class GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage : GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessageGenerated
    {
    }
}
