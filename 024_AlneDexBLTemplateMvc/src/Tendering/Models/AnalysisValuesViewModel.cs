namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    /// <summary>
    /// AnalysisValuesViewModel MVC view model.
    /// </summary>
    [Serializable]
    public class AnalysisValuesViewModel : AnalysisValuesViewModelGenerated
    {
    }
}
