using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UploadMetadataTree.ModelState;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated
{
  /// <summary>
  /// This object holds the data model of the System.View: Nowe.ProcurementDocument.Services.TenderingSupport.CompanySearchView.CompanyDataSearchBLView module and all its instance data.
  /// To use this object, please apply user customs to the methods and functionalities defined in the protected partial System.View: Nowe.ProcurementDocument.Services.TenderingSupport.CompanySearchView.CompanyDataSearchBLView module.
  /// Do not use extension methods to attain customized results here, since it will go against the standard practice on working with these objects.
  /// </summary>
  [Serializable()]
  public abstract class CompanyDataSearchBLViewModelGenerated : MVCInstanceModelBase
  {
    #region Constructor
    /// <summary>
    /// Create a new instance of this instance and hosting module with the provided parameters.
    /// </summary>
    /// <param name="initAction">The initial InitActionValue that the module will use as initial state of the internal algorithms.</param>
    /// <param name="initPerspective">The initial PerspectiveValue that the module will use as initial state of the internal algorithms.</param>
    public CompanyDataSearchBLViewModelGenerated(  CompanyDataSearchBLViewInitActionEnum? initAction,
      CompanyDataSearchBLViewPerspectiveEnum? initPerspective)
      : base()
    {
      //Setting the local properties visibility state from constructor params:
      // initAction, initPerspective  
      this._initAction = initAction;
      // Null is kept as given so CurrentPerspective can fall back to Default on read instead of
      // storing a value here.
      _enumCurrentPerspective = initPerspective;

      // Initialize the model identifier.
      NodeIdentifier __nodeId = new NodeIdentifier();
      // The node name is fixed to the model type name, so every instance of this model carries the
      // same identifier name in the tree.
      __nodeId.Name = "CompanyDataSearchBLViewModel";
      __nodeId.Owner = this;
      // NodeId is set before any child is added, so children attached below already see an owner
      // with an identifier.
      this.NodeId = __nodeId;

      // Each child node is created and registered right away; a node left out of AddChildNode
      // would not be part of the model tree even though the property still holds it.
      Companies = new AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode();
      this.AddChildNode(Companies);

      SelectedItem = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      this.AddChildNode(SelectedItem);

      SelectedItems = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
      this.AddChildNode(SelectedItems);

      IsSelectedAll = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
      this.AddChildNode(IsSelectedAll);

      // StartIndex, EndIndex and PageNumber are independent Int32 nodes; nothing here keeps them
      // consistent with each other, so paging code must set all three together.
      StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
      this.AddChildNode(StartIndex);

      EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
      this.AddChildNode(EndIndex);

      PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
      this.AddChildNode(PageNumber);

      // InAdminMode starts as a fresh node like the others; its value is left to whatever code
      // fills the model.
      InAdminMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
      this.AddChildNode(InAdminMode);
   
      // Validator...
      Validator = new CompanyDataSearchBLViewModelValidator();
    }
    #endregion

    #region Constructor Parameters
    /// <summary>
    /// This is the initialization action constructor system.
    /// </summary>
    public CompanyDataSearchBLViewInitActionEnum InitAction
    {
      get
      {
        // A missing init action is resolved to Index on first read and stored, so later reads
        // return Index even if no setter was ever called.
        if (!_initAction.HasValue)
        {
          _initAction = CompanyDataSearchBLViewInitActionEnum.Index;
        }
        return _initAction.Value;
      }
      set { _initAction = value; }
    } private CompanyDataSearchBLViewInitActionEnum? _initAction;

    /// <summary>
    /// Get the CompanyDataSearchBLViewPerspectiveEnum perspective
    /// that is currently used by this instance model.
    /// </summary>
    /// <remarks>
    /// This property is currently only public for use in Views or similar
    /// nodes, since it is useful in the editor templates and similar
    /// cases to identify data. It is not recommended to use this perspective
    /// in Module functionality. Use request parameters of the module instead
    /// to affect the functionality of the module.
    /// </remarks>
    public CompanyDataSearchBLViewPerspectiveEnum CurrentPerspective
    {
      get
      {
        // Unlike InitAction, a missing perspective is not stored; Default is returned on each read
        // and the field stays null until set.
        if (!_enumCurrentPerspective.HasValue)
        {
          return CompanyDataSearchBLViewPerspectiveEnum.Default;
        }
        return _enumCurrentPerspective.Value;
      }
      set { _enumCurrentPerspective = value; }
    } private CompanyDataSearchBLViewPerspectiveEnum? _enumCurrentPerspective = null;
    #endregion

    #region Virtual properties
    public virtual AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode Companies
    {
      get { return _companies; }
      // Child node setters are protected, so outside code changes the values inside these nodes
      // rather than swapping the nodes, which would leave the registered child and the property
      // out of step.
      protected set { _companies = value; }
    } private AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode _companies;
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedItem
    {
      get { return _selectedItem; }
      protected set { _selectedItem = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedItem;
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SelectedItems
    {
      get { return _selectedItems; }
      protected set { _selectedItems = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _selectedItems;
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSelectedAll
    {
      get { return _isSelectedAll; }
      protected set { _isSelectedAll = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSelectedAll;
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
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode InAdminMode
    {
      get { return _inAdminMode; }
      protected set { _inAdminMode = value; }
    } private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _inAdminMode;
    #endregion
  
    #region Extensions
    public override bool IsDirty
    {
      get
      {
        // Any child change marks the whole model dirty; a child node added later must be added to
        // this chain too, or its edits will not count.
        return base.IsDirty || Companies.IsDirty || SelectedItem.IsDirty || SelectedItems.IsDirty || IsSelectedAll.IsDirty || StartIndex.IsDirty || EndIndex.IsDirty || PageNumber.IsDirty || InAdminMode.IsDirty;
      }
    }
    #endregion

  }
}
