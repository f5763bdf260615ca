/*
 * Builds the tree of view elements for the envelope image area inside each row of the opening
 * phases table. Each Initialize method creates one element, sets its controller, a row-suffixed
 * id, a CSS class and its parent, then calls the initializers for its children in a fixed order
 * and appends them, so the order of the Add calls is the order of the children. The row index is
 * passed down every call so that each id carries the row number, and the row's phase node is
 * passed along with it. Visibility is given as delegates that read the row item or
 * Model.ShowOpenEnvelope when they are evaluated, not when the tree is built. The countdown div
 * binds to Model.ShowEnvelopeCountdown and, when that node exists and is enabled, stores an
 * identifier on it.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib.Views.Grid;
using Fenlalio.Business.ContactMngmt.BaseTypes;
using Fenlalio.CommonLibrary.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Blocks;
using Fenlalio.CommonLibrary.MetaModels.Constants;
using Fenlalio.CommonLibrary.MetaModels.Validators;
using Fenlalio.CommonLibrary.MetaModels.Values;
using Fenlalio.CommonLibrary.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ServiceModelHelper;
using Fenlalio.ReferenceData.Mvc.ReferenceDataClient;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Models.Metadata;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Views;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Contracts.Values;
using Fenlalio.CommonLibrary.MetaModels.Contracts.Values.General;
using Fenlalio.ReferenceData.Services.Contracts.Base;
using Fenlalio.ReferenceData.MetaModel.Services.Contracts.Values;
using AlneDex.BLTemplate.Services.Contracts.PartyCallOff;
using Fenlalio.CommonLibrary.ServiceModelHelper.Extensions;
using Fenlalio.ReferenceData.Mvc.Views.ReferenceDataSearch;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Tendering.Data;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Popups;
using System.Web.Hosting;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc.Popups;
using Fenlalio.Translator.Mvc.TranslatorClient;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   	public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
	{
		/// <summary>
		/// Root of the envelope image subtree for one table row. For example, row 3 gets the id
		/// ending in "_3". Its IsVisible delegate captures the row item, so it tests the item's
		/// current values each time it runs. The div shows only when the row's BaseState equals the
		/// enum value cast from 0 and its Order value equals 1. Otherwise the whole subtree below
		/// it is hidden with it.
		/// </summary>
		public virtual MVCViewDiv InitializeOpeningPhasesTableSinglePhaseEnvelopeImageElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, Int32 rowIdxOpeningPhases)
        {
            MVCViewDiv cel =  (new MVCViewDiv()
            {
            	Controller = this
            	,
            	Id = String.Format("tbwOpeningPhases_divTableSinglePhase_divEnvelopeImage_{0}", rowIdxOpeningPhases)
            	,
            	CssClass = "EnvelopeImage"
            	,
				IsVisible = new DelegateValueWrapper<Boolean?>(() => object.Equals((item.Value.BaseState).Value, (AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract)0) && object.Equals((item.Value.Order).Value.Value, 1))  
            	,
            	ParentElement = parent                
            });
            
            // The collection must exist before the children are added. Each child is built with
            // cel as its parent, so every node in the subtree can reach its ancestor.
            cel.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            ;
            MVCViewDiv lEnvelopeImageContainer= InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerElement(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lEnvelopeImageContainer);
            
            return cel;
        }
		/// <summary>
		/// Container with three children in this order: the help text, the countdown and the
		/// open-envelope button container. It has no visibility rule of its own, so it follows the
		/// root div.
		/// </summary>
		public virtual MVCViewDiv InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, Int32 rowIdxOpeningPhases)
        {
            MVCViewDiv cel =  (new MVCViewDiv()
            {
            	Controller = this
            	,
            	Id = String.Format("tbwOpeningPhases_divTableSinglePhase_divEnvelopeImage_divEnvelopeImageContainer_{0}", rowIdxOpeningPhases)
            	,
            	CssClass = "EnvelopeImageContainer"
            	,
            	ParentElement = parent                
            });
            
            cel.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            ;
            MVCViewDiv lHelpText= InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerHelpTextElement(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lHelpText);
            
            MVCViewDiv lEnvelopeCountdown= InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerEnvelopeCountdownElement(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lEnvelopeCountdown);
            
            MVCViewDiv lOpenEnvelopeButtonContainer= InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerOpenEnvelopeButtonContainerElement(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lOpenEnvelopeButtonContainer);
            
            return cel;
        }
		/// <summary>
		/// Help text block: the first main text, the alternate main text, a line break and then the
		/// secondary text. The two main spans use opposite visibility conditions, so one of them
		/// shows for any value of ShowOpenEnvelope.IsVisible.
		/// </summary>
		public virtual MVCViewDiv InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerHelpTextElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, Int32 rowIdxOpeningPhases)
        {
            MVCViewDiv cel =  (new MVCViewDiv()
            {
            	Controller = this
            	,
            	Id = String.Format("tbwOpeningPhases_divTableSinglePhase_divEnvelopeImage_divEnvelopeImageContainer_divHelpText_{0}", rowIdxOpeningPhases)
            	,
            	CssClass = "HelpText"
            	,
            	ParentElement = parent                
            });
            
            cel.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            ;
            MVCViewSpan lCountdownHelpMainText= InitializeCountdownHelpMainTextElement(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lCountdownHelpMainText);
            
            MVCViewSpan lCountdownHelpMainText2= InitializeCountdownHelpMainText2Element(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lCountdownHelpMainText2);
            
            MVCViewBreakline lBr1= InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerHelpTextBr1Element(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lBr1);
            
            MVCViewSpan lCountdownHelpSecondaryText= InitializeCountdownHelpSecondaryTextElement(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lCountdownHelpSecondaryText);
            
            return cel;
        }
		/// <summary>
		/// One StringValueWrapper instance is shared by HelpText, Title and Text, so all three
		/// carry the same literal. Unlike the divs, the span id is only its own name plus the row
		/// index, for example "spnCountdownHelpMainText_0". The span shows when
		/// Model.ShowOpenEnvelope.IsVisible is true.
		/// </summary>
		public virtual MVCViewSpan InitializeCountdownHelpMainTextElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, Int32 rowIdxOpeningPhases)
        {
			StringValueWrapper helpTextTitle = new StringValueWrapper("READY TO OPEN PROCEDURE!");
            MVCViewSpan cel =  (new MVCViewSpan(childElements: null, binding: "BusinessLine.Tendering.ProcedureInboxEdit.spnCountdownHelpMainText@")
			{
            	Controller = this
            	,
            	Id = String.Format("spnCountdownHelpMainText_{0}", rowIdxOpeningPhases)
            	,
            	CssClass = "CountdownHelpMainText"
            	,				
				IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.ShowOpenEnvelope.IsVisible)
				,

            	ParentElement = parent				
				,
				HelpText = helpTextTitle
				,
				Title = helpTextTitle
				,
				Text = helpTextTitle
            });
			// This branch runs only when the Text value is a StringFormatValueWrapper. It writes
			// each format value into the data-sentencevalues attribute as an object with an empty
			// name. A value that has none becomes an empty string. For example, the values "a" and
			// an empty one serialize as [{name:"",value:"a"},{name:"",value:""}].
			if(cel.Text is StringFormatValueWrapper)
			{
				var stringValues = new List<object>();
				var stringFormatText = cel.Text as StringFormatValueWrapper;
				foreach (var value in stringFormatText.Values)
				{					
					stringValues.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty });
				}
				cel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
			}
			return cel;        }
		/// <summary>
		/// Alternate main text. Its visibility is the negation of the first main span's condition,
		/// and both use the same CSS class, so the two can take the same place on the page.
		/// </summary>
		public virtual MVCViewSpan InitializeCountdownHelpMainText2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, Int32 rowIdxOpeningPhases)
        {
			StringValueWrapper helpTextTitle = new StringValueWrapper("Waiting...");
            MVCViewSpan cel =  (new MVCViewSpan(childElements: null, binding: "BusinessLine.Tendering.ProcedureInboxEdit.spnCountdownHelpMainText2@")
			{
            	Controller = this
            	,
            	Id = String.Format("spnCountdownHelpMainText2_{0}", rowIdxOpeningPhases)
            	,
            	CssClass = "CountdownHelpMainText"
            	,				
				IsVisible = new DelegateValueWrapper<Boolean?>(() => !Model.ShowOpenEnvelope.IsVisible)
				,

            	ParentElement = parent				
				,
				HelpText = helpTextTitle
				,
				Title = helpTextTitle
				,
				Text = helpTextTitle
            });
			// Same serialization into data-sentencevalues as in the first main span. It applies
			// only when this span's Text is a StringFormatValueWrapper.
			if(cel.Text is StringFormatValueWrapper)
			{
				var stringValues = new List<object>();
				var stringFormatText = cel.Text as StringFormatValueWrapper;
				foreach (var value in stringFormatText.Values)
				{					
					stringValues.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty });
				}
				cel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
			}
			return cel;        }
		/// <summary>
		/// Line break between the main texts and the secondary text. It has no children, no CSS
		/// class and no visibility rule.
		/// </summary>
		public virtual MVCViewBreakline InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerHelpTextBr1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, Int32 rowIdxOpeningPhases)
        {
            MVCViewBreakline cel =  (new MVCViewBreakline()
            {
            	Controller = this
            	,
            	Id = String.Format("tbwOpeningPhases_divTableSinglePhase_divEnvelopeImage_divEnvelopeImageContainer_divHelpText_brkBr1_{0}", rowIdxOpeningPhases)
            	,
            	ParentElement = parent                
            });
            return cel;
        }
		/// <summary>
		/// Secondary text. It shows under the same condition as the first main text, so the two
		/// appear and hide together.
		/// </summary>
		public virtual MVCViewSpan InitializeCountdownHelpSecondaryTextElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, Int32 rowIdxOpeningPhases)
        {
			StringValueWrapper helpTextTitle = new StringValueWrapper("Admit Offers");
            MVCViewSpan cel =  (new MVCViewSpan(childElements: null, binding: "BusinessLine.Tendering.ProcedureInboxEdit.spnCountdownHelpSecondaryText@")
			{
            	Controller = this
            	,
            	Id = String.Format("spnCountdownHelpSecondaryText_{0}", rowIdxOpeningPhases)
            	,
            	CssClass = "CountdownHelpSecondaryText"
            	,				
				IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.ShowOpenEnvelope.IsVisible)
				,

            	ParentElement = parent				
				,
				HelpText = helpTextTitle
				,
				Title = helpTextTitle
				,
				Text = helpTextTitle
            });
			// Same format-value serialization as the other spans, and only when Text is a
			// StringFormatValueWrapper.
			if(cel.Text is StringFormatValueWrapper)
			{
				var stringValues = new List<object>();
				var stringFormatText = cel.Text as StringFormatValueWrapper;
				foreach (var value in stringFormatText.Values)
				{					
					stringValues.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty });
				}
				cel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
			}
			return cel;        }
		/// <summary>
		/// Countdown block. ValueNode is a lambda, so the div reads Model.ShowEnvelopeCountdown
		/// when it is evaluated rather than taking a snapshot here. Its children are added in this
		/// order: the title span, the countdown container, the deadline span and the deadline date
		/// box.
		/// </summary>
		public virtual MVCViewDiv InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerEnvelopeCountdownElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, Int32 rowIdxOpeningPhases)
        {
            MVCViewDiv cel =  (new MVCViewDiv()
            {
            	Controller = this
            	,
            	Id = String.Format("tbwOpeningPhases_divTableSinglePhase_divEnvelopeImage_divEnvelopeImageContainer_divEnvelopeCountdown_{0}", rowIdxOpeningPhases)
            	,				
				ValueNode = () => Model.ShowEnvelopeCountdown
            	,
            	CssClass = "EnvelopeCountdown"
            	,
            	ParentElement = parent                
            });
            
            cel.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            ;
            MVCViewSpan lCountdownTitle= InitializeCountdownTitleElement(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lCountdownTitle);
            
            MVCViewDiv lCountdownContainer= InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerEnvelopeCountdownCountdownContainerElement(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lCountdownContainer);
            
            MVCViewSpan lCountdownDeadline= InitializeCountdownDeadlineElement(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lCountdownDeadline);
            
            MVCViewDateBox lCountdownDeadlineDateBox= InitializeCountdownDeadlineDateBoxElement(cel, item, rowIdxOpeningPhases);
            cel.ChildElements.Add(lCountdownDeadlineDateBox);
            
            // The null check comes first so that IsEnabled is never read on a missing node. When
            // the node is null or disabled, no identifier is assigned and NodeId keeps whatever
            // value it already had.
            if(!object.ReferenceEquals(Model.ShowEnvelopeCountdown, null) && Model.ShowEnvelopeCountdown.IsEnabled)
            {
        	    // The identifier is built from the node itself and then named. Storing it back as
        	    // the node's NodeId links the model node to this element.
        	    var lIdEnvelopeCountdown = new MVCViewElementNodeIdentifier(Model.ShowEnvelopeCountdown);
        	    lIdEnvelopeCountdown.Name = String.Format("tbwOpeningPhases_divTableSinglePhase_divEnvelopeImage_divEnvelopeImageContainer_divEnvelopeCountdown", rowIdxOpeningPhases);
        	    Model.ShowEnvelopeCountdown.NodeId = lIdEnvelopeCountdown;
            }
            return cel;
        }
    }
}
