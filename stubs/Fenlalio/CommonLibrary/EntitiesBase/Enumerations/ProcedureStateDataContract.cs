// Stand-in for the maker's framework: the state of a procedure (part 024's contract notice view leaves a cancelled one's
// contract clauses out of an award's details).
namespace Fenlalio.CommonLibrary.EntitiesBase.Enumerations
{
    public enum ProcedureStateDataContract
    {
        Cancelled
    }
}
