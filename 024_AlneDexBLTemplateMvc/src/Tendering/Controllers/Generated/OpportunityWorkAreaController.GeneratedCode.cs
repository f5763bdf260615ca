/*
 * Lazily builds part of the opportunity work area's view element tree: a grey button that calls
 * the RedirectToContractNotice action, and a nested business-operation div holding spans for a
 * label, a country and name line, and an "NA" placeholder. Each Initialize method builds its
 * element only while the backing field is null, links it to this controller and to a parent field,
 * and registers it by name through AddViewElementInstance. Container methods set their own field
 * first, then call the child initializers and append the child fields, so children can read the
 * container as their parent. The address and NA spans use opposite visibility conditions on
 * Model.BuyAccessToOpportunity.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.UI;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcBase.Events;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Providers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.ReferenceData.MetaModels;
	using Fenlalio.ReferenceData.Mvc;

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

	public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityWorkAreaModel>
	{
		/// <summary>
		/// The null check makes repeated calls harmless. ParentElement takes whatever
		/// _divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase holds at this moment, so
		/// that container should already be initialized.
		/// </summary>
		public virtual void InitializeDossierMainInfoSeeRequestButtonElement()
		{
			if (_btnDossierMainInfoSeeRequestButton == null)
			{
				// Help text, title and text are three separate fixed wrappers with the same
				// English caption.
				var helpText = new StringValueWrapper("See contract notice");
				var title = new StringValueWrapper("See contract notice");
				var text = new StringValueWrapper("See contract notice");
				_btnDossierMainInfoSeeRequestButton = new MVCViewButton("BusinessLine.Tendering.OpportunityWorkArea.btnDossierMainInfoSeeRequestButton") 
				{ 
					Controller = this,
					Id = "btnDossierMainInfoSeeRequestButton",
					CssClass = "FenlalioGreyButton",
					ParentElement = _divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase,
					HelpText = helpText,
					Title = title,
					Text=text
				};

				// For a format-based caption, this branch copies each value into a JSON array of
				// {title, value} objects in the data-sentencevalues attribute. Missing values
				// become empty strings, so the array keeps one entry per placeholder.
				if (_btnDossierMainInfoSeeRequestButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var stringSentence = _btnDossierMainInfoSeeRequestButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringSentence.Values)
					{
						sentenceValues.Add(new { title = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_btnDossierMainInfoSeeRequestButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The click runs a GET over Ajax to RedirectToContractNotice and blocks the form
				// while it runs. The docUniqueIdentifier argument is read from
				// Model.CurrentContractNotice when the button is built, not when it is clicked.
				// CurrentContractNotice.Value must therefore be non-null during initialization.
				_btnDossierMainInfoSeeRequestButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
							AreaName = AREA_NAME,
							ControllerName = "OpportunityWorkArea",
							ActionName = "RedirectToContractNotice",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							
							Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument() { Name = "docUniqueIdentifier", Value = Model.CurrentContractNotice.Value.UniqueIdentifier }
						)
			});
				// The key passed here repeats the trigger's controller and action names, so a
				// renamed action needs both places changed.
				GetServiceActionConfiguration(new List<string>() { 		"OpportunityWorkArea.RedirectToContractNotice"}, 	 _btnDossierMainInfoSeeRequestButton);
				// The element is registered without its "btn" prefix. Lookups by name must use
				// this shorter key.
				AddViewElementInstance("DossierMainInfoSeeRequestButton", _btnDossierMainInfoSeeRequestButton);
			}
		}
		/// <summary>
		/// Builds the business-operation container under
		/// _divDossierMainInfoDetailBoxContainerTopLeftArea. Its children follow the call order,
		/// Location then Source.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperationElement()
		{
			if (_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation == null)
			{
				_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation = new MVCViewDiv() 
				{ 
					Controller = this,
					Id = "divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation",
					CssClass = "DossierMainInfoDetailBoxMarginTopBottom",
					ParentElement = _divDossierMainInfoDetailBoxContainerTopLeftArea
				};
				// The collection must exist before the Add calls below, or they would fail on a
				// null collection.
				_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializers read
				// _divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation as their
				// ParentElement. That is why the field is assigned above before they run.
				InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_LocationElement();
				_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation.ChildElements.Add(_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location);
				InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_SourceElement();
				_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation.ChildElements.Add(_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source);
				AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_BusinessOperation", _divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation);
			}
		}

		/// <summary>
		/// Holds three spans in render order: label, address, NA. The pull-left class floats the
		/// group. The address and NA spans sit side by side in the markup, and visibility picks
		/// which one applies.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_LocationElement()
		{
			if (_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location == null)
			{
				_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location = new MVCViewDiv() 
				{ 
					Controller = this,
					Id = "divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location",
					CssClass = "pull-left",
					ParentElement = _divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation
				};
				_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_LabelElement();
				_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location.ChildElements.Add(_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label);
				InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_AddressElement();
				_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location.ChildElements.Add(_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address);
				InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NAElement();
				_divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location.ChildElements.Add(_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA);
				AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location", _divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location);
			}
		}
		/// <summary>
		/// A static caption span. Its text is a plain wrapper, so it needs no model data.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_LabelElement()
		{
			if (_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label == null)
			{
				var helpText = new StringValueWrapper("Business Operation:");
				var title = new StringValueWrapper("Business Operation:");
				var text = new StringValueWrapper("Business Operation:");
				_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label") 
				{ 
					Controller = this,
					Id = "spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label",
					CssClass = "DossierMainInfoDetailBoxTitleLabel",
					ParentElement = _divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location,
					HelpText = helpText,
					Title = title,
					Text=text
				};

				if (_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var stringSentence = _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringSentence.Values)
					{
						sentenceValues.Add(new { title = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label", _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label);
			}
		}
		public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_AddressElement()
		{
			if (_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address == null)
			{
				// Help text, title, Alt and Text each get their own StringFormatValueWrapper with
				// the same format and the same two model wrappers. A later change to one does not
				// carry over to the others. For example, with the placeholders filled in order, a
				// country code of FR and a name of Head Office give " FR | Head Office   ".
				var helpText = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(" {0} | {1}   "),
					Values = new CustomList<IValueWrapper<string>>()
					{
						Model.OperationCountryCode,
						Model.BusinessOperationName
					}
				};
				var title = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(" {0} | {1}   "),
					Values = new CustomList<IValueWrapper<string>>()
					{
						Model.OperationCountryCode,
						Model.BusinessOperationName
					}
				};
				// The visibility delegate reads the model each time it is evaluated. It shows the
				// address only when BuyAccessToOpportunity is false. Both its wrapper value and
				// the inner nullable value must be set, or reading .Value.Value throws.
				_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address") 
				{ 
					Controller = this,
					Id = "spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Model.BuyAccessToOpportunity.Value.Value),
					Alt = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper(" {0} | {1}   "),
						Values = new CustomList<IValueWrapper<string>>()
						{
							Model.OperationCountryCode,
							Model.BusinessOperationName
						}
					},
					ParentElement = _divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location,
					HelpText = helpText,
					Title = title,
					Text=
					new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper(" {0} | {1}   "),
						Values = new CustomList<IValueWrapper<string>>()
						{
							Model.OperationCountryCode,
							Model.BusinessOperationName
						}
					}
				};

				// Unlike the other spans, this one builds the attribute straight from the model
				// instead of iterating the wrapper's Values. Country code comes first and the name
				// second, matching {0} and {1}. An empty model value becomes an empty string.
				if (_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					sentenceValues.Add(new { title = string.Empty, value = Model.OperationCountryCode.HasValue ? Model.OperationCountryCode.Value.ToString() : string.Empty });
					sentenceValues.Add(new { title = string.Empty, value = Model.BusinessOperationName.HasValue ? Model.BusinessOperationName.Value.ToString() : string.Empty });
					_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Registered under its full name, so the parent div and callers can look up the
				// address span separately from the NA span.
				AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address", _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address);
			}
		}
		/// <summary>
		/// The placeholder span shown in place of the address. Its visibility is the exact opposite
		/// of the address span's, so when BuyAccessToOpportunity is true, "NA" shows and the
		/// address stays hidden.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NAElement()
		{
			if (_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA == null)
			{
				var helpText = new StringValueWrapper("NA");
				var title = new StringValueWrapper("NA");
				var text = new StringValueWrapper("NA");
				_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA") 
				{ 
					Controller = this,
					Id = "spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.BuyAccessToOpportunity.Value.Value),
					Alt = new StringValueWrapper("NA"),
					ParentElement = _divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location,
					HelpText = helpText,
					Title = title,
					Text=text
				};

				// The same JSON attribute step as the other spans. It only has an effect when Text
				// is a format wrapper with values.
				if (_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var stringSentence = _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringSentence.Values)
					{
						sentenceValues.Add(new { title = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Registering the NA span as its own instance lets it be found and toggled apart
				// from its siblings in the Location div.
				AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA", _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA);
			}
		}
	}
}
