/*
 * Instantiable node collecting parameter models; the generated base has only a protected
 * constructor.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class GetIdEmailByAlertGroupQueryParametersModelCollection : GetIdEmailByAlertGroupQueryParametersModelCollectionGenerated
    {
    }
}
