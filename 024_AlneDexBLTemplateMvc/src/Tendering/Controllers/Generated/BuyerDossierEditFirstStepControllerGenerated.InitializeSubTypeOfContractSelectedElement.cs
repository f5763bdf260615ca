/*
 * Builds, on first call, the view elements for the sub-type-of-contract dropdown, the validation
 * cell of its row, and the justification-type-of-contract row with its label and field cells. Each
 * Initialize method creates its element only while its backing field is null, links it to a parent
 * element and registers it with AddViewElementInstance under a fixed key, so repeated calls reuse
 * one instance. Row and cell initializers assign their own field first and then call their
 * children's initializers, so the children's ParentElement links point to an existing parent.
 * ParentElement takes whatever the parent field holds at call time, so calling a child initializer
 * before its parent leaves that link null. The dropdown lists Model.ContractSubTypes and posts
 * each change by AJAX to ChangeSubTypeOfContract.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts.Request;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.ReferenceData;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
	{
		public virtual void InitializeSubTypeOfContractSelectedElement()
		{
			if (_selSubTypeOfContractSelected == null)
			{
				// One empty wrapper serves as both help text and title.
				var sltooltip = new StringValueWrapper("");
				// ValueNode binds the select to the dossier's SubTypeOfContractCode and is read
				// lazily. The item creator makes one option per ContractSubTypes entry, using its
				// Description as text and its ExternalID as value. An option is selected only when
				// the code has a value equal to that ExternalID. For example, a code of "B" with
				// entries "A" and "B" selects only the second option, and a code with no value
				// selects none.
				_selSubTypeOfContractSelected = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selSubTypeOfContractSelected")
				{
					Controller = this,
					Id = "selSubTypeOfContractSelected",
					Name = "selSubTypeOfContractSelected",
					ValueNode = (() => Model.CurrentDossier.Value.SubTypeOfContractCode),
					ParentElement = _trSubTypeOfContractRowGenTdCell2,
					HelpText = sltooltip,
					Title = sltooltip,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TypeOfContractItemModelValueNode, TypeOfContractItemModel>(Model.ContractSubTypes, new MVCViewOptionValueNodeCreator<TypeOfContractItemModelValueNode, TypeOfContractItemModel>(item => new MVCViewOption(null)
					{
						Text = item.Value.Description,
						Value = item.Value.ExternalID,
						Selected = (Model.CurrentDossier.Value.SubTypeOfContractCode.HasValue && Model.CurrentDossier.Value.SubTypeOfContractCode.Value.Equals(item.Value.ExternalID.Value))
					}))
				};
				
				// The label field is read as it stands now, so the label should be initialized
				// before this select.
				_selSubTypeOfContractSelected.AssociatedLabel = _lblSubTypeOfContractGen;
				// On change, the select's current value is URI-encoded and posted as
				// subTypeOfContractSelected. The form is blocked while the request runs. The
				// Element lambda resolves the field when the trigger fires, not when it is built.
				_selSubTypeOfContractSelected.OnChange.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierEditFirstStep",
					ActionName = "ChangeSubTypeOfContract",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "subTypeOfContractSelected",
						Value = new MVCViewFormElementArgumentValue { Element = () => _selSubTypeOfContractSelected, AddEncodeUri = true }
					})
				});
				// A NodeId is attached only when the dossier exists and its code node is present
				// and enabled. A disabled node is left without an identifier.
				if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.SubTypeOfContractCode != null &&
					Model.CurrentDossier.Value.SubTypeOfContractCode.IsEnabled)
				{
					// The identifier carries the element name, a display label and a sentence
					// code.
					var identifier =
						new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.SubTypeOfContractCode)
						{
							Name = "selSubTypeOfContractSelected",
							Label = new StringValueWrapper("Sub-Type of Contract"),
							SentenceCode = new StringValueWrapper("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblSubTypeOfContractGen"),
						};
					Model.CurrentDossier.Value.SubTypeOfContractCode.NodeId = identifier;
				}
				// This runs after the change trigger is attached, passing the same action key that
				// the trigger targets.
				GetServiceActionConfiguration(new List<string> { "BuyerDossierEditFirstStep.ChangeSubTypeOfContract" }, _selSubTypeOfContractSelected);
				AddViewElementInstance("SubTypeOfContractSelected", _selSubTypeOfContractSelected);
			}
		}

		public virtual void InitializeSubTypeOfContractRowGenCell3Element()
		{
			if (_trSubTypeOfContractRowGenTdCell3 == null)
			{
				// The cell has no child elements and only carries the "Validation" class.
				_trSubTypeOfContractRowGenTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trSubTypeOfContractRowGen_tdCell3",
					CssClass = "Validation",
					ParentElement = _trSubTypeOfContractRowGen
				};
				AddViewElementInstance("SubTypeOfContractRowGenCell3", _trSubTypeOfContractRowGenTdCell3);
			}
		}
		public virtual void InitializeJustificationTypeOfContractElement()
		{
			if (_trJustificationTypeOfContract == null)
			{
				// The row is visible only when the justification node is visible and the type of
				// contract has a value. In addition, the sub-procedure type must either be hidden
				// or have a value. For example, a visible sub-procedure type with no value hides
				// the row, even when a type of contract is set. The lambda is evaluated on each
				// read and assumes CurrentDossier holds a value.
				_trJustificationTypeOfContract = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trJustificationTypeOfContract",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsVisible && Model.CurrentDossier.Value.TypeOfContractCode.HasValue && (!Model.CurrentDossier.Value.SubProcedureTypeCode.IsVisible || (Model.CurrentDossier.Value.SubProcedureTypeCode.IsVisible && Model.CurrentDossier.Value.SubProcedureTypeCode.HasValue))),
					ParentElement = _fdsObjectClassificationTblObjectClassification
				};
				// The collection must exist before cells are added. The order of adding, cell1
				// then cell2, sets the column order.
				_trJustificationTypeOfContract.Cells = new MVCViewTableCellCollection();
				// This is called after the row field is assigned, so the cell's ParentElement is
				// not null.
				InitializeJustificationTypeOfContractCell1Element();
				_trJustificationTypeOfContract.Cells.Add(_trJustificationTypeOfContractTdCell1);
				InitializeJustificationTypeOfContractCell2Element();
				_trJustificationTypeOfContract.Cells.Add(_trJustificationTypeOfContractTdCell2);
				AddViewElementInstance("JustificationTypeOfContract", _trJustificationTypeOfContract);
			}
		}

		public virtual void InitializeJustificationTypeOfContractCell1Element()
		{
			if (_trJustificationTypeOfContractTdCell1 == null)
			{
				_trJustificationTypeOfContractTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trJustificationTypeOfContract_tdCell1",
					CssClass = "Label",
					ParentElement = _trJustificationTypeOfContract
				};
				_trJustificationTypeOfContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is created before it is added, so the collection never receives an
				// unset field.
				InitializeJustificationTypeOfContractGenElement();
				_trJustificationTypeOfContractTdCell1.ChildElements.Add(_lblJustificationTypeOfContractGen);
				AddViewElementInstance("JustificationTypeOfContractCell1", _trJustificationTypeOfContractTdCell1);
			}
		}

		public virtual void InitializeJustificationTypeOfContractGenElement()
		{
			if (_lblJustificationTypeOfContractGen == null)
			{
				// One wrapper serves as help text, title and visible text.
				var helpTextGen = new StringValueWrapper("Justification type of contract");
				_lblJustificationTypeOfContractGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblJustificationTypeOfContractGen")
				{
					Controller = this,
					Id = "lblJustificationTypeOfContractGen",
					ParentElement = _trJustificationTypeOfContractTdCell1,
					HelpText = helpTextGen,
					Title = helpTextGen,
					Text = helpTextGen
				};
				// Only when the text is a format wrapper are its placeholder values serialized
				// into a data-sentencevalues attribute.
				if (_lblJustificationTypeOfContractGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var value = _lblJustificationTypeOfContractGen.Text as StringFormatValueWrapper;
					foreach (var item in value.Values)
					{
						// Each entry has an empty Key. A placeholder without a value becomes an
						// empty string, so the list keeps one entry per placeholder.
						sentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}
					_lblJustificationTypeOfContractGen.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("JustificationTypeOfContractGen", _lblJustificationTypeOfContractGen);
			}
		}
		
		public virtual void InitializeJustificationTypeOfContractCell2Element()
		{
			if (_trJustificationTypeOfContractTdCell2 == null)
			{
				// The "Field" class marks the input column, next to the "Label" cell.
				_trJustificationTypeOfContractTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trJustificationTypeOfContract_tdCell2",
					CssClass = "Field",
					ParentElement = _trJustificationTypeOfContract
				};
				_trJustificationTypeOfContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The select is built before it is added, so the cell holds the instance the
				// initializer created.
				InitializeJustificationTypeOfContractSelectedElement();
				_trJustificationTypeOfContractTdCell2.ChildElements.Add(_selJustificationTypeOfContractSelected);
				AddViewElementInstance("JustificationTypeOfContractCell2", _trJustificationTypeOfContractTdCell2);
			}
		}
	}
}
