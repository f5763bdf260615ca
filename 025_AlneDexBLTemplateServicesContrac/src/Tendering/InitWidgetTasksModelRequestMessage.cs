/*
 * Gives the generated request its final name and re-declares its constructors, because C# does not
 * inherit constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    


    [MessageContract()]
    public class InitWidgetTasksModelRequestMessage : InitWidgetTasksModelRequestMessageGenerated
                                                              {
        /// <summary>
        /// Declared protected here too, because without it the compiler would add a public
        /// parameterless constructor.
        /// </summary>
        protected InitWidgetTasksModelRequestMessage() : base() { }
    
        public InitWidgetTasksModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public InitWidgetTasksModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


    }
}
