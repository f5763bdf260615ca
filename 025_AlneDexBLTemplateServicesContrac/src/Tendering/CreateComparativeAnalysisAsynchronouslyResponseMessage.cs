/*
 * Response message contract whose base class declares only ExtensionData, so any body content
 * comes from ResponseMessageDataContract. Its sole constructor is public and parameterless.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using CD = Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContract()]
    public class CreateComparativeAnalysisAsynchronouslyResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateComparativeAnalysisAsynchronouslyResponseMessageGenerated
    {
        public CreateComparativeAnalysisAsynchronouslyResponseMessage()
            : base()
        {
        }
    }
}
