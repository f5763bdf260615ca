/*
 * Builds the view elements for single cells of one result-grid row: a starred toggle and several
 * truncated text spans, one builder per column. Each builder takes the parent column element, the
 * row's value node and the row index, and gives the element an Id made of a fixed path prefix plus
 * that index, so the same cell in different rows gets a distinct Id. Any span whose text turns out
 * to be a StringFormatValueWrapper also gets a JSON data-sentencevalues attribute. Where a cell is
 * bound to a field of the row, the builder also stamps an enabled field with a node identifier
 * named like the element's Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  using System.Collections.Generic;
  using System.Web.Mvc;
  using System;
  using Fenlalio.CommonLibrary.EntitiesBase;
  using Fenlalio.CommonLibrary.MvcBase;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Specialized;
  using Fenlalio.CommonLibrary.Services.Contracts.Search;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using Fenlalio.Translator.Services.Contracts;
  using Fenlalio.BI.MvcLib;
  using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
  using MvcExceptions = Fenlalio.CommonLibrary.MvcLib.Exceptions;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MetaModels;
  using Fenlalio.CommonLibrary.MetaModels.Elements;
  using Fenlalio.CommonLibrary.Security.Services.Contracts;
  using Fenlalio.CommonLibrary.MvcLib.Routing;
  using ManagementControllers = Fenlalio.CommonLibrary.MvcLib.Controllers.Management;
  using AlneDex.BLTemplate.Mvc.Tendering.Models;
  using AlneDex.Mvc.Marketplace.Tendering.Models;
  using AlneDex.Mvc.Marketplace;

  
  public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel>
  {
    /// <summary>
    /// Builds the starred toggle for one row. ValueNode, CodeNode and LabelNode are lambdas, so
    /// item.Value is not read while the element is built, only when one of them is invoked. The
    /// element is tied to the row's Starred field, its UniqueIdentifier and its Reference, and
    /// ClassName carries the entity type name as a plain string.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewStarredObject InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStarredColMatchingResultStarredElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement starredColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewStarredObject retObj = 
      new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewStarredObject
      {
        Controller = this, 
        Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStarredCol_soMatchingResultStarred_{0}", rowIdxResultList), 
        ValueNode = (() => item.Value.Starred), 
        ParentElement = starredColColumn, 
        CodeNode =  (() => item.Value.UniqueIdentifier),
        LabelNode =  (() => item.Value.Reference),
        ClassName =  ("AlneDex.Entities.Marketplace.Tendering.OpportunityDossier"), 
        CancelBubble = false
      };
      
      // The order of the tests matters because && short-circuits: HasValue is checked before Value
      // is read, and Starred is checked for null before IsEnabled is read. A row with no value, a
      // missing Starred field or a disabled one keeps its node identifier untouched.
      if(item.HasValue && (item.Value.Starred != null) && item.Value.Starred.IsEnabled)
      {
        var nodeId = new MVCViewElementNodeIdentifier(item.Value.Starred);
        // The name is built from the same format and index as retObj.Id, so the model field and
        // the rendered element share one key; for rowIdxResultList 3 both end in
        // "_soMatchingResultStarred_3".
        nodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStarredCol_soMatchingResultStarred_{0}", rowIdxResultList);
        item.Value.Starred.NodeId = nodeId;
      }
      
      return retObj;
    }
    
    
    
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestReferenceColReferenceSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement requestReferenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      // The text comes from GetRequestReference, not from a bound field, so this span sets no
      // ValueNode and the row's field gets no node identifier.
      var retObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis
      {
        Controller = this, 
        Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestReferenceCol_spnReferenceSpan_{0}", rowIdxResultList), 
        ParentElement = requestReferenceColColumn,
        NumberOfCharactersToDisplay = 50,
        EllipsisSymbol = "(...)"
      };
      
      retObj.Text = GetRequestReference(item);
      // The "is" test guards the "as" cast on the next lines, so the cast there never yields null.
      if (retObj.Text is StringFormatValueWrapper)
      {
        var stringFormatObjects = new List<object>();
        var stringFormatValueWrapper = retObj.Text as StringFormatValueWrapper;
        foreach (var valuePart in stringFormatValueWrapper.Values)
        {
          // Each value part becomes an entry with an empty DisplayName, in the order the wrapper
          // lists them. A part without a value becomes an empty string rather than being dropped,
          // so the list always has one entry per part; two parts where only the first has a value
          // give [{DisplayName:"",Value:v1},{DisplayName:"",Value:""}].
          stringFormatObjects.Add(new { DisplayName = string.Empty, Value = valuePart.HasValue ? valuePart.Value : string.Empty });
        }
        // JsonHelper.SerializeToHtmlAttribute turns the list into text meant for an HTML attribute
        // value, which is stored under data-sentencevalues on the span.
        retObj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatObjects);
      }
      
      return retObj;
    }
    
    
    
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement requestNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      var retObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis
      {
        Controller = this, 
        Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol_spnMatchingResultRequestName_{0}", rowIdxResultList), 
        ParentElement = requestNameColColumn,
        NumberOfCharactersToDisplay = 50,
        EllipsisSymbol = "(...)"
      };
      
      // Same steps as the reference span, with the text from GetRequestName instead.
      retObj.Text = GetRequestName(item);
      if (retObj.Text is StringFormatValueWrapper)
      {
        var stringFormatObjects = new List<object>();
        var stringFormatValueWrapper = retObj.Text as StringFormatValueWrapper;
        foreach (var valuePart in stringFormatValueWrapper.Values)
        {
          stringFormatObjects.Add(new { DisplayName = string.Empty, Value = valuePart.HasValue ? valuePart.Value : string.Empty });
        }
        retObj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatObjects);
      }
      
      return retObj;
    }
    
    
    
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureProfileNameColProcedureProfileLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procedureProfileNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      var retObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis
      {
        Controller = this, 
        Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureProfileNameCol_spnProcedureProfileLabel_{0}", rowIdxResultList), 
        ValueNode = (() => item.Value.ProcedureProfileLabel), 
        ParentElement = procedureProfileNameColColumn,
        NumberOfCharactersToDisplay = 50,
        EllipsisSymbol = "(...)"
      };
      
      // Text is the bound label only when the row has a value and the label itself has one; in
      // every other case Text is null, so the StringFormatValueWrapper branch below is skipped.
      retObj.Text = item.HasValue && item.Value.ProcedureProfileLabel.HasValue ? item.Value.ProcedureProfileLabel : null;
      if (retObj.Text is StringFormatValueWrapper)
      {
        var stringFormatObjects = new List<object>();
        var stringFormatValueWrapper = retObj.Text as StringFormatValueWrapper;
        foreach (var valuePart in stringFormatValueWrapper.Values)
        {
          stringFormatObjects.Add(new { DisplayName = string.Empty, Value = valuePart.HasValue ? valuePart.Value : string.Empty });
        }
        retObj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatObjects);
      }
      
      // Same identifier stamping as for the starred field, keyed by the ProcedureProfileLabel
      // span's Id; a row without a value or with a missing or disabled label is left unchanged.
      if(item.HasValue && ( item.Value.ProcedureProfileLabel != null) && item.Value.ProcedureProfileLabel.IsEnabled)
      {
        var nodeId = new MVCViewElementNodeIdentifier(item.Value.ProcedureProfileLabel);
        nodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureProfileNameCol_spnProcedureProfileLabel_{0}", rowIdxResultList);
        item.Value.ProcedureProfileLabel.NodeId = nodeId;
        
      }
      
      return retObj;
    }
    
    
    
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListManagingAuthorityCompanyNameMatchingResultBuyerNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement managingAuthorityCompanyNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      var retObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis
      {
        Controller = this, 
        Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManagingAuthorityCompanyName_spnMatchingResultBuyerName_{0}", rowIdxResultList), 
        ParentElement = managingAuthorityCompanyNameColumn,
        NumberOfCharactersToDisplay = 50,
        EllipsisSymbol = "(...)"
      };
      
      // GetBuyerName is not called at this point; the lambda is handed to a DelegateValueWrapper,
      // so it reads the item it has captured whenever the wrapper takes its value from the lambda.
      // No ValueNode is set and no node identifier is stamped, because the buyer name is computed
      // rather than bound to a field of the row.
      retObj.Text = new DelegateValueWrapper<string>(() => GetBuyerName(item));
      if (retObj.Text is StringFormatValueWrapper)
      {
        var stringFormatObjects = new List<object>();
        var stringFormatValueWrapper = retObj.Text as StringFormatValueWrapper;
        foreach (var valuePart in stringFormatValueWrapper.Values)
        {
          stringFormatObjects.Add(new { DisplayName = string.Empty, Value = valuePart.HasValue ? valuePart.Value : string.Empty });
        }
        retObj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatObjects);
      }
      
      return retObj;
    }
    
    /// <summary>
    /// Returns null here; being protected virtual, it is the hook a derived controller overrides to
    /// supply the buyer name for a row, whose item arrives typed as object.
    /// </summary>
    protected virtual string GetBuyerName(object item)
    {
      
      return null;
    }
    
    
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLocationColLocationElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement locationColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      // Builds the location span the same way as the procedure profile span: bound through
      // ValueNode, text taken from the field, and identifier stamping afterwards.
      var retObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis
      {
        Controller = this, 
        Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLocationCol_spnLocation_{0}", rowIdxResultList), 
        ValueNode = (() => item.Value.Location), 
        ParentElement = locationColColumn,
        NumberOfCharactersToDisplay = 50,
        EllipsisSymbol = "(...)"
      };
      
      // As with the procedure profile label, Text stays null unless both the row and its Location
      // field have a value.
      retObj.Text = item.HasValue && item.Value.Location.HasValue ? item.Value.Location : null;
      if (retObj.Text is StringFormatValueWrapper)
      {
        var stringFormatObjects = new List<object>();
        var stringFormatValueWrapper = retObj.Text as StringFormatValueWrapper;
        foreach (var valuePart in stringFormatValueWrapper.Values)
        {
          stringFormatObjects.Add(new { DisplayName = string.Empty, Value = valuePart.HasValue ? valuePart.Value : string.Empty });
        }
        retObj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatObjects);
      }
      
      // For an enabled Location field, the node identifier takes the name of this span's Id, for
      // example ending in "_spnLocation_0" for the first row.
      if(item.HasValue && ( item.Value.Location != null) && item.Value.Location.IsEnabled)
      {
        var nodeId = new MVCViewElementNodeIdentifier(item.Value.Location);
        nodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLocationCol_spnLocation_{0}", rowIdxResultList);
        item.Value.Location.NodeId = nodeId;
        
      }
      
      return retObj;
    }
  }
}
