using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Entity model for a document type class: a name plus the linked catalogue ids, with a
	/// required-name rule and cloning.
	/// </summary>
	[Serializable]
	public abstract class DocumentsTypeClassModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		/// <summary>
		/// Defines the Name
		/// </summary>
		/// <value>The Name</value>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set { _name = value; }
		}
		/// <summary>
		/// Defines the PPCatalogsIds
		/// </summary>
		/// <value>The PPCatalogsIds</value>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode _pPCatalogsIds;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode PPCatalogsIds
		{
			get
			{
				return _pPCatalogsIds;
			}
			protected set { _pPCatalogsIds = value; }
		}

		public override Boolean IsDirty
		{
			get
			{
				// Both child fields are always set in the constructor, so this is only null-safe
				// while they stay set.
				return base.IsDirty || _name.IsDirty || _pPCatalogsIds.IsDirty;
			}
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public DocumentsTypeClassModelGenerated()
		{

			#region init Name

			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();

			AddChildNode(Name);

			#endregion
			#region init PPCatalogsIds

			PPCatalogsIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();

			AddChildNode(PPCatalogsIds);

			#endregion
			// Created after the child nodes so the rule on Name has a node to inspect.
			Validator = new DocumentsTypeClassModelValidator();



		}

		/// <summary>
		/// Clones this instance
		/// </summary>
		/// <returns>The object of DocumentsTypeClassModel</returns>
		public override Object Clone()
		{
			// A plain Clone keeps the same Id and state; pass true to get a new entity instead.
			return Clone(false);
		}

		/// <summary>
		/// Clones the instance as DocumentsTypeClassModel
		/// </summary>
		/// <param name="markAsNew">The value indicating whether inner data should be cloned as new and detected as changed</param>
		/// <returns>The DocumentsTypeClassModel</returns>
		public virtual DocumentsTypeClassModel Clone(Boolean markAsNew)
		{
			DocumentsTypeClassModel result = new DocumentsTypeClassModel();

			result.Name.Value = Name.Value;
			// An empty or missing id list is left as the new model's default rather than replaced
			// by an empty node.
			if (PPCatalogsIds.HasValue && PPCatalogsIds.Value.ChildNodesCount > 0)
			{
				result.PPCatalogsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();

				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode node in PPCatalogsIds.Value)
				{
					// A new Int64ValueNode holding each value is added to the copy, so the two
					// models do not share those nodes.
					result.PPCatalogsIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = node.Value });
				}
			}

			// Id is copied first and then replaced when markAsNew is true, so a copy marked new
			// never keeps the source Id.
			result.Id.Value = Id.Value;

			if (markAsNew)
			{
				// MarkNew comes before the new Id so the copy reads as a new, changed entity
				// rather than an edit of the source.
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			
			return result;
		}
	}
}
