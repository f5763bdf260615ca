/*
 * Builds, on first request, the view elements for part of an award edit screen: a span showing the
 * buyer dossier's duration type, and the renewable-contract table row with its label cell,
 * read-only yes/no radio cell and validation cell. Each Initialize method creates its element only
 * while its backing field is null, so later calls keep the first instance. Row and cell methods
 * call their child initializers and then add the child fields to their collections. Each element
 * is registered by name through AddViewElementInstance, and enabled model nodes get a NodeId
 * carrying the element's id so the node and its rendered control are linked.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.PageModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Validators.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Admin;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
	    #region Public Methods

		public virtual void InitializeDurationTypeElement()
		{
			// The null check makes this idempotent; a second call leaves the existing span and its
			// registration untouched.
			if (_spnDurationType == null)
			{
				// AddIfNew keeps the screen-code list free of duplicates when several elements
				// need the same lookup list.
				IncludedScreenCodes.AddIfNew("Marketplace.Tendering.DurationTypeLov");
				// The constructor key is the lookup code followed by a dot and the current
				// duration type value, so the displayed entry depends on the value at build time.
				_spnDurationType = new MVCViewSpan("Marketplace.Tendering.DurationTypeLov." + Model.CurrentBuyerDossier.Value.DurationType.Value.ToString())
										{
											Controller = this,
											Id = "spnDurationType",
											ValueNode = () => Model.CurrentBuyerDossier.Value.DurationType,
											ParentElement = _tblObjectOfTheContractTableTrRow5TdCell2
										};
				// Text holds the DurationType node only when both the dossier and the duration
				// type have values; otherwise it is null.
				_spnDurationType.Text = Model.CurrentBuyerDossier.HasValue && Model.CurrentBuyerDossier.Value.DurationType.HasValue ? Model.CurrentBuyerDossier.Value.DurationType : null;
				if (_spnDurationType.Text is StringFormatValueWrapper) //if the text is standing as a string with locatlization key, we add an attribute with sentence values to inflate on client side via js
				{
					// Each wrapped value becomes one object with an empty key and its text, or an
					// empty string when the value is missing, so the list has exactly as many
					// entries as text.Values.
					var sentenceValues =  new List<object>();
					var text = _spnDurationType.Text as StringFormatValueWrapper;
					foreach (var textItem in text.Values)
					{
						sentenceValues.Add(new
						{
							key= string.Empty,
							text = textItem.HasValue ? textItem.Value : string.Empty
						});
					}
					// The list is serialized for use inside an HTML attribute, where client script
					// reads it.
					_spnDurationType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Only an existing, enabled node is tagged with this element's id; a disabled or
				// absent node keeps whatever NodeId it already had.
				if (Model.CurrentBuyerDossier.HasValue && Model.CurrentBuyerDossier.Value.DurationType != null && Model.CurrentBuyerDossier.Value.DurationType.IsEnabled)
				{
					var durationTypeId = new MVCViewElementNodeIdentifier(Model.CurrentBuyerDossier.Value.DurationType);
					durationTypeId.Name = "spnDurationType";
					Model.CurrentBuyerDossier.Value.DurationType.NodeId = durationTypeId;
				}
				AddViewElementInstance("DurationType", _spnDurationType);
			}
		}

		public virtual void InitializeObjectOfTheContractTableRow5Cell3Element()
		{
			if (_tblObjectOfTheContractTableTrRow5TdCell3 == null)
			{
				// A validation cell created with no children, hanging under row 5 of the
				// object-of-the-contract table.
				_tblObjectOfTheContractTableTrRow5TdCell3 = new MVCViewTableCell()
													{
														Controller = this,
														Id = "tblObjectOfTheContractTable_trRow5_tdCell3",
														CssClass = "Validation",
														ParentElement = _tblObjectOfTheContractTableTrRow5
													};
				AddViewElementInstance("ObjectOfTheContractTableRow5Cell3", _tblObjectOfTheContractTableTrRow5TdCell3);
			}
		}

		public virtual void InitializeRowRenewableContractElement()
		{
			if (_trRowRenewableContract == null)
			{
				// The field is assigned before the cell initializers run because each cell reads
				// it as its ParentElement; if a cell is initialized first on its own, it gets a
				// null parent.
				_trRowRenewableContract = new MVCViewTableRow()
										{
											Controller = this,
											Id = "trRowRenewableContract",
											IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.RenewableContract.IsVisible),
											ParentElement = _tblObjectOfTheContractTable
										};
				// Cells are added in call order, giving label, field and validation columns in
				// that sequence.
				_trRowRenewableContract.Cells = new MVCViewTableCellCollection();
				InitializeRowRenewableContractCell1Element();
				_trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell1);
				InitializeRowRenewableContractCell2Element();
				_trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell2);
				InitializeRowRenewableContractCell3Element();
				_trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell3);
				AddViewElementInstance("RowRenewableContract", _trRowRenewableContract);
			}
		}

		public virtual void InitializeRowRenewableContractCell1Element()
		{
			if (_trRowRenewableContractTdCell1 == null)
			{
				_trRowRenewableContractTdCell1 = new MVCViewTableCell()
												{
													Controller = this,
													Id = "trRowRenewableContract_tdCell1",
													CssClass = "Label",
													ParentElement = _trRowRenewableContract
												};
				// The collection must exist before the label is added; the label initializer runs
				// first so the field is non-null when added.
				_trRowRenewableContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenewableContractLabelElement();
				_trRowRenewableContractTdCell1.ChildElements.Add(_lblRenewableContractLabel);
				AddViewElementInstance("RowRenewableContractCell1", _trRowRenewableContractTdCell1);
			}
		}

		public virtual void InitializeRenewableContractLabelElement()
		{
			if (_lblRenewableContractLabel == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same string.
				var renewableContractLabelLabelText = new StringValueWrapper("Renewable Contract");
				_lblRenewableContractLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblRenewableContractLabel")
												{
													Controller = this,
													Id = "lblRenewableContractLabel",
													ParentElement = _trRowRenewableContractTdCell1,
													HelpText = renewableContractLabelLabelText,
													Title = renewableContractLabelLabelText,
													Text = renewableContractLabelLabelText
												};
				// Same sentence-values handling as the duration span: one entry per wrapped value,
				// with an empty key and empty text for missing values.
				if (_lblRenewableContractLabel.Text is StringFormatValueWrapper) //if the text is standing as a string with locatlization key, we add an attribute with sentence values to inflate on client side via js
				{
					var sentenceValues =  new List<object>();
					var text = _lblRenewableContractLabel.Text as StringFormatValueWrapper;
					foreach (var textItem in text.Values)
					{
						sentenceValues.Add(new
						{
							key= string.Empty,
							text = textItem.HasValue ? textItem.Value : string.Empty
						});
					}
					_lblRenewableContractLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("RenewableContractLabel", _lblRenewableContractLabel);
			}
		}

		public virtual void InitializeRowRenewableContractCell2Element()
		{
			if (_trRowRenewableContractTdCell2 == null)
			{
				_trRowRenewableContractTdCell2 = new MVCViewTableCell()
												{
													Controller = this,
													Id = "trRowRenewableContract_tdCell2",
													CssClass = "Field",
													ParentElement = _trRowRenewableContract
												};
				// As with the label cell, the radio group is built before it is added to this
				// cell's children.
				_trRowRenewableContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenewableContractRadioElement();
				_trRowRenewableContractTdCell2.ChildElements.Add(_rdbgRenewableContractRadio);
				AddViewElementInstance("RowRenewableContractCell2", _trRowRenewableContractTdCell2);
			}
		}

		public virtual void InitializeRenewableContractRadioElement()
		{
			if (_rdbgRenewableContractRadio == null)
			{
				// An empty wrapper is used for both help text and title of the radio group.
				var renewableContractRadioFalseTextLabelText = new StringValueWrapper("");
				_rdbgRenewableContractRadio = new MVCViewRadioButtonGroup("BusinessLine.Tendering.AwardEdit.rdbgRenewableContractRadioFalseText")
												{
													Controller = this,
													Id = "rdbgRenewableContractRadio",
													Name = "rdbgRenewableContractRadio",
													ValueNode = () => Model.CurrentRequest.Value.RenewableContract,
													IsEnabled = false,
													ParentElement = _trRowRenewableContractTdCell2,
													HelpText = renewableContractRadioFalseTextLabelText,
													Title = renewableContractRadioFalseTextLabelText
												};
				// The boolean creator builds the two radio items from the RenewableContract node,
				// shown as "Yes" and "No" with the true and false localization keys.
				_rdbgRenewableContractRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgRenewableContractRadio, Model.CurrentRequest.Value.RenewableContract, new StringValueWrapper("Yes"), new StringValueWrapper("No"), @"BusinessLine.Tendering.AwardEdit.rdbgRenewableContractRadioTrueText", @"BusinessLine.Tendering.AwardEdit.rdbgRenewableContractRadioFalseText");
				// Tagging depends on the node's IsEnabled, not the group's, so an enabled node is
				// still linked to this disabled control.
				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.RenewableContract != null && Model.CurrentRequest.Value.RenewableContract.IsEnabled)
				{
					var renewableContractId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.RenewableContract);
					renewableContractId.Name = "rdbgRenewableContractRadio";
					Model.CurrentRequest.Value.RenewableContract.NodeId = renewableContractId;
				}
				AddViewElementInstance("RenewableContractRadio", _rdbgRenewableContractRadio);
			}
		}

		public virtual void InitializeRowRenewableContractCell3Element()
		{
			if (_trRowRenewableContractTdCell3 == null)
			{
				// Third column of the renewable-contract row; a validation cell with no children
				// of its own.
				_trRowRenewableContractTdCell3 = new MVCViewTableCell()
												{
													Controller = this,
													Id = "trRowRenewableContract_tdCell3",
													CssClass = "Validation",
													ParentElement = _trRowRenewableContract
												};
				AddViewElementInstance("RowRenewableContractCell3", _trRowRenewableContractTdCell3);
			}
		}
		#endregion
	}
}
