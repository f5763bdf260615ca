/*
 * Concrete collection of ComparativeAnalysisEditModelValueNode items over
 * ComparativeAnalysisEditModel; it adds nothing to the generated base it inherits.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Models;
    
    
    [Serializable]
    public class ComparativeAnalysisEditModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ComparativeAnalysisEditModelValueNodeCollectionValueNodeGenerated {
    }
}
