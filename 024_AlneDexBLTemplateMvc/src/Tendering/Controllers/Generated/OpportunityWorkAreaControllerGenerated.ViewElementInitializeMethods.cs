/*
 * Builds, on first use, the view elements for the opportunity dates part of the dossier main info
 * box. These elements are read-only date boxes, a bold label, a dash separator, a breakline and
 * the container divs that hold them. Each Initialize…Element method creates its element only while
 * its backing field is still null, points it at this controller and at a parent element field, and
 * registers it under a string key through AddViewElementInstance. Container methods assign their
 * own field first, then call each child's initializer and add the child's field, so the children
 * read a non-null parent. Values come from the Model when an element is built, while visibility
 * delegates read the Model each time they are evaluated.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Results;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.MetaModel;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Model;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Model;
using AlneDex.ProcurementProcedureProfile.Engine.Constants;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Constants;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityWorkAreaControllerGenerated
	  : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
{ 
		#region Constructors
		#region Copy Constructors
		
		#endregion
		#endregion
		#region Managed Properties
		#region Notifications properties
		#endregion
		#region Validations properties
		#endregion
		#endregion

		#region ViewElementInitialize Methods

#region InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value
		
		/// <summary>
		/// Builds the read-only date and time box that shows Model.RepliesDueDate and registers it
		/// once. Later calls return without doing anything because the field is already set.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_ValueElement()
		{
			// This null guard keeps the element a single instance. A container that calls this
			// initializer again gets the same object, not a second registration under the same
			// key.
			if (null == _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value)
			{
				// One wrapper is shared as both HelpText and Title, so both always show the same
				// text.
				StringValueWrapper hlpTxtdtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value = new StringValueWrapper(@"");
				
				// ValueNode keeps a lambda that reads the Model when evaluated, while Value copies
				// the node at build time. TimeZoneCode is taken from the Model, and Pattern makes
				// the box show both date and time. IsEnabled is false, so the box is for display
				// only.
				_dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityWorkArea.dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value") { Controller = this, Id = "dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value", Name = "null", ValueNode = () => this.Model.RepliesDueDate, CssClass = "MarginLeft2",IsEnabled = false, ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate, HelpText = hlpTxtdtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value, Title = hlpTxtdtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value,Value = this.Model.RepliesDueDate, TimeZoneCode = this.Model.TimeZoneCode, Pattern = MVCViewDateBox.DatePattern.DateTime};
// ValidateWorkingHours is called once here with the box and the key "Model_RepliesDueDate". Its
// boolean result is wrapped as a fixed value, so later Model changes do not change it.
_dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value, "Model_RepliesDueDate"));
			    // The node identifier is attached only when the Model node exists and is itself
			    // enabled. This check is separate from the box, which stays disabled either way.
			    if (Model.RepliesDueDate != null && Model.RepliesDueDate.IsEnabled)
			    {
			        var nId = new MVCViewElementNodeIdentifier(Model.RepliesDueDate);
			        // The node name is the box Id with "_txt" appended. This ties the Model node
			        // to the input that the box renders.
			        nId.Name = "dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value_txt";
			        Model.RepliesDueDate.NodeId = nId;
			    }
				// The registration key drops the "dtmb" prefix that the Id carries, so lookups by
				// key must use this shorter form.
				AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value", _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value);
			}
		}

#endregion

#region InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space
		
		/// <summary>
		/// Builds the separator span that sits between the two dates on the first line.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_SpaceElement()
		{
			if (null == _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space)
			{
				
				// Visibility is a delegate that is evaluated against the current Model. For
				// example, if RepliesDueDate has a value but RequestPublishingDate does not, the
				// delegate returns false and the dash is hidden. The text is a fixed sequence of
				// HTML non-breaking spaces around a dash.
				_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space = new MVCViewSpan() { Controller = this, Id = "spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space", CssClass = @"pull-left", IsVisible = new DelegateValueWrapper<bool?>(() => Model.RepliesDueDate.HasValue && Model.RequestPublishingDate.HasValue), ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1, Text = new StringValueWrapper(@"&nbsp;&nbsp;-&nbsp;&nbsp;")};
				// The sentence-values attribute is written only when Text is a
				// StringFormatValueWrapper.
				if (_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space.Text is StringFormatValueWrapper)
				{
				    var sentenceAttrValue = new List<object>();
				    var sentence = _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space.Text as StringFormatValueWrapper;
				    foreach (var structValue in sentence.Values)
				    {
				        // Each format value becomes an entry with an empty Key, and a value that
				        // has no content becomes an empty string. For example, values ["5", none]
				        // give [{Key:"",Value:"5"},{Key:"",Value:""}].
				        sentenceAttrValue.Add(new { Key = string.Empty, Value = structValue.HasValue ? structValue.Value : string.Empty });
				    }

				    // The list is serialized for use inside an HTML attribute and stored as
				    // data-sentencevalues on the span.
				    _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceAttrValue);
				}
				AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space", _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space);
			}
		}

#endregion

#region InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate
		
		/// <summary>
		/// Builds the container for the request publishing date, holding its label and its value
		/// box. The container belongs to the first line div.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDateElement()
		{
			if (null == _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate)
			{
				
				// The whole container, label included, is visible only while
				// Model.RequestPublishingDate has a value. The field is assigned before the child
				// initializers run, because they read it as their ParentElement.
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate = new MVCViewDiv() { Controller = this, Id = "divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate", CssClass = @"pull-left", IsVisible = new DelegateValueWrapper<bool?>(() => Model.RequestPublishingDate.HasValue), ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1};
				// The collection must exist before the Add calls below.
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in the order label then value, which sets their order in
				// ChildElements. Each Add uses the field that the preceding initializer has just
				// filled.
				InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_LabelElement();
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate.ChildElements.Add(_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label);
				InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_ValueElement();
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate.ChildElements.Add(_dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value);
				// The container is registered after its children, so the children's own
				// registrations happen first.
				AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate", _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate);
			}
		}

#endregion

#region InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label
		
		/// <summary>
		/// Builds the bold label span for the request publishing date and registers it once.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_LabelElement()
		{
			if (null == _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label)
			{
				// One wrapper serves as HelpText, Title and Text. The trailing space in the
				// literal separates the label from the value box that follows it.
				StringValueWrapper hlpTxtspnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label = new StringValueWrapper(@"Request online publishing date ");
				
				_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label") { Controller = this, Id = "spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label", CssClass = @"Bold", ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate, HelpText = hlpTxtspnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label, Title = hlpTxtspnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label
					,Text = hlpTxtspnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label};
				// Same sentence-values handling as the separator span: it runs only when Text is a
				// StringFormatValueWrapper.
				if (_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label.Text is StringFormatValueWrapper)
				{
				    var sentenceAttrValue = new List<object>();
				    var sentence = _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label.Text as StringFormatValueWrapper;
				    foreach (var structValue in sentence.Values)
				    {
				        // Values that have no content are written as empty strings, so every entry
				        // has a Value.
				        sentenceAttrValue.Add(new { Key = string.Empty, Value = structValue.HasValue ? structValue.Value : string.Empty });
				    }

				    _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceAttrValue);
				}
				// The registration key omits the "spn" prefix used in the Id.
				AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label", _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label);
			}
		}

#endregion

#region InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value
		
		/// <summary>
		/// Builds the read-only date and time box for Model.RequestPublishingDate, following the
		/// same steps as the replies date box.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_ValueElement()
		{
			// The null guard means that a call from the container after this method has already
			// run adds the existing instance.
			if (null == _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value)
			{
				StringValueWrapper hlpTxtdtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value = new StringValueWrapper(@"");
				
				// ParentElement reads the container field. That field is non-null when the
				// container initializer calls this method, because it assigns itself first.
				_dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityWorkArea.dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value") { Controller = this, Id = "dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value", Name = "null", ValueNode = () => this.Model.RequestPublishingDate, CssClass = "MarginLeft2",IsEnabled = false, ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate, HelpText = hlpTxtdtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value, Title = hlpTxtdtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value,Value = this.Model.RequestPublishingDate, TimeZoneCode = this.Model.TimeZoneCode, Pattern = MVCViewDateBox.DatePattern.DateTime};
// The working-hours flag is computed once with the key "Model_RequestPublishingDate" and then
// fixed in a wrapper.
_dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value, "Model_RequestPublishingDate"));
			    // The identifier is attached only when the Model node exists and is enabled.
			    // Otherwise the node keeps whatever NodeId it already had.
			    if (Model.RequestPublishingDate != null && Model.RequestPublishingDate.IsEnabled)
			    {
			        var nId = new MVCViewElementNodeIdentifier(Model.RequestPublishingDate);
			        // The name is the box Id plus "_txt", matching the naming used for the replies
			        // date box.
			        nId.Name = "dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value_txt";
			        Model.RequestPublishingDate.NodeId = nId;
			    }
				AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value", _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value);
			}
		}

#endregion

#region InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesBreakline1
		
		/// <summary>
		/// Builds the line break that sits inside the opportunity dates div.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesBreakline1Element()
		{
			if (null == _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesBrkBreakline1)
			{
				
				// The Id contains "_brkBreakline1" and the field contains "BrkBreakline1", but the
				// registration key below ends in "Breakline1". Each name must be matched exactly
				// where it is used.
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesBrkBreakline1 = new MVCViewBreakline() { Controller = this, Id = "divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_brkBreakline1", ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates};
				AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesBreakline1", _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesBrkBreakline1);
			}
		}

#endregion

#region InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2
		
		/// <summary>
		/// Builds the second line of dates and fills it, in order, with the clarifications due
		/// date, a separator span and the opening date.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2Element()
		{
			if (null == _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2)
			{
				
				// The field is set before the child initializers run so that their ParentElement
				// references can point at it.
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2 = new MVCViewDiv() { Controller = this, Id = "divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2", ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates};
				// A fresh collection is needed before any Add.
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each Add follows the initializer that fills the field it adds. Reordering these
				// pairs would add a null child or change the display order.
				InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDateElement();
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate);
				InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_SpaceElement();
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2.ChildElements.Add(_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space);
				// The method and field names use the spelling "OppeningDate"; callers must match
				// it exactly.
				InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDateElement();
				_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate);
				// Registered after its three children, under a key without the "div" prefix.
				AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2", _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2);
			}
		}

#endregion


#endregion
	}
}
