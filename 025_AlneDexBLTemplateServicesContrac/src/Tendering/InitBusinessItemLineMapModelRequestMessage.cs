/*
 * Redeclares the three constructors of InitBusinessItemLineMapModelRequestMessageGenerated, each
 * forwarding its argument, because C# does not inherit constructors. The parameterless one stays
 * protected, so outside code still cannot use it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;


[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class InitBusinessItemLineMapModelRequestMessage : InitBusinessItemLineMapModelRequestMessageGenerated {

    protected InitBusinessItemLineMapModelRequestMessage() : 
            base() {
    }

    public InitBusinessItemLineMapModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller) {
    }

    public InitBusinessItemLineMapModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
            base(reqInfo) {
    }
}
