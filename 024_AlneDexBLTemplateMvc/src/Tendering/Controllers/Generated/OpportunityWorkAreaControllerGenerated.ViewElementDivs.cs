/*
 * Builds the dossier header part of the opportunity work area's view-element tree: a container
 * holding the starred toggle, and a title container holding the title span, the unique-id span and
 * a breakline. Each Initialize method builds its element only while its backing field is still
 * null, so repeated calls reuse the first instance. A container assigns its own field before
 * calling its children's initializers, so each child built from there gets that container as
 * ParentElement, and the container then adds the child fields in call order. Every element is also
 * registered by name through AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Common.Enumerations;
	using Fenlalio.CommonLibrary.Entities;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	public abstract partial class OpportunityWorkAreaControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
	{
		#region ViewElement Divs

			#region DivDossierMainInformationStarredContainerElement

			public virtual void InitializeDossierMainInformationStarredContainerElement()
			{
				if(_divDossierMainInformationStarredContainer == null)
				{
					_divDossierMainInformationStarredContainer = new MVCViewDiv {
	Controller = this, 
	Id = "divDossierMainInformationStarredContainer", 
	CssClass = "pull-left", 
	ParentElement = _divDossierMainInformationLeftContainer};
					
					// The collection is created before any child initializer runs, so the Add
					// calls below have somewhere to put the children.
					_divDossierMainInformationStarredContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// This runs after the container field is set, so the new starred element
					// captures this div as its parent; if the starred element was already built
					// earlier, the null guard skips it and it keeps the parent it had then.
					InitializeDossierMainInformationStarredContainerStarredElement();

					_divDossierMainInformationStarredContainer.ChildElements.Add(_divDossierMainInformationStarredContainerSoStarred);
					// Registration happens only on the first build, inside the null guard, so each
					// name is added once per controller instance.
					AddViewElementInstance("DossierMainInformationStarredContainer", _divDossierMainInformationStarredContainer);
				}
			}

			#region DivDossierMainInformationStarredContainerStarredElement

			public virtual void InitializeDossierMainInformationStarredContainerStarredElement()
			{
				if(_divDossierMainInformationStarredContainerSoStarred == null)
				{
					// ValueNode, CodeNode and LabelNode are lambdas, so Model.IsStarred and
					// CurrentDossier are read when the element evaluates them, not here.
					_divDossierMainInformationStarredContainerSoStarred = new MVCViewStarredObject {
	Controller = this, 
	Id = "divDossierMainInformationStarredContainer_soStarred", 
	ValueNode = () => Model.IsStarred, 
	CssClass = "WidgetIcon", 
	ParentElement = _divDossierMainInformationStarredContainer, 
	CodeNode = () => Model.CurrentDossier.Value.UniqueIdentifier, 
	LabelNode = () => Model.CurrentDossier.Value.Name, 
	ClassName = "AlneDex.Entities.Marketplace.Tendering.OpportunityDossier", 
	CancelBubble = false};
									
					// The model node is linked back to this element's Id only when IsStarred
					// exists and is enabled; a null or disabled node keeps whatever NodeId it
					// already had.
					if(Model.IsStarred != null && Model.IsStarred.IsEnabled)	
					{
						var elemNodeIdentifier = new MVCViewElementNodeIdentifier(Model.IsStarred);
						elemNodeIdentifier.Name = "divDossierMainInformationStarredContainer_soStarred";
						Model.IsStarred.NodeId = elemNodeIdentifier;					
					}
				
					AddViewElementInstance("DossierMainInformationStarredContainerStarred", _divDossierMainInformationStarredContainerSoStarred);
				}
			}
			#endregion
			#endregion

			#region DivDossierMainInformationTitleContainerElement

			public virtual void InitializeDossierMainInformationTitleContainerElement()
			{
				if(_divDossierMainInformationTitleContainer == null)
				{
					_divDossierMainInformationTitleContainer = new MVCViewDiv {
	Controller = this, 
	Id = "divDossierMainInformationTitleContainer", 
	CssClass = "pull-left", 
	ParentElement = _divDossierMainInformationLeftContainer};
					
					_divDossierMainInformationTitleContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The order of these initialize-then-Add pairs fixes the child order: title
					// span, unique-id span, breakline, then type-and-phases span.
					InitializeDossierMainInformationTitleAndRefElement();

					_divDossierMainInformationTitleContainer.ChildElements.Add(_spnDossierMainInformationTitleAndRef);
					InitializeDossierMainInformationUniqueIdElement();

					_divDossierMainInformationTitleContainer.ChildElements.Add(_spnDossierMainInformationUniqueId);
					InitializeDossierMainInformationTitleContainerDossierMainInformationBreaklineElement();

					_divDossierMainInformationTitleContainer.ChildElements.Add(_divDossierMainInformationTitleContainerBrkDossierMainInformationBreakline);
					InitializeDossierMainInformationTypeAndPhasesElement();

					_divDossierMainInformationTitleContainer.ChildElements.Add(_spnDossierMainInformationTypeAndPhases);
					AddViewElementInstance("DossierMainInformationTitleContainer", _divDossierMainInformationTitleContainer);
				}
			}

			#region DivDossierMainInformationTitleAndRefElement

			public virtual void InitializeDossierMainInformationTitleAndRefElement()
			{
				if(_spnDossierMainInformationTitleAndRef == null)
				{
					// HelpText and Title share this one wrapper instance, while Alt and Text each
					// get their own wrapper with the same format and values. Name goes first and
					// fills {0}, Reference goes second and fills {1}.
					var fromatStringValue =	new StringFormatValueWrapper {
	FormatString = new StringValueWrapper("Dossier: {0} - {1}"), 
	Values = new CustomList<IValueWrapper<string>>(new List<IValueWrapper<string>>(){Model.CurrentDossier.Value.Name, Model.CurrentDossier.Value.Reference}.ToArray())};
					
					
					_spnDossierMainInformationTitleAndRef = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInformationTitleAndRef") {
	Controller = this, 
	Id = "spnDossierMainInformationTitleAndRef", 
	CssClass = "pull-left TextBold TextRules7 ws_ellipsis", 
	Alt = new StringFormatValueWrapper {
	FormatString = new StringValueWrapper("Dossier: {0} - {1}"), 
	Values = new CustomList<IValueWrapper<string>>(new List<IValueWrapper<string>>(){Model.CurrentDossier.Value.Name, Model.CurrentDossier.Value.Reference}.ToArray())}, 
	ParentElement = _divDossierMainInformationTitleContainer, 
	HelpText = fromatStringValue, 
	Title = fromatStringValue, 
	Text = new StringFormatValueWrapper {
	FormatString = new StringValueWrapper("Dossier: {0} - {1}"), 
	Values = new CustomList<IValueWrapper<string>>(new List<IValueWrapper<string>>(){Model.CurrentDossier.Value.Name, Model.CurrentDossier.Value.Reference}.ToArray())}};
					
					// Text was just set to a StringFormatValueWrapper, so this block runs on every
					// first build.
					if(_spnDossierMainInformationTitleAndRef.Text is StringFormatValueWrapper)
					{
						// Each placeholder value gets one entry with an empty DisplayValue and the
						// raw value as ActualValue, in the same order as the format arguments. For
						// example, if Name has a value and Reference has none, the second entry's
						// ActualValue is an empty string.
						var valueList = new List<object>(){new {DisplayValue = string.Empty, ActualValue = Model.CurrentDossier.Value.Name.HasValue ? Model.CurrentDossier.Value.Name.Value.ToString() : string.Empty},new {DisplayValue = string.Empty, ActualValue = Model.CurrentDossier.Value.Reference.HasValue ? Model.CurrentDossier.Value.Reference.Value.ToString() : string.Empty}};
						// The list is serialized by JsonHelper into the data-sentencevalues HTML
						// attribute, so the raw values travel with the rendered span beside the
						// formatted text.
						_spnDossierMainInformationTitleAndRef.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);					
					}
				// This goes into AddAttributes, which is keyed by string wrappers, not into the
				// Attributes dictionary used for data-sentencevalues above.
				_spnDossierMainInformationTitleAndRef.AddAttributes[new StringValueWrapper("ellipsisfactor")] = new StringValueWrapper("2.2");
					AddViewElementInstance("DossierMainInformationTitleAndRef", _spnDossierMainInformationTitleAndRef);
				}
			}
			#endregion

			#region DivDossierMainInformationUniqueIdElement

			public virtual void InitializeDossierMainInformationUniqueIdElement()
			{
				if(_spnDossierMainInformationUniqueId == null)
				{
					// Same pattern as the title span but with a single placeholder filled by
					// UniqueIdentifier. HelpText and Title share this instance, and Alt and Text
					// get separate copies.
					var fromatStringValue =	new StringFormatValueWrapper {
	FormatString = new StringValueWrapper("(id.{0})"), 
	Values = new CustomList<IValueWrapper<string>>(new List<IValueWrapper<string>>(){Model.CurrentDossier.Value.UniqueIdentifier}.ToArray())};
					
					
					_spnDossierMainInformationUniqueId = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInformationUniqueId") {
	Controller = this, 
	Id = "spnDossierMainInformationUniqueId", 
	CssClass = "TextRules7 Grey_4 DossierMainInformationUniqueId", 
	Alt = new StringFormatValueWrapper {
	FormatString = new StringValueWrapper("(id.{0})"), 
	Values = new CustomList<IValueWrapper<string>>(new List<IValueWrapper<string>>(){Model.CurrentDossier.Value.UniqueIdentifier}.ToArray())}, 
	ParentElement = _divDossierMainInformationTitleContainer, 
	HelpText = fromatStringValue, 
	Title = fromatStringValue, 
	Text = new StringFormatValueWrapper {
	FormatString = new StringValueWrapper("(id.{0})"), 
	Values = new CustomList<IValueWrapper<string>>(new List<IValueWrapper<string>>(){Model.CurrentDossier.Value.UniqueIdentifier}.ToArray())}};
					
					if(_spnDossierMainInformationUniqueId.Text is StringFormatValueWrapper)
					{
						// One entry only, matching the single {0} placeholder. A UniqueIdentifier
						// without a value yields an empty ActualValue.
						var valueList = new List<object>(){new {DisplayValue = string.Empty, ActualValue = Model.CurrentDossier.Value.UniqueIdentifier.HasValue ? Model.CurrentDossier.Value.UniqueIdentifier.Value.ToString() : string.Empty}};
						_spnDossierMainInformationUniqueId.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);					
					}
					// The unique-id span gets no ellipsisfactor attribute, unlike the title span.
					AddViewElementInstance("DossierMainInformationUniqueId", _spnDossierMainInformationUniqueId);
				}
			}
			#endregion

			#region DivDossierMainInformationTitleContainerDossierMainInformationBreaklineElement

			public virtual void InitializeDossierMainInformationTitleContainerDossierMainInformationBreaklineElement()
			{
				if(_divDossierMainInformationTitleContainerBrkDossierMainInformationBreakline == null)
				{
					// The breakline has no text or children; its ClearBoth class sits between the
					// spans before and after it. Its parent is taken from the title container
					// field, so that field must already be set when this runs.
					_divDossierMainInformationTitleContainerBrkDossierMainInformationBreakline = new MVCViewBreakline {
	Controller = this, 
	Id = "divDossierMainInformationTitleContainer_brkDossierMainInformationBreakline", 
	CssClass = "ClearBoth", 
	ParentElement = _divDossierMainInformationTitleContainer};
					
					// Registered under the long combined name, so lookups must use this exact key.
					AddViewElementInstance("DossierMainInformationTitleContainerDossierMainInformationBreakline", _divDossierMainInformationTitleContainerBrkDossierMainInformationBreakline);
				}
			}
			#endregion

			#endregion

		#endregion
	}
}
