/*
 * Concrete validator for the edit model; it inherits the generated check that accepts every node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    using System;
    
    
    [Serializable]
    public class ComparativeAnalysisEditModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ComparativeAnalysisEditModelValidatorGenerated {
    }
}
