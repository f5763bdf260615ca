// Plain stand-in of the missing data sheet manager (the product's questionnaire engine, which no part holds): how its controller is
// opened, as its callers name it.
namespace AlneDex.DataSheetManager.DataSheet.Models
{
    public enum DataSheetManagerInitActionEnum
    {
        SingleSheet,
        View,
        Edit
    }
}
