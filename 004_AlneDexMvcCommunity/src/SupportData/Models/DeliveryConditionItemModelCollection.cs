/*
 * A serializable collection of DeliveryConditionItemModel nodes whose behaviour comes entirely
 * from its generated NodeBase-derived base.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class DeliveryConditionItemModelCollection : DeliveryConditionItemModelCollectionGenerated
    {	
    }
}
