/*
 * Builds the links shown in the reply reference column of a replies grid, one set per row. Each
 * method takes the parent column, the row's data node and the row index, builds an MVCViewLink
 * whose Id ends with that index, and sets its visibility from the row's IsProcedureReply flag. The
 * two reply analysis links show for any flag value other than true, and the two procedure reply
 * links show only when it is true, so each row shows one link of each style. The same-window links
 * post over Ajax to a redirect action; the new-tab icon links carry an Href built from the model
 * key and the row's identifier. Every method then passes its link and target action to
 * GetServiceActionConfiguration before returning it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Community.Helpers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using System.Security;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.Mvc;

	#line default
	#line hidden

    
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {

#region LINKS PROCEDUREREQUEST_REPLY_ELEMENT_NAMES
        /// <summary>
        /// Initializes the element lnkReplyAnalysisEditViewLink.
        /// </summary>
        /// <returns>MVCViewLink</returns>
        public virtual MVCViewLink InitializeReplyAnalysisEditViewLinkElement(MVCViewElement replyReferenceColumn, ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxReplies)
        {
            // The row index makes the Id unique per row, so row 3 gets
            // "lnkReplyAnalysisEditViewLink_3". The visibility delegate captures item and negates
            // the check used by the procedure reply link, so the two never show together. The link
            // text is the row's ProcedureReplyName, and it opens in the same window.
            MVCViewLink viewLinkElement = new MVCViewLink(null)
            {
                Controller = this,
                Id          = string.Format("lnkReplyAnalysisEditViewLink_{0}", rowIdxReplies),
                CssClass    = @"FenlalioBlueButton FontSize12",
                

                IsVisible   = new DelegateValueWrapper<bool?>(delegate { return !Equals(item.Value.IsProcedureReply.Value, true); }),
ParentElement = replyReferenceColumn
,Text =  item.Value.ProcedureReplyName
,OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; }),
            };

            // Only a formatted text wrapper has separate values. Each one is copied into a
            // data-sentencevalues attribute as an object with an empty tag, and a missing value
            // becomes an empty string. Two values "A" and a missing one give two entries, with
            // values "A" and "".
            if(viewLinkElement.Text is StringFormatValueWrapper)
            {
                var sentencevaluesAttribute = new List<object>();
                var stringFormatWrapperElement = viewLinkElement.Text as StringFormatValueWrapper;

                // When the wrapper has no values, the loop adds nothing and an empty list is still
                // serialized into the attribute.
                foreach(var sentenceValue in stringFormatWrapperElement.Values)
                {
                    sentencevaluesAttribute.Add(new
                    {
                        tag = string.Empty,
                        value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }
         
                // The serializer is the HTML-attribute variant because the JSON is placed inside a
                // markup attribute.
                viewLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesAttribute);
            }
            
            // The click posts over Ajax to RedirectToReplyAnalysis and blocks the form while the
            // request runs. The only argument is the row's UniqueIdentifier, named
            // docUniqueIdentifier.
            viewLinkElement.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspaceSpecificAreaGrids",
					ActionName = "RedirectToReplyAnalysis",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument
					{
						Name = "docUniqueIdentifier",
						Value = item.Value.UniqueIdentifier
					})
				});
            // The name given here is the same controller.action pair that the click trigger
            // targets, applied to this link after the trigger is attached.
            this.GetServiceActionConfiguration(new[]
            {
                "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToReplyAnalysis"
            }, viewLinkElement);
            
            return viewLinkElement;
        }

        /// <summary>
        /// Initializes the element lnkViewLinkProcedureReply.
        /// </summary>
        /// <returns>MVCViewLink</returns>
        public virtual MVCViewLink InitializeViewLinkProcedureReplyElement(MVCViewElement replyReferenceColumn, ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxReplies)
        {
            // Same construction as the reply analysis link, with the opposite visibility test.
            // This link shows only when IsProcedureReply is exactly true.
            MVCViewLink viewLinkViewLinkProcedureReply = new MVCViewLink(null)
            {
                Controller = this,
                Id          = string.Format("lnkViewLinkProcedureReply_{0}", rowIdxReplies),
                CssClass    = @"FenlalioBlueButton FontSize12",
                

                IsVisible   = new DelegateValueWrapper<bool?>(delegate { return Equals(item.Value.IsProcedureReply.Value, true); }),
ParentElement = replyReferenceColumn
,Text =  item.Value.ProcedureReplyName
,OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; }),
            };

            // Same sentence-values handling as in the reply analysis link, applied to this link's
            // text.
            if(viewLinkViewLinkProcedureReply.Text is StringFormatValueWrapper)
            {
                var sentencevaluesAttribute = new List<object>();
                var stringFormatWrapperElement = viewLinkViewLinkProcedureReply.Text as StringFormatValueWrapper;

                foreach(var sentenceValue in stringFormatWrapperElement.Values)
                {
                    sentencevaluesAttribute.Add(new
                    {
                        tag = string.Empty,
                        value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }
         
                viewLinkViewLinkProcedureReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesAttribute);
            }
            
            // Posts to RedirectToProcedureReply instead, with the same docUniqueIdentifier
            // argument and Ajax form blocking.
            viewLinkViewLinkProcedureReply.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspaceSpecificAreaGrids",
					ActionName = "RedirectToProcedureReply",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument
					{
						Name = "docUniqueIdentifier",
						Value = item.Value.UniqueIdentifier
					})
				});
            // Configured with the procedure reply redirect action, matching the trigger above.
            this.GetServiceActionConfiguration(new[]
            {
                "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToProcedureReply"
            }, viewLinkViewLinkProcedureReply);
            
            return viewLinkViewLinkProcedureReply;
        }

        /// <summary>
        /// Initializes the element lnkReplyAnalysisEditViewLinkNewTab.
        /// </summary>
        /// <returns>MVCViewLink</returns>
        public virtual MVCViewLink InitializeReplyAnalysisEditViewLinkNewTabElement(MVCViewElement replyReferenceColumn, ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxReplies)
        {
            // A single wrapper instance is shared by the help text, title and displayed text, so
            // all three show the same string.
            const string helpText = "Open in New Tab";
            StringValueWrapper helpTextValueWrapper = new StringValueWrapper(helpText);

            // Unlike the same-window links, this one is built with a string key and styled as an
            // icon. It opens in a new window and uses the same visibility rule as the reply
            // analysis link.
            MVCViewLink viewLinkReplyAnalysisEditViewLinkNewTab = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.lnkReplyAnalysisEditViewLinkNewTab@")
            {
                Controller = this,
                Id      = string.Format("lnkReplyAnalysisEditViewLinkNewTab_{0}", rowIdxReplies),
                CssClass        = "FenlalioImageOpenNewTabGrey",
                

                IsVisible       = new DelegateValueWrapper<bool?>(delegate { return !Equals(item.Value.IsProcedureReply.Value, true); }),
                Alt             = new StringValueWrapper("Open in New Tab"),
                ParentElement   = replyReferenceColumn,
                HelpText        = helpTextValueWrapper,                
                Title           = helpTextValueWrapper,
                Text            = helpTextValueWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return true; }),
                
            };
            
            // The text here is the plain help-text wrapper, so this block only adds the attribute
            // if that wrapper is also a formatted one.
            if(viewLinkReplyAnalysisEditViewLinkNewTab.Text is StringFormatValueWrapper)
            {
                var sentencevaluesAttribute = new List<object>();
                var stringFormatWrapperElement = viewLinkReplyAnalysisEditViewLinkNewTab.Text as StringFormatValueWrapper;

                foreach(var sentenceValue in stringFormatWrapperElement.Values)
                {
                    sentencevaluesAttribute.Add(new
                    {
                        tag = string.Empty,
                        value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }
         
                viewLinkReplyAnalysisEditViewLinkNewTab.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesAttribute);
            }
            // The URL arguments carry the model key as mkey alongside docUniqueIdentifier. The
            // same-window Ajax links pass only the identifier.
            var iconicArgumentCollection_7097e0f9cde34cec943508704d99da6f = new MVCViewArgumentCollection(
						new MVCViewArgument
				{
					Name = "mkey",
					Value = base.Model.ModelKey
				}, 						new MVCViewArgument
				{
					Name = "docUniqueIdentifier",
					Value = item.Value.UniqueIdentifier
				});
            
            // No click trigger is added to this link, so its target is this Href. CreateUrl builds
            // it for RedirectToReplyAnalysisInNewWindow using the argument collection above.
            viewLinkReplyAnalysisEditViewLinkNewTab.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "BuyerDossierWorkspaceSpecificAreaGrids", "RedirectToReplyAnalysisInNewWindow", iconicArgumentCollection_7097e0f9cde34cec943508704d99da6f, false, null));
						
			// Configured with the new-window action named in the Href, not the Ajax redirect.
			this.GetServiceActionConfiguration(new[]
            {
                "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToReplyAnalysisInNewWindow"
            }, viewLinkReplyAnalysisEditViewLinkNewTab);
            
            
            return viewLinkReplyAnalysisEditViewLinkNewTab;
        }

        /// <summary>
        /// Initializes the element lnkViewLinkProcedureReplyNewTab.
        /// </summary>
        /// <returns>MVCViewLink</returns>
        public virtual MVCViewLink InitializeViewLinkProcedureReplyNewTabElement(MVCViewElement replyReferenceColumn, ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxReplies)
        {
            const string helpText = "Open in New Tab";
            StringValueWrapper helpTextValueWrapper = new StringValueWrapper(helpText);

            // Procedure reply counterpart of the reply analysis new-tab icon. It is visible only
            // when IsProcedureReply is exactly true.
            MVCViewLink viewLinkViewLinkProcedureReplyNewTab = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.lnkViewLinkProcedureReplyNewTab@")
            {
                Controller = this,
                Id      = string.Format("lnkViewLinkProcedureReplyNewTab_{0}", rowIdxReplies),
                CssClass        = "FenlalioImageOpenNewTabGrey",
                

                IsVisible       = new DelegateValueWrapper<bool?>(delegate { return Equals(item.Value.IsProcedureReply.Value, true); }),
                Alt             = new StringValueWrapper("Open in New Tab"),
                ParentElement   = replyReferenceColumn,
                HelpText        = helpTextValueWrapper,                
                Title           = helpTextValueWrapper,
                Text            = helpTextValueWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return true; }),
                
            };
            
            // Same conditional sentence-values attribute as the other links, checked against the
            // shared help-text wrapper.
            if(viewLinkViewLinkProcedureReplyNewTab.Text is StringFormatValueWrapper)
            {
                var sentencevaluesAttribute = new List<object>();
                var stringFormatWrapperElement = viewLinkViewLinkProcedureReplyNewTab.Text as StringFormatValueWrapper;

                foreach(var sentenceValue in stringFormatWrapperElement.Values)
                {
                    sentencevaluesAttribute.Add(new
                    {
                        tag = string.Empty,
                        value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }
         
                viewLinkViewLinkProcedureReplyNewTab.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesAttribute);
            }
            // The argument collection is declared again here because each method builds its own.
            // It has the same mkey and docUniqueIdentifier pair as the reply analysis new-tab
            // link.
            var iconicArgumentCollection_7097e0f9cde34cec943508704d99da6f = new MVCViewArgumentCollection(
						new MVCViewArgument
				{
					Name = "mkey",
					Value = base.Model.ModelKey
				}, 						new MVCViewArgument
				{
					Name = "docUniqueIdentifier",
					Value = item.Value.UniqueIdentifier
				});
            
            // Targets RedirectToProcedureReplyInNewWindow, and navigation happens through the Href
            // because no click trigger is attached.
            viewLinkViewLinkProcedureReplyNewTab.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "BuyerDossierWorkspaceSpecificAreaGrids", "RedirectToProcedureReplyInNewWindow", iconicArgumentCollection_7097e0f9cde34cec943508704d99da6f, false, null));
						
			// The configured action matches the one in the Href, keeping this link's service
			// configuration consistent with where it points.
			this.GetServiceActionConfiguration(new[]
            {
                "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToProcedureReplyInNewWindow"
            }, viewLinkViewLinkProcedureReplyNewTab);
            
            
            return viewLinkViewLinkProcedureReplyNewTab;
        }

#endregion

    }
}
