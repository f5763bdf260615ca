/*
 * Carries the parameters of the query for all categories in given groups: a single collection node
 * of 64-bit group ids on the plain model base. The constructor creates the id collection,
 * registers it as a child and attaches a validator. IsDirty is true when either the base or the
 * collection reports a change. A validator, a value-node wrapper and two collection bases
 * accompany the parameters model, following the abstract-Generated pattern.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.Mvc.Community.Categories.Models;

	[Serializable]
	public abstract class GetAllCategoriesFromGivenGoupsQueryParametersModelGenerated : MVCModelBase
	{
		/// <summary>
		/// A collection node rather than a single value, so the query can take any number of group
		/// ids, including none. The setter is protected, so outside code cannot swap the collection
		/// object.
		/// </summary>
		public virtual Int64ValueNodeCollection CategoriesGroupsIds
		{
			get { return _categoriesGroupsIds; }
			protected set { _categoriesGroupsIds = value; }
		} private Int64ValueNodeCollection _categoriesGroupsIds;
		
		///<summary>
		/// Gets a boolean indicating if any of the child nodes of this node are dirty.<br/>
		/// <br/>
		/// <value><c>true</c> if the node has been modified; otherwise, <c>false</c>.</value>
		///</summary>
		public override bool IsDirty
		{
			get
			{
				// Delegates to the collection's own IsDirty for the group ids, read from the
				// backing field that the constructor always sets.
				return base.IsDirty ||
				_categoriesGroupsIds.IsDirty;
			}
		}

		/// <summary>
		/// Constructs a GetAllCategoriesFromGivenGoupsQueryParametersModel.
		/// </summary>
		public GetAllCategoriesFromGivenGoupsQueryParametersModelGenerated()
		{
			CategoriesGroupsIds = new Int64ValueNodeCollection();
			// Registering the collection puts it in this node's child tree after any children the
			// base constructor added.
			this.AddChildNode(CategoriesGroupsIds);
			
			// Created after the id collection exists, as the concrete validator type.
			this.Validator = new GetAllCategoriesFromGivenGoupsQueryParametersModelValidator();
		}
	}

	[Serializable]
	public abstract class GetAllCategoriesFromGivenGoupsQueryParametersModelValidatorGenerated : NodeValidator<GetAllCategoriesFromGivenGoupsQueryParametersModel>
	{		
		/// <summary>
		/// Always true: neither an empty id list nor repeated ids are rejected here.
		/// </summary>
		protected override bool OnValidate(GetAllCategoriesFromGivenGoupsQueryParametersModel node)
		{
			bool b = true;
			return b;
		}
	}

	/// <summary>
	/// Wraps one parameters model as a value node via the non-entity base.
	/// </summary>
	[Serializable]
	public abstract class GetAllCategoriesFromGivenGoupsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllCategoriesFromGivenGoupsQueryParametersModel>
	{
		///<summary>
		/// Constructs the ValueNode used to store a GetAllCategoriesFromGivenGoupsQueryParametersModel<br/>
		/// </summary>
		public GetAllCategoriesFromGivenGoupsQueryParametersModelValueNodeGenerated()
			: base() {}
		
		///<summary>
		/// Constructs the ValueNode used to store a GetAllCategoriesFromGivenGoupsQueryParametersModel<br/>
		///
		/// <param name="value">The GetAllCategoriesFromGivenGoupsQueryParametersModel held by this ValueNode.</param>
		/// </summary>
		public GetAllCategoriesFromGivenGoupsQueryParametersModelValueNodeGenerated(GetAllCategoriesFromGivenGoupsQueryParametersModel value)
			: base(value) {}
		
	}

	/// <summary>
	/// The constructor is protected, so only a derived collection type can be instantiated.
	/// </summary>
	[Serializable]
	public abstract class GetAllCategoriesFromGivenGoupsQueryParametersModelCollectionGenerated : NodeBase<GetAllCategoriesFromGivenGoupsQueryParametersModel>
	{
		/// <summary>Constructs a GetAllCategoriesFromGivenGoupsQueryParametersModelCollection.</summary>
		protected GetAllCategoriesFromGivenGoupsQueryParametersModelCollectionGenerated()
		{}
	}

	/// <summary>
	/// Pairs the parameters value-node type with the parameters model in the non-entity collection
	/// base.
	/// </summary>
	[Serializable]
	public abstract class GetAllCategoriesFromGivenGoupsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllCategoriesFromGivenGoupsQueryParametersModelValueNode, GetAllCategoriesFromGivenGoupsQueryParametersModel>
	{
		/// <summary>Constructs a GetAllCategoriesFromGivenGoupsQueryParametersModelValueNodeCollectionValueNode.</summary>
		protected GetAllCategoriesFromGivenGoupsQueryParametersModelValueNodeCollectionValueNodeGenerated()
		{}
	}
}

namespace AlneDex.Mvc.Community.Categories.Models
{
	using System;

	/// <summary>
	/// Concrete parameters type that the Generated classes name in their generics and validator; it
	/// only forwards the constructor.
	/// </summary>
	[Serializable]
	public class GetAllCategoriesFromGivenGoupsQueryParametersModel : Generated.GetAllCategoriesFromGivenGoupsQueryParametersModelGenerated
	{
		public GetAllCategoriesFromGivenGoupsQueryParametersModel()
			: base() {}
		
	}
}
