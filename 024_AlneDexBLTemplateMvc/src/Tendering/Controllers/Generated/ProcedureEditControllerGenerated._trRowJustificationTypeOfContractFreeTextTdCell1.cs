/*
 * Builds parts of the procedure edit form's view-element tree on demand: the justification-type
 * label, the select and its cell, and the free-text row with its first cell. Each Initialize
 * method creates its element only while its field is still null. It links the element to a parent
 * field that must already be set, and it fills child collections by running each child's
 * Initialize method before adding the child's field. Each finished element is registered by key
 * through AddViewElementInstance. Changing the select sends an Ajax GET to the
 * ChangeJustificationTypeOfContract action, and the free-text row shows only when the chosen code
 * equals "Others".
 */
#pragma warning disable CS1591
#pragma warning disable CS0219
#pragma warning disable CS0108

using AlneDex.BLTemplate.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.EntitiesBase.Entities;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.Translator.Models;
	using Fenlalio.Translator.Services.Contracts.ServiceContracts;
	using AlneDex.Mvc.Marketplace.Tendering.Resources;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.Services.Contracts.Entities;
	using AlneDex.Mvc.Community.SupportData.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// These stay null until their Initialize methods run, and that null is what the lazy
		/// checks below test, so each element is built and registered at most once per controller
		/// instance.
		/// </summary>
		protected MVCViewTableCell _trRowJustificationTypeOfContractFreeTextTdCell1;
		protected MVCViewLabel _lblJustificationTypeOfContractFreeTextLabel;
		protected MVCViewTableCell _trRowJustificationTypeOfContractFreeTextTdCell2;
		protected MVCViewTableCell _trRowJustificationTypeOfContractFreeTextTdCell3;

		
		///<summary>
		///The label JustificationTypeOfContractGen
		///</summary>
		public virtual void InitializeJustificationTypeOfContractGenElement()
		{
			// Later calls find the field set and do nothing, so the label is never registered
			// twice under the same key.
			if (_lblJustificationTypeOfContractGen == null)
			{
				// Label
				StringValueWrapper lblJustificationTypeOfContractGenTitle = new StringValueWrapper("Justification type of contract");
				// One wrapper instance is shared by help text, title and visible text, so all
				// three show the same string.
				this.
				_lblJustificationTypeOfContractGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblJustificationTypeOfContractGen")
				{
					Controller = this,
					Id = "lblJustificationTypeOfContractGen",
					ParentElement = _trRowJustificationTypeOfContractTdCell1,
					HelpText = lblJustificationTypeOfContractGenTitle,
					Title = lblJustificationTypeOfContractGenTitle,
					Text = lblJustificationTypeOfContractGenTitle,
				};
				// This branch runs only when Text holds a StringFormatValueWrapper, whose parts
				// are exposed to the page through a data attribute.
				if (_lblJustificationTypeOfContractGen.Text is StringFormatValueWrapper lblJustificationTypeOfContractGensentencewrapper)
				{
					var wrappersList = new List<object>();
					foreach (IValueWrapper<string> strwrapper in lblJustificationTypeOfContractGensentencewrapper.Values)
					{
						// Each part becomes an object with an empty Type; a part without a value
						// yields an empty string, so the parts "a" and one that has no value give
						// [{Type:"",Value:"a"},{Type:"",Value:""}].
						wrappersList.Add(new { Type = string.Empty,
						Value = strwrapper.HasValue ? strwrapper.Value : string.Empty });
					}
					_lblJustificationTypeOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappersList);
				}
				
				AddViewElementInstance("JustificationTypeOfContractGen", _lblJustificationTypeOfContractGen);
				
			}
		}

		///<summary>
		///The cell RowJustificationTypeOfContractCell2
		///</summary>
		public virtual void InitializeRowJustificationTypeOfContractCell2Element()
		{
			// This cell gets the "Field" CSS class, while the label cells of these rows use
			// "Label".
			if (_trRowJustificationTypeOfContractTdCell2 == null)
			{
				this.
					_trRowJustificationTypeOfContractTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowJustificationTypeOfContract_tdCell2",
					CssClass = "Field",
					ParentElement = _trRowJustificationTypeOfContract
				};
				_trRowJustificationTypeOfContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is assigned first because the select reads it as its
				// ParentElement when it is created; in the other order the select would get a null
				// parent.
				InitializeJustificationTypeOfContractSelectedElement();
				_trRowJustificationTypeOfContractTdCell2.ChildElements.Add(_selJustificationTypeOfContractSelected);
				
				
				AddViewElementInstance("RowJustificationTypeOfContractCell2", _trRowJustificationTypeOfContractTdCell2);
				
			}
		}

		///<summary>
		///The select JustificationTypeOfContractSelected
		///</summary>
		public virtual void InitializeJustificationTypeOfContractSelectedElement()
		{
			if (_selJustificationTypeOfContractSelected == null)
			{
				StringValueWrapper selJustificationTypeOfContractSelectedTitle = new StringValueWrapper("");
				// ValueNode is a lambda and is read whenever needed, but IsEnabled is copied once
				// here. Each list item becomes an option with Description as text and
				// UniqueIdentifier as value. It is marked selected when the dossier code has a
				// value equal to the item's identifier value, so with code "X" and items "X" and
				// "Y" only "X" is selected.
				this.
					_selJustificationTypeOfContractSelected = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selJustificationTypeOfContractSelected")
				{
					Controller = this,
					Id = "selJustificationTypeOfContractSelected",
					Name = "selJustificationTypeOfContractSelected",
					ValueNode = () => Model.CurrentDossier.Value.JustificationTypeOfContractCode,
					IsEnabled = Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsEnabled,
					ParentElement = _trRowJustificationTypeOfContractTdCell2,
					HelpText = selJustificationTypeOfContractSelectedTitle,
					Title = selJustificationTypeOfContractSelectedTitle,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<JustificationTypeOfContractItemModelValueNode, JustificationTypeOfContractItemModel>(Model.JustificationTypeOfContractList, new MVCViewOptionValueNodeCreator<JustificationTypeOfContractItemModelValueNode, JustificationTypeOfContractItemModel>(item => new MVCViewOption(null) { Text = item.Value.Description, Value = item.Value.UniqueIdentifier, Selected = (Model.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue && Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value.Equals(item.Value.UniqueIdentifier.Value)) })),
				};
				// On change, the current select value is sent URI-encoded as
				// justificationTypeOfContractSelected, and the form is blocked while the request
				// runs.
				_selJustificationTypeOfContractSelected.OnChange.
					Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "ProcedureEdit",
						ActionName = "ChangeJustificationTypeOfContract",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new[] {
							new MVCViewArgument() { Name="justificationTypeOfContractSelected", Value = new MVCViewFormElementArgumentValue() { Element = () => _selJustificationTypeOfContractSelected, AddEncodeUri = true } } })
					});
				
				// Only when a dossier exists and its code node is present and enabled does that
				// node get an identifier named after the select, which ties the model node to this
				// form field.
				if (Model.CurrentDossier.HasValue && !(Model.CurrentDossier.Value.JustificationTypeOfContractCode is null) && Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsEnabled)
				{
					var selJustificationTypeOfContractSelectedDefaultIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.JustificationTypeOfContractCode);
					selJustificationTypeOfContractSelectedDefaultIdentifier.Name = "selJustificationTypeOfContractSelected";
					Model.CurrentDossier.Value.JustificationTypeOfContractCode.NodeId = selJustificationTypeOfContractSelectedDefaultIdentifier;
				}
				 
				// The key combines the controller and action names used by the change trigger
				// above.
				GetServiceActionConfiguration(new string[] { "ProcedureEdit.ChangeJustificationTypeOfContract" }, _selJustificationTypeOfContractSelected);

				AddViewElementInstance("JustificationTypeOfContractSelected", _selJustificationTypeOfContractSelected);
				
			}
		}

		///<summary>
		///The row RowJustificationTypeOfContractFreeText
		///</summary>
		public virtual void InitializeRowJustificationTypeOfContractFreeTextElement()
		{
			if (_trRowJustificationTypeOfContractFreeText == null)
			{
				// IsVisible is a delegate and is worked out again each time it is read. With code
				// "Others" but no TypeOfContractCode the row is hidden, and with code "X" and a
				// type set it is hidden as well.
				this.
					_trRowJustificationTypeOfContractFreeText = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trRowJustificationTypeOfContractFreeText",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsVisible && Model.CurrentDossier.Value.TypeOfContractCode.HasValue && Model.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue && object.Equals(Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value, "Others")),
					ParentElement = _fdsObjectClassificationTblObjectClassificationTable
				};
				// The cells are created and added in column order 1, 2, 3. Each Initialize call
				// comes before its Add so that the field is no longer null when it is added, and
				// the row field is already set for the cells to use as parent.
				_trRowJustificationTypeOfContractFreeText.Cells = new MVCViewTableCellCollection();
				InitializeRowJustificationTypeOfContractFreeTextCell1Element();
				_trRowJustificationTypeOfContractFreeText.Cells.Add(_trRowJustificationTypeOfContractFreeTextTdCell1);
				InitializeRowJustificationTypeOfContractFreeTextCell2Element();
				_trRowJustificationTypeOfContractFreeText.Cells.Add(_trRowJustificationTypeOfContractFreeTextTdCell2);
				InitializeRowJustificationTypeOfContractFreeTextCell3Element();
				_trRowJustificationTypeOfContractFreeText.Cells.Add(_trRowJustificationTypeOfContractFreeTextTdCell3);
				
				AddViewElementInstance("RowJustificationTypeOfContractFreeText", _trRowJustificationTypeOfContractFreeText);
				
			}
		}

		///<summary>
		///The cell RowJustificationTypeOfContractFreeTextCell1
		///</summary>
		public virtual void InitializeRowJustificationTypeOfContractFreeTextCell1Element()
		{
			// The label cell of the free-text row follows the same lazy, once-only pattern as the
			// other elements.
			if (_trRowJustificationTypeOfContractFreeTextTdCell1 == null)
			{
				this.
					_trRowJustificationTypeOfContractFreeTextTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowJustificationTypeOfContractFreeText_tdCell1",
					CssClass = "Label",
					ParentElement = _trRowJustificationTypeOfContractFreeText
				};
				_trRowJustificationTypeOfContractFreeTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is initialized while this cell field is already set, so the label can
				// take the cell as its parent.
				InitializeJustificationTypeOfContractFreeTextLabelElement();
				_trRowJustificationTypeOfContractFreeTextTdCell1.ChildElements.Add(_lblJustificationTypeOfContractFreeTextLabel);
				
				
				// Registration happens after the child label is attached, so the registered cell
				// is complete.
				AddViewElementInstance("RowJustificationTypeOfContractFreeTextCell1", _trRowJustificationTypeOfContractFreeTextTdCell1);
				
			}
		}
	}
}
