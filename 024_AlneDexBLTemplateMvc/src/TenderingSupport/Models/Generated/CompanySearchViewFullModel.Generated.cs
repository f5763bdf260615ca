using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UploadMetadataTree.ModelState;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.Mvc.Community.Interests.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated
{
  /// <summary>
  /// This object holds the data model of the System.View: (none).BLTemplate.CompanySearchViewFull module and all its instance data.
  /// To use this object, please apply user customs to the methods and functionalities defined in the protected partial System.View: (none).BLTemplate.CompanySearchViewFull module.
  /// Do not use extension methods to attain customized results here, since it will go against the standard practice on working with these objects.
  /// </summary>
  [Serializable()]
  public abstract class CompanySearchViewFullModelGenerated : MVCInstanceModelBase
  {
    #region Constructor
    /// <summary>
    /// Create a new instance of this instance and hosting module with the provided parameters.
    /// </summary>
    /// <param name="initAction">The initial InitActionValue that the module will use as initial state of the internal algorithms.</param>
    /// <param name="initPerspective">The initial PerspectiveValue that the module will use as initial state of the internal algorithms.</param>
    public CompanySearchViewFullModelGenerated(  CompanySearchViewFullInitActionEnum? initAction,
      CompanySearchViewFullPerspectiveEnum? initPerspective)
      : base()
    {
      //Setting the local properties visibility state from constructor params:
      // initAction, initPerspective  
      this._initAction = initAction;
      // Kept null when not given so CurrentPerspective returns Default without storing it.
      _enumCurrentPerspective = initPerspective;

      // Initialize the model identifier.
      NodeIdentifier __nodeId = new NodeIdentifier();
      // The node name is fixed to the model type name for every instance of this model.
      __nodeId.Name = "CompanySearchViewFullModel";
      __nodeId.Owner = this;
      // Identifier is assigned before children are attached, so each child is added under an owner
      // that is already named.
      this.NodeId = __nodeId;

      // Every child is both assigned and registered with AddChildNode; skipping the registration
      // would keep the node out of the tree even though the property returns it.
      SelectedCompanies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
      this.AddChildNode(SelectedCompanies);

      // Search criteria and search results are separate nodes, so filling results does not change
      // the criteria entered.
      CompaniesSearchCriteria = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode();
      this.AddChildNode(CompaniesSearchCriteria);

      CompaniesSearchResult = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode();
      this.AddChildNode(CompaniesSearchResult);

      SupplierBusinessCardName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      this.AddChildNode(SupplierBusinessCardName);

      // StartIndex, EndIndex and PageNumber are independent; no code here keeps them in step, so
      // paging code must update all three.
      StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
      this.AddChildNode(StartIndex);

      EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
      this.AddChildNode(EndIndex);

      PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
      this.AddChildNode(PageNumber);

      // Selected categories are held as Int64 values, while CompanySearchCategory holds one
      // category reference node next to them.
      CategoriesSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
      this.AddChildNode(CategoriesSelected);

      CompanySearchCategory = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
      this.AddChildNode(CompanySearchCategory);

      // MultiLanguages holds the list of language choices and MultiLanguageSelected the single
      // chosen one; nothing here checks that the choice is in the list.
      MultiLanguages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
      this.AddChildNode(MultiLanguages);

      MultiLanguageSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      this.AddChildNode(MultiLanguageSelected);
   
      // Validator...
      Validator = new CompanySearchViewFullModelValidator();
    }
    #endregion

    #region Constructor Parameters
    /// <summary>
    /// This is the initialization action constructor system.
    /// </summary>
    public CompanySearchViewFullInitActionEnum InitAction
    {
      get
      {
        // A missing init action becomes Single on first read and is stored, so this model defaults
        // differently from the data search model, which uses Index.
        if (!_initAction.HasValue)
        {
          _initAction = CompanySearchViewFullInitActionEnum.Single;
        }
        return _initAction.Value;
      }
      set { _initAction = value; }
    } private CompanySearchViewFullInitActionEnum? _initAction;

    /// <summary>
    /// Get the CompanySearchViewFullPerspectiveEnum perspective
    /// that is currently used by this instance model.
    /// </summary>
    /// <remarks>
    /// This property is currently only public for use in Views or similar
    /// nodes, since it is useful in the editor templates and similar
    /// cases to identify data. It is not recommended to use this perspective
    /// in Module functionality. Use request parameters of the module instead
    /// to affect the functionality of the module.
    /// </remarks>
    public CompanySearchViewFullPerspectiveEnum CurrentPerspective
    {
      get
      {
        // Default is returned without being saved, so the field stays null until a value is set.
        if (!_enumCurrentPerspective.HasValue)
        {
          return CompanySearchViewFullPerspectiveEnum.Default;
        }
        return _enumCurrentPerspective.Value;
      }
      set { _enumCurrentPerspective = value; }
    } private CompanySearchViewFullPerspectiveEnum? _enumCurrentPerspective = null;
    #endregion

    #region Virtual properties
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SelectedCompanies
    {
      get { return _selectedCompanies; }
      // Setters are protected so outside code edits the values inside the nodes instead of
      // replacing the registered child nodes.
      protected set { _selectedCompanies = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _selectedCompanies;
    public virtual AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode CompaniesSearchCriteria
    {
      get { return _companiesSearchCriteria; }
      protected set { _companiesSearchCriteria = value; }
    } private AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode _companiesSearchCriteria;
    public virtual AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode CompaniesSearchResult
    {
      get { return _companiesSearchResult; }
      protected set { _companiesSearchResult = value; }
    } private AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode _companiesSearchResult;
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierBusinessCardName
    {
      get { return _supplierBusinessCardName; }
      protected set { _supplierBusinessCardName = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierBusinessCardName;
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
    {
      get { return _startIndex; }
      protected set { _startIndex = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
    {
      get { return _endIndex; }
      protected set { _endIndex = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
    {
      get { return _pageNumber; }
      protected set { _pageNumber = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection CategoriesSelected
    {
      get { return _categoriesSelected; }
      protected set { _categoriesSelected = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _categoriesSelected;
    public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode CompanySearchCategory
    {
      get { return _companySearchCategory; }
      protected set { _companySearchCategory = value; }
    } private Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode _companySearchCategory;
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection MultiLanguages
    {
      get { return _multiLanguages; }
      protected set { _multiLanguages = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _multiLanguages;
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MultiLanguageSelected
    {
      get { return _multiLanguageSelected; }
      protected set { _multiLanguageSelected = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _multiLanguageSelected;
    #endregion

    #region Reference data
    /// <summary>
    /// Method to obtain the countries from Location Reference Data
    /// </summary>
    /// <returns>Returns a list of Reference data nodes</returns>
    public virtual LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
    {
      // A fresh list node is made on each call, so the caller owns it and may attach it to a
      // model.
      LocationRefDataModelValueNodeCollectionValueNode locationsRefData = new LocationRefDataModelValueNodeCollectionValueNode();
      // The country list comes from the shared location cache singleton; the derived model
      // overrides this method with the same cache read.
      locationsRefData.Value = LocationRefDataCache.Instance.GetAllCountries();
      return locationsRefData;
    }
    #endregion
  
    #region Extensions
    public override bool IsDirty
    {
      get
      {
        // Any changed child marks the whole model dirty; a new child node must be added to this
        // chain or its edits will go unseen.
        return base.IsDirty || SelectedCompanies.IsDirty || CompaniesSearchCriteria.IsDirty || CompaniesSearchResult.IsDirty || SupplierBusinessCardName.IsDirty || StartIndex.IsDirty || EndIndex.IsDirty || PageNumber.IsDirty || CategoriesSelected.IsDirty || CompanySearchCategory.IsDirty || MultiLanguages.IsDirty || MultiLanguageSelected.IsDirty;
      }
    }
    #endregion

  }
}
