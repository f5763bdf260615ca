/*
 * Builds the view elements for one row of the other-documents grid: an order-number span, three
 * amendment status icons and an editable description textbox. Each method takes the parent column
 * element, the row's value node and the row index, and puts the index into element ids so that
 * every row gets distinct ids. When the bound field is enabled, the span and textbox store an
 * identifier carrying their element id back on the model node as its NodeId. The description
 * textbox posts its edits to the UpdateOtherDocument action through an Ajax trigger.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Managers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Files;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Values;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Tendering.RequestAttestationDocuments
    /// </summary>
    public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    {
            /// <summary>
            /// Element numberColumn::spnOrderNumber
            /// </summary>
            public virtual MVCViewSpan InitializeGridOtherDocumentsnumberColumnspnOrderNumberElement(MVCViewElement numberColumnColumn, RequiredOtherDocumentModelValueNode item,int rowIdxGridOtherDocuments)
            {
              MVCViewSpan result;

              // The Id ends with the row index, so row 3 gets
              // "grdGridOtherDocuments_tdnumberColumn_spnspnOrderNumber_3". ValueNode is a lambda,
              // so it reads item.Value.OrderNumber when it is invoked rather than capturing a
              // value now.
              result = new MVCViewSpan() { Controller = this, Id = string.Format("grdGridOtherDocuments_tdnumberColumn_spnspnOrderNumber_{0}", rowIdxGridOtherDocuments), ValueNode=()=>item.Value.OrderNumber, ParentElement = numberColumnColumn };
              // Text is null when the row has no value or the order number itself has no value;
              // otherwise the OrderNumber node is assigned.
              result.Text = item.HasValue && item.Value.OrderNumber.HasValue ?  item.Value.OrderNumber : null ;
              // Only a StringFormatValueWrapper text emits extra data. Each of its format values
              // becomes a name/value pair with an empty name, and a value with no content becomes
              // an empty string. The list is serialized into the data-sentencevalues attribute.
              if(result.Text is StringFormatValueWrapper)
              {
              	var extraData = new List<object>();
                var textWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> textValue in textWrapper.Values)
                {
              		extraData.Add(new
                	{
                   		name = string.Empty,
                   		value = textValue.HasValue ? textValue.Value : string.Empty
                	});
                }
                result.Attributes["data-sentencevalues"] = extraData.SerializeToHtmlAttribute();
              }

              // The checks run in this order so that item.Value is read only after HasValue, and
              // IsEnabled only after the null check. A disabled or missing order number leaves
              // NodeId untouched.
              if (item.HasValue && item.Value.OrderNumber != null && item.Value.OrderNumber.IsEnabled)
              {
                  var identifier = new MVCViewElementNodeIdentifier(item.Value.OrderNumber);
                  // The identifier name is built with the same format as the span Id, so the node
                  // and the rendered span share one id per row.
                  identifier.Name = string.Format("grdGridOtherDocuments_tdnumberColumn_spnspnOrderNumber_{0}", rowIdxGridOtherDocuments);

          item.Value.OrderNumber.NodeId = identifier; 
              }
              return result;
            }

            /// <summary>
            /// Element amendmentIconsColumn::imgImageAddedP2
            /// </summary>
            public virtual MVCViewImage InitializeImageAddedP2Element(MVCViewElement amendmentIconsColumn, RequiredOtherDocumentModelValueNode item,int rowIdxGridOtherDocuments)
            {
              // The same tooltip wrapper is given to both HelpText and Title, and its text matches
              // Alt.
              IValueWrapper<string> tooltipValue = new StringValueWrapper("This document was added on the current amendment");
              MVCViewImage result;

              // IsVisible is a delegate that is evaluated later. The icon shows only when
              // AddedOnAmendment has a value and that value is true, so a null flag hides it. The
              // lambda reads item.Value directly, without a HasValue check.
              result = new MVCViewImage("BusinessLine.Tendering.RequestAttestationDocuments.imgImageAddedP2@Alt") { Controller = this, Id = string.Format("imgImageAddedP2_{0}", rowIdxGridOtherDocuments), IsVisible= new DelegateValueWrapper<bool?>(()=>item.Value.AddedOnAmendment.HasValue && item.Value.AddedOnAmendment.Value.Equals(true)), Alt = new StringValueWrapper("This document was added on the current amendment"), ParentElement = amendmentIconsColumn 
             ,HelpText = tooltipValue,                       
             Title = tooltipValue, };
			  // The image path is relative and is passed to GenerateContentUrl to produce the
			  // Source.
			  result.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\plus.png"));
              return result;
            }

            /// <summary>
            /// Element amendmentIconsColumn::imgImageRemovedP2
            /// </summary>
            public virtual MVCViewImage InitializeImageRemovedP2Element(MVCViewElement amendmentIconsColumn, RequiredOtherDocumentModelValueNode item,int rowIdxGridOtherDocuments)
            {
              IValueWrapper<string> tooltipValue = new StringValueWrapper("This document was removed on the current amendment");
              MVCViewImage result;

              // Works like the added icon, but visibility follows RemovedOnAmendment, and a null
              // or false value keeps it hidden.
              result = new MVCViewImage("BusinessLine.Tendering.RequestAttestationDocuments.imgImageRemovedP2@Alt") { Controller = this, Id = string.Format("imgImageRemovedP2_{0}", rowIdxGridOtherDocuments), IsVisible= new DelegateValueWrapper<bool?>(()=>item.Value.RemovedOnAmendment.HasValue && item.Value.RemovedOnAmendment.Value.Equals(true)), Alt = new StringValueWrapper("This document was removed on the current amendment"), ParentElement = amendmentIconsColumn 
             ,HelpText = tooltipValue,                       
             Title = tooltipValue, };
			  result.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"));
              return result;
            }

            /// <summary>
            /// Element amendmentIconsColumn::imgImageChangedP2
            /// </summary>
            public virtual MVCViewImage InitializeImageChangedP2Element(MVCViewElement amendmentIconsColumn, RequiredOtherDocumentModelValueNode item,int rowIdxGridOtherDocuments)
            {
              IValueWrapper<string> tooltipValue = new StringValueWrapper("This document was changed on the current amendment");
              MVCViewImage result;

              // Visibility follows AmendmentChange: the icon appears only for a true value.
              result = new MVCViewImage("BusinessLine.Tendering.RequestAttestationDocuments.imgImageChangedP2@Alt") { Controller = this, Id = string.Format("imgImageChangedP2_{0}", rowIdxGridOtherDocuments), IsVisible= new DelegateValueWrapper<bool?>(()=>item.Value.AmendmentChange.HasValue && item.Value.AmendmentChange.Value.Equals(true)), Alt = new StringValueWrapper("This document was changed on the current amendment"), ParentElement = amendmentIconsColumn 
             ,HelpText = tooltipValue,                       
             Title = tooltipValue, };
			  result.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
              return result;
            }

            /// <summary>
            /// Element columnOtherDocumentDescriptionColumn::txtDocumentDescription
            /// </summary>
            public virtual MVCViewTextBox InitializeDocumentDescriptionElement(MVCViewElement columnOtherDocumentDescriptionColumn, RequiredOtherDocumentModelValueNode item,int rowIdxGridOtherDocuments)
            {
              // The tooltip is an empty string, so HelpText and Title carry no text for this
              // textbox.
              IValueWrapper<string> tooltipValue = new StringValueWrapper("");
              MVCViewTextBox result;

              // Id and Name use the same indexed string, so the posted field name matches the
              // element id. IsEnabled is computed once here, not through a delegate. It is true
              // only when OtherDocumentsList is enabled and the perspective is not ViewProcedure.
              // Input is limited to 500 characters.
              result = new MVCViewTextBox("BusinessLine.Tendering.RequestAttestationDocuments.txtDocumentDescription@") { Controller = this, Id = string.Format("txtDocumentDescription_{0}", rowIdxGridOtherDocuments), Name = string.Format("txtDocumentDescription_{0}", rowIdxGridOtherDocuments), ValueNode = ()=>item.Value.Description,IsEnabled = Model.OtherDocumentsList.IsEnabled && !Model.CurrentPerspective.Equals(RequestAttestationDocumentsPerspectiveEnum.ViewProcedure), Alt = new StringValueWrapper("Type to edit other document"), ParentElement = columnOtherDocumentDescriptionColumn 
             ,HelpText = tooltipValue,                       
             Title = tooltipValue, MaxLength = 500};
			  // Value is set from the Description node directly, alongside the ValueNode lambda.
			  result.Value = item.Value.Description ;
              result.ValueMode = RenderValueMode.Id;
              
            
            // Each change sends an Ajax POST that blocks the form. otherDocumentId is taken from
            // the row's Id, and documentName is read from this textbox and URI-encoded. The
            // Element lambda refers to result after it has been assigned, so it resolves to this
            // textbox.
            result.OnChange.Add(new MVCViewElementCallActionTrigger()
            { 
                AreaName = AREA_NAME,
                ControllerName = "RequestAttestationDocuments",
                ActionName = "UpdateOtherDocument",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() { Name = "otherDocumentId", Value = item.Value.Id },new MVCViewArgument() { Name = "documentName", Value = new MVCViewFormElementArgumentValue() {Element = () => result, AddEncodeUri = true } }})
            });
          
              // This uses the same guarded order as the span. Only an enabled, non-null
              // Description receives the textbox's id as its NodeId.
              if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
              {
                  var identifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                  identifier.Name = string.Format("txtDocumentDescription_{0}", rowIdxGridOtherDocuments);

          item.Value.Description.NodeId = identifier; 
              }

              // This runs after the OnChange trigger has been added, handing the element and the
              // UpdateOtherDocument action key to GetServiceActionConfiguration.
              this.GetServiceActionConfiguration(new[] { "RequestAttestationDocuments.UpdateOtherDocument" } , result);
              
              return result;
          }
    }


}
