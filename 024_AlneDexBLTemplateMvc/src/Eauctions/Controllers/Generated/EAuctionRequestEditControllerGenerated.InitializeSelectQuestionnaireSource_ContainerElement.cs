/*
 * Builds the questionnaire-source row of the auction request edit screen: a table row with a label
 * cell, a select cell and an empty validation cell. Each initializer creates its element only
 * while its backing field is still null, so calling it again reuses the first instance. The row
 * initializer creates the row, then calls each cell initializer, and each cell initializer calls
 * its child's initializer before adding the child. Every element is registered under a string key.
 * Changing the select posts the chosen option back by Ajax to the ImportQuestionnaire action.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
	#region Using Directives
	
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Security.Principal;
	using System.ServiceModel;
	using System.Web.UI;
	using System.Collections.Generic;
	using System.Web.Security;		//Membership, Roles providers
	
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.BusinessItemLibrary.MVC;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
	using Fenlalio.CommonLibrary.MvcLib.Expressions.Values;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Requests;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.BLTemplate.Mvc.Eauctions.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
	using Fenlalio.CommonLibrary.MvcLib.ServiceHost;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common.Serialization;
    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Marketplace.Contracts.BSCs;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.BSCs.Components;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ToolBars;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Items;
    using Fenlalio.CommonLibrary.Services.Contracts.Data;
    using Fenlalio.CommonLibrary.Services.Contracts.Data.dbo;
    using Fenlalio.CommonLibrary.Services.ServiceClient;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Wizards;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ToolBars.Buttons;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Services.Contracts.Services;
    using Fenlalio.CommonLibrary.Helpers;

	#endregion Using Directives
	
	/// <summary>
	/// Class <see cref="EAuctionRequestEditControllerGenerated"/>.
	/// Encapsulates the generated GUI controller <see cref="EAuctionRequestEditController"/>. 
	/// </summary>
	   
	public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
	{
		/// <summary>
		/// Entry point for the row, and the top of the call chain below. Later calls do nothing
		/// once the row exists, because the cell and child initializers are reached only from
		/// inside the null check.
		/// </summary>
		public virtual void InitializeSelectQuestionnaireSource_ContainerElement()
		{
		
			//Annotions::Begin=¤¤@@##InitializeElement_Standard¤¤@@##
			if (_trSelectQuestionnaireSource_Container == null)
			{
			// The visibility lambda reads the model's questionnaire-source node each time the
			// wrapper is evaluated, so the row shows or hides with that node's IsVisible rather
			// than with its value now. The scope table field is read at this moment, so it must
			// already be set for the parent link to be non-null.
			_trSelectQuestionnaireSource_Container = new MVCViewTableRow() { Controller = this, Id = @"trSelectQuestionnaireSource_Container", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.IsVisible), ParentElement = _tblEAuctionScopeTable }; 
				// The collection must exist before the cell initializers run, because each cell is
				// added to it right after its initializer returns.
				_trSelectQuestionnaireSource_Container.Cells = new MVCViewTableCellCollection();
				// The row is assigned before this call because the cell initializer reads the row
				// field for its ParentElement; calling it first would leave the cell's parent
				// null.
				InitializeSelectQuestionnaireSource_ContainerCell1Element();
				// The add comes after the initializer because only the initializer assigns the
				// field. If the cell already existed, the initializer returns at once and that
				// same instance is added.
				_trSelectQuestionnaireSource_Container.Cells.Add(_trSelectQuestionnaireSource_ContainerTdCell1);
				InitializeSelectQuestionnaireSource_ContainerCell2Element();
				_trSelectQuestionnaireSource_Container.Cells.Add(_trSelectQuestionnaireSource_ContainerTdCell2);
				InitializeSelectQuestionnaireSource_ContainerCell3Element();
				_trSelectQuestionnaireSource_Container.Cells.Add(_trSelectQuestionnaireSource_ContainerTdCell3);
				// The registration key drops the "tr" prefix used by the element Id, so lookups
				// must use this key rather than the Id.
				AddViewElementInstance("SelectQuestionnaireSource_Container", _trSelectQuestionnaireSource_Container); 
			
			}
			//Annotions::End=¤¤@@##InitializeElement_Standard¤¤@@##
		}
		/// <summary>
		/// Builds the label cell and nests the label element inside it. The row field must be set
		/// first, since it becomes the cell's parent.
		/// </summary>
		public virtual void InitializeSelectQuestionnaireSource_ContainerCell1Element()
		{
			//Annotions::Begin=¤¤@@##InitializeElement_Standard¤¤@@##
			if (_trSelectQuestionnaireSource_ContainerTdCell1 == null)
			{
			// The cell carries the label styling, with text wrapping turned off so the prompt
			// stays on one line.
			_trSelectQuestionnaireSource_ContainerTdCell1 = new MVCViewTableCell() { Controller = this, Id = @"trSelectQuestionnaireSource_Container_tdCell1", CssClass = "Label NoWrapText", ParentElement = _trSelectQuestionnaireSource_Container}; 
			_trSelectQuestionnaireSource_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectQuestionnaireSource_Container_LabelElement();
				// Adds whatever instance the field holds after the label initializer runs, whether
				// new or reused.
				_trSelectQuestionnaireSource_ContainerTdCell1.ChildElements.Add(_lblSelectQuestionnaireSource_Container_Label);
				AddViewElementInstance("SelectQuestionnaireSource_ContainerCell1", _trSelectQuestionnaireSource_ContainerTdCell1); 
			
			}
			//Annotions::End=¤¤@@##InitializeElement_Standard¤¤@@##
		}
		/// <summary>
		/// Builds the prompt label for the select, filling its Text, Title and HelpText from one
		/// format string with a single value.
		/// </summary>
		public virtual void InitializeSelectQuestionnaireSource_Container_LabelElement()
		{
			//Annotions::Begin=¤¤@@##InitializeElement_Standard¤¤@@##
			if (_lblSelectQuestionnaireSource_Container_Label == null)
			{
			    // The single value ":" matches the one placeholder {0} in the format string. This
			    // wrapper object is shared by HelpText and Title below.
			    StringFormatValueWrapper _lblSelectQuestionnaireSource_Container_LabelFormatString = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"Please select the type of questionnaire import {0}"), Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(@":") }}; 
			// Text gets its own wrapper with the same format and value instead of reusing the
			// shared one. AssociatedElementId must equal the select's Id set in
			// InitializeQuestionnaireSource_FieldElement to link the label to it.
			_lblSelectQuestionnaireSource_Container_Label = new MVCViewLabel(@"BusinessLine.Eauctions.EAuctionRequestEdit.lblSelectQuestionnaireSource_Container_Label") { Controller = this, Id = @"lblSelectQuestionnaireSource_Container_Label", ParentElement = _trSelectQuestionnaireSource_ContainerTdCell1, HelpText = _lblSelectQuestionnaireSource_Container_LabelFormatString, Title = _lblSelectQuestionnaireSource_Container_LabelFormatString, Text = new StringFormatValueWrapper(){FormatString = new StringValueWrapper(@"Please select the type of questionnaire import {0}"), Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(@":") }}, AssociatedElementId = @"selQuestionnaireSource_Field"}; 
				// Text was set to a StringFormatValueWrapper just above, so this branch runs
				// whenever the label is newly built.
				if (_lblSelectQuestionnaireSource_Container_Label.Text is StringFormatValueWrapper)
				{
					// One entry per format value: an empty SentenceValueId with the static text
					// ":". If the wrapper reported no value, the static text would fall back to an
					// empty string.
					List<object> _lblSelectQuestionnaireSource_Container_LabelSentencePattern = new List<object> { new { SentenceValueId = string.Empty, StaticValue = (new StringValueWrapper(@":").HasValue ? new StringValueWrapper(@":").Value.ToString() : string.Empty) } };
				// The pattern is serialized into an HTML attribute so the page carries the
				// sentence values alongside the label.
				_lblSelectQuestionnaireSource_Container_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblSelectQuestionnaireSource_Container_LabelSentencePattern);
				}
				AddViewElementInstance("SelectQuestionnaireSource_Container_Label", _lblSelectQuestionnaireSource_Container_Label); 
			
			}
			//Annotions::End=¤¤@@##InitializeElement_Standard¤¤@@##
		}
		/// <summary>
		/// Builds the field cell that holds the questionnaire-source select.
		/// </summary>
		public virtual void InitializeSelectQuestionnaireSource_ContainerCell2Element()
		{
			//Annotions::Begin=¤¤@@##InitializeElement_Standard¤¤@@##
			if (_trSelectQuestionnaireSource_ContainerTdCell2 == null)
			{
			_trSelectQuestionnaireSource_ContainerTdCell2 = new MVCViewTableCell() { Controller = this, Id = @"trSelectQuestionnaireSource_Container_tdCell2", CssClass = "Field", ParentElement = _trSelectQuestionnaireSource_Container}; 
			_trSelectQuestionnaireSource_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The select is created here, if it does not exist yet, so the field is non-null
				// before it is added.
				InitializeQuestionnaireSource_FieldElement();
				_trSelectQuestionnaireSource_ContainerTdCell2.ChildElements.Add(_selQuestionnaireSource_Field);
				AddViewElementInstance("SelectQuestionnaireSource_ContainerCell2", _trSelectQuestionnaireSource_ContainerTdCell2); 
			
			}
			//Annotions::End=¤¤@@##InitializeElement_Standard¤¤@@##
		}
		/// <summary>
		/// Builds the select bound to the request's questionnaire-source node. It fills the options
		/// from the model's source list, wires the change postback, ties the node to the select and
		/// registers it.
		/// </summary>
		public virtual void InitializeQuestionnaireSource_FieldElement()
		{
			//Annotions::Begin=¤¤@@##InitializeElement_Standard¤¤@@##
			if (_selQuestionnaireSource_Field == null)
			{
			    // The empty string serves as both HelpText and Title of the select.
			    StringValueWrapper _selQuestionnaireSource_FieldFormatString = new StringValueWrapper(@""); 
			// Options come from Model.QuestionnaireSourceType. Each option's key is the
			// screen-code prefix plus the value's ToString(), and its Text and Value are that same
			// string. An option is selected only when the request's current source has a value
			// equal to that item's value.
			_selQuestionnaireSource_Field = new MVCViewSelect(@"BusinessLine.Eauctions.EAuctionRequestEdit.selQuestionnaireSource_Field") { Controller = this, Id = @"selQuestionnaireSource_Field", Name = @"selQuestionnaireSource_Field", ValueNode = () =>  Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType, CssClass = "Field", InvisibleCssClass = "Field", ParentElement = _trSelectQuestionnaireSource_ContainerTdCell2, HelpText = _selQuestionnaireSource_FieldFormatString, Title = _selQuestionnaireSource_FieldFormatString, LoadMSDropdownScript = false, DropDownOrientation=MVCViewEnumDropDownOrientation.Bottom, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EAuctionQuestionnairePricesSourceValueNode, EAuctionQuestionnairePricesSourceDataContract?>(Model.QuestionnaireSourceType, itemQuestionnaireSource_Field => new MVCViewOption("Marketplace.Eauctions.EAuctionQuestionnairePricesSource." + itemQuestionnaireSource_Field.Value.ToString()) { Text = new StringValueWrapper(itemQuestionnaireSource_Field.Value.ToString()), Value = new StringValueWrapper(itemQuestionnaireSource_Field.Value.ToString()), Selected = Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.Value.Equals(itemQuestionnaireSource_Field.Value)})}; 
				// Registers the prefix used by the option keys above. AddIfNew keeps repeated
				// builds from adding it twice.
				IncludedScreenCodes.AddIfNew(@"Marketplace.Eauctions.EAuctionQuestionnairePricesSource");
				#region Triggers
				// On change, the form is submitted to ImportQuestionnaire on this area and
				// controller by Ajax and blocked while the call runs. The select's current form
				// value is sent as "selectedOption". The Element lambda resolves the select field
				// when the trigger runs.
				_selQuestionnaireSource_Field.OnChange.Add(new MVCViewElementPostBackTrigger()
				{AreaName = this.AreaName, ControllerName = this.ControllerName,  BypassFormSubmit=false, ActionName = @"ImportQuestionnaire", UseAjax = true, BlockForm = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument(){ Name = @"selectedOption", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._selQuestionnaireSource_Field }}})});
				#endregion Triggers
			
				// Only when the request has a value and its source node exists and is enabled does
				// the node get an identifier named after the select. A disabled or missing node
				// keeps whatever NodeId it had.
				if (Model.CurrentEAuctionRequest.Value.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType != null && Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.IsEnabled) { var _selQuestionnaireSource_FieldNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType); _selQuestionnaireSource_FieldNodeId.Name = @"selQuestionnaireSource_Field"; Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.NodeId = _selQuestionnaireSource_FieldNodeId; }
				// Looks up the service action configuration for the ImportQuestionnaire action
				// key, passing the select as the element it concerns.
				this.GetServiceActionConfiguration(new string[] { @"EAuctionRequestEdit.ImportQuestionnaire" }, _selQuestionnaireSource_Field);
				// Registered under a key without the "sel" prefix of its Id.
				AddViewElementInstance("QuestionnaireSource_Field", _selQuestionnaireSource_Field);
			   
			}
			//Annotions::End=¤¤@@##InitializeElement_Standard¤¤@@##
		}
		/// <summary>
		/// Builds the third, validation cell. It holds no child elements.
		/// </summary>
		public virtual void InitializeSelectQuestionnaireSource_ContainerCell3Element()
		{
			//Annotions::Begin=¤¤@@##InitializeElement_Standard¤¤@@##
			if (_trSelectQuestionnaireSource_ContainerTdCell3 == null)
			{
			// No ChildElements collection is created, unlike the other two cells.
			_trSelectQuestionnaireSource_ContainerTdCell3 = new MVCViewTableCell() { Controller = this, Id = @"trSelectQuestionnaireSource_Container_tdCell3", CssClass = "Validation", ParentElement = _trSelectQuestionnaireSource_Container}; 
				// Registered even though empty, so it can be found by key like the other cells.
				AddViewElementInstance("SelectQuestionnaireSource_ContainerCell3", _trSelectQuestionnaireSource_ContainerTdCell3); 
			
			}
			//Annotions::End=¤¤@@##InitializeElement_Standard¤¤@@##
		}
	   
	}
}
