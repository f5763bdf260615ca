/*
 * Holds the search query parameters as a tree node with six child value nodes: user code, page id,
 * portal id, a start and an end index, and an order parameter. The constructor creates each child,
 * attaches it with AddChildNode and then sets the validator, so every property is non-null once
 * construction ends. IsDirty combines the node's own flag with each child's flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Videotutorial;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	/// <summary>
	/// Strongly typed <see cref="VideoTutorialAcknowledgeSearchQueryParametersModel"/> class.
	/// </summary>
	[Serializable]
	public abstract class VideoTutorialAcknowledgeSearchQueryParametersModelGenerated : MVCModelBase
	{
		/// <summary>
		/// The backing fields are assigned only through the protected setters, which the
		/// constructor calls once for each field.
		/// </summary>
		private StringValueNode _userCode;
		private StringValueNode _pageId;
		private Int64ValueNode _portalId;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private VideoTutorialAcknowledgeSearchOrderParamValueNode _orderParam;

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

		public virtual Int64ValueNode PortalId
		{
			get { return _portalId; }
			protected set { _portalId = value; }
		}

		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}

		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}

		public virtual VideoTutorialAcknowledgeSearchOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}


		/// <summary>
		/// Gets a value indicating whether the node is dirty (i.e. it or any of its descendents has been changed).
		/// </summary>
		public override bool IsDirty
		{
			get
			{
 				// Relies on every child being non-null, as the constructor leaves them;
 				// short-circuit evaluation stops at the first dirty flag it finds.
 				return base.IsDirty || UserCode.IsDirty || PageId.IsDirty || PortalId.IsDirty || StartIdx.IsDirty || EndIdx.IsDirty || OrderParam.IsDirty;
			}
		}

		/// <summary>
		/// Initializes a new instance of the VideoTutorialAcknowledgeSearchQueryParametersModel class.
		/// </summary>
		public VideoTutorialAcknowledgeSearchQueryParametersModelGenerated()
		{
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			PageId = new StringValueNode();
			this.AddChildNode(PageId);
			PortalId = new Int64ValueNode();
			this.AddChildNode(PortalId);
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			OrderParam = new VideoTutorialAcknowledgeSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);
			// Set last, after every child exists; the concrete validator's inherited OnValidate
			// returns true for any node.
			Validator = new VideoTutorialAcknowledgeSearchQueryParametersModelValidator();
		}
	}
}
