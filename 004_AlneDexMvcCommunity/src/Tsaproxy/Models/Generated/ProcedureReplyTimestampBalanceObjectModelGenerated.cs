/*
 * Base classes for a tree-model entity holding a reply count, an opportunity dossier identifier
 * and two string lists, plus its validator, single-value wrapper and collection wrappers. The
 * constructor creates the four value nodes, registers each as a child and attaches the concrete
 * validator. IsDirty and Clone then read those same nodes. The concrete model derives from these
 * abstract bases and adds the service calls.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
	#region Model classes

	[Serializable]
	public abstract class ProcedureReplyTimestampBalanceObjectModelGenerated
		: MVCEntityModelBase, AlneDex.Mvc.Community.Tsaproxy.Models.ITimestampBalanceObjectModel
	{
		/// <summary>
		/// IsDirty reads these backing fields directly, so a subclass that uses a protected setter
		/// must not assign null, or IsDirty throws a NullReferenceException.
		/// </summary>
		private Int32ValueNode _numberOfReplies;
		public virtual Int32ValueNode NumberOfReplies { get { return _numberOfReplies; } protected set { _numberOfReplies = value; } }
		private StringValueNode _opportunityDossierUniqueIdentifier;
		public virtual StringValueNode OpportunityDossierUniqueIdentifier { get { return _opportunityDossierUniqueIdentifier; } protected set { _opportunityDossierUniqueIdentifier = value; } }
		private StringValueNodeCollection _uniqueIdentifiers;
		public virtual StringValueNodeCollection UniqueIdentifiers { get { return _uniqueIdentifiers; } protected set { _uniqueIdentifiers = value; } }
		private StringValueNodeCollection _tSAEvents;
		public virtual StringValueNodeCollection TSAEvents { get { return _tSAEvents; } protected set { _tSAEvents = value; } }

		/// <summary>
		/// The model is dirty when the base entity reports a change or when any of the four value
		/// nodes does.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _numberOfReplies.IsDirty || _opportunityDossierUniqueIdentifier.IsDirty || _uniqueIdentifiers.IsDirty || _tSAEvents.IsDirty;
			}
		}

		/// <summary>
		/// Each node is created through its setter and then passed to AddChildNode, so every field
		/// is non-null once construction ends. The validator attached is the concrete subclass, not
		/// the generated base.
		/// </summary>
		public ProcedureReplyTimestampBalanceObjectModelGenerated()
		{
			NumberOfReplies = new Int32ValueNode();
			AddChildNode(NumberOfReplies);
			OpportunityDossierUniqueIdentifier = new StringValueNode();
			AddChildNode(OpportunityDossierUniqueIdentifier);
			UniqueIdentifiers = new StringValueNodeCollection();
			AddChildNode(UniqueIdentifiers);
			TSAEvents = new StringValueNodeCollection();
			AddChildNode(TSAEvents);
			Validator = new ProcedureReplyTimestampBalanceObjectModelValidator();
		}

		public override object Clone() { return Clone(false); }
		/// <summary>
		/// Builds a concrete ProcedureReplyTimestampBalanceObjectModel by copying each scalar value
		/// and list. With markAsNew false the clone keeps this Id; with true it is marked new and
		/// the copied Id is replaced by a random one.
		/// </summary>
		public virtual ProcedureReplyTimestampBalanceObjectModel Clone(bool markAsNew)
		{
			var clonedModel = new ProcedureReplyTimestampBalanceObjectModel();

			clonedModel.NumberOfReplies.Value = NumberOfReplies.Value;
			clonedModel.OpportunityDossierUniqueIdentifier.Value = OpportunityDossierUniqueIdentifier.Value;
			// A list is rebuilt only if it has a value with at least one entry. For three
			// identifiers the clone gets a new list and three AddChildNode calls; for none it
			// keeps whatever its own constructor set.
			if (UniqueIdentifiers.HasValue && UniqueIdentifiers.Value.ChildNodesCount > 0)
			{
				clonedModel.UniqueIdentifiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				foreach (var item in UniqueIdentifiers.Value)
				{
					clonedModel.UniqueIdentifiers.Value.AddChildNode(item);
				}
			}
			if (TSAEvents.HasValue && TSAEvents.Value.ChildNodesCount > 0)
			{
				clonedModel.TSAEvents.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				foreach (var item in TSAEvents.Value)
				{
					clonedModel.TSAEvents.Value.AddChildNode(item);
				}
			}
			// The Id is copied before the markAsNew branch, so a plain clone carries the same
			// identity.
			clonedModel.Id.Value = Id.Value;

			if (markAsNew)
			{
				clonedModel.MarkNew();
				clonedModel.Id = GenerateRandomId();
			}

			return clonedModel;
		}

		/// <summary>
		/// The interface's Clone goes through the object-returning override, which is Clone(false),
		/// and casts the result back.
		/// </summary>
		AlneDex.Mvc.Community.Tsaproxy.Models.ITimestampBalanceObjectModel AlneDex.Mvc.Community.Tsaproxy.Models.ITimestampBalanceObjectModel.Clone()
		{
			return (AlneDex.Mvc.Community.Tsaproxy.Models.ITimestampBalanceObjectModel)Clone();
		}

		AlneDex.Mvc.Community.Tsaproxy.Models.ITimestampBalanceObjectModel AlneDex.Mvc.Community.Tsaproxy.Models.ITimestampBalanceObjectModel.Clone(bool markAsNew)
		{
			return Clone(markAsNew);
		}
	}

	[Serializable]
	public abstract class ProcedureReplyTimestampBalanceObjectModelValidatorGenerated
		: NodeValidator<ProcedureReplyTimestampBalanceObjectModel>
	{
		/// <summary>
		/// Performs no checks and returns true for every node, so this validator never rejects a
		/// model unless a subclass overrides OnValidate.
		/// </summary>
		protected override bool OnValidate(ProcedureReplyTimestampBalanceObjectModel node)
		{
			bool result = true;
			return result;
		}
	}

	[Serializable]
	public abstract class ProcedureReplyTimestampBalanceObjectModelValueNodeGenerated
		: MVCEntityModelValueNodeBase<ProcedureReplyTimestampBalanceObjectModel>
	{
		public ProcedureReplyTimestampBalanceObjectModelValueNodeGenerated() { }
		public ProcedureReplyTimestampBalanceObjectModelValueNodeGenerated(ProcedureReplyTimestampBalanceObjectModel value) : base(value) { }
	}

	[Serializable]
	public abstract class ProcedureReplyTimestampBalanceObjectModelCollectionGenerated
		: NodeBase<ProcedureReplyTimestampBalanceObjectModel>
	{
	}

	[Serializable]
	public abstract class ProcedureReplyTimestampBalanceObjectModelValueNodeCollectionValueNodeGenerated
		: MVCEntityModelValueNodeCollectionBase<ProcedureReplyTimestampBalanceObjectModelValueNode, ProcedureReplyTimestampBalanceObjectModel>
	{
	}

	#endregion
}
