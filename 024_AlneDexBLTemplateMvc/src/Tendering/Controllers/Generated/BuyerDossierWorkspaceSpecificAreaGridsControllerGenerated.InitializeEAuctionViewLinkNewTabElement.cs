/*
 * Builds the per-row view elements of an e-auction grid: a link that opens the e-auction in a new
 * tab, three read-only date-time boxes for the created, start and end dates, and a span that shows
 * the request state. Each method receives the parent column element, the row's value node and the
 * row index, and puts that index into the element ids so that elements in different rows do not
 * collide. The date boxes bind their model node both lazily through ValueNode and directly through
 * Value, and when that node is enabled they write a row-specific node identifier back onto it. The
 * link and the span copy any sentence-format values from their text into a data-sentencevalues
 * attribute. The link points at the RedirectToEAuctionInNewWindow action and takes that action's
 * service configuration.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.DataSheetManager.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Shared.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Marketplace.Contracts.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using Fenlalio.Translator.Services.Contracts.Messages;
using Fenlalio.Translator.Services.Contracts.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Controllers

    /// <summary>
    /// Controller BuyerDossierWorkspaceSpecificAreaGridsController : BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated 
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated
        : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel> 
    {
        /// <summary>
        /// Creates the new-tab link for one e-auction row under the reference column, with its URL
        /// carrying the row's unique identifier.
        /// </summary>
        public virtual MVCViewLink InitializeEAuctionViewLinkNewTabElement(MVCViewElement eAuctionReferenceColumn, GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
        {
            // HelpText, Title and Text all share this one wrapper, while Alt gets its own wrapper
            // built from the same literal.
            var translationStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Open in New Tab"); //OPEN_IN_NEW_TAB label is used here
            // For row index 3 the id becomes "lnkEAuctionViewLinkNewTab_3". OpenInNewWindow is a
            // delegate that always yields true, so the link opens in a new window in every row.
            var mvcviewlnkeauctionViewLinkNewTab = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.lnkEAuctionViewLinkNewTab@")
                                       {
                                           Controller = this,
                                           Id = String.Format("lnkEAuctionViewLinkNewTab_{0}", rowIdxEAuctions),
                                           CssClass = "FenlalioImageOpenNewTabGrey",
                                           Alt = new StringValueWrapper("Open in New Tab"),
                                           ParentElement = eAuctionReferenceColumn,
                                           HelpText = translationStringWrapper,
                                           Title = translationStringWrapper,
                                           Text = translationStringWrapper,
                                           OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true) ,
                                       };

            //the sentence data was not added to the values wrapper
            if (mvcviewlnkeauctionViewLinkNewTab.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Runs only when Text is a format wrapper. Each format value becomes an object
                // with an empty Label and a Translation, which is the value's text or an empty
                // string when it has none.
                List<Object> sentenceValues = new List<Object>();
                var sentenceFormatPattern = mvcviewlnkeauctionViewLinkNewTab.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> cValue in sentenceFormatPattern.Values)
                {
                    sentenceValues.Add(new {
                        Label = string.Empty,
                        Translation = cValue.HasValue ? cValue.Value : string.Empty});
                }
                // The list is serialized into an HTML-safe attribute, so the format values reach
                // the rendered element with the list order kept.
                mvcviewlnkeauctionViewLinkNewTab.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            //ACTION.ENTITY.PARAMS.GENERATION
                              MVCViewArgumentCollection mvcViewArgumentCollection = new MVCViewArgumentCollection(
                                  new MVCViewArgument[]
                                  {
                                      new MVCViewArgument()
                                      {
                                          // The value is read through an "as" cast, so item.Value
                                          // must hold the query result model. Otherwise the cast
                                          // yields null and reading UniqueIdentifier throws a
                                          // NullReferenceException.
                                          Name = "docUniqueIdentifier",
                                          Value =
                                              (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).UniqueIdentifier
                                      }
                                  });

                              // The URL is built from the controller's AREA_NAME, the grid
                              // controller name and the redirect action, with docUniqueIdentifier
                              // as its single argument. It is wrapped as a fixed string when the
                              // element is created, not evaluated later.
                              mvcviewlnkeauctionViewLinkNewTab.Href = new StringValueWrapper(MVCHelper.CreateUrl(null,
                                 AREA_NAME, "BuyerDossierWorkspaceSpecificAreaGrids", "RedirectToEAuctionInNewWindow"
                                 , mvcViewArgumentCollection, false));
                              //ACTION.ENTITY.PARAMS.GENERATION END

            //ACTION.SERVICE.CONFIGURATION
            this.GetServiceActionConfiguration(new List<string> {
                  "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToEAuctionInNewWindow"
              }, mvcviewlnkeauctionViewLinkNewTab);
                     
// The link is returned only after Href and the service action configuration have been applied to
// it.
return mvcviewlnkeauctionViewLinkNewTab;
        }
        /// <summary>
        /// Creates a disabled date-time box that shows when the row's e-auction was created.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEAuctionCreatedDateElement(MVCViewElement eAuctionCreatedDateColumn, GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
        {
            // HelpText and Title share this wrapper, which is built over an empty literal.
            var translationStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""); //HELP_TEXT - EAuctionCreatedDate
            // Id and Name both take the row index, for example "dtmbEAuctionCreatedDate_2" for row
            // 2. ValueNode is a lambda, so it reads item.Value again each time it is called rather
            // than keeping the node it saw here.
            var mvcviewDateTimeBox = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbEAuctionCreatedDate@")
            {
                Controller = this,
                Id = String.Format("dtmbEAuctionCreatedDate_{0}", rowIdxEAuctions),
                Name = String.Format("dtmbEAuctionCreatedDate_{0}", rowIdxEAuctions),
                ValueNode = () => (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionCreatedDate,
                IsEnabled = false,
                ParentElement = eAuctionCreatedDateColumn,
                HelpText = translationStringWrapper,
                Title = translationStringWrapper ,
            };//Model Object

           // The node is also assigned to Value right away, so the box holds the current node even
           // without calling ValueNode.
           mvcviewDateTimeBox.Value = (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionCreatedDate;
			
						// The DateTime pattern makes the box show the time of day as well as the
						// date.
						mvcviewDateTimeBox.Pattern = MVCViewDateBox.DatePattern.DateTime;

										// ValidateWorkingHours is computed once here for the key
										// "item_EAuctionCreatedDate" and stored as a fixed boolean
										// wrapper. A later change to the model does not re-run it.
										mvcviewDateTimeBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(mvcviewDateTimeBox, "item_EAuctionCreatedDate")); 
            // The conditions short-circuit in order: item must have a value, the created-date node
            // must be non-null, and that node must be enabled before it gets an identifier. A null
            // node is rejected before IsEnabled is read.
            if (item.HasValue && 
			!Object.ReferenceEquals((item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionCreatedDate, null)
			  && (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionCreatedDate.IsEnabled)
            {
               // The identifier is built from the model node itself and renamed with a "_txt_"
               // infix, for example "dtmbEAuctionCreatedDate_txt_2" for row 2. It is then stored
               // on the model node's NodeId, which changes the shared row model and not just this
               // element.
               MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier((item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionCreatedDate);
               nodeIdentifier.Name = string.Format("dtmbEAuctionCreatedDate_txt_{0}", rowIdxEAuctions);
               (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionCreatedDate.NodeId = nodeIdentifier;
            }
						
  // Returns the configured box; the caller attaches it to the grid.
  return mvcviewDateTimeBox;
        }
        /// <summary>
        /// Creates the disabled date-time box for the row's e-auction start date. It follows the
        /// same steps as the created-date box, with "EAuctionStartDate" in the ids and the
        /// working-hours key.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEAuctionStartDateElement(MVCViewElement eAuctionStartDateColumn, GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
        {
            var translationStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""); //HELP_TEXT - EAuctionStartDate
            var mvcviewDateTimeBox = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbEAuctionStartDate@")
            {
                Controller = this,
                Id = String.Format("dtmbEAuctionStartDate_{0}", rowIdxEAuctions),
                Name = String.Format("dtmbEAuctionStartDate_{0}", rowIdxEAuctions),
                ValueNode = () => (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionStartDate,
                IsEnabled = false,
                ParentElement = eAuctionStartDateColumn,
                HelpText = translationStringWrapper,
                Title = translationStringWrapper ,
            };//Model Object

           // The start-date node is assigned directly as well as through the lazy ValueNode
           // binding.
           mvcviewDateTimeBox.Value = (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionStartDate;
			
						mvcviewDateTimeBox.Pattern = MVCViewDateBox.DatePattern.DateTime;

										// The working-hours check uses the key
										// "item_EAuctionStartDate" and is evaluated once, when the
										// box is built.
										mvcviewDateTimeBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(mvcviewDateTimeBox, "item_EAuctionStartDate")); 
            // A NodeId is set only for a present, non-null and enabled start-date node. The null
            // test comes before IsEnabled is read.
            if (item.HasValue && 
			!Object.ReferenceEquals((item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionStartDate, null)
			  && (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionStartDate.IsEnabled)
            {
               // For row 0 the identifier name is "dtmbEAuctionStartDate_txt_0", and it is written
               // back onto the start-date model node.
               MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier((item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionStartDate);
               nodeIdentifier.Name = string.Format("dtmbEAuctionStartDate_txt_{0}", rowIdxEAuctions);
               (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionStartDate.NodeId = nodeIdentifier;
            }
						
  return mvcviewDateTimeBox;
        }
        /// <summary>
        /// Creates the disabled date-time box for the row's e-auction end date, with the same
        /// binding, pattern, validation and identifier steps as the other two date boxes.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEAuctionEndDateElement(MVCViewElement eAuctionEndDateColumn, GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
        {
            var translationStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""); //HELP_TEXT - EAuctionEndDate
            var mvcviewDateTimeBox = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbEAuctionEndDate@")
            {
                Controller = this,
                Id = String.Format("dtmbEAuctionEndDate_{0}", rowIdxEAuctions),
                Name = String.Format("dtmbEAuctionEndDate_{0}", rowIdxEAuctions),
                ValueNode = () => (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionEndDate,
                IsEnabled = false,
                ParentElement = eAuctionEndDateColumn,
                HelpText = translationStringWrapper,
                Title = translationStringWrapper ,
            };//Model Object

           // The end-date node is stored on Value at once, while ValueNode re-reads it through
           // item.Value when called.
           mvcviewDateTimeBox.Value = (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionEndDate;
			
						mvcviewDateTimeBox.Pattern = MVCViewDateBox.DatePattern.DateTime;

										// The working-hours check uses the key
										// "item_EAuctionEndDate" and is fixed at build time.
										mvcviewDateTimeBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(mvcviewDateTimeBox, "item_EAuctionEndDate")); 
            // The end-date node receives an identifier only when the item has a value and the node
            // exists and is enabled.
            if (item.HasValue && 
			!Object.ReferenceEquals((item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionEndDate, null)
			  && (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionEndDate.IsEnabled)
            {
               // For row 5 the name becomes "dtmbEAuctionEndDate_txt_5" and is assigned to the
               // end-date node's NodeId.
               MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier((item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionEndDate);
               nodeIdentifier.Name = string.Format("dtmbEAuctionEndDate_txt_{0}", rowIdxEAuctions);
               (item.Value as GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel).EAuctionEndDate.NodeId = nodeIdentifier;
            }
						
  return mvcviewDateTimeBox;
        }
        /// <summary>
        /// Creates the span that shows the request state for one e-auction row.
        /// </summary>
        public virtual MVCViewSpan InitializeRequestStateElement(MVCViewElement requestStateColColumn, GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
        {
            // The span is built with a null argument where the other elements pass a resource key.
            // Its id carries the row index, for example "spnRequestState_1".
            var mvcViewSpanRequestState = new MVCViewSpan(null)
                               {
                                   Controller = this,
                                   Id = String.Format("spnRequestState_{0}", rowIdxEAuctions),
                                   ParentElement = requestStateColColumn,
                               };
            // The text comes from GetRequestStateLabel for this row's item. It may be a plain
            // wrapper or a format wrapper, and the check below handles the format case.
            mvcViewSpanRequestState.Text = GetRequestStateLabel(item);

            //the sentence data was not added to the values wrapper
            if (mvcViewSpanRequestState.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Each format value becomes an object with an empty Label and its Translation, or
                // an empty string when the value has none, in the same shape as on the new-tab
                // link.
                List<Object> sentenceValues = new List<Object>();
                var sentenceFormatPattern = mvcViewSpanRequestState.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> cValue in sentenceFormatPattern.Values)
                {
                    sentenceValues.Add(new
                    {
                        Label = string.Empty,
                        Translation = cValue.HasValue ? cValue.Value : string.Empty
                    });
                }
                // The serialized list goes into data-sentencevalues and replaces any earlier value
                // of that attribute key.
                mvcViewSpanRequestState.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Returns the span, with its text and any sentence attribute already set.
            return mvcViewSpanRequestState;
        }
    }
    #endregion Controllers
}
