/*
 * Concrete parameter model; its generated base creates the AlertGroupName node and validator.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class GetIdEmailByAlertGroupQueryParametersModel : GetIdEmailByAlertGroupQueryParametersModelGenerated
    {
    }
}
