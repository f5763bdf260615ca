/*
 * Reports whether any two BPIN items share the same non-empty BPIN code and year, by comparing
 * every item against every item in a nested loop.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Generated validator object.
    /// </summary>
    public partial class ProcedureEditModelValidator : ProcedureEditModelValidatorGenerated
    {
        /// <summary>
        /// function to check for duplicate amendment bpin
        /// </summary>
        private bool HasDuplicatedBpinAmendment(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode> bpinItems)
        {
            int count;
            foreach (AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode bpin in bpinItems)
            {
                // Reset per outer item; the inner loop also visits the outer item itself, so its
                // self-match alone makes count 1.
                count = 0;
                foreach (AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode bpin2 in bpinItems)
                {                    
                    if (bpin.Value.BPINCode.HasValue && !string.IsNullOrEmpty(bpin.Value.BPINCode.Value) && bpin.Value.BPINCode.Value == bpin2.Value.BPINCode.Value && bpin.Value.Year.Value == bpin2.Value.Year.Value)
                    {
                        count++;

                        // A second match is needed: two items both coded A for the same year reach
                        // count 2 on the first outer pass.
                        if (count > 1)
                        {
                            return true;
                        }
                    }
                }
                
            }
            // Reached when the collection is empty or no code-and-year pair repeats.
            return false;
        }
    }
}
