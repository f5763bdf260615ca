/*
 * Value node wrapping one ISerialNumberTermsBaseModel; its only constructor requires the model and
 * passes it to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ISerialNumberTermsBaseModelValueNode : MVCModelValueNodeBase<ISerialNumberTermsBaseModel>
	{
		public ISerialNumberTermsBaseModelValueNode(ISerialNumberTermsBaseModel value)
			: base(value)
		{
		}
	}
}
