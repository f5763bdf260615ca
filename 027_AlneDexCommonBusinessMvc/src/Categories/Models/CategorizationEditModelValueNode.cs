/*
 * Value node wrapping one CategorizationEditModel so that an edit model can be held as a node;
 * both constructors only forward to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
	[Serializable]
    public class CategorizationEditModelValueNode : CategorizationEditModelValueNodeGenerated
    {
        public CategorizationEditModelValueNode() : base() { }
        public CategorizationEditModelValueNode(CategorizationEditModel value) : base(value) { }
    }
}
