/*
 * Holds the search query parameters as seven child value nodes: four StringValueNode properties,
 * the two Int64ValueNode properties StartIdx and EndIdx, and the OrderParam node. Each node lives
 * in a private field and is exposed through a virtual property with a protected setter. The
 * constructor creates every node, registers it with AddChildNode and then assigns the validator,
 * so all fields are non-null once construction ends. IsDirty combines the base model's state with
 * that of each node.
 */
namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    /// <summary>
    /// QueryModel
    /// </summary>
	[System.Serializable()]
	public abstract class ExternalIntegrationMessageSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
		#region Private fields	
        
        /// <summary>
        /// Hold value for
        /// </summary> 
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _allWords2Search;
        
        /// <summary>
        /// Hold value for
        /// </summary> 
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _exactPhrase2Search;
        
        /// <summary>
        /// Hold value for
        /// </summary> 
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _oneOrMoreWords2Search;
        
        /// <summary>
        /// Hold value for
        /// </summary> 
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _wordsToExclude2Search;
        
        /// <summary>
        /// Hold value for
        /// </summary> 
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        
        /// <summary>
        /// Hold value for
        /// </summary> 
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        
        /// <summary>
        /// Hold value for
        /// </summary> 
        private ExternalIntegrationMessageSearchOrderParamValueNode _orderParam;

        #endregion				
        
		#region Properties
        
		/// <summary>
		/// Each of the seven properties returns its field directly with no lazy creation; the node
		/// exists because the constructor made it.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AllWords2Search
        {
            get 
			{
				return _allWords2Search;
			}
            // The setter is protected, so outside code cannot swap the node and works with the
            // instance returned by the getter; a node set here later is not passed to AddChildNode
            // by this setter.
            protected set
            {
				_allWords2Search = value;
			}
        }
        
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExactPhrase2Search
        {
            get 
			{
				return _exactPhrase2Search;
			}
            protected set
            {
				_exactPhrase2Search = value;
			}
        }
        
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OneOrMoreWords2Search
        {
            get 
			{
				return _oneOrMoreWords2Search;
			}
            protected set
            {
				_oneOrMoreWords2Search = value;
			}
        }
        
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WordsToExclude2Search
        {
            get 
			{
				return _wordsToExclude2Search;
			}
            protected set
            {
				_wordsToExclude2Search = value;
			}
        }
        
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
        {
            get 
			{
				return _startIdx;
			}
            protected set
            {
				_startIdx = value;
			}
        }
        
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
        {
            get 
			{
				return _endIdx;
			}
            protected set
            {
				_endIdx = value;
			}
        }
        
		public virtual ExternalIntegrationMessageSearchOrderParamValueNode OrderParam
        {
            get 
			{
				return _orderParam;
			}
            protected set
            {
				_orderParam = value;
			}
        }

        #endregion
        
		#region IsDirty

        /// <summary>
        /// Determines whether this object was changed.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this object was changed; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsDirty
        {
			// Short-circuit OR that is true as soon as the base model or one child node is dirty,
			// checked in declaration order; for example, an edited EndIdx alone makes the model
			// dirty. It reads the fields directly, so each must be non-null, which the constructor
			// ensures.
			get { return
                     base.IsDirty
                     || _allWords2Search.IsDirty
                     || _exactPhrase2Search.IsDirty
                     || _oneOrMoreWords2Search.IsDirty
                     || _wordsToExclude2Search.IsDirty
                     || _startIdx.IsDirty
                     || _endIdx.IsDirty
                     || _orderParam.IsDirty
                ;
			}
        }

		#endregion		

        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryParametersModel" /> class.
        /// </summary>
        public ExternalIntegrationMessageSearchQueryParametersModelGenerated()
        {
			// Each node is assigned to its property before AddChildNode reads that property back;
			// reversing the two lines would pass null to AddChildNode.
			AllWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(AllWords2Search);  
			ExactPhrase2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ExactPhrase2Search);  
			OneOrMoreWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(OneOrMoreWords2Search);  
			WordsToExclude2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(WordsToExclude2Search);  
			StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(StartIdx);  
			EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(EndIdx);  
			// The order parameter node is created and attached the same way as the scalar nodes.
			OrderParam = new ExternalIntegrationMessageSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);  
            // The validator is set last, after all children exist; the generated validator for
            // this model returns true without checks, and the concrete subclass adds none.
            this.Validator = new ExternalIntegrationMessageSearchQueryParametersModelValidator();
        }
    }
}
