/*
 * Declares the single init action Detail, with value 0.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public enum ObjectContextDetailInitActionEnum
    {
        Detail
    }
}
