/*
 * Typed collection value node holding FrameworkAgreementPointItemModelValueNode items. The list
 * model uses it as its FrameworkAgreementPoints child and listens to its add and remove events.
 * Through ISupportDataModelValueNode it can detach itself from whichever node it hangs under.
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
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Exceptions.Error;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Utils;
using Fenlalio.CommonLibrary.SOA.Querying;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.MvcBase.HeaderFooter;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents a collection of fw agreement point item model value nodes.
	/// </summary>
	[Serializable]
	public partial class FrameworkAgreementPointItemModelValueNodeCollectionValueNodeGenerated : CollectionValueItemNodeBase<FrameworkAgreementPointItemModel, FrameworkAgreementPointItemModelValueNode>, ISupportDataModelValueNode
	{
		#region Constructors

		/// <summary>
		/// Creates a new collection value node.
		/// </summary>
		public FrameworkAgreementPointItemModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}

		#endregion
	
		#region ISupportDataModelValueNode Members
		
		/// <summary>
		/// Removes this collection node from its parent and returns that former parent, so the
		/// caller can see where it came from. When there is no parent, nothing changes and null is
		/// returned.
		/// </summary>
		INodeBase ISupportDataModelValueNode.Detach()
		{
			// Captured before removal so the former parent can still be returned afterwards.
			INodeBase result = this.Parent;
			
			if (this.Parent != null)
			{
				// The removal is done through the parent's RemoveChildNode, not by this node
				// alone.
				this.Parent.RemoveChildNode(this);
			}
			
			return result;
		}
		#endregion
	}
}
