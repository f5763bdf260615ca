/*
 * Builds the page fragment for one request row inside one widget row: a polling auto-refresh
 * element whose initial content is a "Your request is being copied" message and whose success
 * content is a table describing the request. InitializeRequestCloningAutoRefreshElement is the
 * entry point. It calls down the div, table, row, cell and span chain for the initial content and
 * the request table chain for the success content. Each Initialize method creates one element,
 * sets its Controller and ParentElement, and builds its Id from rowIdxWidgets then
 * rowIdxRequestList so repeated rows get distinct Ids. Each passes all five arguments unchanged to
 * the next level. The controller's Model is shared state: its HasRequestCloningFinished node
 * supplies the refresh value and receives a NodeId.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Client.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.MVC;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Marketplace;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Client;
using Fenlalio.Translator.Services.Contracts.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
  {
    
    
    
    /// <summary>
    /// Returns a fully wired auto-refresh element for the request in requestListItem. The polling
    /// instruction posts the request's UniqueIdentifier, both row indices and the row's node id to
    /// the CheckRequestCloneState action of this controller and area. Every method here is virtual,
    /// so a derived controller can replace any single level of the element tree.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh InitializeRequestCloningAutoRefreshElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh();
      returnValue.Controller = this;
      // With rowIdxWidgets = 2 and rowIdxRequestList = 0 this gives
      // "arfRequestCloningAutoRefresh_2_0". The Id must be set here, before the instruction below
      // is built, because JSMethodName is derived from it.
      returnValue.Id = string.Format("arfRequestCloningAutoRefresh_{0}_{1}", rowIdxWidgets, rowIdxRequestList);
      // The lambda reads Model.HasRequestCloningFinished each time the value is asked for, not
      // once at construction. It therefore sees whatever node the model holds at that later time.
      returnValue.ValueNode = (() => 
          { 
            return Model.HasRequestCloningFinished;
          });
      returnValue.ParentElement = parent;
      returnValue.OnAutoRefresh = false;
      // Builds the arguments in a fixed order. "name" is taken immediately from
      // requestListItem.Value, and that cast throws if the value is not the generated query-result
      // model. "NodeId" is a DelegateValueNode, so requestListItem.NodeId.Id is read only when the
      // argument is evaluated. The row indices are wrapped as Int32ValueNode so they travel as
      // value nodes like the others.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection argumentsRequestCloningRequestAutoRefreshInstructionArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
          {
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "name", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)requestListItem.Value).UniqueIdentifier},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "rowIdxWidgets", Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(rowIdxWidgets)},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "rowIdxRequestList", Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(rowIdxRequestList)},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "NodeId", Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DelegateValueNode<string>(() => { return requestListItem.NodeId.Id; })},
          });
      // The instruction points back at this element through AutoRefreshElement and takes ModelKey
      // from the current model. With the Id example above, JSMethodName becomes
      // "CheckRequestStateMethod_arfRequestCloningAutoRefresh_2_0", one name per row. Interval is
      // fixed at 5000.
      returnValue.AutoRefreshInstruction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions.MVCViewAutoRefreshInstruction
          {
            Controller = this,
            Arguments = argumentsRequestCloningRequestAutoRefreshInstructionArguments,
              ActionName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CheckRequestCloneState"),
              AreaName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(AreaName),
              ControllerName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ControllerName),
              ModelKey = Model.ModelKey,
              Interval = 5000,
              AutoRefreshElement = returnValue,
              JSMethodName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CheckRequestStateMethod_" + returnValue.Id),
          };
      // Initial content gets a single child, the wait-message div, built with this element as its
      // parent.
      returnValue.InitialElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divCloningRequestDivDefaultMessageChildElementsElement = InitializeCloningRequestDivElement(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.InitialElements.Add(divCloningRequestDivDefaultMessageChildElementsElement);
      // Success content gets a single child, the request table. It is built now, together with the
      // initial content, and not later when the check succeeds.
      returnValue.SuccessElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tblTableRequestElement = InitializeTableRequestElement(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.SuccessElements.Add(tblTableRequestElement);
      // ReferenceEquals checks for null without going through any overloaded equality operator.
      // Nothing is tagged when the node is missing or not enabled.
      if (!object.ReferenceEquals(this.Model.HasRequestCloningFinished, null) && Model.HasRequestCloningFinished.IsEnabled)
        {
          // The identifier's Name is formatted exactly like this element's Id, for example
          // "arfRequestCloningAutoRefresh_2_0", so the model node and the element carry the same
          // name. The two format strings are separate literals, so they match only as long as both
          // stay identical. Model.HasRequestCloningFinished is a single node on the model. Calls
          // for several rows each replace its NodeId, so after building it holds the identifier
          // from the most recent call.
          Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.HasRequestCloningFinished);
          identifier.Name = string.Format("arfRequestCloningAutoRefresh_{0}_{1}", rowIdxWidgets, rowIdxRequestList);
          Model.HasRequestCloningFinished.NodeId = identifier;
        }
        return returnValue;
    }
    
    /// <summary>
    /// Builds the wrapper div for the initial, still-copying content. Its Id looks like
    /// "divCloningRequestDiv_2_0", and its only child is the message table.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeCloningRequestDivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
      returnValue.Controller = this;
      returnValue.Id = string.Format("divCloningRequestDiv_{0}_{1}", rowIdxWidgets, rowIdxRequestList);
      returnValue.ParentElement = parent;
      returnValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      // The child receives this div as its parent, and the same row data and indices are passed
      // through unchanged.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tblTableCloningRequestGenElement = InitializeTableCloningRequestGenElement(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.ChildElements.Add(tblTableCloningRequestGenElement);
      return returnValue;
    }
    
    /// <summary>
    /// Builds a one-row table with an Id like "tblTableCloningRequestGen_2_0". That row holds the
    /// wait message.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeTableCloningRequestGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
      returnValue.Controller = this;
      returnValue.Id = string.Format("tblTableCloningRequestGen_{0}_{1}", rowIdxWidgets, rowIdxRequestList);
      returnValue.ParentElement = parent;
      returnValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tblTableCloningRequestGenTrRow1Element = InitializeTableCloningRequestGenRow1Element(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.ChildElements.Add(tblTableCloningRequestGenTrRow1Element);
      return returnValue;
    }
    
    /// <summary>
    /// Builds the single row of the message table. Here the indices come before the suffix, giving
    /// an Id like "tblTableCloningRequestGen_2_0_trRow1". The row uses a Cells collection instead
    /// of ChildElements.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeTableCloningRequestGenRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
      returnValue.Controller = this;
      returnValue.Id = string.Format("tblTableCloningRequestGen_{0}_{1}_trRow1", rowIdxWidgets, rowIdxRequestList);
      returnValue.ParentElement = parent;
      returnValue.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblTableCloningRequestGenRow1Cell1Element = InitializeTableCloningRequestGenRow1Cell1Element(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.Cells.Add(tblTableCloningRequestGenRow1Cell1Element);
      return returnValue;
    }
    
    /// <summary>
    /// Builds the single cell that holds the message span. Its Id extends the row Id, for example
    /// "tblTableCloningRequestGen_2_0_trRow1_tdCell1".
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeTableCloningRequestGenRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
      returnValue.Controller = this;
      returnValue.Id = string.Format("tblTableCloningRequestGen_{0}_{1}_trRow1_tdCell1", rowIdxWidgets, rowIdxRequestList);
      // The Unit string constructor parses "99%" as a percentage width.
      returnValue.Width = new System.Web.UI.WebControls.Unit("99%");
      returnValue.ParentElement = parent;
      returnValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSpanCloningRequestGenElement = InitializeSpanCloningRequestGenElement(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.ChildElements.Add(spnSpanCloningRequestGenElement);
      return returnValue;
    }
    
    /// <summary>
    /// Builds the bold span that shows the fixed wait message. The constructor receives a
    /// translation key string, while the English text below is supplied as the span's value.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSpanCloningRequestGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      // A single wrapper instance is created and then shared by HelpText, Title and Text, so all
      // three show the same message.
      Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper spnSpanCloningRequestGenText = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Your request is being copied. Please wait..."));
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnSpanCloningRequestGen@@");
      returnValue.Controller = this;
      returnValue.Id = string.Format("spnSpanCloningRequestGen_{0}_{1}", rowIdxWidgets, rowIdxRequestList);
      returnValue.CssClass = "Bold";
      returnValue.ParentElement = parent;
      returnValue.HelpText = spnSpanCloningRequestGenText;
      returnValue.Title = spnSpanCloningRequestGenText;
      returnValue.Text = spnSpanCloningRequestGenText;
      // This branch runs only when Text is a format wrapper. Each format value is turned into an
      // object with an empty TransLabel and a Label equal to the value, or empty when the value
      // has none. For example, two values "A" and one with no value produce a two-entry list with
      // Labels "A" and "". The list is serialized into the data-sentencevalues attribute.
      if (returnValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          System.Collections.Generic.List<object> htmlAttributeValues = new System.Collections.Generic.List<object>();
          Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = returnValue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in format.Values)
            {
              htmlAttributeValues.Add(new { TransLabel = string.Empty, Label = value.HasValue ? value.Value : string.Empty });
            }
          returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(htmlAttributeValues);
        }
        return returnValue;
    }
    
    /// <summary>
    /// Builds the success-content table, with an Id like "tblTableRequest_2_0", holding one row
    /// that describes the request.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeTableRequestElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
      returnValue.Controller = this;
      returnValue.Id = string.Format("tblTableRequest_{0}_{1}", rowIdxWidgets, rowIdxRequestList);
      returnValue.ParentElement = parent;
      returnValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tblTableRequestTrRow1Element = InitializeTableRequestRow1Element(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.ChildElements.Add(tblTableRequestTrRow1Element);
      return returnValue;
    }
    
    /// <summary>
    /// Builds that row with an Id like "tblTableRequest_trRow1_2_0", where the suffix comes before
    /// the indices. The row gets two cells, added in order: Cell1 first, then Cell22.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeTableRequestRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
      returnValue.Controller = this;
      returnValue.Id = string.Format("tblTableRequest_trRow1_{0}_{1}", rowIdxWidgets, rowIdxRequestList);
      returnValue.ParentElement = parent;
      returnValue.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblTableRequestTrRow1Cell1Element = InitializeTableRequestRow1Cell1Element(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.Cells.Add(tblTableRequestTrRow1Cell1Element);
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblTableRequestTrRow1Cell22Element = InitializeTableRequestRow1Cell22Element(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.Cells.Add(tblTableRequestTrRow1Cell22Element);
      return returnValue;
    }
    
    /// <summary>
    /// Builds the first cell at 99% width, with an Id like "tblTableRequest_trRow1_tdCell1_2_0".
    /// Its six children are added in the order of the calls below: the unique-identifier span, the
    /// left-parenthesis span, the state-label span, the right-parenthesis span, a line break, then
    /// the view link. That order is the order they hold in ChildElements.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeTableRequestRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
      returnValue.Controller = this;
      returnValue.Id = string.Format("tblTableRequest_trRow1_tdCell1_{0}_{1}", rowIdxWidgets, rowIdxRequestList);
      returnValue.Width = new System.Web.UI.WebControls.Unit("99%");
      returnValue.ParentElement = parent;
      returnValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      // Each child builder receives this cell as its parent plus the unchanged row data, so any of
      // them can read requestListItem to fill its content.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tblTableRequestTrRow1Cell1UniqueIdentifierElement = InitializeTableRequestRow1Cell1UniqueIdentifier2Element(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.ChildElements.Add(tblTableRequestTrRow1Cell1UniqueIdentifierElement);
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tblTableRequestTrRow1Cell1LeftParenthesisElement = InitializeLeftParenthesis2GenElement(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.ChildElements.Add(tblTableRequestTrRow1Cell1LeftParenthesisElement);
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tblTableRequestTrRow1Cell1StateLabelElement = InitializeTableRequestRow1Cell1StateLabel2Element(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.ChildElements.Add(tblTableRequestTrRow1Cell1StateLabelElement);
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tblTableRequestTrRow1Cell1RightParenthesisElement = InitializeTableRequestRow1Cell1RightParenthesis2Element(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.ChildElements.Add(tblTableRequestTrRow1Cell1RightParenthesisElement);
      // The line break sits between the text spans before it and the link after it in the child
      // order.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline tblTableRequestTrRow1Cell1br02Element = InitializeTableRequestRow1Cell1br02Element(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.ChildElements.Add(tblTableRequestTrRow1Cell1br02Element);
      // The view link is the last child added, so it comes after the line break.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tblTableRequestTrRow1Cell1ViewLinkElement = InitializeTableRequestRow1Cell1ViewLink2Element(returnValue, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
      returnValue.ChildElements.Add(tblTableRequestTrRow1Cell1ViewLinkElement);
      return returnValue;
    }
  }
}
