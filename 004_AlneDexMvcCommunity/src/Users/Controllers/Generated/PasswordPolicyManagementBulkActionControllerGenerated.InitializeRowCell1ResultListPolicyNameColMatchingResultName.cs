/*
 * Builds the display span for each cell of one row in the password policy search results grid,
 * with five methods covering the name, portals, marketplaces, companies and state values of a
 * PasswordPolicySearchQueryResultSetModelValueNode. Each method creates a span with a row-indexed
 * Id, a deferred accessor to its field and the given column as parent, then copies the field
 * wrapper into the span text. When that text is a format wrapper, its argument values are
 * serialized into a data-sentencevalues attribute. If the field is enabled, the field is given a
 * node identifier whose name matches the span Id, so the model value and the rendered span can be
 * paired later. The state method also registers a screen code and passes a resource key, so a
 * translated label is shown instead of the raw value.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Routing;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Array;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;


using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.MVC;
using Fenlalio.ReferenceData.Services.Contracts.Common;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated
      : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
   {
   
      /// <summary>
      /// Called once per grid row, and rowIdxResultList keeps the Ids of different rows apart.
      /// Passing the same index for two rows would give both spans the same Id.
      /// </summary>
      public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPolicyNameColMatchingResultNameElement(MVCViewElement policyNameColColumn, PasswordPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
      {

         // The Id is a fixed element path plus the row index, so row 3 gives an Id ending in
         // spnMatchingResultName_3. ValueNode is a lambda, so the Name field is read whenever the
         // span evaluates it, not when the span is built.
         MVCViewSpan genCode_MatchingResultName = new MVCViewSpan()
         {
            Controller = this,
            Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPolicyNameCol_spnMatchingResultName_{rowIdxResultList}",
            ValueNode = () => item.Value.Name,
            ParentElement = policyNameColColumn
         };
         /* Take ContentWrapper text */
         genCode_MatchingResultName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
         /* Handle text sentence values */
         if (genCode_MatchingResultName.Text is StringFormatValueWrapper)
         {
            // Holds one entry per format argument, in the order the wrapper lists them.
            List<object> genCode_MatchingResultName_txtTextSentenceValues = new List<object>();
            // The type check above ensures this cast yields the same object rather than null.
            StringFormatValueWrapper genCode_MatchingResultName_txtValueAsFormat = genCode_MatchingResultName.Text as StringFormatValueWrapper;
            // An argument with no value becomes an empty string, so the list keeps one slot per
            // argument and the positions still line up with the format.
            foreach (IValueWrapper<string> txtTextSentence in genCode_MatchingResultName_txtValueAsFormat.Values)
            {
               // RegexString is always empty here, and only Value carries data.
               genCode_MatchingResultName_txtTextSentenceValues.Add(new
               {
                  RegexString = string.Empty,
                  Value = txtTextSentence.HasValue ? txtTextSentence.Value : string.Empty
               });
            }
            // Stores the list as JSON fit for an HTML attribute. For example, arguments "a" and an
            // unset one give two entries, with values "a" and "".
            genCode_MatchingResultName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(genCode_MatchingResultName_txtTextSentenceValues);
         }
         // A disabled or missing field gets no node identifier, so nothing can later be matched to
         // it by this span's name.
         if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) // added if not available since this is lov or automacomplete
         {
            // Generate annotation
            MVCViewElementNodeIdentifier genCode_MatchingResultName_nodeId_Annotation = new MVCViewElementNodeIdentifier(item.Value.Name);
            // This name must stay identical to the span Id set above. If only one of the two
            // strings is edited, the field no longer maps to its span.
            genCode_MatchingResultName_nodeId_Annotation.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPolicyNameCol_spnMatchingResultName_{rowIdxResultList}";
            // Links the model field to this row's span by assigning the identifier to the field's
            // NodeId.
            item.Value.Name.NodeId = genCode_MatchingResultName_nodeId_Annotation;
         }
         // The span comes back with its Id, text and attributes set, while the node identifier is
         // held on the model field rather than on the span.
         return genCode_MatchingResultName;
      }
   
   
   
   
      /// <summary>
      /// Follows the same steps as the name cell, applied to the Portals field of the row.
      /// </summary>
      public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPortalColMatchingResultPortalsElement(MVCViewElement portalColColumn, PasswordPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
      {

         // The Id ends in spnMatchingResultPortals_ plus the row index, and the span's parent is
         // the portal column passed in.
         MVCViewSpan genCode_MatchingResultPortals = new MVCViewSpan()
         {
            Controller = this,
            Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPortalCol_spnMatchingResultPortals_{rowIdxResultList}",
            ValueNode = () => item.Value.Portals,
            ParentElement = portalColColumn
         };
         /* Take ContentWrapper text */
         genCode_MatchingResultPortals.Text = item.HasValue && item.Value.Portals.HasValue ? item.Value.Portals : null;
         /* Handle text sentence values */
         if (genCode_MatchingResultPortals.Text is StringFormatValueWrapper)
         {
            // Collects one entry per format argument of the portals text.
            List<object> genCode_MatchingResultPortals_txtTextSentenceValues = new List<object>();
            StringFormatValueWrapper genCode_MatchingResultPortals_txtValueAsFormat = genCode_MatchingResultPortals.Text as StringFormatValueWrapper;
            // An unset argument becomes an empty string so the positions still match.
            foreach (IValueWrapper<string> txtTextSentence in genCode_MatchingResultPortals_txtValueAsFormat.Values)
            {
               genCode_MatchingResultPortals_txtTextSentenceValues.Add(new
               {
                  RegexString = string.Empty,
                  Value = txtTextSentence.HasValue ? txtTextSentence.Value : string.Empty
               });
            }
            // Serializes the collected arguments into the data-sentencevalues attribute.
            genCode_MatchingResultPortals.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(genCode_MatchingResultPortals_txtTextSentenceValues);
         }
         // Only an enabled Portals field receives a node identifier.
         if (item.HasValue && item.Value.Portals != null && item.Value.Portals.IsEnabled) // added if not available since this is lov or automacomplete
         {
            // Generate annotation
            MVCViewElementNodeIdentifier genCode_MatchingResultPortals_nodeId_Annotation = new MVCViewElementNodeIdentifier(item.Value.Portals);
            // Must equal the span Id above, including the row index suffix.
            genCode_MatchingResultPortals_nodeId_Annotation.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPortalCol_spnMatchingResultPortals_{rowIdxResultList}";
            item.Value.Portals.NodeId = genCode_MatchingResultPortals_nodeId_Annotation;
         }
         // Returns the portals span for the caller to place in the row.
         return genCode_MatchingResultPortals;
      }
   
   
   
   
      /// <summary>
      /// Follows the same steps as the name cell, applied to the Marketplaces field.
      /// </summary>
      public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMarketplaceColMatchingResultMarketplacesElement(MVCViewElement marketplaceColColumn, PasswordPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
      {

         // The Id ends in spnMatchingResultMarketplaces_ plus the row index, under the marketplace
         // column.
         MVCViewSpan genCode_MatchingResultMarketplaces = new MVCViewSpan()
         {
            Controller = this,
            Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMarketplaceCol_spnMatchingResultMarketplaces_{rowIdxResultList}",
            ValueNode = () => item.Value.Marketplaces,
            ParentElement = marketplaceColColumn
         };
         /* Take ContentWrapper text */
         genCode_MatchingResultMarketplaces.Text = item.HasValue && item.Value.Marketplaces.HasValue ? item.Value.Marketplaces : null;
         /* Handle text sentence values */
         if (genCode_MatchingResultMarketplaces.Text is StringFormatValueWrapper)
         {
            List<object> genCode_MatchingResultMarketplaces_txtTextSentenceValues = new List<object>();
            StringFormatValueWrapper genCode_MatchingResultMarketplaces_txtValueAsFormat = genCode_MatchingResultMarketplaces.Text as StringFormatValueWrapper;
            // An unset argument becomes an empty string so the positions still match.
            foreach (IValueWrapper<string> txtTextSentence in genCode_MatchingResultMarketplaces_txtValueAsFormat.Values)
            {
               genCode_MatchingResultMarketplaces_txtTextSentenceValues.Add(new
               {
                  RegexString = string.Empty,
                  Value = txtTextSentence.HasValue ? txtTextSentence.Value : string.Empty
               });
            }
            // Serializes the collected arguments into the data-sentencevalues attribute.
            genCode_MatchingResultMarketplaces.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(genCode_MatchingResultMarketplaces_txtTextSentenceValues);
         }
         // Only an enabled Marketplaces field receives a node identifier.
         if (item.HasValue && item.Value.Marketplaces != null && item.Value.Marketplaces.IsEnabled) // added if not available since this is lov or automacomplete
         {
            // Generate annotation
            MVCViewElementNodeIdentifier genCode_MatchingResultMarketplaces_nodeId_Annotation = new MVCViewElementNodeIdentifier(item.Value.Marketplaces);
            // Must equal the span Id above, or the field loses its link to this span.
            genCode_MatchingResultMarketplaces_nodeId_Annotation.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMarketplaceCol_spnMatchingResultMarketplaces_{rowIdxResultList}";
            item.Value.Marketplaces.NodeId = genCode_MatchingResultMarketplaces_nodeId_Annotation;
         }
         return genCode_MatchingResultMarketplaces;
      }
   
   
   
   
      /// <summary>
      /// Follows the same steps as the name cell, applied to the Companies field.
      /// </summary>
      public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompaniesElement(MVCViewElement companyColColumn, PasswordPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
      {

         // The Id ends in spnMatchingResultCompanies_ plus the row index, under the company
         // column.
         MVCViewSpan genCode_MatchingResultCompanies = new MVCViewSpan()
         {
            Controller = this,
            Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol_spnMatchingResultCompanies_{rowIdxResultList}",
            ValueNode = () => item.Value.Companies,
            ParentElement = companyColColumn
         };
         /* Take ContentWrapper text */
         genCode_MatchingResultCompanies.Text = item.HasValue && item.Value.Companies.HasValue ? item.Value.Companies : null;
         /* Handle text sentence values */
         if (genCode_MatchingResultCompanies.Text is StringFormatValueWrapper)
         {
            List<object> genCode_MatchingResultCompanies_txtTextSentenceValues = new List<object>();
            StringFormatValueWrapper genCode_MatchingResultCompanies_txtValueAsFormat = genCode_MatchingResultCompanies.Text as StringFormatValueWrapper;
            // An unset argument becomes an empty string so the positions still match.
            foreach (IValueWrapper<string> txtTextSentence in genCode_MatchingResultCompanies_txtValueAsFormat.Values)
            {
               genCode_MatchingResultCompanies_txtTextSentenceValues.Add(new
               {
                  RegexString = string.Empty,
                  Value = txtTextSentence.HasValue ? txtTextSentence.Value : string.Empty
               });
            }
            // Serializes the collected arguments into the data-sentencevalues attribute.
            genCode_MatchingResultCompanies.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(genCode_MatchingResultCompanies_txtTextSentenceValues);
         }
         // Only an enabled Companies field receives a node identifier.
         if (item.HasValue && item.Value.Companies != null && item.Value.Companies.IsEnabled) // added if not available since this is lov or automacomplete
         {
            // Generate annotation
            MVCViewElementNodeIdentifier genCode_MatchingResultCompanies_nodeId_Annotation = new MVCViewElementNodeIdentifier(item.Value.Companies);
            // Must equal the span Id above, or the field loses its link to this span.
            genCode_MatchingResultCompanies_nodeId_Annotation.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol_spnMatchingResultCompanies_{rowIdxResultList}";
            item.Value.Companies.NodeId = genCode_MatchingResultCompanies_nodeId_Annotation;
         }
         return genCode_MatchingResultCompanies;
      }
   
   
   
      /// <summary>
      /// Unlike the other four cells, this one passes a resource key so the state is shown as a
      /// translated label.
      /// </summary>
      public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, PasswordPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
      {
       	// Registers the same prefix that is used to build the resource key below. This runs on
       	// every call, once for each row rendered.
       	this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

         // The span is built with a resource key formed from "CommonLibrary.Common.BaseState."
         // plus the state value's text, so the translated state label is looked up from that key
         // rather than shown as the raw value. When the row or the state has no value, no resource
         // key is passed.
         MVCViewSpan genCode_MatchingResultState = new MVCViewSpan(item.HasValue && item.Value.State.HasValue ? $"CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString() : null)
         {
            Controller = this,
            Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}",
            ValueNode = () => item.Value.State,
            ParentElement = stateColColumn
         };
         /* Take ContentWrapper text */
         genCode_MatchingResultState.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
         /* Handle text sentence values */
         if (genCode_MatchingResultState.Text is StringFormatValueWrapper)
         {
            // The text is still set from the state wrapper, next to the resource key, and any
            // format arguments are handled as in the other cells.
            List<object> genCode_MatchingResultState_txtTextSentenceValues = new List<object>();
            StringFormatValueWrapper genCode_MatchingResultState_txtValueAsFormat = genCode_MatchingResultState.Text as StringFormatValueWrapper;
            // An unset argument becomes an empty string so the positions still match.
            foreach (IValueWrapper<string> txtTextSentence in genCode_MatchingResultState_txtValueAsFormat.Values)
            {
               genCode_MatchingResultState_txtTextSentenceValues.Add(new
               {
                  RegexString = string.Empty,
                  Value = txtTextSentence.HasValue ? txtTextSentence.Value : string.Empty
               });
            }
            // Serializes the collected arguments into the data-sentencevalues attribute.
            genCode_MatchingResultState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(genCode_MatchingResultState_txtTextSentenceValues);
         }
         // Only an enabled State field receives a node identifier.
         if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled) // added if not available since this is lov or automacomplete
         {
            // Generate annotation
            MVCViewElementNodeIdentifier genCode_MatchingResultState_nodeId_Annotation = new MVCViewElementNodeIdentifier(item.Value.State);
            // Must equal the span Id above, or the field loses its link to this span.
            genCode_MatchingResultState_nodeId_Annotation.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}";
            item.Value.State.NodeId = genCode_MatchingResultState_nodeId_Annotation;
         }
         // Returns the state span with its resource key, text and Id all set.
         return genCode_MatchingResultState;
      }

   }
}
