// Stand-in for the generated WCF client code: the enum CategorizationItemTypeDataContract, which the part's generated code names and no piece holds (its values as in part 028's CategorizationItemTypeDataContract).
namespace AlneDex.Community.Tendering.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CategorizationItemTypeDataContract", Namespace="http://www.alnedex.pt/commonbusiness/Categories")]
    public enum CategorizationItemTypeDataContract : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complex = 1,
    }
}
