/*
 * Defines enums for one init action and two perspective values.
 */
namespace AlneDex.EvaluationManagement.Mvc.Common.Models
{
    public enum AssociateMarketInitActionEnum
    {
        Multiple
    } ;

    public enum AssociateMarketPerspectiveEnum
    {
        Default, Multiple
    } ;
}
