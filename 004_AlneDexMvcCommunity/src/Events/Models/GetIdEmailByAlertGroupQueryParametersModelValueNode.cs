/*
 * Concrete value node wrapping a parameter model; both constructors only forward to the generated
 * base.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class GetIdEmailByAlertGroupQueryParametersModelValueNode : GetIdEmailByAlertGroupQueryParametersModelValueNodeGenerated
    {
        public GetIdEmailByAlertGroupQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Hands the model to the generated base.
        /// </summary>
        public GetIdEmailByAlertGroupQueryParametersModelValueNode(GetIdEmailByAlertGroupQueryParametersModel value) : base(value) { }
    }
}
