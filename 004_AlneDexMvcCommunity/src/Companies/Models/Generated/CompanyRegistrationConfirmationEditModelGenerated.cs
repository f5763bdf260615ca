/*
 * Generated base for the company registration confirmation edit model. It keeps the init action
 * and perspective and builds a fixed set of child nodes in its constructor, registering each with
 * the tree. It reports the model dirty when the model itself or any child is dirty. It also marks
 * the confirmation's Name and HTMLCode required when a confirmation value exists, and supplies a
 * validator base that accepts everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
		[Serializable()]
	
	public abstract partial class CompanyRegistrationConfirmationEditModelGenerated : MVCInstanceModelBase 
	{
		// Init params
		private CompanyRegistrationConfirmationEditInitActionEnum? _initAction = null;
		/// <summary>
		/// Reading with no stored action stores and returns Create, so after the first read the
		/// action no longer counts as unset.
		/// </summary>
		public CompanyRegistrationConfirmationEditInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = CompanyRegistrationConfirmationEditInitActionEnum.Create;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private CompanyRegistrationConfirmationEditPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// With no stored perspective this returns Default without storing it, unlike InitAction.
		/// </summary>
		public CompanyRegistrationConfirmationEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return CompanyRegistrationConfirmationEditPerspectiveEnum.Default;
				}
				else
				{
					return _enumCurrentPerspective.Value;
				}
			}
			set { _enumCurrentPerspective = value; }
		}
	
	List<string> availableScreenCodes; //Available screen codes for this certain model
	
			private CompanyRegistrationConfirmationModelValueNode _compRegConf;
			public virtual CompanyRegistrationConfirmationModelValueNode CompRegConf
			{
				get { return _compRegConf; }
				protected set
				{
					_compRegConf = value;
				}
			}
	    		
			private LocationRefDataModelValueNodeCollectionValueNode _countryList;
			
			/// <summary>
			/// Left out of XML serialization, so the country list is not written or read with the
			/// rest of the model.
			/// </summary>
			[XmlIgnore()]
			
			public virtual LocationRefDataModelValueNodeCollectionValueNode CountryList
			{
				get { return _countryList; }
				protected set
				{
					_countryList = value;
				}
			}
	    		
			private StringValueNodeCollection _selectedCountries;
			public virtual StringValueNodeCollection SelectedCountries
			{
				get { return _selectedCountries; }
				protected set
				{
					_selectedCountries = value;
				}
			}
	    		
			private CompanyTypeScopeModelValueNodeCollectionValueNode _scopes;
			public virtual CompanyTypeScopeModelValueNodeCollectionValueNode Scopes
			{
				get { return _scopes; }
				protected set
				{
					_scopes = value;
				}
			}
	    		
			private CompanyTypeWantToDOModelValueNodeCollectionValueNode _wantToDOType;
			public virtual CompanyTypeWantToDOModelValueNodeCollectionValueNode WantToDOType
			{
				get { return _wantToDOType; }
				protected set
				{
					_wantToDOType = value;
				}
			}
	    		
			private StringValueNodeCollection _multiLanguages;
			public virtual StringValueNodeCollection MultiLanguages
			{
				get { return _multiLanguages; }
				protected set
				{
					_multiLanguages = value;
				}
			}
	    		
			private StringValueNode _multiLanguageSelected;
			public virtual StringValueNode MultiLanguageSelected
			{
				get { return _multiLanguageSelected; }
				protected set
				{
					_multiLanguageSelected = value;
				}
			}
	    		
		///<summary>
		///Overriden method to determine is the node dirty
		///</summary>
		///<returns>Node dirty state</returns>
		public override bool IsDirty
		{
			// Stops at the first dirty part, and reads the backing fields directly, so each must
			// be non-null when this runs.
			get
			{
				//Dirty-check normal
				return
					
				
				base.IsDirty ||
				this._compRegConf.IsDirty	||
				#region Reference data node
				
			
			this._countryList.IsDirty	||
				#endregion (Reference data node)
					#region Reference data node
				
			
			this._selectedCountries.IsDirty	||
				#endregion (Reference data node)
					#region Imported values from another entity collection node
				
			
			this._scopes.IsDirty	||
				#endregion (Imported values from another entity collection node)
					#region Imported values from another entity collection node
				
			
			this._wantToDOType.IsDirty	||
				#endregion (Imported values from another entity collection node)
			
			this._multiLanguages.IsDirty	||
			this._multiLanguageSelected.IsDirty;
			
			}
		}
		
	
		/// <summary>
		///Constructor for the model.
		/// </summary>		
		public CompanyRegistrationConfirmationEditModelGenerated(CompanyRegistrationConfirmationEditInitActionEnum? initAction, CompanyRegistrationConfirmationEditPerspectiveEnum? initPerspective)
		{
			
			//Set init params
			_initAction = initAction;
				// Either argument may be null; the InitAction and CurrentPerspective getters then
				// supply Create and Default.
				_enumCurrentPerspective = initPerspective;
									
			
			// Names the node in the tree and points its owner back at this model.
			this.NodeId = new NodeIdentifier { Name = "CompanyRegistrationConfirmationEditModel", Owner = this };
			
			//Create all available child nodes
			#region Value nodes initialization
			CompRegConf = new CompanyRegistrationConfirmationModelValueNode();
			// Each child is assigned through its virtual property and then added using the
			// property's getter, so an override of either accessor decides what the tree actually
			// holds.
			this.AddChildNode(CompRegConf);
							CountryList = new LocationRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(CountryList);
							SelectedCountries = new StringValueNodeCollection();
			this.AddChildNode(SelectedCountries);
							Scopes = new CompanyTypeScopeModelValueNodeCollectionValueNode();
			this.AddChildNode(Scopes);
							WantToDOType = new CompanyTypeWantToDOModelValueNodeCollectionValueNode();
			this.AddChildNode(WantToDOType);
							MultiLanguages = new StringValueNodeCollection();
			this.AddChildNode(MultiLanguages);
							MultiLanguageSelected = new StringValueNode();
			this.AddChildNode(MultiLanguageSelected);
							#endregion Value nodes initialization
			
			// Validation of this model runs through the validator set here, whose OnValidate adds
			// the list checks.
			Validator = new CompanyRegistrationConfirmationEditModelValidator();
			
			
		}
		
		/// <summary>
		/// Does nothing when the confirmation node has no value; otherwise Name and HTMLCode each
		/// get a required flag whose delegate always returns true.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			
			if (this.CompRegConf.HasValue)
			{
				
				this.CompRegConf.Value.Name.IsRequiredAttribute=((new DelegateValueWrapper<bool>(() => {return true;}))); //Required by enduser						
			}
			
			if (this.CompRegConf.HasValue)
			{
				
				this.CompRegConf.Value.HTMLCode.IsRequiredAttribute=((new DelegateValueWrapper<bool>(() => {return true;}))); //Required by enduser						
			}
		}
	}

	
	[Serializable()]
	public abstract partial class CompanyRegistrationConfirmationEditModelValidatorGenerated : NodeValidator<CompanyRegistrationConfirmationEditModel>
	{

	    protected CompanyRegistrationConfirmationEditModelValidatorGenerated()
		{
						
		}
		
		/// <summary>
		/// Accepts every node; the derived validator builds on this true result.
		/// </summary>
		protected override bool OnValidate(CompanyRegistrationConfirmationEditModel node)
		{
			bool isValid = true;
			
			return isValid;
		}
				
	}
			
}
