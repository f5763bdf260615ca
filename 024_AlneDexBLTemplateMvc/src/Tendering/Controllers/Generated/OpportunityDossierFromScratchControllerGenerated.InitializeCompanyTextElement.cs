/*
 * Lazily builds part of a controller's view tree. It creates a company text box bound to the
 * model's contracting-company name node, and a company button that opens a modal support view on
 * click. It also builds one span per company autocomplete row, and a contracting-entity table row
 * that is shown only when an entity code exists. Each cached Initialize method creates its element
 * only while the backing field is null, so repeated calls return nothing new and keep the first
 * instance. Parent fields such as _lkpCompany and the table row are read when a child is created,
 * so a parent must be initialized before its children to be linked. Where a model node is enabled,
 * it gets a NodeId whose name matches the element bound to it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Validations;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.Mvc.Marketplace.References.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	/// <summary>
	/// Base class of the generated controller OpportunityDossierFromScratchController.
	/// </summary>
	public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel>
	{		
		/// <summary>Initializes the element CompanyText</summary>
		public virtual void InitializeCompanyTextElement()
		{		
			// The element is built only once; later calls leave the existing text box and its
			// settings as they are.
			if (_txtCompanyText == null)
			{				
				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper initialValue = new StringValueWrapper("");
				var _this = this;
				
				// ValueNode is a lambda, so it rereads
				// Model.OpportunityDossierContractingCompanyName each time it is evaluated, while
				// Value below holds the node fetched during this call.
				_txtCompanyText = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierFromScratch.txtCompanyText")
				{	
					Controller = this,
									
					Id = "txtCompanyText",
					Name = "txtCompanyText",
					
					ValueNode = () => Model.OpportunityDossierContractingCompanyName,					
					ParentElement = _lkpCompany,
				
					HelpText = initialValue,
					Title = initialValue
				};
				// Value is assigned the node object itself, which may be null; the null check
				// comes only afterwards.
				_txtCompanyText.Value = Model.OpportunityDossierContractingCompanyName;
				
				
				// Null is tested before IsEnabled, so a missing node skips tagging instead of
				// throwing; disabled nodes also get no NodeId.
				if (Model.OpportunityDossierContractingCompanyName != null && Model.OpportunityDossierContractingCompanyName.IsEnabled)
				{
					// The identifier named "txtCompanyText" links the model node back to this text
					// box.
					var _identifier = new MVCViewElementNodeIdentifier(Model.OpportunityDossierContractingCompanyName);
					_identifier.Name = "txtCompanyText";
					
					Model.OpportunityDossierContractingCompanyName.NodeId = _identifier;
				}
			}
		}
		
		/// <summary>Initializes the element CompanyButton</summary>
		public virtual void InitializeCompanyButtonElement()
		{		
			// As with the text box, the button is created once and cached in its field.
			if (_btnCompanyButton == null)
			{								
				var _this = this;
				
				
				// No Text is set here, and ParentElement takes whatever _lkpCompany holds at this
				// moment, which is null if the lookup is not yet initialized.
				_btnCompanyButton = new MVCViewButton()
				{
					Controller = this,
									
					Id = "btnCompanyButton",
					
						
					ParentElement = _lkpCompany,
									};
				
				// Only a format wrapper gets sentence values: each format argument becomes
				// {label:"", value}, with an argument that has no value written as an empty
				// string. For example, arguments "ACME" and an empty one give
				// [{label:"",value:"ACME"},{label:"",value:""}] in the data-sentencevalues
				// attribute.
				if (_btnCompanyButton.Text is StringFormatValueWrapper)
				{
					var _values = new List<object>();
					var _s = (_btnCompanyButton.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _p in _s.Values) 
					{
						_values.Add(new { label = string.Empty, value = _p.HasValue ? _p.Value : string.Empty });
					}
					
					_btnCompanyButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_values);
				}
				{		
					// A click opens the "CompanyModal" dialog loading the Company action of the
					// support controller in the Workflow area; Esc does not close it, and the
					// title is shown.
					_btnCompanyButton.OnClick.Add(														
						new MVCViewElementOpenNewModalSupportViewTrigger()
						{
							ModalDialogId = "CompanyModal",
							
							ScrollBar = false,																					
							EscClose = false,																					
							ModalClose = true,																					
							ShowTitle = true,																					
							IframeScrollBar = true,
							
							AreaName = "Workflow",
							ControllerName = "OpportunityDossierFromScratchSupportViewSupport",
							ActionName = "Company"
						} 
					);
														}
			}
		}
		
		/// <summary>Initializes the element CompanyAutoCompleteItemCompanyName</summary>
		public virtual MVCViewSpan InitializeCompanyCompanyAutoCompleteItemCompanyNameElement(MVCViewElement parent, CompanyRefSearchQueryQueryResultSetModelValueNode item, int rowIdxCompanyAutoComplete)
		{			
			// Not cached: every call builds a new span for one autocomplete row, and the row index
			// keeps the ids distinct, e.g. row 3 gives
			// "lkpCompany_acplCompanyAutoComplete_spnItemCompanyName_3".
			var _element = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("lkpCompany_acplCompanyAutoComplete_spnItemCompanyName_{0}", rowIdxCompanyAutoComplete),				
				ValueNode = () => item.Value.Name,
				ParentElement = parent
			};			
			
			// Text is the Name wrapper only when both the item and its Name have values; otherwise
			// it is null, and the format check below fails.
			_element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
						
			if (_element.Text is StringFormatValueWrapper)
			{
				
				var _values = new List<object>();
				var _s = (_element.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> _p in _s.Values) 
				{
					_values.Add(new { label = string.Empty, value = _p.HasValue ? _p.Value : string.Empty });
				}

				_element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_values);
			}
						
			{
				// HasValue is checked before item.Value is read; a null or disabled Name skips
				// tagging. The identifier name repeats the span's Id so the node maps to that
				// row's span.
				if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
				{
					var _identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
					_identifier.Name = string.Format("lkpCompany_acplCompanyAutoComplete_spnItemCompanyName_{0}", rowIdxCompanyAutoComplete);
					item.Value.Name.NodeId = _identifier;
				}			
				return _element;			
			}			
		}
		
		/// <summary>Initializes the element StpStepGeneralInformation-fdsContractingEntityFieldSet-tblContractingEntityTable-trRow0-tdCell3</summary>
		public virtual void InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow0Cell3Element()
		{		
			// The validation cell of row 0 is cached like the other elements; its parent is the
			// row-0 field as it stands at creation.
			if (_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell3 == null)
			{				
				var _this = this;
				
				_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
									
					Id = "stpStepGeneralInformation_fdsContractingEntityFieldSet_tblContractingEntityTable_trRow0_tdCell3",
					
					CssClass = "Validation",						
					ParentElement = _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0					
				};
			}
		}
		
		/// <summary>Initializes the element StpStepGeneralInformation-fdsContractingEntityFieldSet-tblContractingEntityTable-trRow1</summary>
		public virtual void InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow1Element()
		{		
			if (_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1 == null)
			{				
				var _this = this;
				
				// Row 1 is assigned to its field before its cells are built, so each cell's
				// ParentElement picks up this row.
				_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
									
					Id = "stpStepGeneralInformation_fdsContractingEntityFieldSet_tblContractingEntityTable_trRow1",
					
					IsVisible = new DelegateValueWrapper<bool?>((delegate {
						// The delegate runs on each visibility read, so the row follows the
						// current model: it is hidden while ContractingEntityCode has no value.
						return Model.OpportunityDossier.Value.ContractingEntityCode.HasValue;
					})),
						
					ParentElement = _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable					
				};
				
				// The Cells collection is replaced, then filled in the order label, field,
				// validation. Each Initialize call precedes its Add, so the added field is not
				// null.
				_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow1Cell1Element();
				_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1.Cells.Add(_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell1);				
				InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow1Cell2Element();
				_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1.Cells.Add(_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell2);				
				InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow1Cell3Element();
				_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1.Cells.Add(_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell3);				
			}
		}
		
		/// <summary>Initializes the element StpStepGeneralInformation-fdsContractingEntityFieldSet-tblContractingEntityTable-trRow1-tdCell1</summary>
		public virtual void InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow1Cell1Element()
		{		
			if (_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell1 == null)
			{				
				var _this = this;
				
				// The first cell of row 1 carries the "Label" CSS class.
				_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
									
					Id = "stpStepGeneralInformation_fdsContractingEntityFieldSet_tblContractingEntityTable_trRow1_tdCell1",
					
					CssClass = "Label",						
					ParentElement = _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1					
				};
			}
		}
		
		/// <summary>Initializes the element StpStepGeneralInformation-fdsContractingEntityFieldSet-tblContractingEntityTable-trRow1-tdCell2</summary>
		public virtual void InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow1Cell2Element()
		{		
			if (_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell2 == null)
			{				
				var _this = this;
				
				// The middle cell, with the "Field" CSS class, holds the business card zone.
				_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
									
					Id = "stpStepGeneralInformation_fdsContractingEntityFieldSet_tblContractingEntityTable_trRow1_tdCell2",
					
					CssClass = "Field",						
					ParentElement = _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1					
				};
				
				// The cell field is already set when the business card is initialized, so the
				// card's ParentElement refers to this cell.
				_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContractingEntityBusinessCardElement();
				_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell2.ChildElements.Add(_ctzContractingEntityBusinessCard);				
			}
		}
		
		/// <summary>Initializes the element ContractingEntityBusinessCard</summary>
		public virtual void InitializeContractingEntityBusinessCardElement()
		{		
			if (_ctzContractingEntityBusinessCard == null)
			{				
				var _this = this;
				
				// The zone renders a remote action result. Its language and culture arguments are
				// copied into new wrappers now, so this cached zone keeps the user context values
				// from its first initialization.
				_ctzContractingEntityBusinessCard = new MVCViewContentZone()
				{
					Controller = this,
									
					Id = "ctzContractingEntityBusinessCard",
						
					ParentElement = _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell2,
				
					Mode = ContentZoneModeEnum.RemoteActionResult,
				
					MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
					ActionName = "BusinessCard",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() { Name = "code", Value = Model.OpportunityDossier.Value.ContractingEntityCode},
						new MVCViewArgument() { Name = "type", Value = new StringValueWrapper("Standard")},
						new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)},
						new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}
					})
					};
				
				// The service action configuration is requested after the zone and its arguments
				// are fully set.
				GetServiceActionConfiguration(new List<string> { "CompanyBusinessCard.BusinessCard" }, _ctzContractingEntityBusinessCard);
			}
		}
		
		/// <summary>Initializes the element StpStepGeneralInformation-fdsContractingEntityFieldSet-tblContractingEntityTable-trRow1-tdCell3</summary>
		public virtual void InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow1Cell3Element()
		{		
			// The validation cell of row 1 is last in the row's cell order and uses the
			// "Validation" CSS class.
			if (_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell3 == null)
			{				
				var _this = this;
				
				_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
									
					Id = "stpStepGeneralInformation_fdsContractingEntityFieldSet_tblContractingEntityTable_trRow1_tdCell3",
					
					CssClass = "Validation",						
					ParentElement = _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1					
				};
			}
		}		
	}
}
