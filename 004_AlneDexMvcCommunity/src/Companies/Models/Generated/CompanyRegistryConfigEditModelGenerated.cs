using System;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    #region node
	/// <summary>
    /// Class for node generated implementation
    /// </summary>
    [System.Serializable()]
    public abstract class CompanyRegistryConfigEditModelGenerated : MVCInstanceModelBase
    {
        #region fields
        private CompanyRegistryConfigEditInitActionEnum? _initAction = null;
        /// <summary>
        /// Null means no perspective was chosen. CurrentPerspective then reports Default.
        /// </summary>
        private System.Nullable<CompanyRegistryConfigEditPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// Null means not chosen. The constructor never sets this field, so only the property
        /// setter gives it a value.
        /// </summary>
        private System.Nullable<CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum> _enumCurrentPerspective_CompanyRegistryConfigOptionEdit = null;
        private List<String> availableScreenCodes;

        /// <summary>
        /// The field that represents the ValueNode Config
        /// </summary>
        private CompanyRegistryConfigModelValueNode _config;

        /// <summary>
        /// The field that represents the ValueNode GroupInEdition
        /// </summary>
        private CompanyRegistryFieldGroupModelValueNode _groupInEdition;

        /// <summary>
        /// The field that represents the ValueNode FieldInEdition
        /// </summary>
        private CompanyRegistryFieldModelValueNode _fieldInEdition;

        /// <summary>
        /// The field that represents the ValueNodeCollection WantToDOList
        /// </summary>
        private WantToDOValueNodeCollection _wantToDOList;

        /// <summary>
        /// The field that represents the ValueNodeCollection SelectedActionsKeys
        /// </summary>
        private Int32ValueNodeCollection _selectedActionsKeys;

        /// <summary>
        /// The field that represents the ValueNodeCollection KnownFieldList
        /// </summary>
        private CompanyRegistryKnownFieldValueNodeCollection _knownFieldList;

        /// <summary>
        /// The field that represents the ValueNodeCollection AvailableCustomFields
        /// </summary>
        private CompanyRegistryFieldModelValueNodeCollectionValueNode _availableCustomFields;

        /// <summary>
        /// The field that represents the ValueNodeCollection PortalList
        /// </summary>
        private PortalModelValueNodeCollectionValueNode _portalList;

        /// <summary>
        /// The field that represents the ValueNodeCollection MarketList
        /// </summary>
        private MarketModelValueNodeCollectionValueNode _marketList;

        /// <summary>
        /// The field that represents the ValueNodeCollection FieldGroupPositionList
        /// </summary>
        private Int32ValueNodeCollection _fieldGroupPositionList;

        /// <summary>
        /// The field that represents the ValueNode SelectedFieldType2Add
        /// </summary>
        private StringValueNode _selectedFieldType2Add;

        /// <summary>
        /// The field that represents the ValueNodeCollection FieldType2AddOptions
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _fieldType2AddOptions;

        /// <summary>
        /// The field that represents the ValueNode SelectedDocType2Add
        /// </summary>
        private StringValueNode _selectedDocType2Add;

        /// <summary>
        /// The field that represents the ValueNodeCollection DocType2AddOptions
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _docType2AddOptions;

        /// <summary>
        /// The field that represents the ValueNode CustomDocInEdition
        /// </summary>
        private CompanyRegistryFieldDocModelValueNode _customDocInEdition;

        /// <summary>
        /// The field that represents the ValueNodeCollection DataTypeList
        /// </summary>
        private CompanyRegistryFieldDataTypeValueNodeCollection _dataTypeList;

        /// <summary>
        /// The field that represents the ValueNodeCollection AdministrativeDocumentAttestationTemplateList
        /// </summary>
        private AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode _administrativeDocumentAttestationTemplateList;

        /// <summary>
        /// The field that represents the ValueNode SelectedCountryCode
        /// </summary>
        private StringValueNode _selectedCountryCode;

        /// <summary>
        /// The field that represents the ValueNodeCollection AvailableCountries
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _availableCountries;

        /// <summary>
        /// The field that represents the ValueNode PreviousPosition
        /// </summary>
        private Int32ValueNode _previousPosition;

        /// <summary>
        /// The field that represents the ValueNodeCollection SelectedLines
        /// </summary>
        private Int64ValueNodeCollection _selectedLines;

        /// <summary>
        /// The field that represents the ValueNode CompanyRegistryFieldOptionInEdition
        /// </summary>
        private CompanyRegistryFieldOptionModelValueNode _companyRegistryFieldOptionInEdition;

        /// <summary>
        /// The field that represents the ValueNode MultiLanguageSelectedCompanyRegistryFieldOption
        /// </summary>
        private StringValueNode _multiLanguageSelectedCompanyRegistryFieldOption;

        /// <summary>
        /// The field that represents the ValueNode MultiLanguageBaseSelectedLanguage
        /// </summary>
        private StringValueNode _multiLanguageBaseSelectedLanguage;

        /// <summary>
        /// The field that represents the ValueNodeCollection MultiLanguages
        /// </summary>
        private StringValueNodeCollection _multiLanguages;

        /// <summary>
        /// The field that represents the ValueNode MultiLanguageSelected
        /// </summary>
        private StringValueNode _multiLanguageSelected;
        #endregion
		#region properties
        /// <summary>
        /// Attribute that represents the enumerated type that states the current initialization action of the
        /// CompanyRegistryConfigEditModelGenerated node
        /// </summary>
        /// <remarks>
        /// The initial action enumerator is used to specify which initial action to perform when initializing a new instance of this
        /// model.
        /// </remarks>
		[MvcAction(new System.String[]{"Create"}, "InitAction", "", false)]
        public CompanyRegistryConfigEditInitActionEnum InitAction
        {
            get
            {
              // A null action is replaced by Create and stored in the field on this first read.
              // From then on the value stays Create even if other code never set it, so a null
              // passed to the constructor behaves exactly like Create.
              if (!_initAction.HasValue)
              {
                  _initAction = CompanyRegistryConfigEditInitActionEnum.Create;
              }

              // Always has a value here, because the branch above fills it.
              return _initAction.Value;
            }
            set
            {
                // Any value assigned here, including Create, replaces the lazy default for good.
                _initAction = value;
            }
        }
        
       /// <summary>
        /// Attribute that represents the enumerated type that states the current perspective of the
        /// CompanyRegistryConfigEditModelGenerated node
        /// </summary>
        /// <remarks>
        /// The perspective enumerator is used to specify the perspective used by a specific instance. For example, this can be used
        /// to customize the presented values in a view based on the perspective of the instance.
        /// </remarks>
        [MvcProperty(false)]
        public CompanyRegistryConfigEditPerspectiveEnum CurrentPerspective
        {
       	   get
           {
               // Unlike InitAction, the fallback is returned without being stored. The field stays
               // null until the setter runs, so Default is recomputed on every read.
               if (!_enumCurrentPerspective.HasValue)
               {
                   return CompanyRegistryConfigEditPerspectiveEnum.Default;
               }

               // Reached only after a value has been set explicitly, either through the
               // constructor or the setter.
               return _enumCurrentPerspective.Value;
           }
           set
           {
               // After this assignment the Default fallback no longer applies. Assigning Default
               // itself gives the same result as leaving it unset.
               _enumCurrentPerspective = value;
           }
        }
       /// <summary>
        /// Attribute that represents the enumerated type that states the current perspective of the
        /// CompanyRegistryConfigOptionEdit for ReferenceData
        /// </summary>
        /// <remarks>
        /// The perspective enumerator is used to specify the perspective used by a specific instance. For example, this can be used
        /// to customize the presented values in a view based on the perspective of the instance.
        /// </remarks>
        [MvcProperty(false)]
        public CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum CurrentPerspective_CompanyRegistryConfigOptionEdit
        {
       	   get
           {
               // Same fallback rule as CurrentPerspective. This perspective is never set by the
               // constructor, so it reads as Default until something assigns it.
               if (!_enumCurrentPerspective_CompanyRegistryConfigOptionEdit.HasValue)
               {
                   return CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.Default;
               }

               return _enumCurrentPerspective_CompanyRegistryConfigOptionEdit.Value;
           }
           set
           {
               // Stores the choice. Reads then return it instead of the Default fallback.
               _enumCurrentPerspective_CompanyRegistryConfigOptionEdit = value;
           }
        }

        /// <summary>
        /// Attribute that represents the value node Config
        /// </summary>
		[FieldUsage("Config", typeof(CompanyRegistryConfigModelValueNode), false, true)]
        public virtual CompanyRegistryConfigModelValueNode Config
        {
          // The setter is protected, so only this class hierarchy can replace the node. Views and
          // binders change its contents, not the node itself.
          get { return _config;}
          protected set { _config = value; }
        }

        /// <summary>
        /// Attribute that represents the value node GroupInEdition
        /// </summary>
		[FieldUsage("GroupInEdition", typeof(CompanyRegistryFieldGroupModelValueNode), false, true)]
        public virtual CompanyRegistryFieldGroupModelValueNode GroupInEdition
        {
          get { return _groupInEdition;}
          protected set { _groupInEdition = value; }
        }

        /// <summary>
        /// Attribute that represents the value node FieldInEdition
        /// </summary>
		[FieldUsage("NewField", typeof(CompanyRegistryFieldModelValueNode), false, true)]
        public virtual CompanyRegistryFieldModelValueNode FieldInEdition
        {
          // Its field usage is registered under the name "NewField", not the property name.
          // Anything that looks it up by usage name has to use "NewField".
          get { return _fieldInEdition;}
          protected set { _fieldInEdition = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection WantToDOList
        /// </summary>
		[FieldUsage("WantToDOList", typeof(WantToDOValueNodeCollection), false, true)]
        public virtual WantToDOValueNodeCollection WantToDOList
        {
          get { return _wantToDOList;}
          protected set { _wantToDOList = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection SelectedActionsKeys
        /// </summary>
		[FieldUsage("SelectedActionKeys", typeof(Int32ValueNodeCollection), false, true)]
        public virtual Int32ValueNodeCollection SelectedActionsKeys
        {
          // Its field usage is registered as "SelectedActionKeys", without the s after Action,
          // while the property is named SelectedActionsKeys.
          get { return _selectedActionsKeys;}
          protected set { _selectedActionsKeys = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection KnownFieldList
        /// </summary>
		[FieldUsage("KnownFieldList", typeof(CompanyRegistryKnownFieldValueNodeCollection), false, true)]
        public virtual CompanyRegistryKnownFieldValueNodeCollection KnownFieldList
        {
          get { return _knownFieldList;}
          protected set { _knownFieldList = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection AvailableCustomFields
        /// </summary>
		[FieldUsage("AvailableCustomFields", typeof(CompanyRegistryFieldModelValueNodeCollectionValueNode), false, true)]
        public virtual CompanyRegistryFieldModelValueNodeCollectionValueNode AvailableCustomFields
        {
          get { return _availableCustomFields;}
          protected set { _availableCustomFields = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection PortalList
        /// </summary>
		[FieldUsage("PortalList", typeof(PortalModelValueNodeCollectionValueNode), false, true)]
        public virtual PortalModelValueNodeCollectionValueNode PortalList
        {
          get { return _portalList;}
          protected set { _portalList = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection MarketList
        /// </summary>
		[FieldUsage("MarketList", typeof(MarketModelValueNodeCollectionValueNode), false, true)]
        public virtual MarketModelValueNodeCollectionValueNode MarketList
        {
          get { return _marketList;}
          protected set { _marketList = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection FieldGroupPositionList
        /// </summary>
		[FieldUsage("FieldGroupPositionList", typeof(Int32ValueNodeCollection), false, true)]
        public virtual Int32ValueNodeCollection FieldGroupPositionList
        {
          get { return _fieldGroupPositionList;}
          protected set { _fieldGroupPositionList = value; }
        }

        /// <summary>
        /// Attribute that represents the value node SelectedFieldType2Add
        /// </summary>
		[FieldUsage("SelectedFieldType2Add", typeof(StringValueNode), false, true)]
        public virtual StringValueNode SelectedFieldType2Add
        {
          get { return _selectedFieldType2Add;}
          protected set { _selectedFieldType2Add = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection FieldType2AddOptions
        /// </summary>
		[FieldUsage("FieldType2AddOptions", typeof(Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode), false, true)]
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode FieldType2AddOptions
        {
          get { return _fieldType2AddOptions;}
          protected set { _fieldType2AddOptions = value; }
        }

        /// <summary>
        /// Attribute that represents the value node SelectedDocType2Add
        /// </summary>
		[FieldUsage("SelectedDocType2Add", typeof(StringValueNode), false, true)]
        public virtual StringValueNode SelectedDocType2Add
        {
          get { return _selectedDocType2Add;}
          protected set { _selectedDocType2Add = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection DocType2AddOptions
        /// </summary>
		[FieldUsage("DocType2AddOptions", typeof(Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode), false, true)]
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode DocType2AddOptions
        {
          get { return _docType2AddOptions;}
          protected set { _docType2AddOptions = value; }
        }

        /// <summary>
        /// Attribute that represents the value node CustomDocInEdition
        /// </summary>
		[FieldUsage("CustomDocInEdition", typeof(CompanyRegistryFieldDocModelValueNode), false, true)]
        public virtual CompanyRegistryFieldDocModelValueNode CustomDocInEdition
        {
          // Only when this holds a value does FillRequiredModelAttributes make CustomDocName
          // required.
          get { return _customDocInEdition;}
          protected set { _customDocInEdition = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection DataTypeList
        /// </summary>
		[FieldUsage("DataTypeList", typeof(CompanyRegistryFieldDataTypeValueNodeCollection), false, true)]
        public virtual CompanyRegistryFieldDataTypeValueNodeCollection DataTypeList
        {
          get { return _dataTypeList;}
          protected set { _dataTypeList = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection AdministrativeDocumentAttestationTemplateList
        /// </summary>
		[FieldUsage("AdministrativeDocumentAttestationTemplateList", typeof(AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode), false, true)]
        public virtual AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode AdministrativeDocumentAttestationTemplateList
        {
          get { return _administrativeDocumentAttestationTemplateList;}
          protected set { _administrativeDocumentAttestationTemplateList = value; }
        }

        /// <summary>
        /// Attribute that represents the value node SelectedCountryCode
        /// </summary>
		[FieldUsage("SelectedCountryCode", typeof(StringValueNode), false, true)]
        public virtual StringValueNode SelectedCountryCode
        {
          get { return _selectedCountryCode;}
          protected set { _selectedCountryCode = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection AvailableCountries
        /// </summary>
		[FieldUsage("AvailableCountries", typeof(Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode), false, true)]
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode AvailableCountries
        {
          get { return _availableCountries;}
          protected set { _availableCountries = value; }
        }

        /// <summary>
        /// Attribute that represents the value node PreviousPosition
        /// </summary>
		[FieldUsage("PreviousPosition", typeof(Int32ValueNode), false, true)]
        public virtual Int32ValueNode PreviousPosition
        {
          // An Int32 node like the other scalar selections. It starts empty in the constructor.
          get { return _previousPosition;}
          protected set { _previousPosition = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection SelectedLines
        /// </summary>
		[FieldUsage("SelectedLines", typeof(Int64ValueNodeCollection), false, true)]
        public virtual Int64ValueNodeCollection SelectedLines
        {
          // Selected lines are held as Int64 values, while SelectedActionsKeys and
          // FieldGroupPositionList use Int32.
          get { return _selectedLines;}
          protected set { _selectedLines = value; }
        }

        /// <summary>
        /// Attribute that represents the value node CompanyRegistryFieldOptionInEdition
        /// </summary>
		[FieldUsage("CompanyRegistryFieldOptionInEdition", typeof(CompanyRegistryFieldOptionModelValueNode), false, true)]
        public virtual CompanyRegistryFieldOptionModelValueNode CompanyRegistryFieldOptionInEdition
        {
          get { return _companyRegistryFieldOptionInEdition;}
          protected set { _companyRegistryFieldOptionInEdition = value; }
        }

        /// <summary>
        /// Attribute that represents the value node MultiLanguageSelectedCompanyRegistryFieldOption
        /// </summary>
		[FieldUsage("MultiLanguageSelectedCompanyRegistryFieldOption", typeof(StringValueNode), false, true)]
        public virtual StringValueNode MultiLanguageSelectedCompanyRegistryFieldOption
        {
          get { return _multiLanguageSelectedCompanyRegistryFieldOption;}
          protected set { _multiLanguageSelectedCompanyRegistryFieldOption = value; }
        }

        /// <summary>
        /// Attribute that represents the value node MultiLanguageBaseSelectedLanguage
        /// </summary>
		[FieldUsage("MultiLanguageBaseSelectedLanguage", typeof(StringValueNode), false, true)]
        public virtual StringValueNode MultiLanguageBaseSelectedLanguage
        {
          get { return _multiLanguageBaseSelectedLanguage;}
          protected set { _multiLanguageBaseSelectedLanguage = value; }
        }

        /// <summary>
        /// Attribute that represents the value node collection MultiLanguages
        /// </summary>
		[FieldUsage("MultiLanguages", typeof(StringValueNodeCollection), false, true)]
        public virtual StringValueNodeCollection MultiLanguages
        {
          get { return _multiLanguages;}
          protected set { _multiLanguages = value; }
        }

        /// <summary>
        /// Attribute that represents the value node MultiLanguageSelected
        /// </summary>
		[FieldUsage("MultiLanguageSelected", typeof(StringValueNode), false, true)]
        public virtual StringValueNode MultiLanguageSelected
        {
          get { return _multiLanguageSelected;}
          protected set { _multiLanguageSelected = value; }
        }

        /// <summary>
        /// Dirty if the base node or any of the twenty-six child nodes reports unsaved changes.
        /// Every backing field is read directly, so each one must be non-null whenever this runs. A
        /// subclass that assigns null through a protected setter would make this getter throw
        /// instead of returning false. A child added to the constructor also has to be added to
        /// this chain, or its edits will not count as unsaved.
        /// </summary>
        public override bool IsDirty
        {
          get {
			  return base.IsDirty
                || _config.IsDirty
                || _groupInEdition.IsDirty
                || _fieldInEdition.IsDirty
                || _wantToDOList.IsDirty
                || _selectedActionsKeys.IsDirty
                || _knownFieldList.IsDirty
                || _availableCustomFields.IsDirty
                || _portalList.IsDirty
                || _marketList.IsDirty
                || _fieldGroupPositionList.IsDirty
                || _selectedFieldType2Add.IsDirty
                || _fieldType2AddOptions.IsDirty
                || _selectedDocType2Add.IsDirty
                || _docType2AddOptions.IsDirty
                || _customDocInEdition.IsDirty
                || _dataTypeList.IsDirty
                || _administrativeDocumentAttestationTemplateList.IsDirty
                || _selectedCountryCode.IsDirty
                || _availableCountries.IsDirty
                || _previousPosition.IsDirty
                || _selectedLines.IsDirty
                || _companyRegistryFieldOptionInEdition.IsDirty
                || _multiLanguageSelectedCompanyRegistryFieldOption.IsDirty
                || _multiLanguageBaseSelectedLanguage.IsDirty
                || _multiLanguages.IsDirty
                || _multiLanguageSelected.IsDirty;
          }
        }
        #endregion
        #region constructor
        /// <summary>
        /// Constructor method for the model generated for node
        /// </summary>
        /// <param name="initAction">Specifies the init action enum</param>
        public CompanyRegistryConfigEditModelGenerated(
        System.Nullable<CompanyRegistryConfigEditInitActionEnum> initAction,
        System.Nullable<CompanyRegistryConfigEditPerspectiveEnum> initPerspective)
        {
          // Both values are kept as nullable so that null means "not chosen". The InitAction and
          // CurrentPerspective getters then supply Create and Default respectively.
          _initAction = initAction;
          _enumCurrentPerspective = initPerspective;
          // The node is identified by the fixed name "CompanyRegistryConfigEditModel" and points
          // back to this instance as its owner. It is set before any child is attached.
          NodeId = new NodeIdentifier() { Name = "CompanyRegistryConfigEditModel", Owner = this };

          // Each child is created first and only then passed to AddChildNode. The property must
          // already hold the new instance, because AddChildNode receives it through the getter.
          // This also guarantees that IsDirty never meets a null child.
          Config = new CompanyRegistryConfigModelValueNode();
          AddChildNode(Config);

          // Children are registered in the same order as their fields are declared.
          GroupInEdition = new CompanyRegistryFieldGroupModelValueNode();
          AddChildNode(GroupInEdition);

          FieldInEdition = new CompanyRegistryFieldModelValueNode();
          AddChildNode(FieldInEdition);

          WantToDOList = new WantToDOValueNodeCollection();
          AddChildNode(WantToDOList);

          SelectedActionsKeys = new Int32ValueNodeCollection();
          AddChildNode(SelectedActionsKeys);

          KnownFieldList = new CompanyRegistryKnownFieldValueNodeCollection();
          AddChildNode(KnownFieldList);

          // Collections start empty here. They are filled later by whatever loads the screen, not
          // by this constructor.
          AvailableCustomFields = new CompanyRegistryFieldModelValueNodeCollectionValueNode();
          AddChildNode(AvailableCustomFields);

          PortalList = new PortalModelValueNodeCollectionValueNode();
          AddChildNode(PortalList);

          MarketList = new MarketModelValueNodeCollectionValueNode();
          AddChildNode(MarketList);

          FieldGroupPositionList = new Int32ValueNodeCollection();
          AddChildNode(FieldGroupPositionList);

          SelectedFieldType2Add = new StringValueNode();
          AddChildNode(SelectedFieldType2Add);

          FieldType2AddOptions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
          AddChildNode(FieldType2AddOptions);

          SelectedDocType2Add = new StringValueNode();
          AddChildNode(SelectedDocType2Add);

          DocType2AddOptions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
          AddChildNode(DocType2AddOptions);

          CustomDocInEdition = new CompanyRegistryFieldDocModelValueNode();
          AddChildNode(CustomDocInEdition);

          DataTypeList = new CompanyRegistryFieldDataTypeValueNodeCollection();
          AddChildNode(DataTypeList);

          AdministrativeDocumentAttestationTemplateList = new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode();
          AddChildNode(AdministrativeDocumentAttestationTemplateList);

          SelectedCountryCode = new StringValueNode();
          AddChildNode(SelectedCountryCode);

          AvailableCountries = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
          AddChildNode(AvailableCountries);

          PreviousPosition = new Int32ValueNode();
          AddChildNode(PreviousPosition);

          SelectedLines = new Int64ValueNodeCollection();
          AddChildNode(SelectedLines);

          CompanyRegistryFieldOptionInEdition = new CompanyRegistryFieldOptionModelValueNode();
          AddChildNode(CompanyRegistryFieldOptionInEdition);

          MultiLanguageSelectedCompanyRegistryFieldOption = new StringValueNode();
          AddChildNode(MultiLanguageSelectedCompanyRegistryFieldOption);

          MultiLanguageBaseSelectedLanguage = new StringValueNode();
          AddChildNode(MultiLanguageBaseSelectedLanguage);

          MultiLanguages = new StringValueNodeCollection();
          AddChildNode(MultiLanguages);

          MultiLanguageSelected = new StringValueNode();
          AddChildNode(MultiLanguageSelected);

          // The validator is assigned last, once all child nodes exist and are registered, so
          // validation always sees a complete tree.
          Validator = new CompanyRegistryConfigEditModelValidator();
        }
        #endregion

		#region custom-editable methods
        /// <summary>
        /// This method provides the possibility of the parent class to fill the required modelAttributes from its child class because some information 
		/// on the child class must be known in order to RequiredModelAttributes be filled correctly.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
          // A required flag is set only on inputs of an object that is actually being edited. When
          // FieldInEdition or CustomDocInEdition has no value, its inputs keep whatever required
          // state they already had. Each call installs a new wrapper that always yields true,
          // replacing any earlier wrapper, so calling this again is harmless.
          if (FieldInEdition.HasValue) FieldInEdition.Value.FieldName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
          if (FieldInEdition.HasValue) FieldInEdition.Value.DataType.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
          // The document name depends only on CustomDocInEdition, so it can be required while no
          // field is in edition, and the other way round.
          if (CustomDocInEdition.HasValue) CustomDocInEdition.Value.CustomDocName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
          // Question follows the same FieldInEdition check as FieldName and DataType. The three
          // inputs are required together or not at all.
          if (FieldInEdition.HasValue) FieldInEdition.Value.Question.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }
        #endregion
    }
    #endregion
    #region node value
    /// <summary>
	/// Class for node value generated implementation
	/// </summary>
    [System.Serializable()]
    public abstract class CompanyRegistryConfigEditModelValueNodeGenerated : MVCModelValueNodeBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Default constructor for node value
        /// </summary>
        public CompanyRegistryConfigEditModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Constructor for node value with value initialization
        /// </summary>
        /// <param name="value">The value of the node to initialize</param>
        public CompanyRegistryConfigEditModelValueNodeGenerated(CompanyRegistryConfigEditModel value)
            : base(value)
        {}

    }
    #endregion
    #region node validator
	/// <summary>
	/// Class for node validator generated implementation
	/// </summary>
	/// <remarks>
    /// This class is generated only if it does not already exist. In other words, this class will never be overwritten by the
    /// model generator. It is advised for general validation rules to be defined on this class while those that depend on
	/// specific properties are defined on the model's extension and provided by using the extension's constructor.
	/// </remarks>
    [System.Serializable()]
    public abstract class CompanyRegistryConfigEditModelValidatorGenerated : NodeValidator<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Default constructor for node validator
        /// </summary>
        protected CompanyRegistryConfigEditModelValidatorGenerated()
            : base()
        { }
        /// <summary>
        /// Method that validates the model's instance for the node. If the generator creates this class it will not handle the logic.
        /// It is intended for this method to validate anything it wants and to return if the node is valid or not.
        /// </summary>
        /// <param name="node">The node instance to be validated</param>
        /// <returns>True if the validation was successful or false otherwise</returns>
        protected override bool OnValidate(CompanyRegistryConfigEditModel node)
        {
          // The result starts as valid, and no rule here changes it. Any rejection has to come
          // from the concrete validator.
          bool isValid = true;

          return isValid;
        }
    }
    #endregion
	#region node collection
	/// <summary>
	/// Class for node collection generated implementation that contains the node's specific logic for this OBNN type.
	/// </summary>
    [System.Serializable()]
    public abstract class CompanyRegistryConfigEditModelCollectionGenerated : NodeBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Default constructor for node collection
        /// </summary>
        protected CompanyRegistryConfigEditModelCollectionGenerated()
            : base()
        { }
    }
    #endregion
	#region node collection value
    /// <summary>
	/// Class for node collection value generated implementation
	/// </summary>
    [System.Serializable()]
    public abstract class CompanyRegistryConfigEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyRegistryConfigEditModelValueNode, CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Default constructor for node collection value
        /// </summary>
        protected CompanyRegistryConfigEditModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
    #endregion


}
