/*
 * Gives the generated request its final name and redeclares each base constructor, since C# does
 * not pass constructors down.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    


    [MessageContract()]
    public class MarkComparativeAnalysisAsEditedRequestMessage : MarkComparativeAnalysisAsEditedRequestMessageGenerated
                                                                         {
        /// <summary>
        /// Protected for the same reason as the base, because leaving it out would produce a public
        /// parameterless constructor.
        /// </summary>
        protected MarkComparativeAnalysisAsEditedRequestMessage() : base() { }
    
        public MarkComparativeAnalysisAsEditedRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public MarkComparativeAnalysisAsEditedRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


    }
}
