/*
 * Declares the request message for the procurement-contract list lookup as a subclass that adds no
 * members to its generated base. It declares its own three constructors because C# does not
 * inherit constructors; without them, the IRequestCaller and RequestMessageInfo forms would not
 * exist on this type. The body properties are inherited and set after construction.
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
    [MessageContractAttribute()]
    public class GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage : GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated
    {
        /// <summary>
        /// Protected, like the base, so the parameterless form stays limited to further subclasses.
        /// </summary>
        protected GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage() : 
                base()
        {
        }
        /// <summary>
        /// Forwards the caller unchanged; RequestUniqueIdentifier, PPI and NumberOfResultsToShow
        /// are filled in afterwards.
        /// </summary>
        public GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
