/*
 * Builds one branch of an edit form's view-element tree: a free-text area, a validation cell, and
 * a "public" row holding a label cell and a yes/no radio-group cell. Each Initialize method
 * creates its element only while its backing field is null, stores the element in that field, and
 * registers it under a short key with AddViewElementInstance. A parent method sets its own field
 * first, then calls its child initializers and adds the resulting fields to its Cells or
 * ChildElements collection. ParentElement is copied from a field at construction, so it stays null
 * if that parent was not built first. Values, visibility and enabling read
 * Model.CurrentDossier.Value, so the model must already hold a dossier.
 */
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Views
	/// <summary>
	/// This class represents the generated controller base class of form BuyerDossierEditFirstStep.
	/// Any changes to the generated controller class structure shall be done in the derived class.
	/// </summary>
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
	{
		#region Elements

		#region Methods

		/// <summary>
		/// Initializes the "JustificationTypeOfContractFreeTextGen" element.
		///		CCC in chain tree = JustificationTypeOfContractFreeText 
		///		CA in chain tree = BuyerDossier 
		///		AC in chain tree = BuyerDossier 
		/// </summary>
		public virtual void InitializeJustificationTypeOfContractFreeTextGenElement()
		{
			// The null check makes repeated calls do nothing, so the element is never rebuilt or
			// registered twice.
			if (_txaJustificationTypeOfContractFreeTextGen == null)
			{
				// One empty wrapper is shared by HelpText and Title, so both start out empty.
				StringValueWrapper generator = new StringValueWrapper(string.Empty);
				BuyerDossierEditFirstStepControllerGenerated generatedController = this;
				// ValueNode is a delegate that re-reads the dossier each time it is invoked, while
				// Value is read only once, here at construction.
				MVCViewTextArea element = new MVCViewTextArea("BusinessLine.Tendering.BuyerDossierEditFirstStep.txaJustificationTypeOfContractFreeTextGen")
				{
					Controller = this, 
					Id = "txaJustificationTypeOfContractFreeTextGen", 
					Name = "txaJustificationTypeOfContractFreeTextGen", 
					ValueNode = () => { return Model.CurrentDossier.Value.JustificationTypeOfContractFreeText; }, 
					ParentElement = _trJustificationTypeOfContractFreeTextTdCell2, 
					HelpText = generator, 
					Title = generator, 
					Value = Model.CurrentDossier.Value.JustificationTypeOfContractFreeText, 
					Rows = new ShortValueWrapper(4)
				};
				// The field is set before ID linking and registration because both steps read the
				// element through this field.
				generatedController._txaJustificationTypeOfContractFreeTextGen = element;

				#region ID linking
				// Linking happens only for an existing, enabled node; a disabled node keeps
				// whatever NodeId it already had.
				if (
					Model.CurrentDossier.HasValue && 
					Model.CurrentDossier.Value.JustificationTypeOfContractFreeText != null && 
					Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.IsEnabled)
				{
					// The identifier wraps the dossier node and takes the element's Id as its
					// Name, tying the node to this text area.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier
						= new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.JustificationTypeOfContractFreeText);
					nodeIdentifier.Name = "txaJustificationTypeOfContractFreeTextGen";
					Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.NodeId = nodeIdentifier;
				}
				#endregion // ID linking
				AddViewElementInstance("JustificationTypeOfContractFreeTextGen", _txaJustificationTypeOfContractFreeTextGen);
			}
		}

		/// <summary>
		/// Initializes the "JustificationTypeOfContractFreeTextCell3" element.
		/// </summary>
		public virtual void InitializeJustificationTypeOfContractFreeTextCell3Element()
		{
			// This cell gets the Validation class and no child elements here; the row's Cells are
			// filled elsewhere.
			if (_trJustificationTypeOfContractFreeTextTdCell3 == null)
			{
				BuyerDossierEditFirstStepControllerGenerated generatedController = this;
				MVCViewTableCell element = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trJustificationTypeOfContractFreeText_tdCell3", 
					CssClass = "Validation", 
					ParentElement = _trJustificationTypeOfContractFreeText
				};
				generatedController._trJustificationTypeOfContractFreeTextTdCell3 = element;
				AddViewElementInstance("JustificationTypeOfContractFreeTextCell3", _trJustificationTypeOfContractFreeTextTdCell3);
			}
		}

		/// <summary>
		/// Initializes the "IsPublic" element.
		/// </summary>
		public virtual void InitializeIsPublicElement()
		{
			if (_trIsPublic == null)
			{
				BuyerDossierEditFirstStepControllerGenerated generatedController = this;
				// IsVisible wraps a delegate, so the row's visibility follows IsPublic.IsVisible
				// each time it is queried rather than being fixed at build time.
				MVCViewTableRow element = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "trIsPublic", 
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentDossier.Value.IsPublic.IsVisible; }), 
					ParentElement = _fdsObjectClassificationTblObjectClassification
				};
				// Setting the field before building the cells means each cell's ParentElement
				// captures this row instead of null.
				generatedController._trIsPublic = element;
				#region Cells initialization
				// A fresh collection replaces any previous one; the Add order below makes the
				// label cell the first column and the field cell the second.
				_trIsPublic.Cells = new MVCViewTableCellCollection();

				InitializeIsPublicCell1Element();
				_trIsPublic.Cells.Add(_trIsPublicTdCell1);

				InitializeIsPublicCell2Element();
				_trIsPublic.Cells.Add(_trIsPublicTdCell2);
				#endregion // Cells initialization
				AddViewElementInstance("IsPublic", _trIsPublic);
			}
		}

		/// <summary>
		/// Initializes the "IsPublicCell1" element.
		/// </summary>
		public virtual void InitializeIsPublicCell1Element()
		{
			if (_trIsPublicTdCell1 == null)
			{
				BuyerDossierEditFirstStepControllerGenerated generatedController = this;
				MVCViewTableCell element = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trIsPublic_tdCell1", 
					CssClass = "Label", 
					ParentElement = _trIsPublic
				};
				generatedController._trIsPublicTdCell1 = element;
				#region Child elements initialization
				// The child list is created before the label is initialized, and the label is
				// added only after its initializer has set _lblIsPublicLabel.
				_trIsPublicTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeIsPublicLabelElement();
				_trIsPublicTdCell1.ChildElements.Add(_lblIsPublicLabel);
				#endregion // Child elements initialization
				AddViewElementInstance("IsPublicCell1", _trIsPublicTdCell1);
			}
		}

		/// <summary>
		/// Initializes the "IsPublicLabel" element.
		/// </summary>
		public virtual void InitializeIsPublicLabelElement()
		{
			if (_lblIsPublicLabel == null)
			{
				// The same "Is public" wrapper serves as help text, title and visible text.
				StringValueWrapper generator = new StringValueWrapper("Is public");
				BuyerDossierEditFirstStepControllerGenerated generatedController = this;
				MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblIsPublicLabel")
				{
					Controller = this, 
					Id = "lblIsPublicLabel", 
					ParentElement = _trIsPublicTdCell1, 
					HelpText = generator, 
					Title = generator, 
					Text = generator
				};
				generatedController._lblIsPublicLabel = element;
				// This branch runs only when Text is a StringFormatValueWrapper; it exposes that
				// wrapper's format values to the page.
				if (_lblIsPublicLabel.Text is StringFormatValueWrapper)
				{
					List<object> textData = new List<object>();
					StringFormatValueWrapper formattedText = _lblIsPublicLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> itr in formattedText.Values)
					{
						// Each value becomes an entry with an empty Label; unset values become
						// empty strings, so values "A" and unset yield Value "A" and Value "".
						textData.Add(new
							{
								Label = string.Empty, 
								Value = itr.HasValue ? 
										itr.Value : 
										string.Empty
							});
					}
					// The list is serialized into the data-sentencevalues HTML attribute of the
					// label.
					_lblIsPublicLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textData);
				}

				AddViewElementInstance("IsPublicLabel", _lblIsPublicLabel);
			}
		}

		/// <summary>
		/// Initializes the "IsPublicCell2" element.
		/// </summary>
		public virtual void InitializeIsPublicCell2Element()
		{
			if (_trIsPublicTdCell2 == null)
			{
				BuyerDossierEditFirstStepControllerGenerated generatedController = this;
				MVCViewTableCell element = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trIsPublic_tdCell2", 
					CssClass = "Field", 
					ParentElement = _trIsPublic
				};
				generatedController._trIsPublicTdCell2 = element;
				#region Child elements initialization
				_trIsPublicTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The radio group's initializer reads _trIsPublicTdCell2 as its parent, which was
				// set just above.
				InitializeIsPublicGenElement();
				_trIsPublicTdCell2.ChildElements.Add(_rdbgIsPublicGen);
				#endregion // Child elements initialization
				AddViewElementInstance("IsPublicCell2", _trIsPublicTdCell2);
			}
		}

		/// <summary>
		/// Initializes the "IsPublicGen" element.
		///		CCC in chain tree = IsPublic 
		///		CA in chain tree = BuyerDossier 
		///		AC in chain tree = BuyerDossier 
		/// </summary>
		public virtual void InitializeIsPublicGenElement()
		{
			if (_rdbgIsPublicGen == null)
			{
				StringValueWrapper generator = new StringValueWrapper(string.Empty);
				BuyerDossierEditFirstStepControllerGenerated generatedController = this;
				// IsEnabled is computed once here: the group is enabled only when IsPublic is
				// enabled and the contract-justification code is hidden, unset, or not
				// "ContractingServices". For example, a visible code equal to
				// "ContractingServices" disables the group even when IsPublic itself is enabled.
				MVCViewRadioButtonGroup element = new MVCViewRadioButtonGroup("BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgIsPublicGenFalseText")
				{
					Controller = this, 
					Id = "rdbgIsPublicGen", 
					Name = "rdbgIsPublicGen", 
					ValueNode = () => { return Model.CurrentDossier.Value.IsPublic; }, 
					IsEnabled = Model.CurrentDossier.Value.IsPublic.IsEnabled && 
							(	!Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsVisible || 
								!Model.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue || 
								!Equals(Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value, "ContractingServices")), 
					ParentElement = _trIsPublicTdCell2, 
					HelpText = generator, 
					Title = generator
				};
				generatedController._rdbgIsPublicGen = element;
				#region ItemGenerator

				// The boolean item creator binds the group to the IsPublic node and gets "Yes" and
				// "No" texts together with separate keys for the true and false items.
				_rdbgIsPublicGen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgIsPublicGen, Model.CurrentDossier.Value.IsPublic, new StringValueWrapper("Yes"), new StringValueWrapper("No"),
					"BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgIsPublicGenTrueText",
					"BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgIsPublicGenFalseText");

				#endregion // ItemGenerator

				#region ID linking
				// As with the text area, only an existing, enabled IsPublic node gets an
				// identifier that carries the radio group's Id.
				if (
					Model.CurrentDossier.HasValue && 
					Model.CurrentDossier.Value.IsPublic != null && 
					Model.CurrentDossier.Value.IsPublic.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier
						= new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.IsPublic);
					nodeIdentifier.Name = "rdbgIsPublicGen";
					Model.CurrentDossier.Value.IsPublic.NodeId = nodeIdentifier;
				}
				#endregion // ID linking
				// Registration comes last, after the item creator and ID linking are in place.
				AddViewElementInstance("IsPublicGen", _rdbgIsPublicGen);
			}
		}

		#endregion // Methods
		#endregion // Elements
	}

	#endregion Views
}
