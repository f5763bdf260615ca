/*
 * Collection of EmailEventTypeValueNode items whose values are nullable
 * EmailEventTypeDataContract. All behaviour comes from PrimitiveValueNodeCollectionBase; only a
 * parameterless constructor is added here.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// This class is the EmailEventTypeValueNodeCollection entity.
	/// </summary>
    [System.Serializable]
    public class EmailEventTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<EmailEventTypeValueNode, AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract?>
    {
        #region ctor
        public EmailEventTypeValueNodeCollection() : base() { }
        #endregion
    }
}
