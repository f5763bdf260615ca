namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    
    /// <summary>
    /// This class is base legal framework item model validator class. It is void by default and can be extended.<br />
    /// </summary>
    [Serializable()]
    public partial class BaseLegalFrameworkItemModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseLegalFrameworkItemModelValidatorGenerated
    {
    }
}
