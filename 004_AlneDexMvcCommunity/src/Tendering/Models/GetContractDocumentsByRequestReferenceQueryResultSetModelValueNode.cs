/*
 * Concrete value node around one GetContractDocumentsByRequestReferenceQueryResultSetModel row.
 * Both constructors are redeclared, since C# constructors are not inherited, and each forwards to
 * the matching base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetContractDocumentsByRequestReferenceQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractDocumentsByRequestReferenceQueryResultSetModelValueNodeGenerated
	{
		public GetContractDocumentsByRequestReferenceQueryResultSetModelValueNode() : base()
		{
		}

		/// <summary>
		/// The row model is forwarded unchanged to base(value).
		/// </summary>
		public GetContractDocumentsByRequestReferenceQueryResultSetModelValueNode(AlneDex.Mvc.Community.Tendering.Models.GetContractDocumentsByRequestReferenceQueryResultSetModel value) : base(value)
		{
		}
	}
}
