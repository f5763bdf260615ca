// Product stand-in: a model that says whether it is visible under a condition (part 024's supplier opportunity dossier workspace
// detail shows its no-access or its certificate notice as its model answers; a model that does not implement it leaves both
// undecided).
namespace AlneDex.Base.MetaModel.ModelServices
{
    public interface IVisibleModelWhere
    {
        bool VisibleWhere(object condition);
    }
}
