/*
 * Holds one row of a search result as a tree node with four child value nodes: a 64-bit id and the
 * string user code, page id and portal id. The constructor creates and attaches each child and
 * then sets the validator. IsDirty combines the node's own flag with the flags of all four
 * children.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	/// <summary>
	/// Strongly typed <see cref="VideoTutorialAcknowledgeSearchQueryResultSetModel"/> class.
	/// </summary>
	[Serializable]
	public abstract class VideoTutorialAcknowledgeSearchQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _id;
		private StringValueNode _userCode;
		private StringValueNode _pageId;
		/// <summary>
		/// PortalId is a StringValueNode here, whereas the query parameters model uses
		/// Int64ValueNode for its PortalId.
		/// </summary>
		private StringValueNode _portalId;

		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}

		public virtual StringValueNode UserCode
		{
			get { return _userCode; }
			protected set { _userCode = value; }
		}

		public virtual StringValueNode PageId
		{
			get { return _pageId; }
			protected set { _pageId = value; }
		}

		public virtual StringValueNode PortalId
		{
			get { return _portalId; }
			protected set { _portalId = value; }
		}


		/// <summary>
		/// Gets a value indicating whether the node is dirty (i.e. it or any of its descendents has been changed).
		/// </summary>
		public override bool IsDirty
		{
			get
			{
 				// Assumes all four children are non-null, which holds after the constructor;
 				// evaluation stops at the first dirty one.
 				return base.IsDirty || Id.IsDirty || UserCode.IsDirty || PageId.IsDirty || PortalId.IsDirty;
			}
		}

		/// <summary>
		/// Initializes a new instance of the VideoTutorialAcknowledgeSearchQueryResultSetModel class.
		/// </summary>
		public VideoTutorialAcknowledgeSearchQueryResultSetModelGenerated()
		{
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			PageId = new StringValueNode();
			this.AddChildNode(PageId);
			PortalId = new StringValueNode();
			this.AddChildNode(PortalId);
			// Set after the children are in place; its inherited OnValidate accepts every node.
			Validator = new VideoTutorialAcknowledgeSearchQueryResultSetModelValidator();
		}
	}
}
