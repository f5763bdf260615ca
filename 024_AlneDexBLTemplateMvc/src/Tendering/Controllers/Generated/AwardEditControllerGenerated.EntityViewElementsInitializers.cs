/*
 * Builds the per-row view elements of the party qualification list on the award edit screen. Each
 * row gets a link from the party name to its company profile and a qualification result cell. That
 * cell holds either editable yes/no buttons or read-only labels, depending on the award state.
 * Each initializer takes the parent element, the row's result node and the row index, binds the
 * new element to this controller and parent, and suffixes its Id with the row index so ids stay
 * distinct across rows. The two div initializers call their child initializers in a fixed sequence
 * and append each result, so render order follows that sequence.
 */
#pragma warning disable 1591

#pragma warning disable CS0108
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;

    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Cookies;
    using Fenlalio.CommonLibrary.ExceptionHandling;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Identity;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Translator;

    using Fenlalio.CommonLibrary.Services;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using System.ServiceModel;
	using AlneDex.Services.CommonBusiness.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Objects;
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Configuration;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Common.Constants;
	using Fenlalio.CommonLibrary.Pagination;
	using Fenlalio.CommonLibrary.MetaModels.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Actions;

	/// <summary>
	/// <para>Controller: AwardEdit</para>
	/// <para>Area: Tendering</para> 
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{  
        
		#region Event handler

        #endregion 

		#region Entity View Elements Initializers
            
		/// <summary>
		/// Initializes a new <see cref="MVCViewLink"/> called PartyNameLink.  
		/// </summary>
		/// <param name="partyNameColColumn">The parent control element.</param> 
		public virtual MVCViewLink InitializePartyNameLinkElement(MVCViewElement partyNameColColumn, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
		{
            
			// PartyNameLink
			MVCViewLink partyNameLink = new MVCViewLink(string.Format("lnkPartyNameLink_{0}",rowIdxPartyQualificationList));
			partyNameLink.Controller = this;
			// The Id repeats the string passed to the constructor; for row 3 both are
			// "lnkPartyNameLink_3".
			partyNameLink.Id = string.Format("lnkPartyNameLink_{0}",rowIdxPartyQualificationList);
			partyNameLink.ParentElement = partyNameColColumn;
			// The party name node is assigned as is; its wrapper type decides whether the
			// sentence-value branch below runs.
			partyNameLink.Text = item.Value.PartyName;
			// The delegate returns true on every call, so the link opens in a new window for every
			// row.
			partyNameLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return true; } );

			// Handle hyperlink values
			if(partyNameLink.Text is StringFormatValueWrapper)
			{
				 // One entry is built per value of the format wrapper, in the wrapper's order,
				 // with an empty Url and an empty Value when the wrapper holds nothing.
				 List<object> sentenceValues = new List<object>();
				 foreach (IValueWrapper<string> valueWrapper in (partyNameLink.Text as StringFormatValueWrapper).Values)
				 {
					 sentenceValues.Add(new
					                      {
					                      	Url = string.Empty,
					                      	Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
					                      });
				 }
				
				 // The list is serialized as JSON into a data attribute through the library's HTML
				 // attribute helper.
				 partyNameLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			} 

			// The single "code" argument carries the row's company code into the profile URL.
			MVCViewArgumentCollection partyNameLinkArgs = new MVCViewArgumentCollection(new[]
			{
					 new MVCViewArgument()
					{
						Name = "code",
						Value = item.Value.CompanyCode
					} 
			});
			// The href is resolved once, here, from the literal route names and the code argument.
			partyNameLink.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, "Companies", "DynamicMyCompanyProfile", "CompanyProfiles", partyNameLinkArgs));
			// Service action configuration is looked up with the same route pair the href targets,
			// so the link's configuration matches its destination.
			this.GetServiceActionConfiguration(new string[] { "DynamicMyCompanyProfile.CompanyProfiles" }, partyNameLink);

			return partyNameLink;
		}

		/// <summary>
		/// Initializes a new <see cref="MVCViewDiv"/> called QualificationResultColP2GenQualificationResulButtonsDiv.  
		/// </summary>
		/// <param name="qualificationResultColColumn">The parent control element.</param> 
		public virtual MVCViewDiv InitializeQualificationResultColP2GenQualificationResulButtonsDivElement(MVCViewElement qualificationResultColColumn, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
		{
            
			// QualificationResulButtonsDiv
			MVCViewDiv qualificationResulButtonsDiv = new MVCViewDiv(null);
			qualificationResulButtonsDiv.Controller = this;
			// For row 0 the Id is
			// "tdQualificationResultColP2Gen_divQualificationResulButtonsDiv_0"; the child
			// script's Id is derived from this prefix.
			qualificationResulButtonsDiv.Id = string.Format("tdQualificationResultColP2Gen_divQualificationResulButtonsDiv_{0}",rowIdxPartyQualificationList);
			qualificationResulButtonsDiv.CssClass = "DivInlineFlex"; 
			// Visibility is a delegate, so the award's base state is read when the element is
			// evaluated, not here; the buttons show only while the state is Initiate or Confirmed.
			qualificationResulButtonsDiv.IsVisible = new DelegateValueWrapper<bool?>(() =>{ return
Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Initiate) || 
Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Confirmed);});
			qualificationResulButtonsDiv.ParentElement = qualificationResultColColumn;
			 
			// Initialize the div childs elements
			qualificationResulButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Children are added in order radio group, script, print label, which is their order
			// inside the div.
			MVCViewRadioButtonGroup isQualifiedRadio = this.InitializeIsQualifiedRadioElement(qualificationResulButtonsDiv, item, rowIdxPartyQualificationList);
			qualificationResulButtonsDiv.ChildElements.Add(isQualifiedRadio);
			MVCViewScript qualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScript = this.InitializeQualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScriptElement(qualificationResulButtonsDiv, item, rowIdxPartyQualificationList);
			qualificationResulButtonsDiv.ChildElements.Add(qualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScript);
			MVCViewLabel qualificationLabelToPrint = this.InitializeQualificationLabelToPrintElement(qualificationResulButtonsDiv, item, rowIdxPartyQualificationList);
			qualificationResulButtonsDiv.ChildElements.Add(qualificationLabelToPrint);

			 
			// Return the element
			return qualificationResulButtonsDiv;
		}

		/// <summary>
		/// Initializes a new <see cref="MVCViewRadioButtonGroup"/> called IsQualifiedRadio.  
		/// </summary>
		/// <param name="parent">The parent control element.</param> 
		public virtual MVCViewRadioButtonGroup InitializeIsQualifiedRadioElement(MVCViewElement parent, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
		{
            
			// One empty resource wrapper is shared by HelpText and Title below.
			StringValueWrapper QualificationsResults_rdbgIsQualifiedRadio_HelpText_Resource = new StringValueWrapper("");
			// The constructor receives the false-text resource key, the same key passed as the
			// false text to the item creator.
			MVCViewRadioButtonGroup isQualifiedRadio = new MVCViewRadioButtonGroup("BusinessLine.Tendering.AwardEdit.rdbgIsQualifiedRadio@FalseText");
			isQualifiedRadio.Controller = this;
			isQualifiedRadio.Id = string.Format("rdbgIsQualifiedRadio_{0}",rowIdxPartyQualificationList);
			// Name equals Id, so each row's radio buttons form their own HTML group and post under
			// a row-specific name.
			isQualifiedRadio.Name = string.Format("rdbgIsQualifiedRadio_{0}",rowIdxPartyQualificationList);
			// The delegate returns the row's IsQualified node each time it is called, rather than
			// a value captured now.
			isQualifiedRadio.ValueNode = () =>
			{
				return item.Value.IsQualified;
			};
			isQualifiedRadio.CssClass = "DivInlineFlex";
			isQualifiedRadio.ParentElement = parent;

			// Handle literal values
			isQualifiedRadio.HelpText = QualificationsResults_rdbgIsQualifiedRadio_HelpText_Resource;
			isQualifiedRadio.Title = QualificationsResults_rdbgIsQualifiedRadio_HelpText_Resource;
			// Clicking posts back over AJAX to RefreshAwardConfirmFieldset on this controller's
			// area and controller, submitting the form and blocking it while the call runs.
			isQualifiedRadio.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
				AreaName = this.AreaName,
				ControllerName = this.ControllerName,
				BypassFormSubmit = false,
				ActionName = "RefreshAwardConfirmFieldset",
				UseAjax = true,
				BlockForm = true
			});
			// The item creator is built from the same IsQualified node, with literal "Yes" and
			// "No" texts and the true and false resource keys.
			isQualifiedRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(isQualifiedRadio, item.Value.IsQualified, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.AwardEdit.rdbgIsQualifiedRadio@TrueText", "BusinessLine.Tendering.AwardEdit.rdbgIsQualifiedRadio@FalseText");
            
    
			// ReferenceEquals checks for null without going through any equality overload; the
			// identifier is attached only when the row has a value and the node exists and is
			// enabled.
			if(item.HasValue && !ReferenceEquals(item.Value.IsQualified, null) && item.Value.IsQualified.IsEnabled){
				MVCViewElementNodeIdentifier isQualifiedRadioIdentifier = new MVCViewElementNodeIdentifier(item.Value.IsQualified);
				// The identifier's name matches the radio group's Name, tying the node to that
				// row's posted field name.
				isQualifiedRadioIdentifier.Name = string.Format("rdbgIsQualifiedRadio_{0}",rowIdxPartyQualificationList);
				item.Value.IsQualified.NodeId = isQualifiedRadioIdentifier;
				
			}

			// Configuration is keyed by the same action that the click trigger posts to.
			this.GetServiceActionConfiguration(new string[] { "AwardEdit.RefreshAwardConfirmFieldset" }, isQualifiedRadio);
			
			// Return the element
			return isQualifiedRadio;
		}



		/// <summary>
		/// Initializes a new <see cref="MVCViewScript"/> called QualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScript.  
		/// </summary>
		/// <param name="parent">The parent control element.</param> 
		public virtual MVCViewScript InitializeQualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScriptElement(MVCViewElement parent, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
		{
            
			// IsQualifiedScript
			MVCViewScript qualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScript = new MVCViewScript(null);
			qualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScript.Controller = this;
			// The Id extends the parent div's Id with "_scrIsQualifiedScript", keeping it unique
			// per row.
			qualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScript.Id = string.Format("tdQualificationResultColP2Gen_divQualificationResulButtonsDiv_{0}_scrIsQualifiedScript",rowIdxPartyQualificationList);
			qualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScript.ParentElement = parent;
			// The script body is empty and only a type attribute of text/javascript is added; both
			// assignments share one line.
			qualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScript.Text = new StringValueWrapper(@"");qualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
			
			// Return the element
			return qualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScript;
		}

		/// <summary>
		/// Initializes a new <see cref="MVCViewLabel"/> called QualificationLabelToPrint.  
		/// </summary>
		/// <param name="parent">The parent control element.</param> 
		public virtual MVCViewLabel InitializeQualificationLabelToPrintElement(MVCViewElement parent, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
		{
            
			// QualificationLabelToPrint
			MVCViewLabel qualificationLabelToPrint = new MVCViewLabel(null);
			qualificationLabelToPrint.Controller = this;
			// For row 2 the Id is "lblQualificationLabelToPrint_2".
			qualificationLabelToPrint.Id = string.Format("lblQualificationLabelToPrint_{0}",rowIdxPartyQualificationList);
			// The delegate returns false on every call, so the label is never visible.
			qualificationLabelToPrint.IsVisible = new DelegateValueWrapper<bool?>(() =>{ return false;});
			qualificationLabelToPrint.ParentElement = parent;

			// Handle hyperlink values
			if(qualificationLabelToPrint.Text is StringFormatValueWrapper)
			{
				 // Text is not assigned in this method, so this branch runs only if the label
				 // already carries a StringFormatValueWrapper; entries are built as in the party
				 // name link.
				 List<object> sentenceValues = new List<object>();
				 foreach (IValueWrapper<string> valueWrapper in (qualificationLabelToPrint.Text as StringFormatValueWrapper).Values)
				 {
					 sentenceValues.Add(new
					                      {
					                      	Url = string.Empty,
					                      	Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
					                      });
				 }
				
				 // The same data-sentencevalues attribute and serializer are used as for the party
				 // name link.
				 qualificationLabelToPrint.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			} 
			// Return the element
			return qualificationLabelToPrint;
		}

		/// <summary>
		/// Initializes a new <see cref="MVCViewDiv"/> called QualificationResultColP2GenQualificationResulLabelDiv.  
		/// </summary>
		/// <param name="qualificationResultColColumn">The parent control element.</param> 
		public virtual MVCViewDiv InitializeQualificationResultColP2GenQualificationResulLabelDivElement(MVCViewElement qualificationResultColColumn, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
		{
            
			// QualificationResulLabelDiv
			MVCViewDiv qualificationResulLabelDiv = new MVCViewDiv(null);
			qualificationResulLabelDiv.Controller = this;
			// The Id follows the same row-suffixed pattern as the buttons div, with a different
			// segment so the two divs never collide.
			qualificationResulLabelDiv.Id = string.Format("tdQualificationResultColP2Gen_divQualificationResulLabelDiv_{0}",rowIdxPartyQualificationList);
			// This is the negation of the buttons div condition, so for any award state one of the
			// two divs is visible. For example, Confirmed shows the buttons and hides the labels,
			// and any other state does the reverse.
			qualificationResulLabelDiv.IsVisible = new DelegateValueWrapper<bool?>(() =>{ return
!Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Initiate) && 
!Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Confirmed);});
			qualificationResulLabelDiv.ParentElement = qualificationResultColColumn;
			 
			// Initialize the div childs elements
			qualificationResulLabelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Labels are added qualified first, then not qualified, which sets their order in the
			// div.
			MVCViewLabel isQualifiedElement = this.InitializeIsQualifiedElement(qualificationResulLabelDiv, item, rowIdxPartyQualificationList);
			qualificationResulLabelDiv.ChildElements.Add(isQualifiedElement);
			MVCViewLabel notQualifiedElement = this.InitializeNotQualifiedElement(qualificationResulLabelDiv, item, rowIdxPartyQualificationList);
			qualificationResulLabelDiv.ChildElements.Add(notQualifiedElement);

			 
			// Return the element
			return qualificationResulLabelDiv;
		}
		#endregion

	}
}
#pragma warning restore CS0108
#pragma warning restore 1591
