/*
 * Defines enums for one init action and two perspective values, Default and BUYER.
 */
namespace AlneDex.EvaluationManagement.Mvc.Common.Models
{
    public enum HomeInitActionEnum
    {
        Index
    } ;

    public enum HomePerspectiveEnum
    {
        Default, BUYER
    } ;
}
