/*
 * Builds the per-row view elements for four columns of the search result grid: a span showing the
 * ride owner, a disabled text box showing a category description, a span showing the activation
 * state through a status screen code, and a link that calls the RideView action by Ajax. Each
 * builder takes the column element, the row's result node and the row index, and appends the index
 * to the element id so ids stay distinct across rows. The two spans and the link turn any
 * StringFormatValueWrapper text into a data-sentencevalues attribute. Where the row's model node
 * exists and is enabled, the builder writes an identifier back onto that node, named with the same
 * string as the element id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.Services.Contracts.Requests;
    using Fenlalio.CommonLibrary.Services.Contracts.Responses;
    using Fenlalio.CommonLibrary.Tools;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
    using Fenlalio.ReferenceData.Services.Contracts.Requests;
    using Fenlalio.ReferenceData.Services.Contracts.Responses;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.DataContracts;
    using Fenlalio.Translator.Services.Contracts.Requests;
    using Fenlalio.CommonLibrary.WorkflowEngine.Services.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Binding;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.DataContracts;
    using AlneDex.BLTemplate.Services.Contracts.Managers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Requests;
    using AlneDex.Services.Marketplace.Contracts.Responses;
    using AlneDex.Services.Marketplace.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts.Rides;
    using AlneDex.Mvc.Community.Rides.Models;
    
    
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
        
        /// <summary>
        /// Returns the ride owner span for one grid row, with rowIdxResultList as the id suffix;
        /// for row 3 the id ends in "_spnMatchingResultRideOwner_3".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListSupplierColMatchingResultRideOwnerElement(MVCViewElement supplierColColumn, PublicOperationRidesSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var tmpObj = new MVCViewSpan()
                  {
                      Controller = this,
                      Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdSupplierCol_spnMatchingResultRideOwner_{0}", rowIdxResultList),
                      ValueNode = () => item.Value.RideOwner,
                      ParentElement = supplierColColumn
                  };
            // Text stays null when the row has no value or the RideOwner node holds nothing, so an
            // empty owner renders an empty span rather than failing; ValueNode above is a lambda
            // and reads item.Value only when it is called.
            tmpObj.Text = (item.HasValue && item.Value.RideOwner.HasValue) ? item.Value.RideOwner : null;
            // Only formatted text has parts to expose; plain text leaves the attribute unset.
            if(tmpObj.Text is StringFormatValueWrapper)
            {
                var tmpList = new List<object>();
                var tmpVals = tmpObj.Text as StringFormatValueWrapper;
                foreach(var tmpVal in tmpVals.Values)
                {
                    // Each part becomes an entry with an empty onlyIf condition and its value in
                    // then, so the entries are unconditional; a part with no value contributes an
                    // empty string, keeping the part count and order unchanged.
                    tmpList.Add(new
                          {
                               onlyIf = "",
                               then = tmpVal.HasValue ? tmpVal.Value : string.Empty
                          });
                }
                // Serialised with the helper meant for HTML attributes, since the JSON is placed
                // inside an attribute value.
                tmpObj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpList);
            }
            // The null check comes before IsEnabled so a missing node is skipped instead of
            // dereferenced; disabled nodes get no identifier.
            if(item.HasValue && item.Value.RideOwner != null && item.Value.RideOwner.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.RideOwner);
                // Same string as the span's Id, so the model node and the element share one name
                // per row.
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdSupplierCol_spnMatchingResultRideOwner_{0}", rowIdxResultList);
                // Writing the identifier onto the node ties this row's RideOwner value to the
                // element built here.
                item.Value.RideOwner.NodeId = identifier;
            }
            return tmpObj;
        }
        
        public virtual MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCategoryColumnCategoryElement(MVCViewElement categoryColumnColumn, PublicOperationRidesSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty wrapper serves as both help text and title.
            var title = new StringValueWrapper(@"");
            // The text box is read-only (IsEnabled is false) and shows a description, not the raw
            // code: when CategoryCode has a value, its Description is read from
            // CategoryRefDataCache using the code and "CALVALIO" as the second argument; otherwise
            // the value is an empty string; MaxLength caps the field at 100.
            var tmpObj = new MVCViewTextBox(@"BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCategoryColumn_txtCategory@")
                  {
                      Controller = this,
                      Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCategoryColumn_txtCategory_{0}", rowIdxResultList),
                      Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCategoryColumn_txtCategory_{0}", rowIdxResultList),
                      ValueNode = () => item.Value.CategoryCode,
                      IsEnabled = false,
                      ParentElement = categoryColumnColumn,
                      HelpText = title,
                      Title = title,
                      Value = new StringValueWrapper(item.Value.CategoryCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.Get(item.Value.CategoryCode.Value,"CALVALIO").Description.Value : string.Empty),
                      MaxLength = 100
                  };
            // Same rule as the owner span: only an existing, enabled CategoryCode node receives an
            // identifier.
            if(item.HasValue && item.Value.CategoryCode != null && item.Value.CategoryCode.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.CategoryCode);
                // Name matches both the Id and the Name given to the text box, so all three agree
                // for this row.
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCategoryColumn_txtCategory_{0}", rowIdxResultList);
                item.Value.CategoryCode.NodeId = identifier;
            }
            return tmpObj;
        }
        
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultActivationStateElement(MVCViewElement stateColColumn, PublicOperationRidesSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew registers the status screen code once even though this runs for every row.
            this.IncludedScreenCodes.AddIfNew("Community.Rides.RideRequestStatus");
            // The span's key is the status screen code with the row's activation state appended
            // after a dot, so each state picks its own entry under that screen code.
            var tmpObj = new MVCViewSpan("Community.Rides.RideRequestStatus." + item.Value.ActivationState)
                  {
                      Controller = this,
                      Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList),
                      ValueNode = () => item.Value.ActivationState,
                      ParentElement = stateColColumn
                  };
            // Null when the row or the ActivationState node has no value, leaving the span text
            // empty.
            tmpObj.Text = (item.HasValue && item.Value.ActivationState.HasValue) ? item.Value.ActivationState : null;
            // Same sentence-value step as the owner span, applied to the state text.
            if(tmpObj.Text is StringFormatValueWrapper)
            {
                var tmpList = new List<object>();
                var tmpVals = tmpObj.Text as StringFormatValueWrapper;
                foreach(var tmpVal in tmpVals.Values)
                {
                    tmpList.Add(new
                          {
                               onlyIf = "",
                               then = tmpVal.HasValue ? tmpVal.Value : string.Empty
                          });
                }
                tmpObj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpList);
            }
            // Only an existing, enabled ActivationState node is linked to this span's id.
            if(item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.ActivationState);
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList);
                item.Value.ActivationState.NodeId = identifier;
            }
            return tmpObj;
        }
        
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkColumnRideViewElement(MVCViewElement linkColumnColumn, PublicOperationRidesSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The fixed "View PDF" text is shared by the help text, the title and the visible link
            // text.
            var title = new StringValueWrapper(@"View PDF");
            var tmpObj = new MVCViewLink(@"BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLinkColumn_lnkRideView@")
                  {
                      Controller = this,
                      Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLinkColumn_lnkRideView_{0}", rowIdxResultList),
                      ParentElement = linkColumnColumn,
                      HelpText = title,
                      Title = title,
                      Text = title,
                      OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => false)
                  };
            // Same sentence-value pattern as the spans, here tested on the link text taken from
            // title.
            if(tmpObj.Text is StringFormatValueWrapper)
            {
                var tmpList = new List<object>();
                var tmpVals = tmpObj.Text as StringFormatValueWrapper;
                foreach(var tmpVal in tmpVals.Values)
                {
                    tmpList.Add(new
                          {
                               onlyIf = "",
                               then = tmpVal.HasValue ? tmpVal.Value : string.Empty
                          });
                }
                tmpObj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpList);
            }
            // Clicking issues an Ajax GET to RideView on PublicOperationsRidesManagement within
            // AREA_NAME, with BlockForm set for the request; the row's UniqueIdentifier is read
            // now, while the row is built, and sent as rideUniqueIdentifier.
            var tmpTrigger_tmpObj_OnClick_00 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                  {
                      AreaName = AREA_NAME,
                      ControllerName = "PublicOperationsRidesManagement",
                      ActionName = "RideView",
                      UseAjax = true,
                      BlockForm = true,
                      Method = System.Web.Mvc.HttpVerbs.Get,
                      Arguments = new MVCViewArgumentCollection(new []
                            {
      
                                   new MVCViewArgument()
                                   {
                                        // The argument name must match the parameter name the
                                        // RideView action expects, or the value will not bind.
                                        Name = @"rideUniqueIdentifier",
                                        Value = item.Value.UniqueIdentifier
                                   }
      
                            })
                  };
            // The trigger is added to the OnClick collection, so any triggers already there
            // remain.
            tmpObj.OnClick.Add(tmpTrigger_tmpObj_OnClick_00);
            // Called once the link is complete, with the link itself and a key naming the same
            // controller and action as the click trigger.
            GetServiceActionConfiguration(new List<string> { @"PublicOperationsRidesManagement.RideView" }, (MVCViewElement)tmpObj);
            return tmpObj;
        }
    }
}
