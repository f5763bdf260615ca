/*
 * Concrete value node holding one ComparativeAnalysisEditModel. The empty constructor allows
 * creation without a model, and the other passes the given model to the generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable]
    public class ComparativeAnalysisEditModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ComparativeAnalysisEditModelValueNodeGenerated {

        public ComparativeAnalysisEditModelValueNode() {
        }

        public ComparativeAnalysisEditModelValueNode(ComparativeAnalysisEditModel value) : base(value) {
        }
    }
}
