using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	/// <summary>
	/// Generated class for <see cref="ImportExportModel"/>.
	///  based on service method InitImportExportModel in <see cref="AlneDex.Services.Community.Contracts.Directory.IDirectoryService"/>
	/// Consider this to be a partial class, as you can rearange properties, or add new ones 
	/// in partial classes.
	/// 
	/// Use the corresponding <see cref="ImportExportModel"/>, <see cref="ImportExportModelValueNode"/>, <see cref="ImportExportModelCollection"/>, or <see cref="ImportExportModelValueNodeCollection"/> classes to use this model
	/// </summary>
	[Serializable]
	public abstract class ImportExportModelGenerated : MVCInstanceModelBase 
	{
		/// <summary>
		/// Stays null until something reads or sets InitAction. The getter then fills in Index on
		/// first read, so a null passed to the constructor means Index.
		/// </summary>
		private ImportExportInitActionEnum? _initAction = null;

		///<summary>
		/// Define the initial action to be done when loading a default import/export perspective. 
		/// 
		/// Import or Export perspectives must be previously initialized using InitImport or InitExport methods respectively.
		/// 
		/// Defaults to Index.
		/// </summary>
		public ImportExportInitActionEnum InitAction
		{
			get 
			{
				// The default is stored here, not only returned. After the first read the field is
				// never null again, and later reads return the stored Index.
				if (_initAction == null)
				{
					_initAction = ImportExportInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Null means no perspective was chosen. The getter reports Default for it but, unlike
		/// InitAction, never stores that value.
		/// </summary>
		private ImportExportPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		///Define what perspective is being used in this instance of <see cref="DirectoryModel"/>.
		/// </summary>
		public ImportExportPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Reads with a null field return Default each time and leave the field null.
				if (_enumCurrentPerspective == null)
				    return ImportExportPerspectiveEnum.Default;
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// No code here sets or reads this field.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Gets or Sets the EvaluationCompany TurnEvaluationsPublic property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _turnEvaluationsPublic;
			/// <summary>
			/// Gets or Sets the EvaluationCompany TurnEvaluationsPublic property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode TurnEvaluationsPublic
		{
			get
			{
				return _turnEvaluationsPublic;
			}
			protected set
			{
				_turnEvaluationsPublic = value;
			}
		}
		/// <summary>
		/// Gets or Sets the EvaluationCompany TurnAllNonCompliancesAvailable property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _turnAllNonCompliancesAvailable;
			/// <summary>
			/// Gets or Sets the EvaluationCompany TurnAllNonCompliancesAvailable property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode TurnAllNonCompliancesAvailable
		{
			get
			{
				return _turnAllNonCompliancesAvailable;
			}
			protected set
			{
				_turnAllNonCompliancesAvailable = value;
			}
		}
		/// <summary>
		/// Gets or Sets the ExternalHiringProcess IsBPINMandatory property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isBPINMandatory;
			/// <summary>
			/// Gets or Sets the ExternalHiringProcess IsBPINMandatory property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsBPINMandatory
		{
			get
			{
				return _isBPINMandatory;
			}
			protected set
			{
				_isBPINMandatory = value;
			}
		}
		/// <summary>
		/// Gets or Sets the ProjectConfiguration ValidateCUFE property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _validateCUFE;
			/// <summary>
			/// Gets or Sets the ProjectConfiguration ValidateCUFE property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ValidateCUFE
		{
			get
			{
				return _validateCUFE;
			}
			protected set
			{
				_validateCUFE = value;
			}
		}
		/// <summary>
		/// Gets or Sets the ProjectConfiguration OriginalValidateCUFE property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _originalValidateCUFE;
			/// <summary>
			/// Gets or Sets the ProjectConfiguration OriginalValidateCUFE property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode OriginalValidateCUFE
		{
			get
			{
				return _originalValidateCUFE;
			}
			protected set
			{
				_originalValidateCUFE = value;
			}
		}
		/// <summary>
		/// Gets or Sets the SupplierConfiguration ContributionBase property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _contributionBase;
			/// <summary>
			/// Gets or Sets the SupplierConfiguration ContributionBase property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ContributionBase
		{
			get
			{
				return _contributionBase;
			}
			protected set
			{
				_contributionBase = value;
			}
		}
		/// <summary>
		/// Gets or Sets the SettingsConfiguration SocialSecurityValue property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _socialSecurityValue;
			/// <summary>
			/// Gets or Sets the SettingsConfiguration SocialSecurityValue property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SocialSecurityValue
		{
			get
			{
				return _socialSecurityValue;
			}
			protected set
			{
				_socialSecurityValue = value;
			}
		}
		/// <summary>
		/// Gets or Sets the DirectoryModel SocialSecurityValues property.
		/// </summary>
		private AlneDex.Mvc.Community.Common.Models.SocialSecurityValueTypeValueNodeCollection _socialSecurityValues;
			/// <summary>
			/// Gets or Sets the DirectoryModel SocialSecurityValues property.
			/// </summary>
		public virtual AlneDex.Mvc.Community.Common.Models.SocialSecurityValueTypeValueNodeCollection SocialSecurityValues
		{
			get
			{
				return _socialSecurityValues;
			}
			protected set
			{
				_socialSecurityValues = value;
			}
		}
		/// <summary>
		/// Gets or Sets the EvaluationConfiguration InteroperabilityWithMinistryOfHealth property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _interoperabilityWithMinistryOfHealth;
			/// <summary>
			/// Gets or Sets the EvaluationConfiguration InteroperabilityWithMinistryOfHealth property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode InteroperabilityWithMinistryOfHealth
		{
			get
			{
				return _interoperabilityWithMinistryOfHealth;
			}
			protected set
			{
				_interoperabilityWithMinistryOfHealth = value;
			}
		}
		/// <summary>
		/// Gets or Sets the SystemConfiguration IPNotificationsEmail property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _iPNotificationsEmail;
			/// <summary>
			/// Gets or Sets the SystemConfiguration IPNotificationsEmail property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IPNotificationsEmail
		{
			get
			{
				return _iPNotificationsEmail;
			}
			protected set
			{
				_iPNotificationsEmail = value;
			}
		}
		/// <summary>
		/// Gets or Sets the EvaluationConfiguration InteroperabilityWithSPGR property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _interoperabilityWithSPGR;
			/// <summary>
			/// Gets or Sets the EvaluationConfiguration InteroperabilityWithSPGR property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode InteroperabilityWithSPGR
		{
			get
			{
				return _interoperabilityWithSPGR;
			}
			protected set
			{
				_interoperabilityWithSPGR = value;
			}
		}
		/// <summary>
		/// Gets or Sets the EvaluationConfiguration YoungGroupAgeLimit property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _youngGroupAgeLimit;
			/// <summary>
			/// Gets or Sets the EvaluationConfiguration YoungGroupAgeLimit property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode YoungGroupAgeLimit
		{
			get
			{
				return _youngGroupAgeLimit;
			}
			protected set
			{
				_youngGroupAgeLimit = value;
			}
		}


		/// <summary>
		/// A single dirty child node makes the whole model dirty. Every node this list reads is
		/// created in the constructor, so it must not be read before construction ends. A node
		/// added later must also be added here, or its changes are not reported.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||_turnEvaluationsPublic.IsDirty || _turnAllNonCompliancesAvailable.IsDirty || _isBPINMandatory.IsDirty || _validateCUFE.IsDirty || _originalValidateCUFE.IsDirty || _contributionBase.IsDirty || _socialSecurityValue.IsDirty || _socialSecurityValues.IsDirty || _interoperabilityWithMinistryOfHealth.IsDirty || _iPNotificationsEmail.IsDirty || _interoperabilityWithSPGR.IsDirty || _youngGroupAgeLimit.IsDirty;
			}
		}
		
		/// <summary>
		/// Either argument may be null. A null initAction becomes Index on first read of
		/// InitAction, and a null initPerspective reads as Default.
		/// </summary>
		public ImportExportModelGenerated(ImportExportInitActionEnum? initAction, ImportExportPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
					
			_enumCurrentPerspective = initPerspective;
			
			// Owner is this model. The name "ImportExportModel" identifies the node in the tree.
			NodeId = new NodeIdentifier() { Name = @"ImportExportModel", Owner = this };
		
			// Each child node is created, assigned, then registered with AddChildNode. It is
			// created before IsDirty can read it, because IsDirty reads the fields with no null
			// check.
			TurnEvaluationsPublic = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(TurnEvaluationsPublic);
		
			TurnAllNonCompliancesAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(TurnAllNonCompliancesAvailable);
		
			IsBPINMandatory = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(IsBPINMandatory);
		
			ValidateCUFE = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(ValidateCUFE);
		
			// OriginalValidateCUFE is a separate node from ValidateCUFE. Setting one does not
			// change the other.
			OriginalValidateCUFE = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(OriginalValidateCUFE);
		
			ContributionBase = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
			AddChildNode(ContributionBase);
		
			SocialSecurityValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(SocialSecurityValue);
		
			// The collection is registered as a single child node. Its own IsDirty feeds the
			// model's IsDirty.
			SocialSecurityValues = new AlneDex.Mvc.Community.Common.Models.SocialSecurityValueTypeValueNodeCollection();
			AddChildNode(SocialSecurityValues);
		
			InteroperabilityWithMinistryOfHealth = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(InteroperabilityWithMinistryOfHealth);
		
			IPNotificationsEmail = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(IPNotificationsEmail);
		
			InteroperabilityWithSPGR = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(InteroperabilityWithSPGR);
		
			YoungGroupAgeLimit = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
			AddChildNode(YoungGroupAgeLimit);
		
			// The validator is set last, after all child nodes exist.
			this.Validator = new ImportExportModelValidator();
		}
	}
}
