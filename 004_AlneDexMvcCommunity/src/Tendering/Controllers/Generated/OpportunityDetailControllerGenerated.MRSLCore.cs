/*
 * Builds, on demand, part of an opportunity detail page's element tree: a classification row, a
 * lots row and the start of a row about limiting replies to small companies by lot. Each
 * Initialize method creates its element only while its backing field is still null, points the
 * element's parent at an already-built field, then runs its children's initializers and adds the
 * results to its cells or child elements. Building a row therefore builds its whole subtree
 * exactly once. Visibility and values are mostly lambdas that read the model when they are
 * evaluated, not when the tree is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Web;
using System.Web.UI;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Middleware;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.Web.Http;
using Fenlalio.Receiver.Services.Contracts;
using System.IO.Compression;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Tendering.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Community controller 
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {   
      #region MRSLCore
      #region Element MRSLCore.OpportunityDetail.fdsObjectOfTheContract.tblDetail.trRowMainObjectCPV
      /// <summary>
      /// Builds the classification row under the detail table. The row shows only when the model
      /// has a main classification and its display flag is true; with no main classification the
      /// second check is never reached.
      /// </summary>
      public virtual void InitializeObjectOfTheContractDetailRowMainObjectCPVElement()
      {
          // The backing field doubles as the "already built" flag, so later calls reuse the same
          // row and children instead of creating duplicates.
          if (_fdsObjectOfTheContractTblDetailTrRowMainObjectCPV == null)
          {
          OpportunityDetailControllerGenerated controller = this;
          // The row field is assigned before the cell initializer runs because the cell reads this
          // field as its ParentElement. Building the cell first would leave its parent null.
          _fdsObjectOfTheContractTblDetailTrRowMainObjectCPV = new MVCViewTableRow(null) 
          { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowMainObjectCPV", IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Model.MainClassification.HasValue && Model.DisplayCPVCategory.Value.Value; } ), ParentElement = _fdsObjectOfTheContractTblDetail  };

          // The collection must exist before the child is added. The initializer runs before Add
          // so the cell field is populated when it is added.
          _fdsObjectOfTheContractTblDetailTrRowMainObjectCPV.Cells = new MVCViewTableCellCollection();
          InitializeObjectOfTheContractDetailRowMainObjectCPVCellCatElement();
          _fdsObjectOfTheContractTblDetailTrRowMainObjectCPV.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat);
          }
      }
      #endregion
      #region Element MRSLCore.OpportunityDetail.fdsObjectOfTheContract.tblDetail.trRowMainObjectCPV.cellCat
      /// <summary>
      /// Builds a cell spanning three columns that holds, in this order, the category loading
      /// script, the waiting image and the included categorization view.
      /// </summary>
      public virtual void InitializeObjectOfTheContractDetailRowMainObjectCPVCellCatElement()
      {
          if (_fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat == null)
          {
          _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat = new MVCViewTableCell(null) 
          { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowMainObjectCPV_tdCellCat", ParentElement = _fdsObjectOfTheContractTblDetailTrRowMainObjectCPV, ColumnSpan = new IntValueWrapper(3)  };

          _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // Each child initializer runs first so that the field passed to Add has already been
          // set.
          InitializeLoadAsyncCategoriesScriptElement();
          _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat.ChildElements.Add(_scrLoadAsyncCategoriesScript);
          InitializeInLoadingCategoriesAsyncHelperImageElement();
          _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat.ChildElements.Add(_imgInLoadingCategoriesAsyncHelperImage);
          InitializeObjectOfTheContractDetailRowMainObjectCPVCellCatDossierCategorizationElement();
          _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCatIncDossierCategorization);
          _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat.ColumnSpan = new IntValueWrapper(3);
          }
      }
      #endregion
      #region Element MRSLCore.OpportunityDetail.LoadAsyncCategoriesScript
      /// <summary>
      /// The script element is visible only while the model's asynchronous category load state is
      /// exactly Pending. With no state, or any other state, it is hidden.
      /// </summary>
      public virtual void InitializeLoadAsyncCategoriesScriptElement()
      {
          if (_scrLoadAsyncCategoriesScript == null)
          {
          OpportunityDetailControllerGenerated controller = this;
          _scrLoadAsyncCategoriesScript = new MVCViewScript(null) 
          { Controller = this, Id = "scrLoadAsyncCategoriesScript", IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Model.LoadAsyncCategoryDescriptionFromCache.HasValue && Model.LoadAsyncCategoryDescriptionFromCache.Value == LoadCategoriesAsyncStateDataContract.Pending; } ), ParentElement = _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat  };

          // Marks the emitted element as JavaScript through the type attribute.
          _scrLoadAsyncCategoriesScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper(@"text/javascript");
          }
      }
      #endregion
      #region Element MRSLCore.OpportunityDetail.imgInLoadingCategoriesAsyncHelperImage
      /// <summary>
      /// The waiting image covers a wider range of states than the script. With Pending, both the
      /// script and the image show. With InProgress, only the image shows. With any other state or
      /// no state, neither shows.
      /// </summary>
      public virtual void InitializeInLoadingCategoriesAsyncHelperImageElement()
      {
          if (_imgInLoadingCategoriesAsyncHelperImage == null)
          {
          // A single wrapper supplies both the help text and the title, so the two always match.
          StringValueWrapper t0 = new StringValueWrapper("Please Wait");
          OpportunityDetailControllerGenerated controller = this;
          // The image source is resolved through GenerateContentUrl from a relative content path
          // rather than hard-coded as an absolute URL.
          _imgInLoadingCategoriesAsyncHelperImage = new MVCViewImage("Community.Tendering.OpportunityDetail.imgInLoadingCategoriesAsyncHelperImageAlt") 
          { Controller = this, Id = "imgInLoadingCategoriesAsyncHelperImage", IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Model.LoadAsyncCategoryDescriptionFromCache.HasValue && ((Model.LoadAsyncCategoryDescriptionFromCache.Value == LoadCategoriesAsyncStateDataContract.Pending) || (Model.LoadAsyncCategoryDescriptionFromCache.Value == LoadCategoriesAsyncStateDataContract.InProgress)); } ), Alt = new StringValueWrapper("Please Wait"), ParentElement = _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat, HelpText = t0, Title = t0, Source = new StringValueWrapper(GenerateContentUrl("Images\\loading.gif")) , CssClass = "Italic"  };
          }
      }
      #endregion
      #region Element MRSLCore.OpportunityDetail.fdsObjectOfTheContract.tblDetail.trRowMainObjectCPV.cellCat.DossierCategorization
      /// <summary>
      /// Embeds the categorization edit view inside the cell. The three type arguments tie together
      /// the included controller, its model and this page's model.
      /// </summary>
      public virtual void InitializeObjectOfTheContractDetailRowMainObjectCPVCellCatDossierCategorizationElement()
      {
          if (_fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCatIncDossierCategorization == null)
          {
          // Unlike the lambdas elsewhere, the ModelCreator receives the Model instance as it is at
          // initialization time. If Model is replaced later, the include keeps the object it was
          // given here.
          _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCatIncDossierCategorization = new MVCViewInclude<global::AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, global::AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, global::AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>("") 
          { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowMainObjectCPV_tdCellCat_incDossierCategorization", ParentElement = _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat, Name = "fdsObjectOfTheContract_tblDetail_trRowMainObjectCPV_tdCellCat_incDossierCategorization", ModelCreator = new OpportunityDetailDossierCategorizationModelCreator(Model), RenderElementId = "RenderElementWithoutFieldset"  };
          }
      }
      #endregion
      #region Element MRSLCore.OpportunityDetail.fdsObjectOfTheContract.tblDetail.trRowLots
      /// <summary>
      /// Builds the lots row. It has no IsVisible rule of its own and holds two cells, a label cell
      /// followed by a radio cell, each built before it is added.
      /// </summary>
      public virtual void InitializeObjectOfTheContractDetailRowLotsElement()
      {
          if (_fdsObjectOfTheContractTblDetailTrRowLots == null)
          {
          _fdsObjectOfTheContractTblDetailTrRowLots = new MVCViewTableRow(null) 
          { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowLots", ParentElement = _fdsObjectOfTheContractTblDetail  };

          _fdsObjectOfTheContractTblDetailTrRowLots.Cells = new MVCViewTableCellCollection();
          InitializeObjectOfTheContractDetailRowLotsCellLotsLabelElement();
          _fdsObjectOfTheContractTblDetailTrRowLots.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsLabel);
          InitializeObjectOfTheContractDetailRowLotsCellLotsRadioElement();
          _fdsObjectOfTheContractTblDetailTrRowLots.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsRadio);
          }
      }
      #endregion
      #region Element MRSLCore.OpportunityDetail.fdsObjectOfTheContract.tblDetail.trRowLots.cellLotsLabel
      /// <summary>
      /// Builds the label cell for the lots row, styled with the Label CSS class and containing
      /// only the "Lots?" label.
      /// </summary>
      public virtual void InitializeObjectOfTheContractDetailRowLotsCellLotsLabelElement()
      {
          if (_fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsLabel == null)
          {
          _fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsLabel = new MVCViewTableCell(null) 
          { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowLots_tdCellLotsLabel", ParentElement = _fdsObjectOfTheContractTblDetailTrRowLots, CssClass = "Label"  };

          _fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          InitializeHasLotsLabelElement();
          _fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsLabel.ChildElements.Add(_lblHasLotsLabel);
          }
      }
      #endregion
      #region Element MRSLCore.OpportunityDetail.HasLotsLabelElement
      /// <summary>
      /// Creates the lots label, using the same wrapper for its help text, title and text.
      /// </summary>
      public virtual void InitializeHasLotsLabelElement()
      {
          if (_lblHasLotsLabel == null)
          {
          StringValueWrapper t0 = new StringValueWrapper("Lots?");
          _lblHasLotsLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblHasLotsLabel") 
          { Controller = this, Id = "lblHasLotsLabel", ParentElement = _fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsLabel, HelpText = t0, Title = t0, Text = t0  };
          // This branch runs only when the label's text is a format wrapper with substitution
          // values. It then exposes those values to the page as JSON in the data-sentencevalues
          // attribute.
          if (_lblHasLotsLabel.Text is StringFormatValueWrapper)
          {
          List<Object> sentencevalues = new List<object>();
          StringFormatValueWrapper helper_lblHasLotsLabel = _lblHasLotsLabel.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<String> item in helper_lblHasLotsLabel.Values)
          {
          // Each value becomes a pair with an empty key, and unset values become empty strings.
          // For example, values "3" and an unset one yield ("", "3") and ("", "").
          sentencevalues.Add(new KeyValuePair<String, String>(String.Empty, item.HasValue ? item.Value : String.Empty));
          }
          _lblHasLotsLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
          }
          }
      }
      #endregion
      #region Element MRSLCore.OpportunityDetail.fdsObjectOfTheContract.tblDetail.trRowLots.cellLotsRadio
      /// <summary>
      /// Builds the radio cell for the lots row, holding only the radio group.
      /// </summary>
      public virtual void InitializeObjectOfTheContractDetailRowLotsCellLotsRadioElement()
      {
          if (_fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsRadio == null)
          {
          _fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsRadio = new MVCViewTableCell(null) 
          { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trRowLots_tdCellLotsRadio", ParentElement = _fdsObjectOfTheContractTblDetailTrRowLots  };

          _fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsRadio.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          InitializeHasLotsRadioElement();
          _fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsRadio.ChildElements.Add(_rdbgHasLotsRadio);
          }
      }
      #endregion
      #region Element MRSLCore.OpportunityDetail.HasLotsRadioElement
      /// <summary>
      /// Builds a radio group that displays whether the current notice has lots. IsEnabled is
      /// false, so the group is shown for reading rather than editing.
      /// </summary>
      public virtual void InitializeHasLotsRadioElement()
      {
          if (_rdbgHasLotsRadio == null)
          {
          StringValueWrapper t0 = new StringValueWrapper("");
          OpportunityDetailControllerGenerated controller = this;
          // ValueNode is a lambda that reads the model node at evaluation time. The item creator
          // below receives the node object as it is at this point.
          _rdbgHasLotsRadio = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgHasLotsRadioFalseText") 
          { Controller = this, Id = "rdbgHasLotsRadio", ValueNode = () => { return Model.CurrentNoticeHasLots; } , Name = "rdbgHasLotsRadio", IsEnabled = false, ParentElement = _fdsObjectOfTheContractTblDetailTrRowLotsTdCellLotsRadio, HelpText = t0, Title = t0  };

          // Creates the yes/no items from the boolean node. It supplies display texts "Yes" and
          // "No" together with the resource keys for the true and false texts.
          _rdbgHasLotsRadio.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgHasLotsRadio, Model.CurrentNoticeHasLots, new StringValueWrapper("Yes"), new StringValueWrapper("No"),"Community.Tendering.OpportunityDetail.rdbgHasLotsRadioTrueText","Community.Tendering.OpportunityDetail.rdbgHasLotsRadioFalseText");
          // ReferenceEquals checks for null without going through any overloaded equality
          // operator. A NodeId is assigned only when the node exists and is enabled.
          if ((!object.ReferenceEquals(Model.CurrentNoticeHasLots,null)) && Model.CurrentNoticeHasLots.IsEnabled)
            {
              // The identifier's Name matches the radio group's Name, which links the model node
              // to this element's posted field name.
              MVCViewElementNodeIdentifier tempIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNoticeHasLots);
              tempIdentifier.Name = "rdbgHasLotsRadio";
              Model.CurrentNoticeHasLots.NodeId = tempIdentifier;
              }
          }
      }
      #endregion
      #region Element MRSLCore.OpportunityDetail.fdsObjectOfTheContract.tblDetail.trLimitRepliesToSmallCompaniesByLotRow
      /// <summary>
      /// Builds the row about limiting replies to small companies by lot. It is visible only when
      /// the current notice has a value for that setting, and the check reads the notice at
      /// evaluation time.
      /// </summary>
      public virtual void InitializeObjectOfTheContractDetailLimitRepliesToSmallCompaniesByLotRowElement()
      {
          if (_fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRow == null)
          {
          OpportunityDetailControllerGenerated controller = this;
          _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRow = new MVCViewTableRow(null) 
          { Controller = this, Id = "fdsObjectOfTheContract_tblDetail_trLimitRepliesToSmallCompaniesByLotRow", IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.HasValue; } ), ParentElement = _fdsObjectOfTheContractTblDetail  };

          // Adds the row's two cells in order, label then radio. As with the other rows, each
          // initializer runs before its field is added.
          _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRow.Cells = new MVCViewTableCellCollection();
          InitializeObjectOfTheContractDetailLimitRepliesToSmallCompaniesByLotRowCellLimitRepliesToSmallCompaniesByLotLabelElement();
          _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRow.Cells.Add(_fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel);
          InitializeObjectOfTheContractDetailLimitRepliesToSmallCompaniesByLotRowCellLimitRepliesToSmallCompaniesByLotRadioElement();
          _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRow.Cells.Add(_fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio);
          }
      }
      #endregion
      #endregion
    }
}
