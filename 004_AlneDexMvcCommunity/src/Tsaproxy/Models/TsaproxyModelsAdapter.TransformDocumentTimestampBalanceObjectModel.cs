/*
 * Converts document timestamp balance objects between the MVC model and the service data
 * contracts, in both directions. In the model-to-contract direction, Transform, TransformToCreate
 * and TransformToUpdate copy each field only when its value node exists and has a value. Their
 * list overloads walk the child nodes of a NodeBase tree and map each one through the single-item
 * version. In the contract-to-model direction, Transform(model, dc) fills the value nodes and sets
 * each OriginalValue equal to Value. Its list overload merges contracts into an existing tree
 * keyed by InternalUID. Audit data is copied only by the plain Transform pair; create and update
 * skip it, and only update carries VersionNumber.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System.Linq;

    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using AlneDex.Services.Community.Contracts.Tsaproxy.Generated;

    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The document timestamp balance object model adapter class.
    /// </summary>
    public static partial class TsaproxyModelsAdapter
    {

	/// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The data contract</returns>
	public static DocumentTimestampBalanceObjectDataContract Transform(DocumentTimestampBalanceObjectModel model)
	{
	    // Stays null when the model is null, so a null input yields a null contract rather than an
	    // empty one.
	    DocumentTimestampBalanceObjectDataContract dataContract = null;
	    
	    if (model != null)
            {
	        dataContract = new DocumentTimestampBalanceObjectDataContract();
		
		
		// InternalUID is a plain property with no HasValue wrapper, so it is copied whenever a
		// model is present, including when it is null or empty.
		if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
		
		// The node's Value is unwrapped a second time to reach the plain number; when HasValue is
		// false the contract keeps its default for this field.
		if (model.NumberOfDocuments != null && model.NumberOfDocuments.HasValue)
                {
                    dataContract.NumberOfDocuments = model.NumberOfDocuments.Value.Value;
                }
		if (model.ParentUniqueIdentifier != null && model.ParentUniqueIdentifier.HasValue)
                {
                    // Only one Value is read here, unlike the numeric fields, so the node's value
                    // is assigned as it is.
                    dataContract.ParentUniqueIdentifier = model.ParentUniqueIdentifier.Value;
                }
		if (model.UniqueIdentifiers != null && model.UniqueIdentifiers.HasValue)
                {
		    // A fresh list wrapper is created only when the node has a value; otherwise the
		    // contract property is left unset rather than given an empty list.
		    dataContract.UniqueIdentifiers = new CustomListDataContract<string>();    
                    dataContract.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();

                }
		if (model.TSAEvents != null && model.TSAEvents.HasValue)
                {
		    dataContract.TSAEvents = new CustomListDataContract<string>();    
                    dataContract.TSAEvents.Items = model.TSAEvents.ToValueList();

                }
		
		if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

		// Audit fields are filled after the data fields, and only on this full contract; the
		// create and update variants below never call it.
		ModelHelper.FillAuditData(dataContract, model);
	    }
	    
	    return dataContract;
	}

	/// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>The data contract collection</returns>
	public static CustomListDataContract<DocumentTimestampBalanceObjectDataContract> Transform(NodeBase<DocumentTimestampBalanceObjectModelValueNode> models)
        {
            // Returns null, not an empty list, when the tree is null or has no children, so
            // callers must handle null.
            CustomListDataContract<DocumentTimestampBalanceObjectDataContract> dataContracts = null;
            
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<DocumentTimestampBalanceObjectDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentTimestampBalanceObjectDataContract>();
                
                foreach (DocumentTimestampBalanceObjectModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null goes through the null branch of Transform and
                    // contributes a null entry.
                    dataContracts.Items.Add(Transform(node.Value));
                }
            }
            
            return dataContracts;
        }
	/// <summary>
        /// Transforms to create.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The data contract</returns>
	public static DocumentTimestampBalanceObjectCreateDataContract TransformToCreate(DocumentTimestampBalanceObjectModel model)
	{
	    // Same field mapping as Transform, but without audit data or a version number.
	    DocumentTimestampBalanceObjectCreateDataContract dataContract = null;
	    
	    if (model != null)
            {
	        dataContract = new DocumentTimestampBalanceObjectCreateDataContract();
		
		if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
		
		// A node without a value leaves the create contract's default in place, so the service
		// receives the default for this field.
		if (model.NumberOfDocuments != null && model.NumberOfDocuments.HasValue)
                {
                    dataContract.NumberOfDocuments = model.NumberOfDocuments.Value.Value;
                }
		if (model.ParentUniqueIdentifier != null && model.ParentUniqueIdentifier.HasValue)
                {
                    dataContract.ParentUniqueIdentifier = model.ParentUniqueIdentifier.Value;
                }
		if (model.UniqueIdentifiers != null && model.UniqueIdentifiers.HasValue)
                {
		    dataContract.UniqueIdentifiers = new CustomListDataContract<string>();    
                    dataContract.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();

                }
		if (model.TSAEvents != null && model.TSAEvents.HasValue)
                {
		    dataContract.TSAEvents = new CustomListDataContract<string>();    
                    dataContract.TSAEvents.Items = model.TSAEvents.ToValueList();

                }
		
		if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
	    }
	    
	    return dataContract;
	}

	/// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>The data contract collection</returns>
	public static CustomListDataContract<DocumentTimestampBalanceObjectCreateDataContract> TransformToCreate(NodeBase<DocumentTimestampBalanceObjectModelValueNode> models)
        {
            CustomListDataContract<DocumentTimestampBalanceObjectCreateDataContract> dataContracts = null;
            
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<DocumentTimestampBalanceObjectCreateDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentTimestampBalanceObjectCreateDataContract>();
                
                foreach (DocumentTimestampBalanceObjectModelValueNode node in models.ChildNodes)
                {
                    // Each child is mapped through the single-item TransformToCreate, keeping the
                    // tree's child order.
                    dataContracts.Items.Add(TransformToCreate(node.Value));
                }
            }
            
            return dataContracts;
        }
	/// <summary>
        /// Transforms to update.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The data contract</returns>
	public static DocumentTimestampBalanceObjectUpdateDataContract TransformToUpdate(DocumentTimestampBalanceObjectModel model)
	{
	    // Mirrors TransformToCreate and adds VersionNumber as its one extra field.
	    DocumentTimestampBalanceObjectUpdateDataContract dataContract = null;
	    
	    if (model != null)
            {
	        dataContract = new DocumentTimestampBalanceObjectUpdateDataContract();
		
		if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
		
		if (model.NumberOfDocuments != null && model.NumberOfDocuments.HasValue)
                {
                    dataContract.NumberOfDocuments = model.NumberOfDocuments.Value.Value;
                }
		if (model.ParentUniqueIdentifier != null && model.ParentUniqueIdentifier.HasValue)
                {
                    dataContract.ParentUniqueIdentifier = model.ParentUniqueIdentifier.Value;
                }
		if (model.UniqueIdentifiers != null && model.UniqueIdentifiers.HasValue)
                {
		    dataContract.UniqueIdentifiers = new CustomListDataContract<string>();    
                    dataContract.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();

                }
		if (model.TSAEvents != null && model.TSAEvents.HasValue)
                {
		    dataContract.TSAEvents = new CustomListDataContract<string>();    
                    dataContract.TSAEvents.Items = model.TSAEvents.ToValueList();

                }
		
		if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
		// VersionNumber is copied only into the update contract; no other mapping in this class
		// reads or writes it.
		if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
	    }
	    
	    return dataContract;
	}

	/// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>The data contract collection</returns>
	public static CustomListDataContract<DocumentTimestampBalanceObjectUpdateDataContract> TransformToUpdate(NodeBase<DocumentTimestampBalanceObjectModelValueNode> models)
        {
            CustomListDataContract<DocumentTimestampBalanceObjectUpdateDataContract> dataContracts = null;
            
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<DocumentTimestampBalanceObjectUpdateDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentTimestampBalanceObjectUpdateDataContract>();
                
                foreach (DocumentTimestampBalanceObjectModelValueNode node in models.ChildNodes)
                {
                    // Each child is mapped through the single-item TransformToUpdate, keeping the
                    // tree's child order.
                    dataContracts.Items.Add(TransformToUpdate(node.Value));
                }
            }
            
            return dataContracts;
        }

	/// <summary>
        /// Transforms the specified data contract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns>The model</returns>
	public static DocumentTimestampBalanceObjectModel Transform(DocumentTimestampBalanceObjectModel model, DocumentTimestampBalanceObjectDataContract dc)
	{
	    // When dc is null, the given model is returned untouched, which may be null.
	    if (dc != null)
            {
                if (model == null)
                {
                    // The lines after this dereference model.Id and the other value nodes
                    // directly, so they rely on those nodes already existing on the model.
                    model = new DocumentTimestampBalanceObjectModel();
                }

                model.InternalUID = dc.InternalUID;

		   model.Id.Value = dc.Id;
            // Setting OriginalValue to the value just loaded makes the field compare as unchanged,
            // so later edits can be detected against the service state.
            model.Id.OriginalValue = model.Id.Value;
		model.NumberOfDocuments.Value = dc.NumberOfDocuments;
            model.NumberOfDocuments.OriginalValue = model.NumberOfDocuments.Value;
		model.ParentUniqueIdentifier.Value = dc.ParentUniqueIdentifier;
            model.ParentUniqueIdentifier.OriginalValue = model.ParentUniqueIdentifier.Value;

		// Only a non-empty list rebuilds this node; a null or empty list leaves whatever the
		// model's UniqueIdentifiers node held before.
		if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0)
                {
                    model.UniqueIdentifiers.Value = new NodeBase<StringValueNode>();
                    // OriginalValue and Value refer to the same new NodeBase object, so the items
                    // added below appear through both.
                    model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
		    
		    foreach (string item in dc.UniqueIdentifiers.Items)
		    {
                        model.UniqueIdentifiers.Value.AddChildNode(new StringValueNode(item));
                    }
                }

		// Same rule as UniqueIdentifiers: an empty or null TSAEvents list leaves the existing node
		// as it was.
		if (dc.TSAEvents != null && dc.TSAEvents.Count > 0)
                {
                    model.TSAEvents.Value = new NodeBase<StringValueNode>();
                    model.TSAEvents.OriginalValue = model.TSAEvents.Value;
		    
		    foreach (string item in dc.TSAEvents.Items)
		    {
                        model.TSAEvents.Value.AddChildNode(new StringValueNode(item));
                    }
                }
		// Audit data is copied last, after all value nodes are set.
		Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);

	    }
	    
	    return model;
	}

	/// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The data contracts.</param>
        /// <returns>The updated list</returns>
	public static NodeBase<DocumentTimestampBalanceObjectModelValueNode> Transform(NodeBase<DocumentTimestampBalanceObjectModelValueNode> list, CustomListDataContract<DocumentTimestampBalanceObjectDataContract> dcs)
        {
	    // A null or empty contract list returns the input tree unchanged, possibly null, and
	    // leaves HasMoreChildNodes untouched.
	    if (dcs != null && dcs.Count > 0)
	    {
                if (list == null)
                {
		    list = new NodeBase<DocumentTimestampBalanceObjectModelValueNode>();
                }

		// Carries the service's paging flag onto the tree so the view can tell that more entries
		// exist.
		list.HasMoreChildNodes = dcs.HasMoreEntities;

		// Indexes the current children by InternalUID; ToDictionary throws if two existing
		// children share an InternalUID.
		var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		DocumentTimestampBalanceObjectModel model = null;
		foreach(DocumentTimestampBalanceObjectDataContract dc in dcs.Items)
		{
		    // Example: with the tree holding A and B and the contracts holding B and C, B is
		    // refreshed in place, C is appended, and A stays.
		    if (!models.ContainsKey(dc.InternalUID))
		    {
		        model = Transform(null, dc);
                        list.AddChildNode(new DocumentTimestampBalanceObjectModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // contract list updates this model instead of adding a second node.
                        models.Add(dc.InternalUID, model);
		    }
		    else
		    {
		        // The return value is not needed here because the existing model object is updated
		        // in place.
		        Transform(models[dc.InternalUID], dc);
		    }
		}
            }
            
            // The same tree instance is returned when one was passed in; a new tree is returned
            // only when list was null and contracts were present.
            return list;
        }
    }
}
