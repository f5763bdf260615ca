/*
 * A concrete, serializable value node that wraps one terms-of-use model. It is built either empty
 * or around a given model, and both constructors forward to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class TermsOfUseModelValueNode : TermsOfUseModelValueNodeGenerated
	{
		public TermsOfUseModelValueNode() {}
		public TermsOfUseModelValueNode(TermsOfUseModel value) : base(value) {}
	}
}
