/*
 * Collection of ISerialNumberTermsBaseModelValueNode items over ISerialNumberTermsBaseModel
 * values, inheriting all behaviour from MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ISerialNumberTermsBaseModelValueNodeCollection : MVCModelValueNodeCollectionBase<ISerialNumberTermsBaseModelValueNode, ISerialNumberTermsBaseModel>
	{
		public ISerialNumberTermsBaseModelValueNodeCollection()
		{
		}
	}
}
