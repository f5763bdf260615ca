using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary> 
    /// Class provides validator for <see cref="SerialNumberCounterModel"/> 
    /// </summary> 
    [Serializable]
    public class SerialNumberCounterModelValidator : SerialNumberCounterModelValidatorGenerated
    {

    }
}
