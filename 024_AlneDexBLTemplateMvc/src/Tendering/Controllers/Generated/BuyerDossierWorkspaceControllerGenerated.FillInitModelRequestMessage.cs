/*
 * Supplies the workspace controller with the helpers that feed its service request and its view.
 * When the model was initialised through the Index action, the stored index parameters are copied
 * into the init request message. Included controllers are loaded on first request. Small accessors
 * expose view elements, visibility flags and select options derived from the model. Visibility
 * helpers unwrap nested nullable model values with .Value, so those values must be set, and option
 * builders mark an option selected only when the model's current selection has a value equal to
 * the option's value.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

//****CUSTOM_USING_START****
//Insert using statements here...
//****CUSTOM_USING_END****

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceModel>
  {
    /// <summary>
    /// Copies each captured _index field into the request property of the same name, but only when
    /// Model.InitAction is Index. For any other init action the request is left untouched,
    /// including ControllerInitActionName.
    /// </summary>
    protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkspaceModelRequestMessage req)
    {
      if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceInitActionEnum.Index)
      {
        req.allWords2Search = _indexallWords2Search;
        req.name = _indexname;
        req.reference = _indexreference;
        req.description = _indexdescription;
        req.businessOperationId = _indexbusinessOperationId;
        req.businessOperationIdText = _indexbusinessOperationIdText;
        req.procedureProfileType = _indexprocedureProfileType;
        req.totalRepliesFrom = _indextotalRepliesFrom;
        req.totalRepliesTo = _indextotalRepliesTo;
        req.createDateFrom = _indexcreateDateFrom;
        req.createDateTo = _indexcreateDateTo;
        req.baseState = _indexbaseState;
        req.folderToSearch = _indexfolderToSearch;
        req.createdByList = _indexcreatedByList;
        req.publishedByList = _indexpublishedByList;
        req.filteringState = _indexfilteringState;
        req.sortingState = _indexsortingState;
        req.folderCode = _indexfolderCode;
        req.advSrchFolderCode = _indexadvSrchFolderCode;
        req.selectedDossier = _indexselectedDossier;
        req.showAdvancedSearch = _indexshowAdvancedSearch;
        req.showadvancedsearchfields = _indexshowadvancedsearchfields;
        req.pageidx = _indexpageidx;
		
#pragma warning disable 219        
        // Records the action name as the enum member's ToString text, so Index yields "Index".
        req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceInitActionEnum.Index.ToString();
#pragma warning restore 219
      }
    }
    
    /// <summary>
    /// Builds the folder-filters include on demand. The element is initialised if it is missing,
    /// then its model is loaded only while IncludedController is null, so later calls return the
    /// existing controller without loading again. If LoadModel leaves IncludedController null, this
    /// returns null.
    /// </summary>
    protected FolderFiltersController GetFolderFiltersController()
    {
      if(_incFolderFilters == null)
      {
        InitializeFolderFiltersElement();
      }
      
      if(_incFolderFilters.IncludedController == null)
      {
        _incFolderFilters.ModelCreator.LoadModel(_incFolderFilters);
      }
      return _incFolderFilters.IncludedController;
    }
    
    /// <summary>
    /// Follows the same two-step pattern as GetFolderFiltersController, but for the dossier detail
    /// include, with its own element field.
    /// </summary>
    protected BuyerDossierWorkspaceDetailController GetBuyerDossierDetailController()
    {
      if(_incBuyerDossierDetail == null)
      {
        InitializeBuyerDossierDetailElement();
      }
      
      if(_incBuyerDossierDetail.IncludedController == null)
      {
        _incBuyerDossierDetail.ModelCreator.LoadModel(_incBuyerDossierDetail);
      }
      return _incBuyerDossierDetail.IncludedController;
    }
    
    /// <summary>
    /// Returns true only when both delete and copy options are off. For example, delete false and
    /// copy true gives !false &amp;&amp; !true, which is false. Reading .Value on an unset nullable
    /// throws InvalidOperationException, so both flags must hold a value.
    /// </summary>
    private bool? AreDeleteAndCopyOptionsHidden()
    {
      global::System.Nullable<bool> showDelete = Model.ShowDeleteOptions.Value;
      return new bool? (!showDelete.Value && !Model.ShowCopyOptions.Value.Value);
    }
    
    /// <summary>
    /// This method and IsDeleteOptionsActionShown read the same flag, so they always agree.
    /// </summary>
    private bool? IsDeleteOptionsShown()
    {
      return new bool? (Model.ShowDeleteOptions.Value.Value);
    }
    
    private bool? IsDeleteOptionsActionShown()
    {
      return new bool? (Model.ShowDeleteOptions.Value.Value);
    }
    
    /// <summary>
    /// This method and IsCopyOptionsActionShown read the same flag, so they always agree.
    /// </summary>
    private bool? IsCopyOptionsShown()
    {
      return new bool? (Model.ShowCopyOptions.Value.Value);
    }
    
    private bool? IsCopyOptionsActionShown()
    {
      return new bool? (Model.ShowCopyOptions.Value.Value);
    }
    
    /// <summary>
    /// The Get...Element accessors return the stored element fields as they are, without creating
    /// them.
    /// </summary>
    private MVCViewElement GetSimpleSearchInputElement()
    {
      return _txtSimpleSearchInput;
    }
    
    /// <summary>
    /// Each FalseCondition helper in this class returns false whatever the model holds.
    /// </summary>
    private static bool SimpleSearchFalseCondition()
    {
      return false;
    }
    
    /// <summary>
    /// Returns the folder code node itself rather than its unwrapped value.
    /// </summary>
    private INode GetFindingInSelectedFolderCode()
    {
      return Model.FindingInSelectedFolder.Value.FolderCode;
    }
    
    /// <summary>
    /// Marks the option selected only when the model's folder code has a value equal to this item's
    /// code, so with no folder chosen no option is selected. The item's own FolderCode.Value is
    /// read unconditionally.
    /// </summary>
    private MVCViewOption CreateFindingInFolderOption(FolderModelValueNode item)
    {
      return new MVCViewOption(null)
      {
        Text = item.Value.Name,
        Value = item.Value.FolderCode,
        Selected = Model.FindingInSelectedFolder.Value.FolderCode.HasValue && Model.FindingInSelectedFolder.Value.FolderCode.Value.Equals(item.Value.FolderCode.Value)
      };
    }
    
    private MVCViewElement GetFindingInSelectElement()
    {
      return _selFindingInSelect;
    }
    
    private static bool FindingInFalseCondition()
    {
      return false;
    }
    
    private static bool AdvancedSearchFalseCondition()
    {
      return false;
    }
    
    private static bool KeywordFalseCondition()
    {
      return false;
    }
    
    private MVCViewElement GetGlobalKeywordTextboxElement()
    {
      return _txtGlobalKeywordTextbox;
    }
    
    private MVCViewElement GetReferenceTextboxElement()
    {
      return _txtReferenceTextbox;
    }
    
    private MVCViewElement GetNameTextboxElement()
    {
      return _txtNameTextbox;
    }
    
    private MVCViewElement GetDescriptionTextboxElement()
    {
      return _txtDescriptionTextbox;
    }
    
    private MVCViewElement GetBusinessOperationLookupHiddenElement()
    {
      return _hdnBusinessOperationLookupHidden;
    }
    
    private MVCViewElement GetBusinessOperationLookupTextElement()
    {
      return _txtBusinessOperationLookupText;
    }
    
    private MVCViewElement GetProcedureProfileSelectElement()
    {
      return _selProcedureProfileSelect;
    }
    
    private MVCViewElement GetMinimumRepliesTextboxElement()
    {
      return _nbxMinimumRepliesTextbox;
    }
    
    private MVCViewElement GetMaximumRepliesTextboxElement()
    {
      return _nbxMaximumRepliesTextbox;
    }
    
    private MVCViewElement GetCreateDateFromBoxElement()
    {
      return _dtmbCreateDateFromBox;
    }
    
    private MVCViewElement GetCreateDateToBoxElement()
    {
      return _dtmbCreateDateToBox;
    }
    
    private MVCViewElement GetStatusSelectElement()
    {
      return _selStatusSelect;
    }
    
    /// <summary>
    /// IsAdvancedSearchFieldsShown and IsAdvancedSearchFieldsHidden negate the same flag, so
    /// exactly one of them is true once the flag is set.
    /// </summary>
    private bool? IsAdvancedSearchFieldsShown()
    {
      return new bool? (Model.ShowAdvancedSearchFields.Value.Value);
    }
    
    private bool? IsAdvancedSearchFieldsHidden()
    {
      return new bool? (!Model.ShowAdvancedSearchFields.Value.Value);
    }
    
    private static bool AdvancedSearchFieldsFalseCondition()
    {
      return false;
    }
    
    private INode GetSelectedFilterNode()
    {
      return Model.SelectedFilter;
    }
    
    /// <summary>
    /// Compares the model's selected filter with the item's unwrapped value boxed as object, so an
    /// item with a null value makes .Value throw. The icon is copied through to the option.
    /// </summary>
    private MVCViewOption CreateFilteringStateOption(SelectOptionModelModelValueNode item)
    {
      return new MVCViewOption(null)
      {
        Text = item.Value.Text,
        Value = item.Value.Value,
        Icon = item.Value.Icon,
        Selected = Model.SelectedFilter.HasValue && Model.SelectedFilter.Value.Equals((object)item.Value.Value.Value)
      };
    }
    
    private MVCViewElement GetFilteringStatesSelElement()
    {
      return _selFilteringStatesSel;
    }
    
    private INode GetSelectedSortNode()
    {
      return Model.SelectedSort;
    }
    
    /// <summary>
    /// Works like CreateFilteringStateOption against Model.SelectedSort, except that no icon is
    /// copied.
    /// </summary>
    private MVCViewOption CreateSortingStateOption(SelectOptionModelModelValueNode item)
    {
      return new MVCViewOption(null)
      {
        Text = item.Value.Text,
        Value = item.Value.Value,
        Selected = Model.SelectedSort.HasValue && Model.SelectedSort.Value.Equals((object)item.Value.Value.Value)
      };
    }
    
    private MVCViewElement GetSortingStatesSelElement()
    {
      return _selSortingStatesSel;
    }
  }
}
