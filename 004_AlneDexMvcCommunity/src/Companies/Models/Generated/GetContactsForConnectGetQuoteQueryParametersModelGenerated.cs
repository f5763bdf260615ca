/*
 * Generated base for the query parameters that carry a list of company codes for a contact lookup.
 * Its single child is a StringValueNodeCollection, which the constructor creates and registers
 * with AddChildNode before assigning the concrete validator. IsDirty combines the inherited flag
 * with the collection's own flag. The validator accepts every instance, and the abstract classes
 * that follow wrap the model as a value node and in collection bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Auto generated MVC base Model class. Model with the Company Code list
    /// </summary>
    [Serializable]
	public abstract partial class GetContactsForConnectGetQuoteQueryParametersModelGenerated : MVCModelBase
	{
		#region Nodes

		/// <summary>
		/// A collection node rather than a single string, so several company codes travel together
		/// in one parameter model.
		/// </summary>
		private StringValueNodeCollection _companyCodes;

		/// <summary>
		/// Company Code List
				/// </summary>
		public virtual StringValueNodeCollection CompanyCodes
		{ 
			get
			{
				return _companyCodes;
			}
			protected set
			{
				_companyCodes = value;
			}
		}

		#endregion //Nodes
        
        #region IsDirty

        /// <summary>
        /// Indicates if the node was modified
        /// </summary>
        public override bool IsDirty
        {
			get 
			{
				// Reads the collection node's IsDirty only when base.IsDirty is false.
				// CompanyCodes is non-null here because the constructor assigns it.
				return 
                    (base.IsDirty ||					CompanyCodes.IsDirty				);
			}
        }

        #endregion //IsDirty

        #region Constructors

        /// <summary>
        /// Class default constructor. Initializes all child model nodes.
        /// </summary>
        public GetContactsForConnectGetQuoteQueryParametersModelGenerated()
            : base()
        {		
			CompanyCodes = new StringValueNodeCollection();
			this.AddChildNode(CompanyCodes);

			// Set after the collection is registered. The validator's OnValidate returns true
			// whatever codes, if any, the collection holds.
			Validator = new GetContactsForConnectGetQuoteQueryParametersModelValidator();
		}

        #endregion //Constructors

    }

    #region Validator Section

    [Serializable]
    public abstract class GetContactsForConnectGetQuoteQueryParametersModelValidatorGenerated : NodeValidator<GetContactsForConnectGetQuoteQueryParametersModel>
    {
        protected override bool OnValidate(GetContactsForConnectGetQuoteQueryParametersModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    #endregion Validator Section

    #region NodeBase Section

    /// <summary>
    /// Wraps one parameter model in a node, and the full constructor passes the value to the base.
    /// </summary>
    [Serializable]
    public abstract class GetContactsForConnectGetQuoteQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetContactsForConnectGetQuoteQueryParametersModel>
    {
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetContactsForConnectGetQuoteQueryParametersModelValueNodeGenerated()
            : base()
        {}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		/// <param name="value">GetContactsForConnectGetQuoteQueryParametersModel value to initialize node</param>
		public GetContactsForConnectGetQuoteQueryParametersModelValueNodeGenerated(GetContactsForConnectGetQuoteQueryParametersModel value)
            : base(value)
        {}
	}

    #endregion NodeBase Section

    #region NodeCollectionBase Section

    [Serializable]
    public abstract class GetContactsForConnectGetQuoteQueryParametersModelCollectionGenerated : NodeBase<GetContactsForConnectGetQuoteQueryParametersModel>
    {}
    #endregion NodeCollectionBase Section

    #region ValueNodeCollectionBase Section

    [Serializable]
    public abstract class GetContactsForConnectGetQuoteQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContactsForConnectGetQuoteQueryParametersModelValueNode, GetContactsForConnectGetQuoteQueryParametersModel>
    {}
    #endregion ValueNodeCollectionBase Section

}
