/*
 * Lazily builds two view elements of the buyer dossier management form and stores each in a
 * backing field. One is a "Save your search" link whose click opens a folder-creation page in a
 * modal dialog, with the current search state attached as callback arguments; the other is the
 * form's grid row, which gets its first cell. Each initializer checks its field for null, so only
 * the first call builds anything and later calls return without changes. Parent elements are read
 * straight from their fields when the link is built. A parent that has not been initialized yet is
 * therefore linked as null.
 */
using GenericModels = AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Models = AlneDex.BLTemplate.Mvc.Tendering.Models;

using Ns = AlneDex.BLTemplate.Mvc.Tendering.Controllers;



using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Images;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Labels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Constants;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.BI.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Data;
using AlneDex.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using ReferenceDataServices = Fenlalio.ReferenceData.Services.Contracts;
using Services = AlneDex.Services.Marketplace.Contracts;

using BLTemplate = AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<Models.BuyerDossierManagementModel>
  {
#region ViewElements
    /// <summary>
    /// Runs its body only while the link field is null. That first run does three things: it builds
    /// the link, adds a modal-dialog trigger to its click, and passes the link to the service
    /// action configuration for the action the dialog opens.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink uniqueElement = null;
      if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
      {
        // HelpText, Title and Text all share this one wrapper, so the tooltip, the title and the
        // visible text show the same string.
        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper mvcElementLinkText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
          // The constructor takes the element path with a business line and controller prefix. Id
          // below takes the bare path, so the two differ only by that prefix.
          uniqueElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
          uniqueElement.Controller = this;
          uniqueElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
          // Links to the buttons cell through its field as it is at this moment. That cell must be
          // initialized first, or ParentElement is set to null.
          uniqueElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
          uniqueElement.HelpText = mvcElementLinkText;
          uniqueElement.Title = mvcElementLinkText;
          uniqueElement.Text = mvcElementLinkText;
          // OpenInNewWindow is a delegate wrapper that is evaluated when read; here it always
          // yields false.
          uniqueElement.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper <bool>(() => false);
        // The link is stored before the rest of the setup. The Text check and the service
        // configuration below read it through the field.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = uniqueElement;

        // This branch runs only when Text is a StringFormatValueWrapper. Each of its values is
        // then written into a JSON array in the data-sentencevalues attribute.
        if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          var sentenceValuesFormatted = new List<object>();
          var orderingExpressionValues = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          foreach (var val in orderingExpressionValues.Values)
          {
            // Each entry has an empty label. The text is the value's own when it has one, and an
            // empty string otherwise. For example, values "a" and an empty value give two entries
            // with texts "a" and "".
            sentenceValuesFormatted.Add(new { label = string.Empty, text = val.HasValue ? val.Value : string.Empty });
          }

          this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesFormatted);
        }

        // OnClick is the link's own trigger collection. Adding the modal trigger to it makes a
        // click on the link open the dialog.
        var onClickBusinessOperationIdTableInputTrigger = uniqueElement.OnClick;
        // Opens the Create action of FolderEdit in the Common area, in a 500 by 175 dialog with
        // the title hidden. The callback URL is built from the model key, AREA_NAME, this
        // controller's name and SaveSearchAjax, so the dialog reports back to that action.
        var openModalTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
          {
            ModalDialogId = "CreateModal",
            DialogHeight = 175,
            DialogWidth = 500,
            ScrollBar = true,
            EscClose = true,
            ModalClose = true,
            ShowTitle = false,
            IframeScrollBar = true,
            AreaName = "Common",
            ControllerName = "FolderEdit",
            ActionName = "Create",
            CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value,AREA_NAME,"BuyerDossierManagement", "SaveSearchAjax")
          };
        
        //<cbparams>
        var cbParams = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{ new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="perspective",Value= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="initAction",Value= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="allWords2Search",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._txtAllWords2SearchAdvanced}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="pageNumber",Value= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="startIndex",Value= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="endIndex",Value= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="currentPagingStyle",Value= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="displayAdvancedParams",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}, AvoidEncode=true},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="orderParam",Value= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="searchExecuted",Value= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="reference",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._txtReference}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="uniqueIdentifier",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._txtUniqueIdentifier}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="name",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._txtName}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="description",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._txtDescription}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="businessOperationId",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._hdnBusinessOperationIdHidden}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="businessOperationIdText",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._txtBusinessOperationIdText}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="procedureProfileType",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._selProcedureProfileType}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="totalReplies",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._txtTotalReplies}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="createDateFrom",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._dtmbCreateDateFrom}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="createDateTo",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._dtmbCreateDateTo}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="baseState",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element=() => this._selBaseState}}};
        // The arguments come in two kinds. Model values such as perspective, page number, start
        // and end index, order and searchExecuted are turned into strings now, so they carry the
        // model's state at initialization time, not at click time. Form inputs are given as
        // lambdas over their fields, so each field is read only when the argument is evaluated.
        // displayAdvancedParams passes the script expression that tests whether
        // #trAdvancedSearchParams is visible, as a literal with encoding and comma handling turned
        // off.
        openModalTrigger.CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(cbParams);
        //</cbparams>

        onClickBusinessOperationIdTableInputTrigger.Add(openModalTrigger);


        // Passes the link together with the single action name FolderEdit.Create, the same
        // controller and action the modal trigger opens.
        this.GetServiceActionConfiguration(new List<string>()
          {
            "FolderEdit.Create"
          },
          this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
      }
    }

    /// <summary>
    /// Builds the form's grid row only while its field is null. The row is given a new cell
    /// collection holding the cell built by its own initializer.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
    {      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow uniqueElement = null;
      if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
      {
          uniqueElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
          uniqueElement.Controller = this;
          uniqueElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
          // The form table field is read here, so the table should be initialized before this row.
          // Otherwise ParentElement is null.
          uniqueElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;

        // The row is stored before its cell is built. The cell initializer can then find its
        // parent row through this field.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = uniqueElement;

        // The collection must exist before the cell is added below, since Cells starts out unset
        // on a new row.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();  
        // The cell initializer may return early if its field is already set. In either case the
        // field holds the cell that the next line adds.
        this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
        // This block runs once per controller instance, so the cell goes into the collection
        // exactly once.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
      }
    }
#endregion
  }
}
