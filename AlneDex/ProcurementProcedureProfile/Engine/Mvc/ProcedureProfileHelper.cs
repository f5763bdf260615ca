// Stand-in for the product's own code (the procedure profile engine, which no part ships): the label under which a procedure
// profile is shown, as part 024's opportunity dossier management asks it for a dossier's profile.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public static class ProcedureProfileHelper
    {
        // The profile's label: its name as it is (no translation of profile names is held here); empty when it has none.
        public static IValueWrapper<string> GetProcedureLabel(StringValueNode procedureProfileName, StringValueNode profileDocUniqueName)
        {
            return new StringValueWrapper(procedureProfileName != null && procedureProfileName.HasValue ? procedureProfileName.Value : string.Empty);
        }
    }
}
