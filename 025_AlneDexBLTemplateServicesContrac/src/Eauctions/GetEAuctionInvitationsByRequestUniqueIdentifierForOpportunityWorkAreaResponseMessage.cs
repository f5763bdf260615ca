using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    /// <summary>
    /// Response message provided as the output of the GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaResponseMessage : Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaResponseMessageGenerated
    {
        //************************************************************************
        // File: GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaResponseMessage.cs
        //************************************************************************
        // This file has been marked to be preserved, writing additional code 
        // manually can be done after the next line in the file.
        //-----------------------------------------------------------------------
        // End of preserved section
        //************************************************************************
    }
}
