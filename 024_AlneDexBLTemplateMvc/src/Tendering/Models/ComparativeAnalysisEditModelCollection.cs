/*
 * Concrete collection node for comparative analysis edit models; it adds nothing to its generated
 * base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    using System;
    using AlneDex.BLTemplate.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable]
    public class ComparativeAnalysisEditModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ComparativeAnalysisEditModelCollectionGenerated {
    }
}
