using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Services;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	/// <summary>
	/// The model should not contain any extensions
	/// </summary>
	[Serializable]
	public class RecognizedCertificateDisplayModelValueNodeCollectionValueNode : RecognizedCertificateDisplayModelValueNodeCollectionValueNodeGenerated
	{
	}
}
