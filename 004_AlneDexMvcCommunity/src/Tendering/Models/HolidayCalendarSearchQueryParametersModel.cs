using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// You can not directly modify this class since it is generated form ModelTemplate.t4. Instead modify the .tt file and run the task on the project so it gets regenerated.
    /// Place your code here for extending the HolidayCalendarSearchQueryParametersModelGenerated class
    /// </summary>
    [Serializable]
    public class HolidayCalendarSearchQueryParametersModel : AlneDex.Mvc.Community.Tendering.Models.Generated.HolidayCalendarSearchQueryParametersModelGenerated
    {
    }
}
