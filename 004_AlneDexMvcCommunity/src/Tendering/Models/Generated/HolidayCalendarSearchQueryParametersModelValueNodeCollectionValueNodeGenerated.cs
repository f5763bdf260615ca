using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this class since it is generated form ModelTemplate.t4. Instead modify the .tt file and run the task on the project so it gets regenerated.
    /// Place your code here for extending the HolidayCalendarSearchQueryParametersModelValueNodeCollectionValueNodeGenerated class
    /// A collection of typed nodes representing models of type HolidayCalendarSearchQueryParametersModel
    /// Generated: 02.07.2018 12:56:12
    /// </summary>
    [Serializable]
    public abstract class HolidayCalendarSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.HolidayCalendarSearchQueryParametersModelValueNode, AlneDex.Mvc.Community.Tendering.Models.HolidayCalendarSearchQueryParametersModel>
    {
    }
}
