/*
 * Exposes this company model's data as typed value nodes, one property per field, each reading and
 * writing its own backing field through a getter and a protected setter. Most setters only store
 * the node. The Disabilities setter also moves a TypedValueChanged handler from the old node to
 * the new one, and that handler points the linked disabilities record's CompanyDisabilitiesId at
 * this company's Id. The two Details handlers do the same for CompanyDetailsId when a group detail
 * item is added to or removed from a list.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.FieldBinderProvider;
using Fenlalio.CommonLibrary.MvcLib.ModelBinder.Generated.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.CommonTypeWrappers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Reflection.Attributes;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	public abstract partial class CompanyModelGenerated : MVCEntityModelBase
	{
		#region Nodes

		/// <summary>
		/// The setter is protected, so only this class and derived types can replace the node. Like
		/// most properties here, it stores the node with no event wiring.
		/// </summary>
		public virtual BooleanValueNode BelongsToEthnicGroup
		{
			get { return _belongsToEthnicGroup; }
			protected set
			{
				_belongsToEthnicGroup = value;
			}
		}

		public virtual NARPTypeValueNode NARP
		{
			get { return _nARP; }
			protected set
			{
				_nARP = value;
			}
		}

		public virtual StringValueNode IndigenousPeople
		{
			get { return _indigenousPeople; }
			protected set
			{
				_indigenousPeople = value;
			}
		}

		public virtual StringValueNode RromPeople
		{
			get { return _rromPeople; }
			protected set
			{
				_rromPeople = value;
			}
		}

		public virtual SpecialConditionsTypeValueNode SpecialConditions
		{
			get { return _specialConditions; }
			protected set
			{
				_specialConditions = value;
			}
		}

		public virtual BooleanValueNode RegisteredInSGR
		{
			get { return _registeredInSGR; }
			protected set
			{
				_registeredInSGR = value;
			}
		}

		public virtual StringValueNode SGRPCICode
		{
			get { return _sGRPCICode; }
			protected set
			{
				_sGRPCICode = value;
			}
		}

		public virtual BooleanValueNode HasDisabilities
		{
			get { return _hasDisabilities; }
			protected set
			{
				_hasDisabilities = value;
			}
		}

		public virtual DisabilitiesModelValueNode Disabilities
		{
			get { return _disabilities; }
			protected set
			{
				// Assigning the node that is already held does nothing, so the handler is not
				// detached and reattached for the same instance.
				if (!ReferenceEquals(_disabilities, value))
				{
					// The handler is detached from the old node whatever its Value holds, so a
					// replaced node no longer changes the links of its records.
					if (_disabilities != null)
						_disabilities.TypedValueChanged -= _disabilities_TypedValueChanged;
					_disabilities = value;
					// The new node is always subscribed, so later changes of its record keep
					// CompanyDisabilitiesId in step with this company.
					if (_disabilities != null)
						_disabilities.TypedValueChanged += _disabilities_TypedValueChanged;
				}
			}
		}

		/// <summary>
		/// Keeps a single disabilities record linked to this company. For example, with Id.Value 7,
		/// replacing record A with record B sets A.CompanyDisabilitiesId to null and
		/// B.CompanyDisabilitiesId to 7.
		/// </summary>
		private void _disabilities_TypedValueChanged(ValueNodeValueChangedEventArguments<DisabilitiesModel, INode> args)
		{
			// A null side is skipped. Setting the value to null only unlinks the old record, and
			// setting it from null only links the new one.
			if (args.OldValue != null)
				args.OldValue.CompanyDisabilitiesId.Value = null;
			if (args.NewValue != null)
				args.NewValue.CompanyDisabilitiesId.Value = Id.Value;
		}

		/// <summary>
		/// Unlike Disabilities, this node and the later ones have no change handler, so replacing
		/// them updates nothing else.
		/// </summary>
		public virtual StringValueNode DefaultCurrencyCode
		{
			get { return _defaultCurrencyCode; }
			protected set
			{
				_defaultCurrencyCode = value;
			}
		}

		public virtual StringValueNode CountryOriginCode
		{
			get { return _countryOriginCode; }
			protected set
			{
				_countryOriginCode = value;
			}
		}

		public virtual StringValueNode CountryOriginVersion
		{
			get { return _countryOriginVersion; }
			protected set
			{
				_countryOriginVersion = value;
			}
		}

		public virtual StringValueNode CountryOriginNorm
		{
			get { return _countryOriginNorm; }
			protected set
			{
				_countryOriginNorm = value;
			}
		}

		public virtual StringValueNode CountryTenderCode
		{
			get { return _countryTenderCode; }
			protected set
			{
				_countryTenderCode = value;
			}
		}

		public virtual StringValueNode CountryTenderVersion
		{
			get { return _countryTenderVersion; }
			protected set
			{
				_countryTenderVersion = value;
			}
		}

		public virtual StringValueNode CountryTenderNorm
		{
			get { return _countryTenderNorm; }
			protected set
			{
				_countryTenderNorm = value;
			}
		}

		public virtual StringValueNode CountryDivisionTenderCode
		{
			get { return _countryDivisionTenderCode; }
			protected set
			{
				_countryDivisionTenderCode = value;
			}
		}

		public virtual StringValueNode CountryDivisionTenderVersion
		{
			get { return _countryDivisionTenderVersion; }
			protected set
			{
				_countryDivisionTenderVersion = value;
			}
		}

		public virtual StringValueNode CountryDivisionTenderNorm
		{
			get { return _countryDivisionTenderNorm; }
			protected set
			{
				_countryDivisionTenderNorm = value;
			}
		}

		public virtual StringValueNode MainCategoryCode
		{
			get { return _mainCategoryCode; }
			protected set
			{
				_mainCategoryCode = value;
			}
		}

		public virtual StringValueNode MainCategoryVersion
		{
			get { return _mainCategoryVersion; }
			protected set
			{
				_mainCategoryVersion = value;
			}
		}

		public virtual StringValueNode MainCategoryNorm
		{
			get { return _mainCategoryNorm; }
			protected set
			{
				_mainCategoryNorm = value;
			}
		}

		public virtual StringValueNode MainCategoryDefaultCategoryCode
		{
			get { return _mainCategoryDefaultCategoryCode; }
			protected set
			{
				_mainCategoryDefaultCategoryCode = value;
			}
		}

		public virtual StringValueNode TimeZoneRefDataCode
		{
			get { return _timeZoneRefDataCode; }
			protected set
			{
				_timeZoneRefDataCode = value;
			}
		}

		/// <summary>
		/// The setter stores the node as given, and null is accepted.
		/// </summary>
		public virtual StringValueNode Code
		{
			get { return _code; }
			protected set
			{
				_code = value;
			}
		}
		#endregion


		#region List event handlers
		/// <summary>
		/// Called when an item leaves a details list. Clearing CompanyDetailsId unlinks the record
		/// from this company. childNode.Value is read directly, so each removed item is expected to
		/// hold a record.
		/// </summary>
		private void DetailsOnRemovedValueItem(CompanyGroupDetailModelValueNode childNode)
		{
			childNode.Value.CompanyDetailsId.Value = null;
		}

		private void DetailsOnAddedValueItem(CompanyGroupDetailModelValueNode childNode)
		{
			// Called when an item joins a details list. It copies this company's current Id.Value
			// into CompanyDetailsId, so an item added before the company has an Id gets a null
			// link.
			childNode.Value.CompanyDetailsId.Value = Id.Value;
		}
		#endregion
	}

}
