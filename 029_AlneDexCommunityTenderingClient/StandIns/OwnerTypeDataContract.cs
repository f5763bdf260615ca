// Stand-in for the generated WCF client code: the enum OwnerTypeDataContract, which the part's generated code names and no piece holds (its values as in part 012's OwnerTypeDataContract).
namespace AlneDex.Community.Tendering.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OwnerTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum OwnerTypeDataContract : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Company = 1,
    }
}
