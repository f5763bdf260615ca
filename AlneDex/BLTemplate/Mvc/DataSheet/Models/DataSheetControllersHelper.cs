// Stand-in for the product's own code (part 024's data sheet helpers, in no file): the questionnaire's posted view models as the
// data sheet service takes them, one data contract a view model. Neither the view models nor their data contracts declare a member
// yet (the data sheet manager is not rebuilt), so nothing more is carried.
namespace AlneDex.BLTemplate.Mvc.DataSheet.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    public static class DataSheetControllersHelper
    {
        // The business items' answers (none for none posted).
        public static CustomListDataContract<DataSheetAnswerViewModelDataContract> Transform(CustomList<BusinessItemValuesViewModel> viewModels)
        {
            if (viewModels == null)
                return null;
            CustomListDataContract<DataSheetAnswerViewModelDataContract> result = new CustomListDataContract<DataSheetAnswerViewModelDataContract>();
            foreach (BusinessItemValuesViewModel viewModel in viewModels)
                result.Add(new DataSheetAnswerViewModelDataContract());
            return result;
        }

        // The price list lines' values (none for none posted).
        public static CustomListDataContract<ViewModelDataContract> ConvertViewModels(CustomList<PriceListLineValuesViewModel> viewModels)
        {
            if (viewModels == null)
                return null;
            CustomListDataContract<ViewModelDataContract> result = new CustomListDataContract<ViewModelDataContract>();
            foreach (PriceListLineValuesViewModel viewModel in viewModels)
                result.Add(new ViewModelDataContract());
            return result;
        }
    }
}
