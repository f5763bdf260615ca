/*
 * Value node wrapping a single FrameworkAgreementPointItemModel, built either empty or around a
 * given model. It is the item type stored in the point collections, and it implements
 * ISupportDataModelValueNode so a single item can be unhooked from its parent.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Reports;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Filter;
using Fenlalio.CommonLibrary.SOA.Paging;
using Fenlalio.CommonLibrary.SOA.Sorting;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers.Actions;
using Fenlalio.CommonLibrary.SOA.Querying;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.MvcBase.HeaderFooter;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents a fw agreement point item model value node.
	/// </summary>
	[Serializable]
	public partial class FrameworkAgreementPointItemModelValueNodeGenerated : ItemNodeBase<FrameworkAgreementPointItemModel>, ISupportDataModelValueNode
	{
		#region Constructors

		/// <summary>
		/// Creates a new model value node.
		/// </summary>
		public FrameworkAgreementPointItemModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Creates a new model value node.
		/// </summary>
		/// <param name="value">The value.</param>
		public FrameworkAgreementPointItemModelValueNodeGenerated(FrameworkAgreementPointItemModel value)
			: base(value)
		{
		}

		#endregion
	
		#region ISupportDataModelValueNode Members
		
		/// <summary>
		/// Unhooks this item node from its parent and hands back that parent. A node that was never
		/// attached returns null and stays as it is.
		/// </summary>
		INodeBase ISupportDataModelValueNode.Detach()
		{
			// Read first so that the parent is still known after it has dropped this node.
			INodeBase result = this.Parent;
			
			if (this.Parent != null)
			{
				// The parent does the removal, so the parent's own child bookkeeping is updated by
				// its RemoveChildNode.
				this.Parent.RemoveChildNode(this);
			}
			
			return result;
		}
		
		#endregion
	}
}
