// Stand-in for the generated WCF client code: the enum WhenWillSampleSubmissionBeRequiredEnumDataContract, which the part's generated code names and no piece holds; no caller names a value.
namespace AlneDex.Community.Tendering.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WhenWillSampleSubmissionBeRequiredEnumDataContract", Namespace="http://www.alnedex.pt/community/Tendering")]
    public enum WhenWillSampleSubmissionBeRequiredEnumDataContract : int
    {
    }
}
