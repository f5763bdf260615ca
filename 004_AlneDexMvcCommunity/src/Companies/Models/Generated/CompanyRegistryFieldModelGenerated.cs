/*
 * Holds the editable state of one company registry field, with every attribute kept in its own
 * value node. The constructor creates each node and passes it to AddChildNode, and IsDirty
 * combines the dirty flags of the base and of every node. The Options collection is wired through
 * its setter, so that adding or removing an option updates that option's
 * CompanyRegistryFieldOptionsId. Clone copies each value into a new CompanyRegistryFieldModel and
 * clones the options one by one.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// The class is abstract, but Clone always builds a CompanyRegistryFieldModel, so every clone
	/// is that derived type whatever the runtime type of the source.
	/// </summary>
	[Serializable]
	public abstract class CompanyRegistryFieldModelGenerated
		: MVCEntityModelBase
	{
	/// <summary>
	/// The constructor fills every backing field, and IsDirty reads each one without a null check,
	/// so a derived type that replaces a node through a protected setter must pass a non-null node.
	/// </summary>
	private MultiLanguageStringValueNode _fieldName;
	private StringValueNode _currentFieldLabel;
	private CompanyRegistryKnownFieldValueNode _knownFieldType;
	private BooleanValueNode _displayInDirectoryProfile;
	private BooleanValueNode _displayInRegistry;
	private BooleanValueNode _isMandatory;
	private BooleanValueNode _isEditable;
	private BooleanValueNode _availableToBuyers;
	private BooleanValueNode _availableToSuppliers;
	private Int32ValueNode _position;
	private CompanyRegistryFieldDataTypeValueNode _dataType;
	private BooleanValueNode _isSystemMandatory;
	private StringValueNode _question;
	private BooleanValueNode _requiresEvidence;
	private BooleanValueNode _oneLineQuestion;
	private Int32ValueNode _numberOfCharacters;
	private StringValueNode _systemCustomFieldUniqueIdentifier;
	private BooleanValueNode _isSystemOriginal;
	/// <summary>
	/// This node is assigned only through the Options setter, which moves the add and remove
	/// handlers from the old collection to the new one.
	/// </summary>
	private CompanyRegistryFieldOptionModelValueNodeCollectionValueNode _options;
	private Int64ValueNode _companyRegistryFieldGroupFieldsId;
	private StringValueNode _defaultLanguage;

		public virtual MultiLanguageStringValueNode FieldName
		{
			get 
			{
				return _fieldName; 
			}
			
			protected set
			{
				_fieldName = value;
			}
		}
		
		public virtual StringValueNode CurrentFieldLabel
		{
			get 
			{
				return _currentFieldLabel; 
			}
			
			protected set
			{
				_currentFieldLabel = value;
			}
		}
		
		public virtual CompanyRegistryKnownFieldValueNode KnownFieldType
		{
			get 
			{
				return _knownFieldType; 
			}
			
			protected set
			{
				_knownFieldType = value;
			}
		}
		
		public virtual BooleanValueNode DisplayInDirectoryProfile
		{
			get 
			{
				return _displayInDirectoryProfile; 
			}
			
			protected set
			{
				_displayInDirectoryProfile = value;
			}
		}
		
		public virtual BooleanValueNode DisplayInRegistry
		{
			get 
			{
				return _displayInRegistry; 
			}
			
			protected set
			{
				_displayInRegistry = value;
			}
		}
		
		public virtual BooleanValueNode IsMandatory
		{
			get 
			{
				return _isMandatory; 
			}
			
			protected set
			{
				_isMandatory = value;
			}
		}
		
		public virtual BooleanValueNode IsEditable
		{
			get 
			{
				return _isEditable; 
			}
			
			protected set
			{
				_isEditable = value;
			}
		}
		
		public virtual BooleanValueNode AvailableToBuyers
		{
			get 
			{
				return _availableToBuyers; 
			}
			
			protected set
			{
				_availableToBuyers = value;
			}
		}
		
		public virtual BooleanValueNode AvailableToSuppliers
		{
			get 
			{
				return _availableToSuppliers; 
			}
			
			protected set
			{
				_availableToSuppliers = value;
			}
		}
		
		public virtual Int32ValueNode Position
		{
			get 
			{
				return _position; 
			}
			
			protected set
			{
				_position = value;
			}
		}
		
		public virtual CompanyRegistryFieldDataTypeValueNode DataType
		{
			get 
			{
				return _dataType; 
			}
			
			protected set
			{
				_dataType = value;
			}
		}
		
		public virtual BooleanValueNode IsSystemMandatory
		{
			get 
			{
				return _isSystemMandatory; 
			}
			
			protected set
			{
				_isSystemMandatory = value;
			}
		}
		
		public virtual StringValueNode Question
		{
			get 
			{
				return _question; 
			}
			
			protected set
			{
				_question = value;
			}
		}
		
		public virtual BooleanValueNode RequiresEvidence
		{
			get 
			{
				return _requiresEvidence; 
			}
			
			protected set
			{
				_requiresEvidence = value;
			}
		}
		
		public virtual BooleanValueNode OneLineQuestion
		{
			get 
			{
				return _oneLineQuestion; 
			}
			
			protected set
			{
				_oneLineQuestion = value;
			}
		}
		
		public virtual Int32ValueNode NumberOfCharacters
		{
			get 
			{
				return _numberOfCharacters; 
			}
			
			protected set
			{
				_numberOfCharacters = value;
			}
		}
		
		public virtual StringValueNode SystemCustomFieldUniqueIdentifier
		{
			get 
			{
				return _systemCustomFieldUniqueIdentifier; 
			}
			
			protected set
			{
				_systemCustomFieldUniqueIdentifier = value;
			}
		}
		
		public virtual BooleanValueNode IsSystemOriginal
		{
			get 
			{
				return _isSystemOriginal; 
			}
			
			protected set
			{
				_isSystemOriginal = value;
			}
		}
		
		public virtual CompanyRegistryFieldOptionModelValueNodeCollectionValueNode Options
		{
			get 
			{
				return _options; 
			}
			
			protected set
			{
				// Assigning the same instance again does nothing, so the handlers are never
				// attached twice to one collection.
				if(_options != value)
				{
					// Detaching from the old collection stops it from writing this model's Id into
					// options it gains or loses after being replaced.
					if(_options != null)
					{
						_options.AddedValueItem -= OptionsOnAddedValueItem;
						_options.RemovedValueItem -= OptionsOnRemovedValueItem;
					}
					
					_options = value;
					
					if(_options != null)
					{
						_options.AddedValueItem += OptionsOnAddedValueItem;
						_options.RemovedValueItem += OptionsOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// A removed option has its CompanyRegistryFieldOptionsId set to null, so it no longer
		/// points at this field.
		/// </summary>
		void OptionsOnRemovedValueItem(CompanyRegistryFieldOptionModelValueNode childNode)
		{
			childNode.Value.CompanyRegistryFieldOptionsId.Value = null;
		}
		
		/// <summary>
		/// The Id is read when the option is added, so if this model's Id changes later, options
		/// that were already added keep the old value.
		/// </summary>
		void OptionsOnAddedValueItem(CompanyRegistryFieldOptionModelValueNode childNode)
		{
			childNode.Value.CompanyRegistryFieldOptionsId.Value = Id.Value;
		}

		public virtual Int64ValueNode CompanyRegistryFieldGroupFieldsId
		{
			get 
			{
				return _companyRegistryFieldGroupFieldsId; 
			}
			
			protected set
			{
				_companyRegistryFieldGroupFieldsId = value;
			}
		}
		
		public virtual StringValueNode DefaultLanguage
		{
			get 
			{
				return _defaultLanguage; 
			}
			
			protected set
			{
				_defaultLanguage = value;
			}
		}
		
		/// <summary>
		/// Short-circuit OR: if only Position was changed, the check walks the chain until it
		/// reaches Position and returns true; false comes back only when the base and all 21 nodes
		/// are clean.
		/// </summary>
		public override Boolean IsDirty
        {
            get
            {
            	return
				base.IsDirty  || 
					_fieldName.IsDirty || 
					_currentFieldLabel.IsDirty || 
					_knownFieldType.IsDirty || 
					_displayInDirectoryProfile.IsDirty || 
					_displayInRegistry.IsDirty || 
					_isMandatory.IsDirty || 
					_isEditable.IsDirty || 
					_availableToBuyers.IsDirty || 
					_availableToSuppliers.IsDirty || 
					_position.IsDirty || 
					_dataType.IsDirty || 
					_isSystemMandatory.IsDirty || 
					_question.IsDirty || 
					_requiresEvidence.IsDirty || 
					_oneLineQuestion.IsDirty || 
					_numberOfCharacters.IsDirty || 
					_systemCustomFieldUniqueIdentifier.IsDirty || 
					_isSystemOriginal.IsDirty || 
					_options.IsDirty || 
					_companyRegistryFieldGroupFieldsId.IsDirty || 
					_defaultLanguage.IsDirty;
            }
        }
		
		/// <summary>
		/// Each node is assigned through its property and then passed to AddChildNode. Options is
		/// assigned through its setter, so its handlers are attached as soon as the collection
		/// exists.
		/// </summary>
		public CompanyRegistryFieldModelGenerated()
		{
			FieldName = new MultiLanguageStringValueNode();
			this.AddChildNode(FieldName);
			
			CurrentFieldLabel = new StringValueNode();
			this.AddChildNode(CurrentFieldLabel);
			
			KnownFieldType = new CompanyRegistryKnownFieldValueNode();
			this.AddChildNode(KnownFieldType);
			
			DisplayInDirectoryProfile = new BooleanValueNode();
			this.AddChildNode(DisplayInDirectoryProfile);
			
			DisplayInRegistry = new BooleanValueNode();
			this.AddChildNode(DisplayInRegistry);
			
			IsMandatory = new BooleanValueNode();
			this.AddChildNode(IsMandatory);
			
			IsEditable = new BooleanValueNode();
			this.AddChildNode(IsEditable);
			
			AvailableToBuyers = new BooleanValueNode();
			this.AddChildNode(AvailableToBuyers);
			
			AvailableToSuppliers = new BooleanValueNode();
			this.AddChildNode(AvailableToSuppliers);
			
			Position = new Int32ValueNode();
			this.AddChildNode(Position);
			
			DataType = new CompanyRegistryFieldDataTypeValueNode();
			this.AddChildNode(DataType);
			
			IsSystemMandatory = new BooleanValueNode();
			this.AddChildNode(IsSystemMandatory);
			
			Question = new StringValueNode();
			this.AddChildNode(Question);
			
			RequiresEvidence = new BooleanValueNode();
			this.AddChildNode(RequiresEvidence);
			
			OneLineQuestion = new BooleanValueNode();
			this.AddChildNode(OneLineQuestion);
			
			NumberOfCharacters = new Int32ValueNode();
			this.AddChildNode(NumberOfCharacters);
			
			SystemCustomFieldUniqueIdentifier = new StringValueNode();
			this.AddChildNode(SystemCustomFieldUniqueIdentifier);
			
			IsSystemOriginal = new BooleanValueNode();
			this.AddChildNode(IsSystemOriginal);
			
			Options = new CompanyRegistryFieldOptionModelValueNodeCollectionValueNode();
			this.AddChildNode(Options);
			
			CompanyRegistryFieldGroupFieldsId = new Int64ValueNode();
			this.AddChildNode(CompanyRegistryFieldGroupFieldsId);
			
			DefaultLanguage = new StringValueNode();
			this.AddChildNode(DefaultLanguage);
			
			// The validator is set after every node exists.
			Validator = new CompanyRegistryFieldModelValidator();

		}


		/// <summary>
		/// The parameterless Clone keeps the identity: the copy gets the same Id value, and the
		/// options are cloned with markAsNew false.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// The result's nodes come from its own constructor, and only their Value properties are
		/// assigned from this model, so the copy never shares node objects with the source.
		/// </summary>
		public virtual CompanyRegistryFieldModel Clone(bool markAsNew)
		{			
			var result = new CompanyRegistryFieldModel();
			
			result.FieldName.Value = FieldName.Value;
			result.CurrentFieldLabel.Value = CurrentFieldLabel.Value;
			result.KnownFieldType.Value = KnownFieldType.Value;
			result.DisplayInDirectoryProfile.Value = DisplayInDirectoryProfile.Value;
			result.DisplayInRegistry.Value = DisplayInRegistry.Value;
			result.IsMandatory.Value = IsMandatory.Value;
			result.IsEditable.Value = IsEditable.Value;
			result.AvailableToBuyers.Value = AvailableToBuyers.Value;
			result.AvailableToSuppliers.Value = AvailableToSuppliers.Value;
			result.Position.Value = Position.Value;
			result.DataType.Value = DataType.Value;
			result.IsSystemMandatory.Value = IsSystemMandatory.Value;
			result.Question.Value = Question.Value;
			result.RequiresEvidence.Value = RequiresEvidence.Value;
			result.OneLineQuestion.Value = OneLineQuestion.Value;
			result.NumberOfCharacters.Value = NumberOfCharacters.Value;
			result.SystemCustomFieldUniqueIdentifier.Value = SystemCustomFieldUniqueIdentifier.Value;
			result.IsSystemOriginal.Value = IsSystemOriginal.Value;
			
			// Id is copied before the options are added, so the option handlers link them to the
			// copy's Id. A plain clone keeps the source identity. Only markAsNew replaces it,
			// after MarkNew, with a generated one.
			result.Id.Value = Id.Value;
			// MarkNew runs before the new Id is assigned.
			if(markAsNew)
			{
				result.MarkNew();

				// This replaces the Id node object itself rather than its Value, so the Id value
				// copied above is discarded.
				result.Id = GenerateRandomId();
			}
			
			// Options are copied only when the source collection has a value and at least one
			// child. If the source has zero options, result.Options stays as the constructor
			// created it.
			if(Options.HasValue && Options.Value.ChildNodesCount > 0)
			{
				// A fresh container is used, so the copy's option list never shares a container
				// with the source.
				result.Options.Value = new NodeBase<CompanyRegistryFieldOptionModelValueNode>();
				
            	foreach (var v in Options.Value)
            	{
            		// Each option is cloned with the same markAsNew flag and wrapped in a new
            		// value node before it is added to the copy.
            		result.Options.Value.AddChildNode(new CompanyRegistryFieldOptionModelValueNode(v.Value.Clone(markAsNew)));
            	}
			}
			
			// The group link and the default language are copied unchanged, even when markAsNew
			// gives the copy a new Id.
			result.CompanyRegistryFieldGroupFieldsId.Value = CompanyRegistryFieldGroupFieldsId.Value;
			result.DefaultLanguage.Value = DefaultLanguage.Value;

			return result;
		}
	}
}
