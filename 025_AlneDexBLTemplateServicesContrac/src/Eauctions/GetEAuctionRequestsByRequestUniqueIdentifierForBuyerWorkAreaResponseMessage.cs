using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    /// <summary>
    /// Response message provided as the output of the GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaResponseMessage : Generated.GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaResponseMessageGenerated
    {
        //************************************************************************
        // File: GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaResponseMessage.cs
        //************************************************************************
        // This file has been marked to be preserved, writing additional code 
        // manually can be done after the next line in the file.
        //-----------------------------------------------------------------------
        // End of preserved section
        //************************************************************************
    }
}
