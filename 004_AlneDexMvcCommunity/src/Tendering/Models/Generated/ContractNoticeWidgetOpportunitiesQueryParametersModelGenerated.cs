using System;
using System.Xml.Serialization;

// Fenlalio namespaces
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    #region ContractNoticeWidgetOpportunitiesQueryParametersModel

	 /// <summary>
    /// Represents a generated instance model.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeWidgetOpportunitiesQueryParametersModelGenerated : MVCModelBase
    {
        #region Enums

        #endregion

	    #region Properties
	    
	    /// <summary>
        /// This property represents the ContractNoticeState attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):True</para>
		///	<para>(HasValidator):True</para>
		/// <summary>
		///  <para>This property represents the ContractNoticeState attribute.</para>
        ///  </summary>
		private ContractNoticeStateValueNode _contractNoticeState;
		
		
		
		/// <summary>
        /// Represents a ContractNoticeState property.
        /// </summary>
        public virtual ContractNoticeStateValueNode ContractNoticeState
        {
            // Created once in the constructor; the protected setter keeps callers outside derived
            // classes from swapping it.
            get
            {
                return _contractNoticeState;
            }
             protected set
            {
                // A replacement node set here is not passed to AddChildNode, so it would not join
                // the tree.
                _contractNoticeState = value;
            }
        }
		

	    #region IsDirty

	    /// <summary>
	    /// Gets a value indicating whether the node is dirty.
	    /// </summary>
	    public override bool IsDirty
	    {
	      get
		  {
			  // Dereferences the field without a null check, relying on the constructor having
			  // created it.
			  return base.IsDirty ||
					_contractNoticeState.IsDirty ;
		  }
	    }
	  #endregion

        #endregion

        /// <summary>
        /// Constructs an instance of ContractNoticeWidgetOpportunitiesQueryParametersModelGenerated.
        /// </summary>
        public ContractNoticeWidgetOpportunitiesQueryParametersModelGenerated()
            : base()
        {	    
		    
		    // The only child node of the query parameters; it is added to the tree right after
		    // creation so the tree holds it.
		    ContractNoticeState =  new ContractNoticeStateValueNode();
			AddChildNode(ContractNoticeState);
	    	    
			
			// Assigned after the child exists; despite the attribute noting a validator,
			// OnValidate below accepts every instance.
			Validator = new ContractNoticeWidgetOpportunitiesQueryParametersModelValidator(); 
        }

    }
	#endregion

    #region ContractNoticeWidgetOpportunitiesQueryParametersModelValidator
	
	 /// <summary>
    /// Represents a generated entity model from which concrete models inherit. Not to be used directly.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeWidgetOpportunitiesQueryParametersModelValidatorGenerated : NodeValidator<ContractNoticeWidgetOpportunitiesQueryParametersModel>
    {
		/// <summary>
        /// Validates the target node.
        /// </summary>
        /// <param name="node">The target node.</param>
        /// <returns>True if no errors, false otherwise.</returns>
        protected override bool OnValidate(ContractNoticeWidgetOpportunitiesQueryParametersModel node)
        {
            // No rule is checked here, so every instance passes regardless of ContractNoticeState.
            bool isValid = true;

			// Always true; a rule added above must clear the flag for validation to fail.
			return isValid;
        }
    }
    #endregion

    #region ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode

    /// <summary>
    /// Represents a generated entity model from which concrete models inherit. Not to be used directly.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeWidgetOpportunitiesQueryParametersModel>
    {
       
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode.
        /// </summary>
        public ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Constructs an instance of ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode from a given ContractNoticeWidgetOpportunitiesQueryParametersModel entity model.
        /// </summary>
        public ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeGenerated(ContractNoticeWidgetOpportunitiesQueryParametersModel value)
            : base(value)
        {
        }

        #endregion
    }
    #endregion
    
    #region ContractNoticeWidgetOpportunitiesQueryParametersModelCollection

    /// <summary>
    /// Represents a collection of nodes from ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode type.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeWidgetOpportunitiesQueryParametersModelCollectionGenerated : NodeBase<ContractNoticeWidgetOpportunitiesQueryParametersModel>
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeWidgetOpportunitiesQueryParametersModelCollection.
        /// </summary>
        protected ContractNoticeWidgetOpportunitiesQueryParametersModelCollectionGenerated()
        {
        }

        #endregion
    }
    #endregion

    #region ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeCollectionValueNode

    /// <summary>
    /// Represents a generated entity model collection value node. Not to be used directly.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode, ContractNoticeWidgetOpportunitiesQueryParametersModel>
    {
       
        #region Constructors
	         
	         /// <summary>
	         /// Constructs an instance of ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeCollection.
	         /// </summary>
	        protected ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeCollectionValueNodeGenerated(): base()
	        {
	        }
 		
        #endregion
    }
    #endregion
}
