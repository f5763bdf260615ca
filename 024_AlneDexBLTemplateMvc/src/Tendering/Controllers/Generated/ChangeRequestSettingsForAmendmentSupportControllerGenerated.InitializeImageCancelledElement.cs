/*
 * Builds the per-row view elements of a warranty-documents amendment grid: two status icons, an
 * undo-cancel link, and two text spans for a document's name and classification. Each method
 * receives the parent column element, the row's warranty-document value node and the row index,
 * and returns the element it built. The row index is appended to every element Id, so the same
 * element in different rows gets a different Id. Visibility is given as lambdas that capture the
 * item and read its flags when invoked. The two span methods also write a node identifier back
 * onto the model field when it is enabled, tying that field to the span's Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    using AlneDex.Mvc.Marketplace.Tendering.Enumerations;
    
    using Fenlalio.CommonLibrary.Helpers;
    
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    using System;
    
    using System.Web;
    
    
    
    
    using System.Web.Mvc;
    
    
    using System.Xml.Serialization;
    
    
    using System.Collections.Generic;
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        /// <summary>
        /// Builds the cross icon for a row whose document was removed on this amendment. The
        /// visibility lambda yields true only when CancelledOnAmendment has a value and that value
        /// equals true, so a missing or false flag hides it. For row 3 the Id is
        /// "imgImageCancelled_3".
        /// </summary>
        public virtual MVCViewImage InitializeImageCancelledElement(MVCViewElement amendmentImagesColumn, AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item, int rowIdxWarrantyDocsAmendmentGrid)
        {
            // This single wrapper instance is assigned to both HelpText and Title, while Alt gets
            // its own wrapper holding the same sentence, so the three texts can be changed
            // separately.
            var cancelledOnAmendmentImg_AltText = new StringValueWrapper("This document was removed on the current amendment");
      var imgImageCancelled = new MVCViewImage("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.imgImageCancelled@Alt")
      {
        Controller = this,
        Id = string.Format("imgImageCancelled_{0}", rowIdxWarrantyDocsAmendmentGrid),
        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.CancelledOnAmendment.HasValue && object.Equals(item.Value.CancelledOnAmendment.Value, true)),
        Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This document was removed on the current amendment"),
        ParentElement = amendmentImagesColumn,
        HelpText = cancelledOnAmendmentImg_AltText,
        Title = cancelledOnAmendmentImg_AltText,
        Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\cross.png"))
      };
	    return imgImageCancelled;
        }
        
        /// <summary>
        /// Mirrors the cancelled icon but tests ChangedOnAmendment and shows a pencil icon; both
        /// icons are visible together when both flags are true on the same item.
        /// </summary>
        public virtual MVCViewImage InitializeImageChangedElement(MVCViewElement amendmentImagesColumn, AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item, int rowIdxWarrantyDocsAmendmentGrid)
        {
            var changedOnAmendmentImg_AltText = new StringValueWrapper("This document was changed on the current amendment");
      var imgImageChanged = new MVCViewImage("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.imgImageChanged@Alt")
      {
        Controller = this,
        Id = string.Format("imgImageChanged_{0}", rowIdxWarrantyDocsAmendmentGrid),
        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.ChangedOnAmendment.HasValue && object.Equals(item.Value.ChangedOnAmendment.Value, true)),
        Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This document was changed on the current amendment"),
        ParentElement = amendmentImagesColumn,
        HelpText = changedOnAmendmentImg_AltText,
        Title = changedOnAmendmentImg_AltText,
        Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
      };
	    return imgImageChanged;
        }
        
        /// <summary>
        /// Builds the "Undo Cancel" link for a cancelled row. It is visible only when the item's
        /// CancelledOnAmendment is true and base.Model.AmendmentWarrantyDocuments is enabled, so an
        /// enabled grid is needed as well as the flag. OpenInNewWindow is fixed to false by its
        /// lambda.
        /// </summary>
        public virtual MVCViewLink InitializeUndoCancelP3GenElement(MVCViewElement amendmentImagesColumn, AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item, int rowIdxWarrantyDocsAmendmentGrid)
        {
            var lnkUndoCancelP3Gen_AltText = new StringValueWrapper("Undo Cancel");
      var lnkUndoCancelP3Gen = new MVCViewLink("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lnkUndoCancelP3Gen@")
      {
        Controller = this,
        Id = string.Format("lnkUndoCancelP3Gen_{0}", rowIdxWarrantyDocsAmendmentGrid),
        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.CancelledOnAmendment.HasValue && object.Equals(item.Value.CancelledOnAmendment.Value, true) && base.Model.AmendmentWarrantyDocuments.IsEnabled),
        ParentElement = amendmentImagesColumn,
        HelpText = lnkUndoCancelP3Gen_AltText,
        Title = lnkUndoCancelP3Gen_AltText,
        Text = lnkUndoCancelP3Gen_AltText,
        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => false)
      };
      // When Text holds a format wrapper, its values are gathered into a list and stored as JSON
      // in the data-sentencevalues attribute. This branch runs only for that wrapper type.
      if (lnkUndoCancelP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
      {
        var lnkUndoCancelP3Gen_Sentence = new System.Collections.Generic.List<object>();
        var lnkUndoCancelP3Gen_Text = (lnkUndoCancelP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        foreach (var value in lnkUndoCancelP3Gen_Text.Values)
        {
          // Each value becomes an entry with an empty Format; a value without HasValue is replaced
          // by an empty string, so the list keeps one entry per value in the original order.
          lnkUndoCancelP3Gen_Sentence.Add(new { Format = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        }
        lnkUndoCancelP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkUndoCancelP3Gen_Sentence);
      }
      // The click trigger posts over Ajax to the UndoCancel action of the
      // ChangeRequestSettingsForAmendmentSupport controller in the Tendering area, and blocks the
      // form while the call runs. The warrantyDocumentId argument is read from item.Value.Id here,
      // at build time, not through a lambda, so it keeps the Id the item had when the link was
      // built.
      lnkUndoCancelP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
      {
        AreaName = "Tendering",
        ControllerName = "ChangeRequestSettingsForAmendmentSupport",
        ActionName = "UndoCancel",
        UseAjax = true,
        BlockForm = true,
        Method = System.Web.Mvc.HttpVerbs.Post,
        Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "warrantyDocumentId", Value = item.Value.Id })
      });
    
      // The key passed here is the same controller and action pair the trigger targets. The call
      // happens after the trigger is attached, so the link is already complete when it is handed
      // over.
      base.GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.UndoCancel" }, lnkUndoCancelP3Gen);
		  return lnkUndoCancelP3Gen;
        }
        
        /// <summary>
        /// Builds the span showing a row's document name. Its ValueNode lambda returns
        /// item.Value.DocumentName whenever it is invoked, with no HasValue check on the item.
        /// </summary>
        public virtual MVCViewSpan InitializeWarrantyDocumentNameElement(MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item, int rowIdxWarrantyDocsAmendmentGrid)
        {
            var spnDocumentName = new MVCViewSpan(null)
      {
        Controller = this,
        Id = string.Format("spnWarrantyDocumentName_{0}", rowIdxWarrantyDocsAmendmentGrid),
        ValueNode = () => item.Value.DocumentName,
        ParentElement = nameColColumn
      };
      
      // Text is the DocumentName node itself only when both the item and the name have a value;
      // otherwise it is null. A null Text fails the type test below, so no data-sentencevalues
      // attribute is written.
      spnDocumentName.Text = (item.HasValue && item.Value.DocumentName.HasValue ? item.Value.DocumentName : null);
      if (spnDocumentName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
      {
        var spnDocumentName_Sentence = new System.Collections.Generic.List<object>();
        var spnDocumentName_Text = (spnDocumentName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        foreach (var value in spnDocumentName_Text.Values)
        {
          spnDocumentName_Sentence.Add(new { Format = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        }
        spnDocumentName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnDocumentName_Sentence);
      }
    
      // The write-back happens only for an item with a value whose DocumentName is non-null and
      // enabled. The identifier's Name matches the span Id, for example
      // "spnWarrantyDocumentName_0" for row 0, and assigning NodeId changes the model node itself.
      if (item.HasValue && !ReferenceEquals(item.Value.DocumentName, null) && item.Value.DocumentName.IsEnabled)
      {
        var spnWarrantyDocumentName_Identifier = new MVCViewElementNodeIdentifier(item.Value.DocumentName);
        spnWarrantyDocumentName_Identifier.Name = string.Format("spnWarrantyDocumentName_{0}", rowIdxWarrantyDocsAmendmentGrid);
        item.Value.DocumentName.NodeId = spnWarrantyDocumentName_Identifier;
      }
      return spnDocumentName;
        }
        
        /// <summary>
        /// Follows the same pattern as the name span for DocClassificationDesc. This span also gets
        /// a visibility lambda, so it is hidden whenever the classification has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeWarrantyDocumentClassificationElement(MVCViewElement classificationColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item, int rowIdxWarrantyDocsAmendmentGrid)
        {
            var spnDocClassification = new MVCViewSpan(null)
      {
        Controller = this,
        Id = string.Format("spnWarrantyDocumentClassification_{0}", rowIdxWarrantyDocsAmendmentGrid),
        ValueNode = () => item.Value.DocClassificationDesc,
        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.DocClassificationDesc.HasValue),
        ParentElement = classificationColColumn
      };
      
      // When the item or the classification has no value, Text is null and the format-wrapper
      // branch is skipped.
      spnDocClassification.Text = (item.HasValue && item.Value.DocClassificationDesc.HasValue ? item.Value.DocClassificationDesc : null);
      if (spnDocClassification.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
      {
        var spnDocClassification_Sentence = new System.Collections.Generic.List<object>();
        var spnDocClassification_Text = (spnDocClassification.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        foreach (var value in spnDocClassification_Text.Values)
        {
          spnDocClassification_Sentence.Add(new { Format = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        }
        spnDocClassification.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnDocClassification_Sentence);
      }
    
      // Links the enabled classification field to this span through an identifier whose Name
      // matches the span Id, for example "spnWarrantyDocumentClassification_2" for row 2.
      if (item.HasValue && !ReferenceEquals(item.Value.DocClassificationDesc, null) && item.Value.DocClassificationDesc.IsEnabled)
      {
        var spnWarrantyDocumentClassification_Identifier = new MVCViewElementNodeIdentifier(item.Value.DocClassificationDesc);
        spnWarrantyDocumentClassification_Identifier.Name = string.Format("spnWarrantyDocumentClassification_{0}", rowIdxWarrantyDocsAmendmentGrid);
        item.Value.DocClassificationDesc.NodeId = spnWarrantyDocumentClassification_Identifier;
      }
      return spnDocClassification;
        }
    }
}
