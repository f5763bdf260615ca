// Stand-in for the maker's framework: the mark its code generator leaves on a generated member (the tool, its version and the
// hashes of the generation and of the code, as the plan edit's piece
// AnnualPurchasingPlanEditPublicControllerGenerated.InitializeGridNeedTenderAssociatedToSMEsSpan2Element.cs carries them); kept only.
namespace Fenlalio.CommonLibrary.MvcLib.ReferenceData
{
    using System;

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class GeneratedCodeAttribute : Attribute
    {
        public GeneratedCodeAttribute(string tool, string version)
        {
            Tool = tool;
            Version = version;
        }

        public string Tool { get; }

        public string Version { get; }

        public string GenerationHashCode { get; set; }

        public string CodeHashCode { get; set; }

        public CodeHashType GenerationHashAlgorithm { get; set; }

        public CodeHashType CodeHashAlgorithm { get; set; }
    }
}
