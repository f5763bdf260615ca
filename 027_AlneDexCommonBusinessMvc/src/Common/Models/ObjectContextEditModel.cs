/*
 * Concrete edit model that forwards the optional init action and perspective to the generated
 * base, where a null reads as Create and Default respectively.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Common.Models;
 
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    [Serializable]
    public class ObjectContextEditModel : ObjectContextEditModelGenerated
    {
        #region Constructor
		
        public ObjectContextEditModel(ObjectContextEditInitActionEnum? initAction, 
                                               ObjectContextEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
		
        #endregion
    }
}
