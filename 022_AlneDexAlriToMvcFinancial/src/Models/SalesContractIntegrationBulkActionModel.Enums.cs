/*
 * Bulk action perspectives and init actions; Integrate and Show carry different numbers in each
 * enum.
 */
using System.Web.Mvc;

namespace AlneDex.AlriTo.Mvc.Financial.Models
{
    public enum SalesContractIntegrationBulkActionPerspectiveEnum
    {
        Default = 0,
        Integrate = 1,
        Show = 2
    }

    public enum SalesContractIntegrationBulkActionInitActionEnum
    {
        Integrate = 0,
        Show = 1
    }
}
