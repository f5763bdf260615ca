using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    // ********************* InitWidgetErrorsAndOmissionsModelResponseMessage ********************* //

    /// <summary>
    /// <para> WCF message contract helper class used for input message  </para>
    /// <para> Implement on your static partial class. </para>
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class InitWidgetErrorsAndOmissionsModelResponseMessage: InitWidgetErrorsAndOmissionsModelResponseMessageGenerated
    {

	
    }
}
