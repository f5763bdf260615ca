/*
 * Builds the two per-row link elements for a supplier attachments table in the contract invoice
 * view. The caller passes the parent column element, the row's document node and the row index.
 * Each method sets an id suffixed with that index, fixed texts and a constant false for opening in
 * a new window. It copies format values into a data attribute when the text is a format wrapper
 * and attaches one click trigger: an ajax GET to DownloadFile carrying the file id, or a popup of
 * the Documents area's DocumentDisplay Detail action. It then calls GetServiceActionConfiguration
 * with the matching action key before returning the link.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelValidators;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Mvc.Community;

using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Mvc.Community.Tendering.Controllers;





using AlneDex.Mvc.Community.Tendering.ViewElements;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
/// <summary>
/// Representation of MVC controller class (Generated). Controller construction: function to be executed when a controller method is being executed. Design defined actions with predefined views:1 action/document
/// </summary>
public abstract partial class @ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel> 
{
      //// Methods
      #region Initialize elements mehtods
      /// <summary>
      /// Initialize element instance mehtod for lnkSupplierDocumentDownloadFile.
      /// </summary>
      public virtual MVCViewLink @InitializeSupplierDocumentDownloadFileElement(MVCViewElement @supplierDocumentActionsColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int @rowIdxSupplierAttachments)
      {
        /// initialize link element constructor
        var link = new MVCViewLink("Community.Tendering.ContractInvoiceView.lnkSupplierDocumentDownloadFile@")
        {
          /// the controller in which this link is defined
          @Controller = this,
          /// the element id
          @Id = string.Format("lnkSupplierDocumentDownloadFile_{0}", @rowIdxSupplierAttachments), 
          
          /// the element to which it is bound
          @ParentElement = @supplierDocumentActionsColColumn, 
          
          /// element help text
          @HelpText = new StringValueWrapper("download"),
          
          /// element title text 
          @Title = new StringValueWrapper("download"),
          /// element content text
          @Text = new StringValueWrapper("download"),
          
          @OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
          // The delegate returns a constant false, so the download link is set not to open in a
          // new window.
          var application = 
            false      ; return (bool)application; 
          })
        };

        /// sentence values of a formatted text
        if (link.Text is StringFormatValueWrapper)
        {
          // Holds one entry per format value, in the same order as the format wrapper lists them.
          var sentenceValues = new List<object>();
          // The cast cannot yield null here, because the enclosing check has just confirmed the
          // runtime type.
          var formatText = link.Text as StringFormatValueWrapper;
          // Each value is read through IValueWrapper<string>, so a wrapper with no value still
          // keeps its position in the list.
          foreach (IValueWrapper<string> sentenceValue in formatText.Values)
          {
            // Key is always left empty, and a wrapper without a value contributes an empty string.
            // For example, two values where only the first is set give two entries, the second
            // with an empty Value.
            sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
          }
          // The list is serialized into an HTML-attribute-safe JSON string. Any earlier value
          // under this attribute key is overwritten.
          link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        }

/// --------------------------------------///start lnkSupplierDocumentDownloadFile aspects
        //// Attributes
        /// No dynamic attributes defined in design
        //// Triggers
        /// trigger type MVCViewElementCallActionTrigger
          var triggerlnkSupplierDocumentDownloadFileOnClick0 = new MVCViewElementCallActionTrigger()
          {
            AreaName = AREA_NAME,
            ControllerName = "ContractInvoiceView",
            ActionName = "DownloadFile",
            UseAjax = true,
            BlockForm = true,
            Method = HttpVerbs.Get
          };
          // The row's document id is read as item.Value.Id when the trigger is built, so item and
          // item.Value must be non-null or this throws.
          triggerlnkSupplierDocumentDownloadFileOnClick0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
          {
            
              new MVCViewArgument()
              {
                // The document id is passed to the DownloadFile action under the key fileId.
                Name = "fileId",
                Value = 
                    item.Value.Id,
              },
          });
          // Add appends to the link's OnClick collection, so triggers already in it stay in place.
          link.OnClick.Add(triggerlnkSupplierDocumentDownloadFileOnClick0);
          

/// --------------------------------------///end lnkSupplierDocumentDownloadFile aspects



          

         GetServiceActionConfiguration(new [] { "ContractInvoiceView.DownloadFile" }, link);



        // Each call creates a new link instance, so every row gets its own element. For example,
        // row index 3 yields the id lnkSupplierDocumentDownloadFile_3.
        return link;
      }      
      
      /// <summary>
      /// Initialize element instance mehtod for lnkSupplierDocumentsDetailLinkP3.
      /// </summary>
      public virtual MVCViewLink @InitializeSupplierDocumentsDetailLinkP3GenElement(MVCViewElement @supplierDocumentsDetailLinkColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int @rowIdxSupplierAttachments)
      {
        /// initialize link element constructor
        var link = new MVCViewLink("Community.Tendering.ContractInvoiceView.lnkSupplierDocumentsDetailLinkP3Gen@")
        {
          /// the controller in which this link is defined
          @Controller = this,
          /// the element id
          @Id = string.Format("lnkSupplierDocumentsDetailLinkP3Gen_{0}", @rowIdxSupplierAttachments), 
          
          /// the element to which it is bound
          @ParentElement = @supplierDocumentsDetailLinkColColumn, 
          
          /// element help text
          @HelpText = new StringValueWrapper("Detail"),
          
          /// element title text 
          @Title = new StringValueWrapper("Detail"),
          /// element content text
          @Text = new StringValueWrapper("Detail"),
          
          @OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
          // As with the download link, the detail link is set not to open in a new window; the
          // popup trigger provides the separate window instead.
          var application = 
            false      ; return (bool)application; 
          })
        };

        /// sentence values of a formatted text
        if (link.Text is StringFormatValueWrapper)
        {
          // Same sentence-value handling as the download link. It runs only when Text is a
          // StringFormatValueWrapper.
          var sentenceValues = new List<object>();
          // The type check above guarantees this cast is non-null.
          var formatText = link.Text as StringFormatValueWrapper;
          // Values are read in order, so their positions in the list match the format wrapper.
          foreach (IValueWrapper<string> sentenceValue in formatText.Values)
          {
            // Missing values become empty strings, keeping the count equal to the number of format
            // values.
            sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
          }
          // This replaces any existing data-sentencevalues attribute on the link.
          link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        }

/// --------------------------------------///start lnkSupplierDocumentsDetailLinkP3 aspects
        //// Attributes
        /// No dynamic attributes defined in design
        //// Triggers
        /// trigger type MVCViewElementOpenPopupViewTrigger
          var triggerlnkSupplierDocumentsDetailLinkP3OnClick0 = new MVCViewElementOpenPopupViewTrigger()
          {
            AreaName = "Documents",
            ControllerName = "DocumentDisplay",
            ActionName = "Detail",
            PopupWidth = 750,
            PopupHeight = 550,
            ShowScrollBars = true,
            PopupResizable = true
          };
          // Builds three arguments. The id and the inCommunity flag are read when this runs, so
          // item.Value and Model must already be set. showDownloadDocument is fixed to false, so
          // the popup is asked not to show its download option.
          triggerlnkSupplierDocumentsDetailLinkP3OnClick0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
          {
            
              new MVCViewArgument()
              {
                // The popup's Detail action receives the document id under the key id, unlike the
                // fileId key used by the download link.
                Name = "id",
                Value = 
                    item.Value.Id,
              },
            
              new MVCViewArgument()
              {
                Name = "showDownloadDocument",
                Value = 
                    new BooleanValueWrapper(false),
              },
            
              new MVCViewArgument()
              {
                Name = "inCommunity",
                Value = 
                    this.@Model.IsFromContractNotice,
              },
          });
          // The popup trigger is appended to OnClick, next to any triggers already in the
          // collection.
          link.OnClick.Add(triggerlnkSupplierDocumentsDetailLinkP3OnClick0);
          

/// --------------------------------------///end lnkSupplierDocumentsDetailLinkP3 aspects



          

         GetServiceActionConfiguration(new [] { "DocumentDisplay.Detail" }, link);



        // Returns a new link per call, for example lnkSupplierDocumentsDetailLinkP3Gen_0 for the
        // first row, after GetServiceActionConfiguration has been applied with the
        // DocumentDisplay.Detail key.
        return link;
      }      
      
      #endregion
}
}
