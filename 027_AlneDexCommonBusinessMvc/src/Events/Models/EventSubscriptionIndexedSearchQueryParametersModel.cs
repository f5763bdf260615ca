/*
 * Holds the parameters of an indexed event-subscription search as tree-model value nodes. The form
 * model is used on the MVC side, and the adapter's Transform methods convert it to and from the
 * service data contract. The class is split into partial blocks, one per property, and every block
 * has the same shape. Each property getter creates its node lazily on first read, so callers and
 * the adapter can write to `.Value` and `.OriginalValue` without checking for null. The wrapper
 * value node at the end lets a whole model be a child in a `NodeBase` list, which the adapter's
 * list overloads walk and merge.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[ModelForClientProxy]
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase
    {
        /// <summary>
        /// Backing fields start as null and are filled only by the first get or by a setter, so the
        /// data held is whatever the nodes were given.
        /// </summary>
        private StringValueNode _Name;
        private StringValueNode _Description;
        private StringValueNode _EventName;
        /// <summary>
        /// This field is a collection of string nodes rather than a single node; the adapter turns
        /// its contents into a plain value list for the contract.
        /// </summary>
        private PrimitiveValueNodeCollectionBase<StringValueNode, string> _EventNameList;
        /// <summary>
        /// The dates are nullable nodes, so "no date chosen" is carried as an empty node instead of
        /// a default `DateTime`.
        /// </summary>
        private NullableDateTimeValueNode _BeginDate;
        private NullableDateTimeValueNode _EndDate;
        private EnumValueNode<EventSubscriptionJobTypeDataContract, string> _JobType;
        private EnumValueNode<BaseStateDataContract, string> _State;
        private StringValueNode _UserCode;
        /// <summary>
        /// This field is the only one the adapter's Transform methods neither read nor write, so
        /// its value stays on the MVC side.
        /// </summary>
        private EnumValueNode<EventSubscriptionIdentifierEnumModel, string> _Identifiers_KVs;
        /// <summary>
        /// The index bounds are nullable longs, so an unset bound is different from zero.
        /// </summary>
        private NullableLongValueNode _StartIdx;
        private NullableLongValueNode _EndIdx;
        private EnumValueNode<EventSubscriptionIndexedSearchOrderParamDataContract, string> _OrderParam;
        private StringValueNode _AllWords2Search;
    }

    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		/// <summary>
		/// The `Order` values in the `Display` attributes run from 3 to 16 across these blocks and
		/// set the relative order of the fields; `Name`, `EventName` and `BeginDate` are the ones
		/// marked `Required`.
		/// </summary>
		[Required]
        [Display(Name="EventSubscriptionIndexedSearchQueryParameters.Name", ResourceType=typeof(TranslatableStrings), Prompt="EventSubscriptionIndexedSearchQueryParameters.Name.Prompt", Order=3)]
        public StringValueNode Name
	{
		// Lazy creation means this getter never returns null: on a fresh model, the first read
		// builds an empty `StringValueNode` and keeps it.
		get {
			if ((object.ReferenceEquals(_Name, null)))
			{
				_Name = new StringValueNode();
			}
			
			return _Name;
		}
		// Assigning null is allowed; the next get then replaces it with a new empty node, so null
		// never reaches callers through the getter.
		set {
			_Name = value;
		}
	}
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		/// <summary>
		/// This block follows the same pattern as `Name` but without `Required`, so an empty
		/// description is allowed to pass validation.
		/// </summary>
		[Display(Name="EventSubscriptionIndexedSearchQueryParameters.Description", ResourceType=typeof(TranslatableStrings), Prompt="EventSubscriptionIndexedSearchQueryParameters.Description.Prompt", Order=4)]
        public StringValueNode Description
	{
		get {
			if ((object.ReferenceEquals(_Description, null)))
			{
				_Description = new StringValueNode();
			}
			
			return _Description;
		}
		set {
			_Description = value;
		}
	}
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		[Required]
        [Display(Name="EventSubscriptionIndexedSearchQueryParameters.EventName", ResourceType=typeof(TranslatableStrings), Prompt="EventSubscriptionIndexedSearchQueryParameters.EventName.Prompt", Order=5)]
        public StringValueNode EventName
	{
		// `EventName` is required, unlike the `EventNameList` below, and the two map to separate
		// contract fields.
		get {
			if ((object.ReferenceEquals(_EventName, null)))
			{
				_EventName = new StringValueNode();
			}
			
			return _EventName;
		}
		set {
			_EventName = value;
		}
	}
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		[Display(Name="EventSubscriptionIndexedSearchQueryParameters.EventNameList", ResourceType=typeof(TranslatableStrings), Prompt="EventSubscriptionIndexedSearchQueryParameters.EventNameList.Prompt", Order=6)]
        public PrimitiveValueNodeCollectionBase<StringValueNode, string> EventNameList
	{
		// On first read this returns an empty collection, so the adapter's `HasValue` check
		// decides whether any names are sent.
		get {
			if ((object.ReferenceEquals(_EventNameList, null)))
			{
				_EventNameList = new PrimitiveValueNodeCollectionBase<StringValueNode, string>();
			}
			
			return _EventNameList;
		}
		set {
			_EventNameList = value;
		}
	}
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		/// <summary>
		/// `BeginDate` is required while `EndDate` is not, and both are marked as
		/// `DataType.DateTime` for display and editing.
		/// </summary>
		[Required]
        [Display(Name="EventSubscriptionIndexedSearchQueryParameters.BeginDate", ResourceType=typeof(TranslatableStrings), Prompt="EventSubscriptionIndexedSearchQueryParameters.BeginDate.Prompt", Order=7)]
        [DataType(DataType.DateTime)]
        public NullableDateTimeValueNode BeginDate
	{
		get {
			if ((object.ReferenceEquals(_BeginDate, null)))
			{
				_BeginDate = new NullableDateTimeValueNode();
			}
			
			return _BeginDate;
		}
		set {
			_BeginDate = value;
		}
	}
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		[Display(Name="EventSubscriptionIndexedSearchQueryParameters.EndDate", ResourceType=typeof(TranslatableStrings), Prompt="EventSubscriptionIndexedSearchQueryParameters.EndDate.Prompt", Order=8)]
        [DataType(DataType.DateTime)]
        public NullableDateTimeValueNode EndDate
	{
		get {
			if ((object.ReferenceEquals(_EndDate, null)))
			{
				_EndDate = new NullableDateTimeValueNode();
			}
			
			return _EndDate;
		}
		set {
			_EndDate = value;
		}
	}
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		/// <summary>
		/// `JobType`, `State`, `UserCode`, `Identifiers_KVs`, `StartIdx`, `EndIdx` and `OrderParam`
		/// have no `Prompt` in their `Display` attributes, unlike the text and date fields.
		/// </summary>
		[Display(Name="EventSubscriptionIndexedSearchQueryParameters.JobType", ResourceType=typeof(TranslatableStrings), Order=9)]
        public EnumValueNode<EventSubscriptionJobTypeDataContract, string> JobType
        {
            get
            {
                // The enum node is typed by the contract enum, so the adapter can copy a contract
                // value straight into it and read it back with a second `.Value`.
                if ((object.ReferenceEquals(_JobType, null)))
                {
                    _JobType = new EnumValueNode<EventSubscriptionJobTypeDataContract, string>();
                }
			
                return _JobType;
            }
            set
            {
                _JobType = value;
            }
        }
    }
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		[Display(Name="EventSubscriptionIndexedSearchQueryParameters.State", ResourceType=typeof(TranslatableStrings), Order=10)]
        public EnumValueNode<BaseStateDataContract, string> State
        {
            get
            {
                // The `State` property follows the same lazy pattern over `BaseStateDataContract`,
                // which is a shared contract enum rather than one specific to event subscriptions.
                if ((object.ReferenceEquals(_State, null)))
                {
                    _State = new EnumValueNode<BaseStateDataContract, string>();
                }
			
                return _State;
            }
            set
            {
                _State = value;
            }
        }
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		[Display(Name="EventSubscriptionIndexedSearchQueryParameters.UserCode", ResourceType=typeof(TranslatableStrings), Order=11)]
        public StringValueNode UserCode
	{
		get {
			if ((object.ReferenceEquals(_UserCode, null)))
			{
				_UserCode = new StringValueNode();
			}
			
			return _UserCode;
		}
		set {
			_UserCode = value;
		}
	}
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		/// <summary>
		/// The display resource key here is "Identifiers", which differs from the property name
		/// `Identifiers_KVs`.
		/// </summary>
		[Display(Name = "EventSubscriptionIndexedSearchQueryParameters.Identifiers", ResourceType=typeof(TranslatableStrings), Order = 12)]
        public EnumValueNode<EventSubscriptionIdentifierEnumModel, string> Identifiers_KVs
        {
            get
            {
                if ((object.ReferenceEquals(_Identifiers_KVs, null)))
                {
                    _Identifiers_KVs = new EnumValueNode<EventSubscriptionIdentifierEnumModel, string>();
                }

                return _Identifiers_KVs;
            }
            set
            {
                _Identifiers_KVs = value;
            }
        }
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		[Display(Name="EventSubscriptionIndexedSearchQueryParameters.StartIdx", ResourceType=typeof(TranslatableStrings), Order=13)]
        public NullableLongValueNode StartIdx
	{
		// Paired with `EndIdx`, this bound is passed to the contract unchanged; no range or
		// ordering check is made in the model.
		get {
			if ((object.ReferenceEquals(_StartIdx, null)))
			{
				_StartIdx = new NullableLongValueNode();
			}
			
			return _StartIdx;
		}
		set {
			_StartIdx = value;
		}
	}
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		[Display(Name="EventSubscriptionIndexedSearchQueryParameters.EndIdx", ResourceType=typeof(TranslatableStrings), Order=14)]
        public NullableLongValueNode EndIdx
	{
		get {
			if ((object.ReferenceEquals(_EndIdx, null)))
			{
				_EndIdx = new NullableLongValueNode();
			}
			
			return _EndIdx;
		}
		set {
			_EndIdx = value;
		}
	}
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		[Display(Name="EventSubscriptionIndexedSearchQueryParameters.OrderParam", ResourceType=typeof(TranslatableStrings), Order=15)]
        public EnumValueNode<EventSubscriptionIndexedSearchOrderParamDataContract, string> OrderParam
	{
		// `OrderParam` holds the contract's order enum, and the adapter copies it across only when
		// the node has a value.
		get {
			if ((object.ReferenceEquals(_OrderParam, null)))
			{
				_OrderParam = new EnumValueNode<EventSubscriptionIndexedSearchOrderParamDataContract, string>();
			}
			
			return _OrderParam;
		}
		set {
			_OrderParam = value;
		}
	}
    }
    
    public partial class EventSubscriptionIndexedSearchQueryParametersModel : MVCModelBase,
		ICustomMetadataTypeProvider
	{
		/// <summary>
		/// This is a free-text search field; like the other string nodes, it is sent only when its
		/// node reports `HasValue`.
		/// </summary>
		[Display(Name="EventSubscriptionIndexedSearchQueryParameters.AllWords2Search", ResourceType=typeof(TranslatableStrings), Prompt="EventSubscriptionIndexedSearchQueryParameters.AllWords2Search.Prompt", Order=16)]
        public StringValueNode AllWords2Search
	{
		get {
			if ((object.ReferenceEquals(_AllWords2Search, null)))
			{
				_AllWords2Search = new StringValueNode();
			}
			
			return _AllWords2Search;
		}
		set {
			_AllWords2Search = value;
		}
	}
    }


    /// <summary>
    /// The wrapper exposes a whole search model as a single value node, so lists of models can be
    /// held as children of a `NodeBase`.
    /// </summary>
    public class EventSubscriptionIndexedSearchQueryParametersModelValueNode : 
		ValueNodeBase<EventSubscriptionIndexedSearchQueryParametersModel>
    {
        /// <summary>
        /// The parameterless constructor leaves `Value` unset, so code reading `Value` from such a
        /// node may get null.
        /// </summary>
        public EventSubscriptionIndexedSearchQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// This constructor stores the given model (which may be null) as the node's `Value`; the
        /// adapter uses it when appending newly converted models.
        /// </summary>
        public EventSubscriptionIndexedSearchQueryParametersModelValueNode(
			EventSubscriptionIndexedSearchQueryParametersModel value)
        {
            Value = value;
        }
    }
}
