/*
 * Makes the abstract CommonServiceGenerated instantiable, and every operation comes unchanged from
 * that base.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Common
{
    #region Using Statements



    using System.ServiceModel;

    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;

    using Fenlalio.CommonLibrary.SOA;

    using AlneDex.CommonBusiness.Entities.Common.BusinessTransactions;
    using AlneDex.CommonBusiness.Entities.Common;

    using AlneDex.CommonBusiness.Services.Contracts.Common;
    #endregion
    /// <summary>
    /// Overriding a virtual operation here is how its behavior changes.
    /// </summary>
    public class CommonService : CommonServiceGenerated
    {
    }
}
