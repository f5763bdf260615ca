/*
 * Builds one table row of view elements for a single envelope within a single opening phase of the
 * procedure inbox edit view. InitializeRow3Element creates the row and fills its cells. Each
 * initializer creates its element and passes it down as the parent of the children it builds, so
 * the tree is linked upward through ParentElement and downward through Cells or ChildElements.
 * Every method gets the same envelope node, opening phase node and two zero-based indices. Each Id
 * puts the phase index before the envelope index. Visibility rules sit in lambdas that read the
 * envelope and the controller Model only when invoked.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.UI;
using System.Xml.Serialization;
using System.Net.Http;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Contracts.Expressions;
using Fenlalio.CommonLibrary.Contracts.Serialization;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Documents;
using Fenlalio.CommonLibrary.DocumentsManager.Handlers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Components;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Files;
using Fenlalio.CommonLibrary.Services.Errors;
using Fenlalio.CommonLibrary.Services.Localization.Contracts;
using Fenlalio.CommonLibrary.Services.Pagination;
using Fenlalio.CommonLibrary.Services.Reports;
using Fenlalio.CommonLibrary.Services.Reports.Excel;
using Fenlalio.CommonLibrary.Services.Security;
using Fenlalio.CommonLibrary.Services.Serialization;
using Fenlalio.CommonLibrary.Services.Web.ExecutionParameters;
using Fenlalio.CommonLibrary.Services.Web.Logging;
using Fenlalio.CommonLibrary.Services.Workflow;
using Fenlalio.CommonLibrary.Services.Workflow.Client.WorkflowUI;
using Fenlalio.CommonLibrary.Services.Workflow.Definitions;
using Fenlalio.CommonLibrary.Services.Workflow.Definitions.Nodes;
using Fenlalio.CommonLibrary.Services.Workflow.Definitions.Nodes.Human;
using Fenlalio.CommonLibrary.Services.Workflow.Definitions.Nodes.Services;
using Fenlalio.CommonLibrary.Services.Workflow.Models;
using Fenlalio.CommonLibrary.Services.Workflow.Helpers;
using Fenlalio.CommonLibrary.Services.Workflow.Exceptions;
using Fenlalio.CommonBusiness.Services.CommonBusiness;
using Fenlalio.CommonLibrary.Links;
using Fenlalio.CommonLibrary.Security.Authentication;
using Fenlalio.ContentManagement.MetaModels;
using Microsoft.Ajax.Utilities;
using Microsoft.CSharp.RuntimeBinder;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Workflow;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Methods;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Actions;
using Fenlalio.CommonLibrary.MvcLib.AdditionalElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Export;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Business.Tendering.Engine.MvcBase;
using AlneDex.Mvc.Business.Tendering.Engine;
using AlneDex.Mvc.Business.Tendering.Models;
using AlneDex.Mvc.Business.Tendering.Controllers;
using AlneDex.Mvc.Business.Tendering.ViewElements;
using AlneDex.Mvc.Marketplace.Contracts.Sections;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Contracts.Models;
using Fenlalio.ReferenceData.Mvc.Lookups;
using AlneDex.Mvc.Marketplace.Domain.ModuleTypes.Tendering;
using Fenlalio.CommonLibrary.Services.Date;
using AlneDex.Services.Marketplace.Contracts.Configuration;
using AlneDex.Mvc.Marketplace.Contracts.ViewElements.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.MetaModels.Tendering.Entities;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Lookups.Generated;
using Fenlalio.CommonLibrary.AutocompleteBox;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonBusiness.MvcLib.ViewElements.Grid;
using Fenlalio.CommonBusiness.Services.CommonBusiness.Search;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonBusiness.DataAccess.Domain;
using AlneDex.CommonBusiness.Mvc.Recordset.Engine.Generated;
using Fenlalio.CommonLibrary;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Recordset;
using AlneDex.Services.Community.Contracts;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Engine;
using AlneDex.ProcurementProcedureProfile.Mvc.TenderDossier;
using AlneDex.ProcurementProcedureDocuments.MetaModels.Entities;
using AlneDex.Mvc.BusinessService.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.BusinessCommon;
using AlneDex.CommonBusiness.Mvc.Recordset.Engine;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Seeding.Services;
using AlneDex.Services.Marketplace.Contracts.Identity;
using Fenlalio.CommonLibrary.MvcLib.ViewErrors;
using Fenlalio.CommonLibrary.Services.Errors.Contracts;
using Fenlalio.CommonLibrary.Services.Exceptions;
using AlneDex.Mvc.Marketplace.ViewElements.Sections;
using AlneDex.Services.Community.Contracts.Security;
using Fenlalio.BI.MvcLib.Parameters;
using Fenlalio.BI.MvcLib.Sections;
using AlneDex.Common.DocumentsManagerModule;
using Fenlalio.CommonBusiness.Services.DocumentsManager.Upload;
using Fenlalio.CommonLibrary.MvcLib.Sections;
using AlneDex.Mvc.Common;
using AlneDex.Services.Marketplace.Contracts.Identity.Roles;
using Fenlalio.CommonLibrary.Services.Dispatcher;
using AlneDex.Services.Marketplace.Contracts.Document;
using AlneDex.Services.Marketplace.Contracts.LookupConstants;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ViewElements.Common;
using Fenlalio.CommonBusiness.DataAccess.Domain.Identity;
using AlneDex.Services.Marketplace.Contracts.Documents;
using Fenlalio.Translator.Services.Contracts.Expression;
using AlneDex.Mvc.Marketplace.ViewElements.CompanyAddressLookup;


#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
		/// <summary>Class that represents the base abstract controller <see cref="ProcedureInboxEditControllerGenerated"/>.</summary>
	public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
	{
	        public virtual MVCViewTableRow InitializeRow3Element(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
    	    {
    	        // The row Id takes the phase index first and the envelope index second, so phase 0
    	        // and envelope 2 give "trRow3_0_2". The child cells reuse this "_0_2" suffix,
    	        // which ties each element to its row and keeps Ids unique when the same row layout
    	        // repeats for every envelope of every phase.
    	        var returnValue = new MVCViewTableRow()
    			{ 
    				Controller = this, 
    				Id = string.Format("trRow3_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
    				ParentElement = parent,
    				Cells = new MVCViewTableCellCollection()
    			};
    	
    			// Cells are added in the order they are built, and that order is the column order
    			// of the row: the show/hide icon, then the reply label, then notes and
    			// non-compliances. All three get the new row as parent before they are added to
    			// it.
    			var cellShowHideLotsResults = this.InitializeCellShowHideLotsElement(returnValue, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
    			returnValue.Cells.Add(cellShowHideLotsResults);
    			var cellReplyLabelResults = this.InitializeCellReplyLabelElement(returnValue, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
    			returnValue.Cells.Add(cellReplyLabelResults);
    			var cellNotesAndNonCompliancesResults = this.InitializeCellNotesAndNonCompliancesElement(returnValue, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
    			returnValue.Cells.Add(cellNotesAndNonCompliancesResults);
    	
    	        return returnValue;
    		}
    	        public virtual MVCViewTableCell InitializeCellShowHideLotsElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
    	    {
    	        // IconDisplayCell is the only class set on this cell. Its single child is the lots
    	        // toggle image built next.
    	        var returnValue = new MVCViewTableCell()
    			{ 
    				Controller = this, 
    				Id = string.Format("tdCellShowHideLots_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
    				CssClass = @"IconDisplayCell",
    				ParentElement = parent,
    				ChildElements = new MVCViewElementCollection<MVCViewElement>()
    			};
    	
    			var showHideLotsImageResult = this.InitializeShowHideLotsImageElement(returnValue, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
    			returnValue.ChildElements.Add(showHideLotsImageResult);
    	
    	        return returnValue;
    		}
    	        public virtual MVCViewImage InitializeShowHideLotsImageElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
    	    {
    	        // Visibility is wrapped in a DelegateValueWrapper rather than computed here. The
    	        // condition reads the envelope and the Model whenever the lambda is invoked, not
    	        // when the element is built.
    	        var returnValue = new MVCViewImage()
    			{ 
    				Controller = this, 
    				Id = string.Format("imgShowHideLotsImage_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
    				IsVisible = new DelegateValueWrapper<bool?>(() =>
    		        {
    		            // The icon shows only when the envelope has a ReplyAnalysisLots node with
    		            // at least one child and the Model flags an assessment in the procedure
    		            // inbox. The && short-circuits, so ChildNodesCount is not read when
    		            // ReplyAnalysisLots has no value. An envelope with an empty lots node
    		            // (zero children) gets no icon.
    		            return envelopesItem.Value.ReplyAnalysisLots.HasValue && envelopesItem.Value.ReplyAnalysisLots.Value.ChildNodesCount > 0 && this.Model.HasAssessmentInProcedureInbox.Value.Value;
    		        }),
    				ParentElement = parent,
    
    				Source = new StringValueWrapper(this.GenerateContentUrl("Images\\Icons\\collapse.png"))
    			};
    			// The inline cursor style marks the image as clickable, since its only behaviour
    			// is the OnClick trigger added below.
    			returnValue.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("cursor: pointer;");
    			// The client call passes the literal "DivLots", the phase and envelope indices
    			// shifted to one-based, and the literal "ShowHideLotsImage". For phase 0 and
    			// envelope 2 the numeric arguments are 1 and 3, while the element Ids built in
    			// this file keep the zero-based "_0_2". Keep that offset in step with the script
    			// if either side changes.
    			returnValue.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
    			{
    				MethodName = "HideShowLots",
    				InsertThisLiteralAsFirstArgument = false,
    				Arguments = new MVCViewArgumentCollection(
    					new MVCViewArgument()
    					{
    						Value = new MVCViewLiteralArgumentValue()
    						{
    							Value = "DivLots"
    						}
    					},
    					new MVCViewArgument()
    					{
    						Value = new MVCViewLiteralArgumentValue(rowIdxOpeningPhases + 1)
    					},
    					new MVCViewArgument()
    					{
    						Value = new MVCViewLiteralArgumentValue(rowIdxEnvelopes + 1)
    					},
    					new MVCViewArgument()
    					{
    						Value = new MVCViewLiteralArgumentValue()
    						{
    							Value = "ShowHideLotsImage"
    						}
    					}
    				)
    			});
    	
    
    	        return returnValue;
    		}
    	        public virtual MVCViewTableCell InitializeCellReplyLabelElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
    	    {
    	        // The two classes MiddleCell and WordWrapBreak are given as one space-separated
    	        // CssClass string.
    	        var returnValue = new MVCViewTableCell()
    			{ 
    				Controller = this, 
    				Id = string.Format("tdCellReplyLabel_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
    				CssClass = @"MiddleCell WordWrapBreak",
    				ParentElement = parent,
    				ChildElements = new MVCViewElementCollection<MVCViewElement>()
    			};
    	
    			// The cell holds three children in display order: the fixed label, the reply
    			// identifier span, then the reply link. Each receives this cell as parent.
    			var replyLabelResult = this.InitializeReplyLabelElement(returnValue, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
    			returnValue.ChildElements.Add(replyLabelResult);
    			var cellReplyLabelReplyIdentifierSpanResult = this.InitializeCellReplyLabelReplyIdentifierSpanElement(returnValue, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
    			returnValue.ChildElements.Add(cellReplyLabelReplyIdentifierSpanResult);
    			var replyLinkResult = this.InitializeReplyLinkElement(returnValue, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
    			returnValue.ChildElements.Add(replyLinkResult);
    	
    	        return returnValue;
    		}
    	        public virtual MVCViewSpan InitializeReplyLabelElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
    	    {
    			// The same wrapper instance is assigned to HelpText, Title and Text. They all show
    			// the same fixed "OFFER: " text, and a change to this one value changes all three.
    			var htmlHelp4Expression = new StringValueWrapper(@"OFFER: ");
    	        // The constructor argument is passed to MVCViewSpan as given. The Id uses the same
    	        // phase-then-envelope suffix as the other elements in the row.
    	        var returnValue = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureInboxEdit.spnReplyLabel@@")
    			{ 
    				Controller = this, 
    				Id = string.Format("spnReplyLabel_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
    				CssClass = @"BoldGray",
    				ParentElement = parent,
    				HelpText = htmlHelp4Expression, 
    				Title = htmlHelp4Expression, 
    				Text = htmlHelp4Expression
    			};
    	        // This branch runs only when Text is a StringFormatValueWrapper. It then copies
    	        // the format's values into a data attribute beside the rendered text.
    	        if (returnValue.Text is StringFormatValueWrapper)
    	        {
    	            var formatWrapper = returnValue.Text as StringFormatValueWrapper;
    	            var values = new List<object>();
    	            foreach (var wrapper in formatWrapper.Values)
    	            {
    	                // Each value becomes an object with an empty Key. A wrapper with no value
    	                // is written as an empty string instead of being skipped, so the list
    	                // keeps the same length and order as formatWrapper.Values. For example,
    	                // values "A" and a missing one give
    	                // [{Key:"",Value:"A"},{Key:"",Value:""}].
    	                values.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
    	            }
    
    	            // JsonHelper.SerializeToHtmlAttribute serializes the list for use as the
    	            // data-sentencevalues attribute value.
    	            returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
    	        }
    	
    	        return returnValue;
    		}
    	        public virtual MVCViewSpan InitializeCellReplyLabelReplyIdentifierSpanElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
    	    {
    	        // The Id adds "_spnReplyIdentifierSpan" to the parent cell's Id pattern, so phase
    	        // 0 and envelope 2 give "tdCellReplyLabel_0_2_spnReplyIdentifierSpan". Text is the
    	        // envelope's ReplyIdentifier wrapper when both the envelope and that identifier
    	        // have values. Otherwise Text is null.
    	        var returnValue = new MVCViewSpan()
    			{ 
    				Controller = this, 
    				Id = string.Format("tdCellReplyLabel_{0}_{1}_spnReplyIdentifierSpan", rowIdxOpeningPhases, rowIdxEnvelopes), 
    				CssClass = @"Bold FenlalioBlueButton",
    				IsVisible = new DelegateValueWrapper<bool?>(() =>
    		        {
    		            // The span is hidden only when the envelope has both a
    		            // ReplyAnalysisIdentifier and an AssessmentState. If either is missing,
    		            // the plain identifier is shown. Unlike the Text assignment, this lambda
    		            // reads envelopesItem.Value without first checking envelopesItem.HasValue.
    		            return !envelopesItem.Value.ReplyAnalysisIdentifier.HasValue || !envelopesItem.Value.AssessmentState.HasValue;
    		        }),
    				ParentElement = parent,
    
    				Text = (envelopesItem.HasValue && envelopesItem.Value.ReplyIdentifier.HasValue) ? envelopesItem.Value.ReplyIdentifier : null
    			};
    	        // The same data-sentencevalues step as in InitializeReplyLabelElement applies
    	        // here. When Text is null or a plain wrapper the type test fails and no attribute
    	        // is added.
    	        if (returnValue.Text is StringFormatValueWrapper)
    	        {
    	            var formatWrapper = returnValue.Text as StringFormatValueWrapper;
    	            var values = new List<object>();
    	            foreach (var wrapper in formatWrapper.Values)
    	            {
    	                values.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
    	            }
    
    	            returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
    	        }
    	
    	        return returnValue;
    		}
    	}
}
#pragma warning restore 1591
