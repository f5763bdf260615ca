/*
 * Concrete validator that IDCardModelGenerated creates; its single rule lives in
 * IDCardModelValidatorGenerated.OnValidate.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models
{
    [System.Serializable]
    public class IDCardModelValidator :IDCardModelValidatorGenerated
    {
        public IDCardModelValidator()
        {
        }


    }
}
