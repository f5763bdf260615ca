/*
 * Public questionnaire import request that inherits its four body members from the generated base.
 * The three constructors are redeclared, since C# does not inherit them, and forward directly to
 * the matching base ones.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class ImportQuestionnaireRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ImportQuestionnaireRequestMessageGenerated
    {
        
        protected ImportQuestionnaireRequestMessage() :
                base()
        {
        }
        
        public ImportQuestionnaireRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ImportQuestionnaireRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
