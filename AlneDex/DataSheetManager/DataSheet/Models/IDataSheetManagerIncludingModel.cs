// Stand-in for the product's own code: a screen model that includes the data sheet manager (the manager hands it its model back
// after a change, to update what the including screen holds).
namespace AlneDex.DataSheetManager.DataSheet.Models
{
    public interface IDataSheetManagerIncludingModel
    {
        void UpdateIncludingModel(DataSheetManagerModel model);
    }
}
