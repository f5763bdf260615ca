using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	#region class ZalvaRoActiveOfferSearchResponseMessage

    /// <summary>
    /// Type returned by IStoreService.ZalvaRoActiveOfferSearch; keep it derived from the generated
    /// base so regeneration does not wipe edits.
    /// </summary>
    [MessageContract]
    public class ZalvaRoActiveOfferSearchResponseMessage : Generated.ZalvaRoActiveOfferSearchResponseMessageGenerated
    {
    }

    #endregion
}
