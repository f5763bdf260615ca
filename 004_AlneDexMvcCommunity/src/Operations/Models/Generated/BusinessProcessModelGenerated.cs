using System;
using System.ComponentModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// Contains the object model fields related to the BusinessProcess.
    /// </summary>
    [Serializable]
    public abstract class BusinessProcessModelGenerated : MVCEntityModelBase
    {
		/// <summary>
		/// Gets the Code node.
		/// </summary>
		public virtual StringValueNode Code
		{
			protected set {_code = value;}
			get {return _code;}
		}
		private StringValueNode _code;

		/// <summary>
		/// Gets the Name node.
		/// </summary>
		public virtual StringValueNode Name
		{
			protected set {_name = value;}
			get {return _name;}
		}
		private StringValueNode _name;

		/// <summary>
		/// Gets the Description node.
		/// </summary>
		public virtual StringValueNode Description
		{
			protected set {_description = value;}
			get {return _description;}
		}
		private StringValueNode _description;

		/// <summary>
		/// Gets the MarketsIds node.
		/// </summary>
		public virtual AggregationListValueNode MarketsIds
		{
			protected set {_marketsIds = value;}
			get {return _marketsIds;}
		}
		private AggregationListValueNode _marketsIds;

		/// <summary>
		/// Flag indicating whether or not any of the children has been changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Reads each child field directly, so every field must already be assigned by the
				// constructor before IsDirty is queried; adding a field means adding it both here
				// and in the constructor.
				return base.IsDirty || 
					_code.IsDirty || 
					_name.IsDirty || 
					_description.IsDirty || 
					_marketsIds.IsDirty;
			}
		}

        /// <summary>
        /// Constructs a new BusinessProcessModel with all of its fields.
        /// </summary>
        public BusinessProcessModelGenerated() : base()
        {
            // Each node is assigned and then registered with AddChildNode, so the model's tree
            // holds the same instance the property returns.
            Code = new StringValueNode();
            AddChildNode(Code);

            Name = new StringValueNode();
            AddChildNode(Name);

            Description = new StringValueNode();
            AddChildNode(Description);

            MarketsIds = new AggregationListValueNode();
            AddChildNode(MarketsIds);

            // The validator is created last, after all child nodes exist.
            this.Validator = new BusinessProcessModelValidator();
        }

        /// <summary>
        /// Performs a deep copy on the given object, but does not mark any fields as dirty.
        /// </summary>
        /// <returns>The deep copy.</returns>
        public override object Clone()
        {
			// A plain Clone keeps the source Id and does not mark the copy as new.
			return Clone(false);
        }

        /// <summary>
        /// With markAsNew true, the copy is marked new and given a fresh random Id in place of the
        /// copied one.
        /// </summary>
        public virtual BusinessProcessModel Clone(bool markAsNew)
        {
	        //create a new object
	        BusinessProcessModel bpmodel = new BusinessProcessModel();

			//deep copy Code
			bpmodel.Code.Value = this.Code.Value;

			//deep copy Name
			bpmodel.Name.Value = this.Name.Value;

			//deep copy Description
			bpmodel.Description.Value = this.Description.Value;

			//deep copy MarketsIds
			if(this.MarketsIds.HasValue && MarketsIds.Value.ChildNodesCount > 0)
			{
			    // A new list is created only when the source has at least one market id; otherwise
			    // the copy keeps the list it got from its constructor.
			    bpmodel.MarketsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			    foreach(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode node in this.MarketsIds.Value)
			    {
			    	// Copies of the source's Int64ValueNode instances are added to the new list.
			    	Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode nodeCopy = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			    	nodeCopy.Value = node.Value;
			    	bpmodel.MarketsIds.Value.AddChildNode(nodeCopy);
			    }
			}

	        //deep copy Id
			bpmodel.Id.Value = this.Id.Value;

            // This runs after the Id copy, so a new record ends up with the generated Id rather
            // than the source's.
            if (markAsNew)
            {
                bpmodel.MarkNew();
                bpmodel.Id = GenerateRandomId();
            }

	        //return new object
            return bpmodel;
        }
    }
}
