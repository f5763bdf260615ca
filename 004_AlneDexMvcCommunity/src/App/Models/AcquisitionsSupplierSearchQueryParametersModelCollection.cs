/*
 * Serializable collection type for search parameter models that declares no members, so all its
 * behaviour comes from the library node class typed to that model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.App.Models
{
	[System.SerializableAttribute()]
	public class AcquisitionsSupplierSearchQueryParametersModelCollection : AcquisitionsSupplierSearchQueryParametersModelCollectionGenerated
	{
		public AcquisitionsSupplierSearchQueryParametersModelCollection()
			: base()
		{
		}
	}
}
