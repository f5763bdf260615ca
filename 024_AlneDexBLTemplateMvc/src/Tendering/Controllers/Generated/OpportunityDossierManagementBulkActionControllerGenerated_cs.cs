/*
 * Builds part of the view tree for the bulk-action page: the Buttons cell of the friendly-search
 * table row and its reset-search link. Each initializer creates its element only while the backing
 * field is null, so repeated calls leave the first instance in place. The Buttons initializer
 * calls the child initializers and adds the resulting fields to its ChildElements. Clicking the
 * reset link sends a GET Ajax request to ResetSearchAjax on this controller, passing the current
 * perspective and init action taken from the model.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Community;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.CommonBusiness.Entities;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Control;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinder;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Initializer;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.BL;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Types;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
    {
#region Constants
#endregion
#region Protected fields
        /// <summary>
        /// Backing field for the reset-search link; it stays null until the reset-search
        /// initializer runs, and the Buttons cell adds it as a child.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
#endregion
#region Overrides

#endregion
        
        #region Element initializing methods

		/// <summary>
		/// Builds the Buttons cell once and fills it with its two links, reset first and save
		/// second. ParentElement is read from the row field when this runs, so the row should be
		/// initialized first or the cell gets a null parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            #region Initialization of element 'Buttons' - MainTable.TableRow_Middle.Tcell_1.Form_SearchFriendlyText.Tcell_1.FriendlySearchTable.TableRow_1.Buttons
        
            #region Initialization structure for 'Buttons'
            // The null guard makes this method idempotent, so an existing cell and its children
            // are never rebuilt or added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = @"Buttons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                }
                ;
            
                // Each child initializer must run before its field is added, otherwise the
                // collection would receive a null entry.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
        		    .ChildElements
                    .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
        		    .ChildElements
                    .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
            #endregion
        
            #endregion
        }
        
        /// <summary>
        /// Creates the reset-search link, sets up its optional sentence-value attribute, and wires
        /// its click trigger and service action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            #region Initialization of element 'LnkResetSearch' - MainTable.TableRow_Middle.Tcell_1.Form_SearchFriendlyText.Tcell_1.FriendlySearchTable.TableRow_1.Buttons.LnkResetSearch
        
            #region Initialization structure for 'LnkResetSearch'
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                var linkText = new StringValueWrapper(@"Reset search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink(@"BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = linkText,
                    Title = linkText,
                    Text = linkText,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
                    {
                        // The delegate always returns false, so the link never opens a new window.
                        return false;
                    }
                    ),
                }
                ;
                // This branch runs only when Text is a StringFormatValueWrapper; the plain wrapper
                // assigned above takes it only if its type derives from that class.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {

                var values = new List<object>();
                var sentenceValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                foreach (var value in sentenceValue.Values)
                {
                    // Each format value becomes a pair with an empty key, and a value without
                    // HasValue becomes an empty string; for example, values "A" and a missing one
                    // give ("", "A") and ("", "").
                    values.Add(new SLK<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
                }
                // The pairs are serialized to JSON in a form meant for an HTML attribute and
                // stored in data-sentencevalues on the link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            
                // The arguments are converted to strings while the link is built, so later changes
                // to Model.CurrentPerspective or Model.InitAction are not reflected. Model and
                // both properties must be non-null at that point, or ToString throws. BlockForm is
                // set to true while the Ajax GET request runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick
        		    .Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME, ControllerName = @"OpportunityDossierManagementBulkAction", ActionName = @"ResetSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = 
                        new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = @"perspective", Value = new StringValueWrapper(((object)Model.CurrentPerspective).ToString())}, new MVCViewArgument{Name = @"initAction", Value = new StringValueWrapper(((object)Model.InitAction).ToString())}})
                    }
                    );
                // The key passed here names the same controller and action as the click trigger,
                // so the two should be kept in step if the action is renamed.
                GetServiceActionConfiguration(new []{"OpportunityDossierManagementBulkAction.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
            #endregion
        
            #endregion
        }
#endregion
#region Element handler methods



#endregion
#region Init
#endregion
    }
}
